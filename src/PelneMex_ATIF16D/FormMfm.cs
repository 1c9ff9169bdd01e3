/*
 * Shows per-channel MFM monitor data in a grid. The constructor builds the columns and rows and
 * registers DisplayMfm in Define. Loading starts MFM monitoring through the main form, and closing
 * unregisters the display and stops it. DisplayMfm refills each row from that channel's
 * space-separated MFM string.
 */
using System;
using System.Windows.Forms;

namespace UnitedUI
{
    public partial class FormMfm : Form
    {
        public FormMfm()
        {
            InitializeComponent();

            InitDgvMfm();
            Define.DisplayMfm = DisplayMfm;
        }

        /// <summary>
        /// 채널마다 한 줄, MFM 번호마다 SENSE, REF 열 (Admin : MFM 0~12, 그 외 : MFM 0)
        /// </summary>
        private void InitDgvMfm()
        {
            // Admin gets MAX_MFM_CNT sense and reference column pairs; every other login gets only
            // MFM 0.
            int _max = (Define.LoginId == Define.LoginIds.Admin) ? Define.MAX_MFM_CNT - 1 : 0;

            dgvMfm.Columns.Add("colCh", "CH");
            for (int _j = 0; _j <= _max; _j++)
                dgvMfm.Columns.Add("colSen" + _j, "SEN_M" + _j);
            for (int _j = 0; _j <= _max; _j++)
                dgvMfm.Columns.Add("colRef" + _j, "REF_M" + _j);

            // One row per channel for both chips.
            dgvMfm.RowCount = Define.CHIP_MAX_CH_CNT * 2;
            for (int _i = 0; _i < dgvMfm.RowCount; _i++)
            {
                // Rows before DM_CH_IDX are A1, A2 and so on. The two DM rows get A_DM and B_DM.
                // The remaining rows are numbered from DM_CH_IDX, so the row right after A_DM is
                // B1.
                if (_i == Define.DM_CH_IDX) dgvMfm[0, _i].Value = "A_DM";
                else if (_i == Define.DM_CH_IDX2) dgvMfm[0, _i].Value = "B_DM";
                else if (_i < Define.DM_CH_IDX) dgvMfm[0, _i].Value = "A" + (_i + 1).ToString();
                else dgvMfm[0, _i].Value = "B" + (_i - Define.DM_CH_IDX).ToString();
            }
        }

        /// <summary>
        /// RM packet을 받으면 FormMain.PacketProcess에서 Define.DisplayMfm으로 호출
        /// </summary>
        private void DisplayMfm()
        {
            for (int _i = 0; _i < dgvMfm.RowCount; _i++)
            {
                // Trimming first keeps leading or trailing spaces from adding empty entries, and
                // the values fill the columns after CH in order.
                string[] _vals = Define.MonData.GetData(_i).GetMfmDataString().Trim().Split(' ');
                for (int _j = 0; _j < _vals.Length; _j++)
                    dgvMfm[_j + 1, _i].Value = _vals[_j];
            }
        }

        private void FormMfm_Load(object sender, EventArgs e)
        {
            Define.FrmMain.MFM_Start();
        }

        private void FormMfm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Cleared so that later packets no longer call into this form.
            Define.DisplayMfm = null;
            Define.FrmMain.MFM_Stop();
        }
    }
}
