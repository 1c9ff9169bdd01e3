/*
 * Shows one small line graph per channel in a grid of up to six columns and draws titles, Y grid,
 * series lines and legends with GDI+ in the Paint handler. Callers push one value per series with
 * UpdateGraph. UpdateGraph keeps the latest MAX_POINT_CNT values per graph and series in queues
 * and sets a flag. The refresh timer invalidates the form only when that flag is set, so repaints
 * follow data arrival at most once per tick. Y range, titles, series names, colors and visibility
 * are set through the other methods and take effect on the next repaint.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace PelneMex.DynamicGraphEx
{
    /// <summary>
    /// Graph 창 : 채널마다 작은 graph 하나, series 선은 GDI+로 그림
    /// (Mono의 Chart control은 쓸 수 없음)
    /// </summary>
    public partial class FormGraphEx : Form
    {
        /// <summary>
        /// Also sets the x spacing: the plot width is split into MAX_POINT_CNT - 1 steps, so a full
        /// queue spans the whole width.
        /// </summary>
        internal const int MAX_POINT_CNT = 200;
        /// <summary>
        /// Upper limit of graphs per row; fewer graphs use fewer columns.
        /// </summary>
        private const int GRAPH_COL_CNT = 6;
        /// <summary>
        /// Pixels reserved in each cell for the title bar, for the Y labels on the left and for the
        /// legend strip at the bottom.
        /// </summary>
        private const int TITLE_H = 18;
        private const int AXIS_W = 30;
        private const int LEGEND_H = 16;

        #region 변수 선언
        private readonly int m_iGraphCnt;
        private readonly int m_iSeriesCnt;

        /// <summary>
        /// graph, series마다 최근 point [graph, series], 각각 최대 MAX_POINT_CNT개
        /// </summary>
        internal readonly Queue<double>[,] m_Points;
        /// <summary>
        /// Per graph; true fills the title bar with the highlight color and draws the title in
        /// white.
        /// </summary>
        private readonly bool[] m_bTouch;
        private readonly string[] m_strTitles;
        private readonly string[,] m_strSeriesNames;
        /// <summary>
        /// Per-graph Y minimum, maximum and grid step, which the constructor sets to 0, 100 and 20.
        /// </summary>
        private readonly double[] m_dMinY;
        private readonly double[] m_dMaxY;
        private readonly double[] m_dIntervalY;

        /// <summary>
        /// Per series and shared by all graphs; a series is drawn and listed in the legend only
        /// when both its enabled and used flags are true.
        /// </summary>
        private readonly bool[] m_bSeriesEnabled;
        private readonly bool[] m_bSeriesUsed;
        private readonly Color[] m_SeriesColors;
        /// <summary>
        /// Set by UpdateGraph and cleared by the timer tick, so many updates between ticks produce
        /// one repaint.
        /// </summary>
        private bool m_bUpdated;

        private readonly StringFormat m_sfCenter = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
        private readonly StringFormat m_sfRight = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };

        /// <summary>
        /// 창이 열려 있는 동안 true
        /// </summary>
        public bool DisplayOn { get; private set; }
        #endregion

        #region 이벤트
        /// <summary>
        /// Graph 창
        /// </summary>
        /// <param name="graphCnt">graph 갯수 (채널마다 graph 하나)</param>
        /// <param name="title">창 제목</param>
        /// <param name="dmCh1">Chip A의 DM 채널 (사용 안 함)</param>
        /// <param name="dmCh2">Chip B의 DM 채널 (사용 안 함)</param>
        /// <param name="useY2">두 번째 Y축 (사용 안 함)</param>
        /// <param name="autoScroll">최근 point로 scroll (항상 함)</param>
        /// <param name="seriesCnt">graph마다 series 갯수</param>
        /// <param name="optionFile">graph option 파일 (사용 안 함)</param>
        public FormGraphEx(int graphCnt, string title, int dmCh1, int dmCh2, bool useY2, bool autoScroll, int seriesCnt, string optionFile)
        {
            InitializeComponent();
            // Cell sizes come from ClientSize, so the whole client area is repainted on resize.
            ResizeRedraw = true;
            Text = title;

            m_iGraphCnt = graphCnt;
            m_iSeriesCnt = seriesCnt;
            m_Points = new Queue<double>[graphCnt, seriesCnt];
            m_bTouch = new bool[graphCnt];
            m_strTitles = new string[graphCnt];
            m_strSeriesNames = new string[graphCnt, seriesCnt];
            m_dMinY = new double[graphCnt];
            m_dMaxY = new double[graphCnt];
            m_dIntervalY = new double[graphCnt];
            m_bSeriesEnabled = new bool[seriesCnt];
            m_bSeriesUsed = new bool[seriesCnt];
            m_SeriesColors = new Color[seriesCnt];

            for (int i = 0; i < graphCnt; ++i)
            {
                m_strTitles[i] = (i + 1).ToString();
                SetViewOptionY1(i, 0, 100, 20);
                for (int s = 0; s < seriesCnt; ++s)
                {
                    // The capacity is one more than the limit because UpdateGraph enqueues before
                    // it dequeues.
                    m_Points[i, s] = new Queue<double>(MAX_POINT_CNT + 1);
                    m_strSeriesNames[i, s] = "Series" + (s + 1);
                }
            }
            for (int s = 0; s < seriesCnt; ++s)
            {
                m_bSeriesEnabled[s] = m_bSeriesUsed[s] = true;
                m_SeriesColors[s] = Color.Black;
            }

            // Cleared again in FormClosed.
            DisplayOn = true;
        }

        private void FormGraphEx_FormClosed(object sender, FormClosedEventArgs e)
        {
            DisplayOn = false;
            // Stopping the timer ends the invalidations once the window is closed.
            tmrRefresh.Stop();
        }

        /// <summary>
        /// 새 point가 왔을 때만 다시 그림, 최대 tmrRefresh.Interval마다
        /// </summary>
        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            if (m_bUpdated)
            {
                m_bUpdated = false;
                Invalidate();
            }
        }

        private void FormGraphEx_Paint(object sender, PaintEventArgs e)
        {
            // Columns are the graph count capped at six, and rows round up: 16 graphs give 6
            // columns and 3 rows, with 4 graphs in the last row. The Max(1, ...) calls keep one
            // cell when the graph count is zero, so the divisions below never divide by zero.
            int _colCnt = Math.Max(1, Math.Min(GRAPH_COL_CNT, m_iGraphCnt));
            int _rowCnt = Math.Max(1, (m_iGraphCnt + _colCnt - 1) / _colCnt);
            float _cellW = (float)ClientSize.Width / _colCnt;
            float _cellH = (float)ClientSize.Height / _rowCnt;

            // The bold title font is created once per paint and disposed after all graphs are
            // drawn.
            using (Font _fntTitle = new Font(Font, FontStyle.Bold))
            {
                for (int i = 0; i < m_iGraphCnt; ++i)
                {
                    // Graphs fill rows left to right; with 6 columns, graph index 7 goes to column
                    // 1 of row 1.
                    RectangleF _cell = new RectangleF((i % _colCnt) * _cellW, (i / _colCnt) * _cellH, _cellW, _cellH);
                    // Leaves a 2 px gap between neighbouring cells.
                    _cell.Inflate(-2, -2);
                    DrawGraph(e.Graphics, i, _cell, _fntTitle);
                }
            }
        }
        #endregion

        #region Method
        public void SetSeriesNames(int graph, params string[] names)
        {
            // Names beyond the series count are ignored, and series without a new name keep their
            // old one.
            for (int s = 0; s < names.Length && s < m_iSeriesCnt; ++s)
                m_strSeriesNames[graph, s] = names[s];
        }

        /// <summary>
        /// graph의 Y축 범위
        /// </summary>
        public void SetViewOptionY1(int graph, double min, double max, double interval)
        {
            // Nothing checks that max exceeds min; DrawGraph treats a non-positive range as 1.
            m_dMinY[graph] = min;
            m_dMaxY[graph] = max;
            m_dIntervalY[graph] = interval;
        }

        /// <summary>
        /// 범례는 항상 아래에 그림 (FormMain은 Docking.Bottom만 씀)
        /// </summary>
        public void SetLegendLocation(Docking dock)
        {
        }

        public void SetTitle(int graph, string title)
        {
            m_strTitles[graph] = title;
        }

        public void SetAllSeriesEnabled(bool enabled)
        {
            for (int s = 0; s < m_iSeriesCnt; ++s) m_bSeriesEnabled[s] = enabled;
        }

        public void SetAllSeriesUsed(bool used)
        {
            for (int s = 0; s < m_iSeriesCnt; ++s) m_bSeriesUsed[s] = used;
        }

        public void SetSeriesEnabled(int series, bool enabled)
        {
            m_bSeriesEnabled[series] = enabled;
        }

        public void SetSeriesUsed(int series, bool used)
        {
            m_bSeriesUsed[series] = used;
        }

        public void SetSeriesColor(int series, Color color)
        {
            m_SeriesColors[series] = color;
        }

        /// <summary>
        /// graph에 series마다 최근 point를 추가, 창은 timer로 다시 그림
        /// </summary>
        /// <param name="graph">graph (채널) index</param>
        /// <param name="touch">touch 상태, 제목에 표시</param>
        /// <param name="values">series마다 값 하나</param>
        public void UpdateGraph(int graph, bool touch, params double[] values)
        {
            m_bTouch[graph] = touch;
            // Values beyond the series count are dropped, and a series given no value in this call
            // gets no new point.
            for (int s = 0; s < values.Length && s < m_iSeriesCnt; ++s)
            {
                Queue<double> _q = m_Points[graph, s];
                _q.Enqueue(values[s]);
                // Drops the oldest point, so at most MAX_POINT_CNT remain.
                if (_q.Count > MAX_POINT_CNT) _q.Dequeue();
            }
            m_bUpdated = true;
        }

        private bool IsSeriesDrawn(int series)
        {
            return m_bSeriesUsed[series] && m_bSeriesEnabled[series];
        }

        /// <summary>
        /// graph 하나를 그림 : 제목, 범례, Y축, 최근 point의 series 선
        /// </summary>
        private void DrawGraph(Graphics g, int graph, RectangleF cell, Font fntTitle)
        {
            g.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);

            RectangleF _titleRect = new RectangleF(cell.X + 1, cell.Y + 1, cell.Width - 1, TITLE_H);
            if (m_bTouch[graph]) g.FillRectangle(SystemBrushes.HotTrack, _titleRect);
            g.DrawString(m_strTitles[graph], fntTitle, m_bTouch[graph] ? Brushes.White : Brushes.Black, _titleRect, m_sfCenter);

            // The plot leaves AXIS_W on the left for labels, the title bar plus 8 px at the top,
            // and 8 px on the right and bottom.
            RectangleF _plot = RectangleF.FromLTRB(cell.Left + AXIS_W, cell.Top + TITLE_H + 8, cell.Right - 8, cell.Bottom - 8);
            // The legend starts 12 px above the unshrunk plot bottom and reaches 4 px into the
            // bottom margin. Shrinking the plot by LEGEND_H + 4 leaves an 8 px gap above the
            // legend.
            RectangleF _legend = new RectangleF(_plot.X, _plot.Bottom - LEGEND_H + 4, _plot.Width, LEGEND_H);
            _plot.Height -= LEGEND_H + 4;
            // Cells too small for a plot keep only their border and title.
            if (_plot.Width < 2 || _plot.Height < 2) return;

            // Y축
            double _min = m_dMinY[graph], _range = m_dMaxY[graph] - _min, _itv = m_dIntervalY[graph];
            // A non-positive range becomes 1, so the scale stays finite.
            if (_range <= 0) _range = 1;
            float _scale = (float)(_plot.Height / _range);
            // Gridlines run from min upward in interval steps; range 100 and interval 20 give 6
            // lines, 0 to 100. The 1e-9 keeps the top line when the division lands just under a
            // whole number. A non-positive interval draws no gridlines.
            for (int k = 0; _itv > 0 && k <= (int)(_range / _itv + 1e-9); ++k)
            {
                float _py = _plot.Bottom - (float)(k * _itv) * _scale;
                g.DrawLine(Pens.Gainsboro, _plot.Left, _py, _plot.Right, _py);
                // Each label sits in a 14 px box centred on its line and is right-aligned in the
                // axis margin.
                g.DrawString((_min + k * _itv).ToString("0.##"), Font, Brushes.Black,
                             new RectangleF(_plot.Left - AXIS_W, _py - 7, AXIS_W - 2, 14), m_sfRight);
            }
            g.DrawRectangle(Pens.DarkGray, _plot.X, _plot.Y, _plot.Width, _plot.Height);

            // Series 선, 최근 point가 오른쪽 끝
            float _dx = _plot.Width / (MAX_POINT_CNT - 1);
            // Clipping keeps lines from out-of-range values inside the plot.
            g.SetClip(_plot);
            for (int s = 0; s < m_iSeriesCnt; ++s)
            {
                Queue<double> _q = m_Points[graph, s];
                // DrawLines needs at least two points, so shorter queues are skipped.
                if (IsSeriesDrawn(s) == false || _q.Count < 2) continue;

                PointF[] _pts = new PointF[_q.Count];
                // The start is chosen so the newest point lands on the right edge; a queue of 50
                // starts 49 steps to its left.
                float _x = _plot.Right - (_q.Count - 1) * _dx;
                int j = 0;
                foreach (double _v in _q)
                {
                    // Clamps the offset from min to between one range below and two ranges above,
                    // keeping coordinates bounded before clipping. With 0 to 100, a value of 500
                    // is drawn at 200, off the top and clipped.
                    double _y = Math.Max(-_range, Math.Min(2 * _range, _v - _min));
                    _pts[j++] = new PointF(_x, _plot.Bottom - (float)_y * _scale);
                    _x += _dx;
                }
                using (Pen _pen = new Pen(m_SeriesColors[s], 1.5f))
                    g.DrawLines(_pen, _pts);
            }
            // The clip is removed so the legend below the plot can be drawn.
            g.ResetClip();

            // 그려진 series의 범례
            float _lx = _legend.X;
            // Entries run left to right, each a 14 px colour line and a name, and are advanced by
            // the measured text width plus 24 px. They do not wrap at the cell edge.
            for (int s = 0; s < m_iSeriesCnt; ++s)
            {
                if (IsSeriesDrawn(s) == false) continue;

                using (Pen _pen = new Pen(m_SeriesColors[s], 2f))
                    g.DrawLine(_pen, _lx, _legend.Y + LEGEND_H / 2, _lx + 14, _legend.Y + LEGEND_H / 2);
                g.DrawString(m_strSeriesNames[graph, s], Font, Brushes.Black, _lx + 16, _legend.Y + 1);
                _lx += 16 + g.MeasureString(m_strSeriesNames[graph, s], Font).Width + 8;
            }
        }
        #endregion
    }
}
