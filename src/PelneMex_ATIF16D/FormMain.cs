using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ADLib;
using PelneMex;
using PelneMex.DynamicGraphEx;

namespace UnitedUI
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Number of one-second tmrHwStat ticks a status message stays visible before
        /// tmrHwStat_Tick clears it, so roughly ten seconds.
        /// </summary>
        private const int STAT_LBL_DSP_TIME = 10;
        /// <summary>
        /// Number of tmrPacketProc ticks a progress operation may wait for its reply before it is
        /// failed. It is counted in ticks, so the real wait depends on how often the timer actually
        /// fires, not on its 1 ms interval.
        /// </summary>
        private const int PROGRESS_DLY_CNT = 300;
        /// <summary>
        /// Rows per column pair in both register grids, and also the row count of dgvTouchStatus,
        /// the channel count of the graph window and a margin in InitStatusStrip; changing it
        /// changes all four.
        /// </summary>
        private const int DGV_REG_ROW_CNT = 18;

        /// <summary>
        /// Settings folder under the application start-up path, set once in the constructor; it
        /// ends with a backslash so the file name is appended directly.
        /// </summary>
        private readonly string PATH_FOR_SETTINGS;
        private const string SETTING_FILE_NAME = "options.dat";
        /// <summary>
        /// Address of the first threshold register. Channel n of a chip maps to address 0x39 + n,
        /// so channel 0 is "39" and channel 7 is "40".
        /// </summary>
        private const byte THRES1_REG_ADDR = 0x39;
        /// <summary>
        /// Number of lines LoadSettings expects in the options file; a file with any other line
        /// count is ignored.
        /// </summary>
        private int OPTION_CNT = 1;

        #region 변수 선언
        /// <summary>
        /// Remaining hardware-status ticks before the status label is cleared; reset by every
        /// SetStatusLabel(string, bool) call and counted down to zero.
        /// </summary>
        private int m_iStatusLabelDisTime;
        /// <summary>
        /// Set by the Logout and Exit handlers and read in FormMain_FormClosed to choose between
        /// showing the login form again and ending the application.
        /// </summary>
        private bool m_bLogoutFlag;
        
        /// <summary>
        /// True only after a base-info reply has been processed, and cleared whenever either relay
        /// is seen or set off. It gates the register, threshold and monitoring controls, the
        /// register read on a tab change, and the closing of the MFM and graph windows on each
        /// packet tick.
        /// </summary>
        private bool m_isRelayOn;

        /// <summary>
        /// Ticks elapsed in the current progress operation; reset by StartProgress and EndProgress
        /// and compared with PROGRESS_DLY_CNT.
        /// </summary>
        private int m_iProgressCnt;
        /// <summary>
        /// Display names indexed by (int)ProgressMode, so this order must match the enum: I2CRead
        /// (0) is "I2C Read" and ICReset (8) is "Chip Reset". ProgressMode.None (-1) has no entry,
        /// which is why EndProgress returns early for it.
        /// </summary>
        private static string[] C_PM_NAME = new string[] 
        {
            "I2C Read", "I2C Write", "MTP EEPRom Read", "MTP EEPRom Write",
            "IC EEPRom Write", "IC EEPRom Verify", "IC EEPRom Clear",
            "Chip ID Change", "Chip Reset",
        };
        private enum Result {None, SUCC, FAIL }
        /// <summary>
        /// Operations that show a progress form; values from I2CRead upward index C_PM_NAME, and
        /// None marks the idle state.
        /// </summary>
        private enum ProgressMode { None = -1,
            I2CRead, I2CWrite, MTPEEPRead, MTPEEPWrite, ICEEPWrite, ICEEPVerify, ICEEPClear
                , ChipIDChange, ICReset
        }
        /// <summary>
        /// Set by StartProgress and returned to None by EndProgress. While it is not None,
        /// relay-status replies are ignored and a failed write in SendData ends the operation as a
        /// failure.
        /// </summary>
        private ProgressMode m_ProgressMode = ProgressMode.None;

        /// <summary>
        /// Thread running m_RTH.DoWork; started from Load and aborted when the form closes.
        /// </summary>
        private Thread m_RecvDataThread;
        /// <summary>
        /// The eight bit check boxes in bit order, so index i holds chkBit i; filled by
        /// InitBitButtons before any handler reads it.
        /// </summary>
        private List<CheckBox> m_lsBitVal = new List<CheckBox>();

        private ReceiveThread m_RTH;
        private FormProgress m_FormProgress;

        /// <summary>
        /// Graph window, or null when none is open. UpdateGraph sets it back to null once the
        /// window stops displaying, which lets MM_Graph_Click create a new one.
        /// </summary>
        private FormGraphEx m_frmGraph;

        /// <summary>
        /// Register grids indexed by chip number, so m_dgvRegisters[Define.SelectedChip] is the
        /// grid on the selected tab: index 0 is Chip A and 1 is Chip B.
        /// </summary>
        private List<DataGridView> m_dgvRegisters = new List<DataGridView>();

        /// <summary>
        /// When false, register-grid CellValueChanged events do not refresh the bit buttons. It is
        /// turned off while grids are filled from code and turned back on after a read reply, a
        /// file load or a finished edit.
        /// </summary>
        private bool m_autoSelectEn;

        #endregion

        #region 이벤트
        public FormMain()
        {
            // Designer setup must run first because every control used below is created there.
            InitializeComponent();

            // Publishing the form and a fresh MonitorData through Define lets code outside this
            // class reach them; MonData must exist before the grids and monitoring handlers touch
            // it.
            Define.FrmMain = this;
            Define.MonData = new MonitorData();

            InitBitButtons();

            PATH_FOR_SETTINGS = Application.StartupPath + "\\settings\\";
            // A 채널
            m_dgvRegisters.Add(dgvRegister1);
            // B 채널
            m_dgvRegisters.Add(dgvRegister2);

            
        }

        /// <summary>
        /// Guards each call into the graph window in UpdateGraph. Because it is static, it is
        /// shared by every FormMain instance.
        /// </summary>
        private static Mutex m_TDMutex = new Mutex();

        /// <summary>
        /// Order of start-up: controls enabled for the disconnected state, grids filled, status
        /// strip prepared, role-based visibility applied, threshold channel list filled, then the
        /// receive thread started.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            SetControlEnabled();
            InitDgv();
            SetStatusLabel();
            InitStatusStrip();
            SetControlVisible();
            InitThresholdSetting();
            StartReceiveThread();
        }

        /// <summary>
        /// 쓰레드 생성(수신 처리)
        /// </summary>
        private void StartReceiveThread()
        {
            // The worker object and its thread are kept in fields so FormMain_FormClosed can abort
            // the thread later.
            m_RTH = new ReceiveThread();            
            m_RecvDataThread = new Thread(m_RTH.DoWork);
            m_RecvDataThread.Start();
            // Busy-waits until the new thread reports alive, so Load returns only after the worker
            // has started.
            do { } while (m_RecvDataThread.IsAlive == false);
        }

        /// <summary>
        /// Set once the window is first shown. Threshold and register change handlers return early
        /// until then, so cells filled during Load do not flow back into the register caches.
        /// </summary>
        private bool m_formShown = false;

        private void FormMain_Shown(object sender, EventArgs e)
        {
            // Settings are loaded only after the form is visible; LoadSettings also syncs the
            // percent filter menu check.
            m_autoSelectEn = true;
            m_formShown = true;

            LoadSettings();
        }

        /// <summary>
        /// SerialPort raises this on a secondary thread. It reads everything currently buffered,
        /// decodes it with the system default encoding and queues the text under a lock. The event
        /// args are never read, which lets tmrPacketProc_Tick call it with null.
        /// </summary>
        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (serialPort.BytesToRead > 0)
            {
                int _iRecvByte = serialPort.BytesToRead;
                byte[] _btArr1 = new byte[_iRecvByte];
                serialPort.Read(_btArr1, 0, _iRecvByte);

                string _strBuff = Encoding.Default.GetString(_btArr1);

                lock (Define.RecvDataQue) Define.RecvDataQue.Enqueue(_strBuff);
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// Jig를 통해 Target IC에 Data를 전송하는 method
        /// </summary>
        /// <param name="packetStr">전송할 Data</param>
        /// <returns>전송 성공 여부</returns>
        public bool SendData(string packetStr)
        {
            // 포트가 Open되지 않으면 Return하고 끝냄
            if (serialPort.IsOpen == false) return false;

            // Every outgoing packet in this class passes through here. Packets whose text contains
            // "HR" are written but not logged. A write exception is logged, fails any running
            // progress operation and returns false; callers only log a false result.
            try                         // 실제 Data를 전송하는 부분
            {
                serialPort.Write(packetStr);
                if (packetStr.Contains("HR") == false)
                {
                    SystemLog.LOGOUT("[SEND][" + packetStr + "]");
                }
            }
            catch (Exception _ex)       // Error 처리 
            {
                SystemLog.ERROUT("[FormMainANAG08][SendData()][Write Data:" + packetStr + "]");
                SystemLog.ERROUT(_ex.ToString());

                if (m_ProgressMode != ProgressMode.None)
                {
                    EndProgress(Result.FAIL);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// The order here defines m_lsBitVal indexing; SetBitProcess, SetBitsChecked and
        /// ChkBoxToRegister all rely on index i being chkBit i.
        /// </summary>
        private void InitBitButtons()
        {
            m_lsBitVal.Add(chkBit0);
            m_lsBitVal.Add(chkBit1);
            m_lsBitVal.Add(chkBit2);
            m_lsBitVal.Add(chkBit3);
            m_lsBitVal.Add(chkBit4);
            m_lsBitVal.Add(chkBit5);
            m_lsBitVal.Add(chkBit6);
            m_lsBitVal.Add(chkBit7);
        }

        private void InitStatusStrip()
        {
            // Gives the message label whatever width the three fixed labels leave; with the
            // designer sizes that is 851 - 35 - 50 - 60 - 18 = 688 pixels.
            StatusLabel.Width = statusStrip.Width - StatusLabel_FirmwareVer.Width - StatusLabel_Port.Width - StatusLabel_ID.Width - DGV_REG_ROW_CNT;
        }

        private void InitThresholdSetting()
        {
            // Adds sixteen channel entries after the designer's "All A or B" item, so combo index
            // 0 means every channel of the chip on the selected tab and index k means threshold
            // row k - 1. For example, i = 8 adds "B1" at index 9.
            for (int _i = 0; _i < 16; ++_i)
            {
                if (_i < 8)
                {
                    cbbChForThres.Items.Add("A" + (_i + 1).ToString());
                }
                else
                {
                    cbbChForThres.Items.Add("B" + (_i - 7).ToString());
                }
            }
            // Selecting index 0 raises cbbSensitivity_SelectedIndexChanged, which returns at once
            // because the form is not yet shown.
            cbbChForThres.SelectedIndex = 0;
        }

        /// <summary>
        /// Sets visibility by login role: Admin sees every optional menu item and the single
        /// register box, Engineer sees all of them except the system log item, and every other role
        /// sees none of them.
        /// </summary>
        private void SetControlVisible()
        {
            if (Define.LoginId == Define.LoginIds.Admin)
            {
                tsmiWriteRegFduty.Visible = true;
                tsmiPercentOneChannel.Visible = true;
                tsmiMfm.Visible = true;
                tsbtnMfm.Visible = true;
                tsmiHelp.Visible = true;
                tsmiSysLog.Visible = true;
                tsmiMonLog.Visible = true;

                gbSingleRegister.Visible = true;
            }
            else if (Define.LoginId == Define.LoginIds.Engineer)
            {
                tsmiWriteRegFduty.Visible = true;
                tsmiPercentOneChannel.Visible = true;
                tsmiMfm.Visible = true;
                tsbtnMfm.Visible = true;
                tsmiHelp.Visible = true;
                tsmiSysLog.Visible = false;
                tsmiMonLog.Visible = true;

                gbSingleRegister.Visible = true;
            }
            else
            {
                tsmiWriteRegFduty.Visible = false;
                tsmiPercentOneChannel.Visible = false;
                tsmiMfm.Visible = false;
                tsbtnMfm.Visible = false;
                tsmiHelp.Visible = false;
                tsmiSysLog.Visible = false;
                tsmiMonLog.Visible = false;

                gbSingleRegister.Visible = false;
            }
        }

        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disconnecting first switches all relays off and closes the port while the receive
            // thread still exists.
            FM_Disconnect_Click(sender, e);

            // 쓰레드를 완전히 종료함
            m_RecvDataThread.Abort();
            // Logout returns to the login form and any other close ends the application; the
            // settings file is written after that choice.
            if (m_bLogoutFlag)  Define.FrmLogin.Show();

            else Application.Exit();

            SaveSettings();
        }

        /// <summary>
        /// Writes the single line "Percent Filter:1" or "Percent Filter:0", creating the folder if
        /// needed. WriteAllText adds no line break, so LoadSettings reads back exactly OPTION_CNT
        /// lines. Any I/O error is swallowed.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                if (!Directory.Exists(PATH_FOR_SETTINGS))
                {
                    Directory.CreateDirectory(PATH_FOR_SETTINGS);
                }

                string[] _option = new string[OPTION_CNT];
                _option[0] = String.Format("Percent Filter:{0}", Define.PercentFilter? "1":"0");

                File.WriteAllText(PATH_FOR_SETTINGS + SETTING_FILE_NAME, _option[0]);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Jig와 PC의 Connect 작업을 진행하는 Method
        /// </summary>
        /// <param name="sender">Even 발생 객체</param>
        /// <param name="e">Event 정보</param>
        private void FM_Connect_Click(object sender, EventArgs e)
        {
            // The port dialog is modal; only an OK result continues, and the chosen port name is
            // read from Define.ComPort.
            FormPort _frm = new FormPort();
            _frm.ShowDialog(this);

            if (_frm.DialogResult == DialogResult.OK)
            {
                try
                {
                    // Both queues and the monitor data are emptied before the port opens, so
                    // nothing left from an earlier session is parsed as a reply.
                    lock (Define.RecvDataQue) Define.RecvDataQue.Clear();
                    lock (Define.RpkQue) Define.RpkQue.Clear();

                    Define.MonData.Clear();

                    serialPort.PortName = Define.ComPort;

                    // 선택된 com 포트를 연다
                    serialPort.Open();

                    // 포트가 Open이 되었는지를 확인함
                    if (serialPort.IsOpen == false)
                    {
                        MessageBox.Show("Can not open Com Port !!", "Connect",
                                          MessageBoxButtons.OK, MessageBoxIcon.Error);
                        SystemLog.ERROUT("Com Port Open Fail !!");
                    }
                    else
                    {
                        // Both timers start only with an open port: one polls relay status every
                        // second, the other drains packets. The chip ID read is the first command
                        // sent after connecting.
                        tmrHwStat.Enabled = true;
                        tmrPacketProc.Enabled = true;
                        SetStatusLabel_Port();                                        // 연결된 포트를 상태바에 출력
                        btnReadChipID_Click(sender, e);
                    }
                    // Runs on both branches so menu and toolbar states match the real port state.
                    // SerialPort.Open throws when it cannot open the port, and the catch reports
                    // that in a message box.
                    SetControlEnabled();
                }
                catch (Exception _ex)
                {
                    MessageBox.Show(_ex.ToString(), "Port open", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
        }

        private void FM_Disconnect_Click(object sender, EventArgs e)
        {
            DisconnectProc();
        }

        /// <summary>
        /// Clears every relay flag and sends the relay state while the port may still be open, then
        /// closes the port, stops both timers and clears the port name and its status label. Errors
        /// are logged, and the controls are refreshed either way.
        /// </summary>
        private void DisconnectProc()
        {
            Define.GV.JigRelay.HW12V = false;
            Define.GV.JigRelay.HW5V = false;
            Define.GV.JigRelay.HWI2C = false;
            Define.GV.JigRelay.HWReset = false;

            // ProcRelay sees the relays off, so it also stops touch and percent monitoring and
            // closes the MFM and graph windows before the port closes.
            ProcRelay();

            try
            {
                //포트가 Open되어 있는지를 확인하고 Open 되어 있으면 Close 시킴
                if (serialPort.IsOpen == true)
                {
                    serialPort.Close();
                }
                tmrHwStat.Enabled = false;
                tmrPacketProc.Enabled = false;

                Define.ComPort = "";
                SetStatusLabel_Port();
            }
            catch (Exception _ex)
            {
                SystemLog.ERROUT("[FormMainANAG08][FM_Disconnect_Click()]");
                SystemLog.ERROUT(_ex.ToString());
            }
            SetControlEnabled();
        }

        private void FM_Logout_Click(object sender, EventArgs e)
        {
            m_bLogoutFlag = true;
            this.Close();
        }

        private void FM_Exit_Click(object sender, EventArgs e)
        {
            m_bLogoutFlag = false;
            this.Close();
        }

        private void RM_5V_Click(object sender, EventArgs e)
        {
            // The menu item and toolbar button share one relay flag. ProcRelay sends it, and the
            // next relay-status reply syncs both check states through HWProc.
            Define.GV.JigRelay.HW5V = tsmiVdd.Checked;
            ProcRelay();
        }

        private void TBar_5V_Click(object sender, EventArgs e)
        {
            Define.GV.JigRelay.HW5V = tsbtnVdd.Checked;
            ProcRelay();
        }

        private void RM_I2C_Click(object sender, EventArgs e)
        {
            Define.GV.JigRelay.HWI2C = tsmiI2c.Checked;
            ProcRelay();
        }

        private void TBar_I2C_Click(object sender, EventArgs e)
        {
            Define.GV.JigRelay.HWI2C = tsbtnI2c.Checked;
            ProcRelay();
        }

        private void RM_Clear_Click(object sender, EventArgs e)
        {
            // Turns VDD and I2C off together; also used before the I2C speed and monitoring
            // interval dialogs open.
            Define.GV.JigRelay.HW5V = false;
            Define.GV.JigRelay.HWI2C = false;
            ProcRelay();
        }


        private void RM_FWInfo_Click(object sender, EventArgs e)
        {
            Send_FWInfo();
        }

        private void ProcRelay()
        {
            // Either relay off ends monitoring. Each check is cleared before its ProcTouchPercent
            // call, because the Send_ methods take their start or stop flag from the check state,
            // so every one of them sends a stop.
            if (Define.GV.JigRelay.HW5V == false || Define.GV.JigRelay.HWI2C == false)
            {
                if (tsbtnPercent.Checked)
                {
                    tsmiPercent.Checked = false;
                    tsbtnPercent.Checked = false;
                    ProcTouchPercent(1);
                }

                if (tsmiPercentOneChannel.Checked)
                {
                    tsmiPercentOneChannel.Checked = false;
                    ProcTouchPercent(2);
                }

                if (tsbtnTouch.Checked)
                {
                    tsmiTouch.Checked = false;
                    tsbtnTouch.Checked = false;
                    ProcTouchPercent(0);
                }

                if (Define.MonMfm)
                {
                    Define.FrmMfm.Close();
                }

                if (m_frmGraph != null)
                {
                    m_frmGraph.Close();
                }
                // Resetting channel enables and m_isRelayOn here keeps the controls disabled by
                // SetControlEnabled inside Send_HWWrite off until a new base-info reply arrives.
                Define.MonData.InitChEn();
                
                m_isRelayOn = false;
            }

            // Sent in every case, so the jig always receives the new relay state.
            Send_HWWrite();

            // With both relays on, switching to the Chip B tab sets Define.SelectedChip to 1
            // through tcRegister_SelectedIndexChanged, and base info is requested for that chip.
            // The chip B reply then moves to Chip A and requests it again, so both chips are
            // loaded in turn.
            if (Define.GV.JigRelay.HW5V && Define.GV.JigRelay.HWI2C)
            {
                tcRegister.SelectedIndex = 1;
                Send_BInfo();
            }
        }

        private void GM_FileOpen_Click(object sender, EventArgs e)
        {
            // The dialogs' FileOk handlers do the actual loading and saving.
            ofdRegister.ShowDialog();
        }
        
        private void GM_FileSave_Click(object sender, EventArgs e)
        {
            sfdRegister.ShowDialog();
        }

        private void GM_ChipReset_Click(object sender, EventArgs e)
        {
            // The reset is tracked as a progress operation. The RegSwReset reply ends it as a
            // success, and no reply within the tick limit ends it as a failure.
            StartProgress(ProgressMode.ICReset);
            string _sendPacket = Packet.GetSendPacketString(Packet.Kinds.RegSwReset);
            if (SendData(_sendPacket) == false)
            {
                SystemLog.ERROUT("[Chip Reset Send Fail !!][" + _sendPacket + "]");
            }
        }

        private void GM_RegRead_Click(object sender, EventArgs e)
        {
            ReadRegister();
        }

        private void ReadRegister()
        {
            // Auto-select is turned off so filling the grid in DisplayRegister does not refresh
            // the bit buttons for every cell; the RegRead reply in PacketProcess turns it back on.
            m_autoSelectEn = false;
            StartProgress(ProgressMode.I2CRead);

            string _sendPacket = Packet.GetSendPacketString(Packet.Kinds.RegRead
                                                            , Define.SelectedChip, Define.RegControl[Define.SelectedChip].GetReadStr());
            if (SendData(_sendPacket) == false)
            {
                SystemLog.ERROUT("[Register Read Send Fail !!][" + _sendPacket + "]");
            }
        }

        private void GM_RegWrite_Click(object sender, EventArgs e)
        {
            // Before the write, the cached register values are copied into Define's channel
            // enables, sense loop and thresholds, so monitoring uses what is about to be written.
            // PacketProcess checks the reply and selects the failing register if verification
            // fails.
            SetBaseInfo();

            StartProgress(ProgressMode.I2CWrite);
            string _sendPacket = Packet.GetSendPacketString(Packet.Kinds.RegWrite
                                                            , Define.SelectedChip, Define.RegControl[Define.SelectedChip].GetWriteStr(false));
            if (SendData(_sendPacket) == false)
            {
                SystemLog.ERROUT("[Register Write Send Fail !!][" + _sendPacket + "]");
            }
        }
        
        private void MM_Touch_Click(object sender, EventArgs e)
        {
            // The menu item has already flipped its check. The toolbar button is synced first
            // because Send_Touch reads tsbtnTouch. Turning touch off also stops both percent
            // modes, and turning it on closes the MFM window.
            tsbtnTouch.Checked = tsmiTouch.Checked;

            if (tsmiTouch.Checked == false && tsbtnPercent.Checked)
            {
                tsbtnPercent.Checked = false;
                tsmiPercent.Checked = false;
                ProcTouchPercent(1);
            }

            if (tsmiTouch.Checked == false && tsmiPercentOneChannel.Checked)
            {
                tsmiPercentOneChannel.Checked = false;
                ProcTouchPercent(2);
            }

            if (tsmiTouch.Checked && Define.MonMfm)
            {
                Define.FrmMfm.Close();
            }
            ProcTouchPercent(0);
        }

        private void TBar_Touch_Click(object sender, EventArgs e)
        {
            // Toolbar twin of MM_Touch_Click, with the roles of menu item and button swapped.
            tsmiTouch.Checked = tsbtnTouch.Checked;

            if (tsbtnTouch.Checked == false && tsbtnPercent.Checked)
            {
                tsbtnPercent.Checked = false;
                tsmiPercent.Checked = false;
                ProcTouchPercent(1);
            }

            if (tsbtnTouch.Checked == false && tsmiPercentOneChannel.Checked)
            {
                tsmiPercentOneChannel.Checked = false;
                ProcTouchPercent(2);
            }

            if (tsbtnTouch.Checked && Define.MonMfm)
            {
                Define.FrmMfm.Close();
            }
            ProcTouchPercent(0);
        }

        private void MM_Percent_Click(object sender, EventArgs e)
        {
            // Percent monitoring needs touch. Enabling it closes MFM and, if touch is off, starts
            // touch first, so the display mode becomes ALL.
            tsbtnPercent.Checked = tsmiPercent.Checked;
            if (tsmiPercent.Checked)
            {
                if(Define.MonMfm)
                {
                    Define.FrmMfm.Close();
                }

                if (tsbtnTouch.Checked == false)
                {
                    tsbtnTouch.Checked = true;
                    tsmiTouch.Checked = true;
                    ProcTouchPercent(0);
                }
            }
            ProcTouchPercent(1);
        }

        private void TBar_Percent_Click(object sender, EventArgs e)
        {
            tsmiPercent.Checked = tsbtnPercent.Checked;
            if (tsbtnPercent.Checked)
            {
                if (Define.MonMfm)
                {
                    Define.FrmMfm.Close();
                }

                if (tsbtnTouch.Checked == false)
                {
                    tsbtnTouch.Checked = true;
                    tsmiTouch.Checked = true;

                    ProcTouchPercent(0);
                }
            }
            ProcTouchPercent(1);
        }

        private void MM_PercentOneChannel_Click(object sender, EventArgs e)
        {
            // One-channel percent has no toolbar button, so only the menu check is used; otherwise
            // it follows the same rules as MM_Percent_Click.
            if (tsmiPercentOneChannel.Checked)
            {
                if (Define.MonMfm)
                {
                    Define.FrmMfm.Close();
                }

                if (tsbtnTouch.Checked == false)
                {
                    tsbtnTouch.Checked = true;
                    tsmiTouch.Checked = true;
                    ProcTouchPercent(0);
                }
            }
            ProcTouchPercent(2);
        }

        private void MM_Graph_Click(object sender, EventArgs e)
        {
            // Opens a graph only when none exists. It has one chart per monitoring row, titled
            // from the channel names in column 0 of dgvTouchStatus, so that grid must already be
            // filled. Only two series are used: series 0 "PER" in blue and series 1 "THRES" in
            // orange.
            if (m_frmGraph == null)
            {
                m_frmGraph = new FormGraphEx(DGV_REG_ROW_CNT, "PERCENT", Define.DM_CH_IDX, Define.DM_CH_IDX2, false, true, 2, "percent_graph.dat");

                for (int i = 0; i < DGV_REG_ROW_CNT; ++i)
                {
                    m_frmGraph.SetSeriesNames(i, "PER", "THRES");
                    m_frmGraph.SetViewOptionY1(i, -2, 8, 2);
                    m_frmGraph.SetLegendLocation(Docking.Bottom);
                    m_frmGraph.SetTitle(i, dgvTouchStatus[0, i].Value.ToString());
                }

                m_frmGraph.SetAllSeriesEnabled(false);
                m_frmGraph.SetAllSeriesUsed(false);

                m_frmGraph.SetSeriesEnabled(0, true);
                m_frmGraph.SetSeriesEnabled(1, true);

                m_frmGraph.SetSeriesUsed(0, true);
                m_frmGraph.SetSeriesUsed(1, true);

                m_frmGraph.SetSeriesColor(0, Color.DodgerBlue);
                m_frmGraph.SetSeriesColor(1, Color.Orange);

                m_frmGraph.Show();
            }
        }

        /// <summary>
        /// Touch Percent/One Channel Percent packet 전송
        /// </summary>
        /// <param name="flag">0 : Touch, 1 : Percent, 2 : One Channel Percent</param>
        private void ProcTouchPercent(int flag)
        {
            // flag 0 sends touch, 1 percent and 2 one-channel percent; each send uses the current
            // check state as start or stop.
            if (flag == 0)
            {
                Send_Touch();
            }
            else if (flag == 1)
            {
                Send_Percent();
            }
            else if (flag == 2)
            {
                Send_PercentOneChannel();
            }

            // The display mode follows the checks: touch alone gives Touch, touch with either
            // percent mode gives ALL, and anything else gives None, including percent without
            // touch.
            if (tsbtnTouch.Checked && tsbtnPercent.Checked == false && tsmiPercentOneChannel.Checked == false)
            {
                Define.MonDataDisplay = Define.MonDataTypes.Touch;
            }
            else if (tsbtnTouch.Checked && (tsbtnPercent.Checked || tsmiPercentOneChannel.Checked))
            {
                Define.MonDataDisplay = Define.MonDataTypes.ALL;
            }
            else
            {
                Define.MonDataDisplay = Define.MonDataTypes.None;
            }

            // Data for stopped monitoring is cleared, so stale values do not show when it
            // restarts.
            if (tsbtnTouch.Checked == false)
            {
                Define.MonData.ClearTouch();
            }

            if(tsbtnPercent.Checked == false && tsmiPercentOneChannel.Checked == false)
            {
                Define.MonData.ClearPercent();
            }
        }

        private void MM_AverCntSet_Click(object sender, EventArgs e)
        {
            FormAverageCntSet _frm = new FormAverageCntSet();
            _frm.ShowDialog();
        }

        private void MM_Mfm_Click(object sender, EventArgs e)
        {
            // Nothing happens while Define.MonMfm is already true. Opening MFM stops touch and
            // percent (each check is cleared before its send, so both send a stop) and closes the
            // graph.
            if (Define.MonMfm == false)
            {
                if (tsmiTouch.Checked || tsbtnTouch.Checked)
                {
                    tsmiTouch.Checked = false;
                    tsbtnTouch.Checked = false;
                    Send_Touch();
                }

                if (tsmiPercent.Checked || tsbtnPercent.Checked)
                {
                    tsmiPercent.Checked = false;
                    tsbtnPercent.Checked = false;
                    Send_Percent();
                }

                if (m_frmGraph != null)
                {
                    m_frmGraph.Close();
                }

                Define.FrmMfm = new FormMfm();
                Define.FrmMfm.Show();
            }
        }

        private void HM_Log_Click(object sender, EventArgs e)
        {
            // Menu items with CheckOnClick have already toggled before Click runs, so the new
            // state is copied straight into the flag.
            SystemLog.SysLogEnabled = tsmiSysLog.Checked;
        }

        private void HM_PerDataFilter_Click(object sender, EventArgs e)
        {
            Define.PercentFilter = tsmiPerDataFilter.Checked;
        }

        private void SetControlEnabled()
        {
            // Refreshes every menu and toolbar state from the port state, m_isRelayOn, the
            // monitoring checks and the login role; called after any change to those.
            SetControlEnabled_File();
            SetControlEnabled_Relay();
            SetControlEnabled_Register();
            SetControlEnabled_Monitoring();
        }

        private void SetControlEnabled_File()
        {
            if (serialPort.IsOpen)
            {
                tsmiConnect.Enabled = false;
                tsmiDisconnect.Enabled = true;
                tsmiLogout.Enabled = true;
                tsmiExit.Enabled = true;

                tsbtnConnect.Enabled = false;
                tsbtnDisconnect.Enabled = true;
            }
            else
            {
                tsmiConnect.Enabled = true;
                tsmiDisconnect.Enabled = false;
                tsmiLogout.Enabled = true;
                tsmiExit.Enabled = true;

                tsbtnDisconnect.Enabled = false;
                tsbtnConnect.Enabled = true;
            }
        }
        
        private void SetControlEnabled_Relay()
        {
            // Relay and jig commands need only an open port, not relays on.
            if(serialPort.IsOpen)
            {
                tsmiVdd.Enabled = true;
                tsmiI2c.Enabled = true;
                tsmiClear.Enabled = true;
                tsmiJigFwVer.Enabled = true;

                tsbtnVdd.Enabled = true;
                tsbtnI2c.Enabled = true;
                tsbtnClear.Enabled = true;
                tsmiJigFwVer.Enabled = true;

                tsmiJigLibVer.Enabled = true;
                tsmiSetI2cAddr.Enabled = true;
                tsmiSetI2cSpeed.Enabled = true;
                tsmiSetMonInterval.Enabled = true;
            }
            else
            {
                tsmiVdd.Enabled = false;
                tsmiI2c.Enabled = false;
                tsmiClear.Enabled = false;
                tsbtnVdd.Enabled = false;
                tsbtnI2c.Enabled = false;
                tsbtnClear.Enabled = false;

                tsmiJigFwVer.Enabled = false;
                tsmiJigLibVer.Enabled = false;
                tsmiSetI2cAddr.Enabled = false;
                tsmiSetI2cSpeed.Enabled = false;
                tsmiSetMonInterval.Enabled = false;
            }
        }

        private void SetControlEnabled_Register()
        {
            // File open and save are always available. Reset, single register and thresholds need
            // m_isRelayOn. Read and write also depend on the role: Admin, Engineer and Test get
            // them with relays on, and Work never does.
            tsmiOpenFile.Enabled = true;
            tsmiSaveFile.Enabled = true;

            tsbtnOpenFile.Enabled = true;
            tsbtnSaveFile.Enabled = true;

            if (m_isRelayOn)
            {
                tsmiSwReset.Enabled = true;

                gbSingleRegister.Enabled = true;
                gbThreshold.Enabled = true;
            }
            else
            {
                tsmiSwReset.Enabled = false;

                gbSingleRegister.Enabled = false;
                gbThreshold.Enabled = false;
            }

            if(Define.LoginId == Define.LoginIds.Admin ||
                Define.LoginId == Define.LoginIds.Engineer)
            {
                SetControlEnabled_Register_Engineer();
            }
            else if(Define.LoginId == Define.LoginIds.Test)
            {
                SetControlEnabled_Register_Test();
            }
            else if(Define.LoginId == Define.LoginIds.Work)
            {
                SetControlEnabled_Register_Work();
            }
        }

        private void SetControlEnabled_Register_Engineer()
        {
            if(m_isRelayOn)
            {
                tsmiReadReg.Enabled = true;
                tsmiWriteReg.Enabled = true;
                tsmiWriteRegFduty.Enabled = true;

                tsbtnReadReg.Enabled = true;
                tsbtnWriteReg.Enabled = true;
            }
            else
            {
                tsmiReadReg.Enabled = false;
                tsmiWriteReg.Enabled = false;
                tsmiWriteRegFduty.Enabled = false;

                tsbtnReadReg.Enabled = false;
                tsbtnWriteReg.Enabled = false;
            }
        }

        private void SetControlEnabled_Register_Test()
        {
            if(m_isRelayOn)
            {
                tsmiReadReg.Enabled = true;
                tsmiWriteReg.Enabled = true;
                tsmiWriteRegFduty.Enabled = true;

                tsbtnReadReg.Enabled = true;
                tsbtnWriteReg.Enabled = true;
            }
            else
            {
                tsmiReadReg.Enabled = false;
                tsmiWriteReg.Enabled = false;
                tsmiWriteRegFduty.Enabled = false;

                tsbtnReadReg.Enabled = false;
                tsbtnWriteReg.Enabled = false;
            }
        }

        private void SetControlEnabled_Register_Work()
        {
            tsmiReadReg.Enabled = false;
            tsmiWriteReg.Enabled = false;
            tsmiWriteRegFduty.Enabled = false;

            tsbtnReadReg.Enabled = false;
            tsbtnWriteReg.Enabled = false;
        }

        private void SetControlEnabled_Monitoring()
        {
            if (m_isRelayOn)
            {
                tsmiPercent.Enabled = true;
                tsmiTouch.Enabled = true;

                tsbtnPercent.Enabled = true;
                tsbtnTouch.Enabled = true;

                tsmiPercentOneChannel.Enabled = true;
                tsmiSetAvgCnt.Enabled = true;

                tsmiMfm.Enabled = true;
                tsbtnMfm.Enabled = true;
            }
            else
            {
                // With relays off, every monitoring check is cleared, the monitoring grid is reset
                // and touch and percent data are cleared. No stop packets are sent here.
                tsmiPercent.Checked = false;
                tsmiTouch.Checked = false;

                tsbtnPercent.Checked = false;
                tsbtnTouch.Checked = false;

                tsmiPercentOneChannel.Enabled = false;

                InitDgvTouchPercent();

                if (tsbtnTouch.Checked == false)
                {
                    Define.MonData.ClearTouch();
                }

                if (tsbtnPercent.Checked == false && tsmiPercentOneChannel.Checked == false)
                {
                    Define.MonData.ClearPercent();
                }

                tsmiPercent.Enabled = false;
                tsmiTouch.Enabled = false;

                tsbtnPercent.Enabled = false;
                tsbtnTouch.Enabled = false;

                tsmiPercentOneChannel.Enabled = false;
                tsmiSetAvgCnt.Enabled = false;

                tsmiMfm.Enabled = false;
                tsbtnMfm.Enabled = false;
            }

            // The graph is offered only to Admin and Engineer, and only while touch and a percent
            // mode both run, because DisplayTouchPercent feeds the graph only in ALL mode.
            if (Define.LoginId == Define.LoginIds.Admin
                || Define.LoginId == Define.LoginIds.Engineer)
            {
                if(tsbtnTouch.Checked && (tsbtnPercent.Checked || tsmiPercentOneChannel.Checked))
                {
                    tsmiGraph.Enabled = true;
                    tsbtnGraph.Enabled = true;
                }
                else
                {
                    tsmiGraph.Enabled = false;
                    tsbtnGraph.Enabled = false;
                }
            }
            else if(Define.LoginId == Define.LoginIds.Test
                || Define.LoginId == Define.LoginIds.Work)
            {
                tsmiGraph.Enabled = false;
                tsbtnGraph.Enabled = false;
            }
        }

        private void SetControlEnabled_AllDisable()
        {
            // Locks every command control while a progress operation runs; EndProgress restores
            // them through SetControlEnabled.
            tsmiConnect.Enabled = false;
            tsmiDisconnect.Enabled = false;
            tsmiLogout.Enabled = false;
            tsmiExit.Enabled = false;

            tsbtnConnect.Enabled = false;
            tsbtnDisconnect.Enabled = false;

            tsmiVdd.Enabled = false;
            tsmiI2c.Enabled = false;
            tsmiClear.Enabled = false;
            tsbtnVdd.Enabled = false;
            tsbtnI2c.Enabled = false;
            tsbtnClear.Enabled = false;

            tsmiOpenFile.Enabled = false;
            tsmiSaveFile.Enabled = false;

            tsbtnOpenFile.Enabled = false;
            tsbtnSaveFile.Enabled = false;

            tsmiSwReset.Enabled = false;
            tsmiReadReg.Enabled = false;
            tsmiWriteReg.Enabled = false;
            tsmiWriteRegFduty.Enabled = false;

            tsbtnReadReg.Enabled = false;
            tsbtnWriteReg.Enabled = false;

            tsmiPercent.Enabled = false;
            tsmiTouch.Enabled = false;

            tsbtnPercent.Enabled = false;
            tsbtnTouch.Enabled = false;

            tsmiPercentOneChannel.Enabled = false;

            tsmiMfm.Enabled = false;
            tsbtnMfm.Enabled = false;

            tsmiGraph.Enabled = false;
            tsbtnGraph.Enabled = false;

            gbThreshold.Enabled = false;
        }

        private void Send_HWRead()
        {
            // Relay status request sent every second by tmrHwStat; the reply updates the check
            // states through HWProc.
            string _HwSendPacket = Packet.GetSendPacketString(Packet.Kinds.HwReadRelayStatus);
            if (SendData(_HwSendPacket) == false)
            {
                SystemLog.ERROUT("[Packet Send Fail] [Hardware status read packet]");
            }
        }

        /** @brief Baseinfo. 데이터를 요청하는 패킷을 전송
        @return
        */
        private void Send_BInfo()
        {
            string _dataPacket;
            string _BinfoStr = "";

            // The data is the register count as two hex digits followed by each address: 01, 47
            // and 39 to 40, exactly the addresses SetBaseInfoVal reacts to. Adding an address
            // means raising this count as well.
            byte _receiveLength = 10;

            _BinfoStr += "01";
            _BinfoStr += "47";
            _BinfoStr += "39";
            _BinfoStr += "3A";
            _BinfoStr += "3B";
            _BinfoStr += "3C";
            _BinfoStr += "3D";
            _BinfoStr += "3E";
            _BinfoStr += "3F";
            _BinfoStr += "40";

            // With ten registers the data reads "0A0147393A3B3C3D3E3F40".
            string _dataStr = string.Format("{0}{1}", _receiveLength.ToString("X2"), _BinfoStr);
            _dataPacket = Packet.GetSendPacketString(Packet.Kinds.RegReadBaseInfo, Define.SelectedChip, _dataStr);

            if (SendData(_dataPacket) == false)
            {
                SystemLog.ERROUT("[Packet Send Fail] [Base Info packet]");
            }
        }

        /** @brief JIG의 릴레이 상태를 전송. 각 bit는 1이면 ON, 0이면 OFF
        @return
        */
        private void Send_HWWrite()
        {
            // After sending, the controls are refreshed and a relay-status read is requested, so
            // the check states show what the jig reports.
            string _HwStatus = Define.GV.JigRelay.GetHWStr();
            string _HwSendPacket = Packet.GetSendPacketString(Packet.Kinds.HwSetRelayStatus, _HwStatus);
            if (SendData(_HwSendPacket) == false)
            {
                SystemLog.ERROUT("[Packet Send Fail] [Hardware Status packet]");
            }
            SetControlEnabled();
            Send_HWRead();
        }

        /** @brief JIG firmware 버전을 요청하는 패킷을 전송
        @return
        */
        private void Send_FWInfo()
        {
            string _FiPacket = Packet.GetSendPacketString(Packet.Kinds.HwReadJigFwVer);
            if (SendData(_FiPacket) == false)
            {
                SystemLog.ERROUT("[Packet Send Fail] [Firmware Infomation]");
            }
        }

        /** @brief touch 출력 패킷을 전송
        @return
        */
        private void Send_Touch()
        {
            // Start or stop follows tsbtnTouch.Checked, so callers set that check before calling.
            string _TSendPacket = Packet.GetSendPacketString(Packet.Kinds.RegMonTouch    //RegMonTouch
                                                                , tsbtnTouch.Checked);

            if (SendData(_TSendPacket) == false)
            {
                SystemLog.ERROUT("[Packet Send Fail] [Touch packet" + (tsbtnTouch.Checked ? "START" : "END") + "]");
            }
        }

        /** @brief percent 출력 패킷을 전송
        @return
        */
        private void Send_Percent()
        {
            string _PSendPacket = Packet.GetSendPacketString(Packet.Kinds.RegMonPercent
                                                                , tsbtnPercent.Checked);
            if (SendData(_PSendPacket) == false)
            {
                SystemLog.ERROUT("[Packet Send Fail] [Percent packet" + (tsbtnPercent.Checked ? "START" : "END") + "]");
            }
        }

        private void Send_PercentOneChannel()
        {
            string _PSendPacket = Packet.GetSendPacketString(Packet.Kinds.RegMonPercentOneCh
                                                                , tsmiPercentOneChannel.Checked);
            if (SendData(_PSendPacket) == false)
            {
                SystemLog.ERROUT("[Packet Send Fail] [Percent One Channel packet" + (tsmiPercentOneChannel.Checked ? "START" : "END") + "]");
            }
        }

        /** @brief MFM 출력 패킷을 전송
        @return
        */
        private void Send_Mfm(bool flag)
        {
            // Skips the send when MFM is already in the requested state. Define.MonMfm changes
            // only after a successful send, so a failed start can be tried again.
            if (Define.MonMfm == flag) return;

            string _MfmPacket = Packet.GetSendPacketString(Packet.Kinds.RegMonMfm //RegMonMfm
                                                                , flag);
            if (SendData(_MfmPacket) == false)
            {
                SystemLog.ERROUT("[Packet Send Fail] [MFM packet" + (flag ? "START" : "END") + "]");
            }
            else
            {
                Define.MonMfm = flag;
            }
        }

        /// <summary>
        /// Public entry points to Send_Mfm for callers outside this class.
        /// </summary>
        public void MFM_Start()
        {
            Send_Mfm(true);
        }

        public void MFM_Stop()
        {
            Send_Mfm(false);
        }

        #endregion

        #region Timer관련 이벤트
        /// <summary>
        /// 상태 바에 상태를보여주는 timer
        /// </summary>
        private void tmrHwStat_Tick(object sender, EventArgs e)
        {
            tmrHwStat.Enabled = false;
            
            Send_HWRead();
            
            // The countdown clears the message after STAT_LBL_DSP_TIME ticks; a count of zero
            // means no message is pending and nothing changes.
            if( m_iStatusLabelDisTime > 0)
            {
                if((--m_iStatusLabelDisTime) == 0)
                {
                    StatusLabel.Text = "";
                }

            }
            tmrHwStat.Enabled = true;
        }

        private void tmrPacketProc_Tick(object sender, EventArgs e)
        {
            // Each tick reads serial data under Mono, drains and dispatches queued packets,
            // refreshes the monitoring grid, closes the MFM and graph windows while relays are
            // off, and counts towards the progress timeout.
            tmrPacketProc.Enabled = false;

            // Mono는 SerialPort.DataReceived를 발생시키지 않으므로 여기서 읽음
            if (Type.GetType("Mono.Runtime") != null && serialPort.IsOpen) serialPort_DataReceived(serialPort, null);

            PacketProcess();
            DisplayTouchPercent();

            if (m_isRelayOn == false)
            {
                if (Define.MonMfm) Define.FrmMfm.Close();
                if (m_frmGraph != null) m_frmGraph.Close();
            }

            // progress근 표시하고 있을때...
            if (m_ProgressMode != ProgressMode.None)
            {
                // With PROGRESS_DLY_CNT at 300, the 301st tick without a reply fails the
                // operation, and EndProgress then shows the modal fail form.
                if (++m_iProgressCnt > PROGRESS_DLY_CNT)
                {
                    EndProgress(Result.FAIL);
                }
            }
            tmrPacketProc.Enabled = true;
        }
        #endregion

        #region 상태 바 관련 session
        /// <summary>
        /// Application 하단부 상태바에 지정된 string을 표시하는 method
        /// </summary>
        /// <param name="statStr">상태바에 표시할 문자열</param>
        /// <param name="errFlag">에러표시 유무</param>
        public void SetStatusLabel(string statStr, bool errFlag)
        {
            // Restarts the countdown, so the new message stays for the full time even if an
            // earlier one was still pending.
            m_iStatusLabelDisTime = STAT_LBL_DSP_TIME;

            if (errFlag) StatusLabel.ForeColor = Color.DarkRed;
            else StatusLabel.ForeColor = Color.FromKnownColor(KnownColor.ControlText);
            StatusLabel.Text = statStr;
        }

        /// <summary>
        /// 상태 바에 ID를 표시하기 위한...
        /// </summary>
        public void SetStatusLabel()
        {
            // Shows the role name from Define.LoginId.
            StatusLabel_ID.Text = Define.LoginId.ToString();
        }

        /// <summary>
        /// 상태 바에 연결된 Port를 보여주기 위한 method
        /// </summary>
        private void SetStatusLabel_Port()
        {
            StatusLabel_Port.Text = Define.ComPort;
        }

        #endregion

        #region DataGridView=================================================================
        /// <summary>
        /// Register Dgv 초기화
        /// </summary>
        private void InitDgv()
        {
            InitDgvRegister();
            InitDgvTouchPercent();
            InitDgvSingleRegister();
            InitDgvThreshold();
        }

        private void InitDgvThreshold()
        {
            // Sixteen rows: A1 to A8 for chip A and B1 to B8 for chip B, so row 10 becomes "B3"
            // (10 - 7). Row k matches combo index k + 1 and register 0x39 + (k mod 8) on its chip.
            dgvThreshold.RowCount = 16;

            dgvThreshold[0, 0].Selected = false;

            for (int _j = 0; _j < dgvThreshold.Rows.Count; _j++)
            {
                dgvThreshold.Rows[_j].Height = 23;
                dgvThreshold.Rows[_j].DefaultCellStyle.Font = new System.Drawing.Font(dgvThreshold.Font, FontStyle.Regular);
                if (_j < 8)
                {
                    dgvThreshold[0, _j].Value = "A" + (_j + 1).ToString();
                }
                else
                {
                    dgvThreshold[0, _j].Value = "B" + (_j - 7).ToString();
                }
            }
        }

        private void InitDgvSingleRegister()
        {
            // Starts the single register box at address "00" with value "00", so its cells are not
            // null when DisplayRegister reads them.
            dgvSingleRegister.RowCount = 1;

            dgvSingleRegister[0, 0].Selected = false;

            dgvSingleRegister[0, 0].Value = "00";
            dgvSingleRegister[1, 0].Value = "00";
        }

        public void InitDgvTouchPercent()
        {
            // Row names: the two DM rows get "A_DM" and "B_DM", other rows below 8 get "A" plus
            // row + 1, and the rest get "B" plus row - 8, so row 9 becomes "B1". Each row starts
            // white with "0.000 %".
            dgvTouchStatus.RowCount = DGV_REG_ROW_CNT;

            for (int _j = 0; _j < dgvTouchStatus.Rows.Count; _j++)
            {
                if (_j == Define.DM_CH_IDX)
                {
                    dgvTouchStatus[0, _j].Value = "A_DM";
                }
                else if (_j == Define.DM_CH_IDX2)
                {
                    dgvTouchStatus[0, _j].Value = "B_DM";
                }
                else if (_j < 8)
                {
                    dgvTouchStatus[0, _j].Value = "A" + (_j + 1).ToString();
                }
                else
                {
                    dgvTouchStatus[0, _j].Value = "B" + (_j - 8).ToString();
                }

                dgvTouchStatus.Rows[_j].Height = 31;
                dgvTouchStatus.Rows[_j].Resizable = DataGridViewTriState.False;
                dgvTouchStatus.Rows[_j].DefaultCellStyle.BackColor = Color.White;
                dgvTouchStatus.Rows[_j].DefaultCellStyle.ForeColor = Color.Black;
                dgvTouchStatus[1, _j].Value = "0.000 %";
            }

            dgvTouchStatus[0, 0].Selected = false;
        }

        /// <summary>
        /// dgvRegister을 초기화 한다.
        /// </summary>
        private void InitDgvRegister()
        {
            // Fills the address columns of both grids from chip A's register map, skipping
            // AdminOnly registers unless the role is Admin or Engineer. Registers run down a
            // column pair of 18 rows and then move two columns right, so the 20th shown register
            // lands in column 2, row 1. DisplayRegister, SelectRegister and the edit handlers all
            // walk this same order.
            int _iLeft = 0;
            int _iTop = 0;

            dgvRegister1.RowCount = DGV_REG_ROW_CNT;
            dgvRegister2.RowCount = DGV_REG_ROW_CNT;

            foreach (KeyValuePair<string, SingleRegister> _kvp in Define.RegControl[0].Registers)
            {
                if (Define.LoginId == Define.LoginIds.Admin || Define.LoginId == Define.LoginIds.Engineer || _kvp.Value.AdminOnly == false)
                {
                    dgvRegister1.Rows[_iTop].Cells[_iLeft].Value = _kvp.Value.Addr;
                    dgvRegister1.Rows[_iTop].Cells[_iLeft + 1].Value = "";
                    dgvRegister2.Rows[_iTop].Cells[_iLeft].Value = _kvp.Value.Addr;
                    dgvRegister2.Rows[_iTop].Cells[_iLeft + 1].Value = "";
                    _iTop += 1;

                    if (_iTop == DGV_REG_ROW_CNT)
                    {
                        _iLeft += 2;
                        _iTop = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Define.RegControl에 있는 Data를 출력하는 method
        /// </summary>
        private void DisplayRegister()
        {
            // Walks the address cells in the same column-major order as InitDgvRegister and copies
            // each cached value of the selected chip into the cell to its right, stopping at the
            // first empty address. GetRegCnt limits the walk to the registers visible for the
            // role.
            int _iLeft = 0;
            int _iTop = 0;

            int _iRegTotCnt = Define.RegControl[Define.SelectedChip].GetRegCnt(Define.LoginId == Define.LoginIds.Admin || Define.LoginId == Define.LoginIds.Engineer);

            DataGridView _dgvRegister = m_dgvRegisters[Define.SelectedChip];

            for (int _icnt = 0; _icnt < _iRegTotCnt; _icnt++)
            {
                if (_dgvRegister.Rows[_iTop].Cells[_iLeft].Value == null
                    || _dgvRegister.Rows[_iTop].Cells[_iLeft].Value.ToString() == "") break;
                string _regAddr = _dgvRegister.Rows[_iTop].Cells[_iLeft].Value.ToString();

                _dgvRegister.Rows[_iTop].Cells[_iLeft + 1].Value = Define.RegControl[Define.SelectedChip].Registers[_regAddr].Value;
                _iTop += 1;
                if (_iTop == _dgvRegister.Rows.Count)
                {
                    _iLeft += 2;
                    _iTop = 0;
                }
            }

            // The single register box is also refreshed from the cache when its address names a
            // register of the selected chip.
            if (dgvSingleRegister[0, 0].Value.ToString() != null
                && dgvSingleRegister[0, 0].Value.ToString() != ""
                && Define.RegControl[Define.SelectedChip].HasRegister(dgvSingleRegister[0, 0].Value.ToString()))
            {
                string _singleRegStr = dgvSingleRegister[0, 0].Value.ToString();
                dgvSingleRegister[1, 0].Value = Define.RegControl[Define.SelectedChip].Registers[_singleRegStr].Value;
            }
            DisplayRegHexToSelection();
        }

        private void DisplayRegHexToSelection()
        {
            // Before the form is shown nothing is refreshed, which keeps grid filling during Load
            // from writing threshold cells.
            if (m_formShown == false) return;
            for (int _i = 0; _i < 16; _i++)
            {
                BitsToSensitivity(_i);
            }
        }

        private void BitsToSensitivity(int ch)
        {
            // Chip A rows read RegControl[0] and chip B rows read RegControl[1], whatever tab is
            // selected. Channel 10 reads chip B address 0x3B, and a cached "28" (40) gives 40 x
            // 0.025 = 1.000 %. An unparsable value is logged and leaves the row unchanged.
            try
            {
                string _regValue = "";
                if (ch < 8)
                {
                    _regValue = Define.RegControl[0].GetRegisterValue((ch + THRES1_REG_ADDR).ToString("X2"));
                }
                else
                {
                    _regValue = Define.RegControl[1].GetRegisterValue((ch - 8 + THRES1_REG_ADDR).ToString("X2"));
                }

                byte _iDec = Convert.ToByte(_regValue, 16);

                try
                {
                    // Mono는 같은 값에도 CellValueChanged를 발생시키므로 바뀐 값만 씀 (무한 반복 방지)
                    decimal _thres = _iDec * 0.025M;
                    if (_thres.Equals(dgvThreshold[1, ch].Value) == false) dgvThreshold[1, ch].Value = _thres;
                }
                catch (Exception)
                {
                    dgvThreshold[1, ch].Value = 0;
                }
            }
            catch (Exception _ex)
            {
                SystemLog.ExceptionLog(_ex);
            }
        }

        private void SetBitsChecked()
        {
            // Shows the value of the selected cell on the buttons; an address cell is shifted one
            // column right to its value. An empty address clears all eight buttons, and an
            // unparsable value shows as zero.
            DataGridView _dgvRegister = m_dgvRegisters[Define.SelectedChip];

            if (_dgvRegister.SelectedCells.Count != 1)
            {
                return;
            }
            int _iTop = _dgvRegister.SelectedCells[0].RowIndex;
            int _iLeft = _dgvRegister.SelectedCells[0].ColumnIndex;
            int _iRegVal;
            bool[] _iRegVals = new bool[8];

            if (_iLeft % 2 == 0)
                _iLeft += 1;

            object _addrObj = _dgvRegister.Rows[_iTop].Cells[_iLeft - 1].Value;
            if (_addrObj == null || _addrObj.ToString() == "")
            {
                for (int _i = 0; _i < 8; ++_i)
                {
                    m_lsBitVal[_i].Checked = false;
                }
                return;
            }

            try
            {
                _iRegVal = Convert.ToInt16(_dgvRegister.Rows[_iTop].Cells[_iLeft].Value.ToString(), 16);
            }
            catch (Exception)
            {
                _iRegVal = 0;
            }
            // Function.IntToBinArr fills one flag per button index. Each changed button raises
            // SetBitProcess, which writes the buttons back to the current cell, so after the loop
            // the cell holds the value that was read.
            Function.IntToBinArr(_iRegVal, _iRegVals);

            for (int _i = 0; _i < 8; ++_i)
            {
                m_lsBitVal[_i].Checked = _iRegVals[_i];
            }
        }

        private void DisplayRegName()
        {
            // Works from the address column, shifting a value cell one column left. A non-empty
            // address is copied with its value into the single register box, and the name label is
            // set even for an empty address.
            DataGridView _dgvRegister = m_dgvRegisters[Define.SelectedChip];

            if (_dgvRegister.SelectedCells.Count != 1)
            {
                return;
            }
            int _iTop = _dgvRegister.SelectedCells[0].RowIndex;
            int _iLeft = _dgvRegister.SelectedCells[0].ColumnIndex;

            if (_iLeft % 2 == 1) _iLeft -= 1;

            object _addrObj = _dgvRegister.Rows[_iTop].Cells[_iLeft].Value;
            string _addrStr = "";

            if (_addrObj != null && _addrObj.ToString() != "")
            {
                _addrStr = _addrObj.ToString();
                dgvSingleRegister[0, 0].Value = _addrStr;
                dgvSingleRegister[1, 0].Value = _dgvRegister[_iLeft + 1, _iTop].Value;
                // Mono는 EditOnEnter 셀을 바로 편집 상태로 두어 새 값이 편집 상자에 나타나지 않으므로 편집을 취소함 (RefreshEdit는 키보드 포커스를 가져감)
                dgvSingleRegister.CancelEdit();
            }

            lblRegName.Text = Define.RegControl[Define.SelectedChip].GetRegisterName(_addrStr);
        }

        private void openFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            // Files that start with "ADDR" lose the "ADDR:VALUE" header, line breaks and colons,
            // leaving four-character address-value records: "ADDR:VALUE\r\n01:05\r\n47:10" becomes
            // "01054710", two records. Other files are passed on unchanged. Values only reach the
            // selected chip's cache; nothing is sent.
            string _str = "";
            using (StreamReader _sr = new StreamReader(ofdRegister.FileName))
            {
                _str = _sr.ReadToEnd();
            }

            if (_str.Length >= 4 && _str.Substring(0, 4) == "ADDR")
            {
                _str = _str.Replace("ADDR:VALUE", "");
                _str = _str.Replace("\n", "");
                _str = _str.Replace("\r", "");
                _str = _str.Replace(":", "");
            }

            Define.RegControl[Define.SelectedChip].SetVals(_str.Length / 4, _str);
            // Auto-select is off while the grid refills, so changed cells do not refresh the bit
            // buttons one by one.
            m_autoSelectEn = false;
            DisplayRegister();
            m_autoSelectEn = true;
        }

        private void saveFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            // Deleting first and then opening in append mode overwrites the file with the cache's
            // save string plus a line break.
            string _str = Define.RegControl[Define.SelectedChip].GetFileSaveStr();

            if ( File.Exists(sfdRegister.FileName) )
            {
                File.Delete(sfdRegister.FileName);
            }

            using (StreamWriter _sw = new StreamWriter(sfdRegister.FileName, true))
            {
                _sw.WriteLine(_str);
            }
        }
        #endregion
        
        #region Progress Session

        private void StartProgress(ProgressMode pm)
        {
            // Any earlier progress form is closed, relay polling stops, every command control is
            // disabled, and a new modeless progress form is given the main window's centre point.
            // Callers start progress before sending, so a send failure can end it at once.
            if (m_FormProgress != null) m_FormProgress.Close();

            tmrHwStat.Enabled = false;
            SetControlEnabled_AllDisable();

            m_ProgressMode = pm;
            m_FormProgress = new FormProgress(this.Location.X + this.Width / 2, this.Location.Y + this.Height / 2, C_PM_NAME[(int)m_ProgressMode]);

            m_FormProgress.Show();
            m_iProgressCnt = 0;
        }

        private void EndProgress(Result rs)
        {
            // Calling this with no operation running does nothing. Success closes the progress
            // form with a status message. Failure shows a red status message and a new fail-state
            // progress form as a modal dialog, which keeps the caller waiting until it is
            // dismissed. Both outcomes restore relay polling and the controls.
            if (m_ProgressMode == ProgressMode.None) return;

            if (rs == Result.SUCC)
            {
                SetStatusLabel(C_PM_NAME[(int)m_ProgressMode] + " Success.", false);
                m_FormProgress.Close();
            }
            else if (rs == Result.FAIL)
            {
                SetStatusLabel(C_PM_NAME[(int)m_ProgressMode] + " Fail !!", true);
                m_FormProgress.Close();
                m_FormProgress = new FormProgress(this.Location.X + this.Width / 2, this.Location.Y + this.Height / 2, C_PM_NAME[(int)m_ProgressMode]);
                m_FormProgress.SetFail();
                m_FormProgress.ShowDialog(this);
            }
            m_ProgressMode = ProgressMode.None;
            m_iProgressCnt = 0;
            tmrHwStat.Enabled = true;
            SetControlEnabled();
        }

        private void EndProgress(Result rs, bool skipWarning)
        {
            // Works like EndProgress(Result), but when skipWarning is true the modal fail form is
            // left out. The write-verify path uses this because it shows its own message box with
            // the address and values.
            if (m_ProgressMode == ProgressMode.None) return;

            if (rs == Result.SUCC)
            {
                SetStatusLabel(C_PM_NAME[(int)m_ProgressMode] + " Success.", false);
                m_FormProgress.Close();
            }
            else if (rs == Result.FAIL)
            {
                SetStatusLabel(C_PM_NAME[(int)m_ProgressMode] + " Fail !!", true);
                m_FormProgress.Close();

                if (skipWarning == false)
                {
                    m_FormProgress = new FormProgress(this.Location.X + this.Width / 2, this.Location.Y + this.Height / 2, C_PM_NAME[(int)m_ProgressMode]);
                    m_FormProgress.SetFail();
                    m_FormProgress.ShowDialog(this);
                }
            }
            m_ProgressMode = ProgressMode.None;
            m_iProgressCnt = 0;
            tmrHwStat.Enabled = true;
            SetControlEnabled();
        }

        #endregion

        #region Packet Process

        /// <summary>
        /// Packet을 분리하고 그에 맞는 process를 수행하는 method
        /// </summary>
        private void PacketProcess()
        {
            // The chip index is read once, so a single-read reply uses the chip that was selected
            // when draining started, even if an earlier reply in the same batch changed tabs.
            int _regSelect = Define.SelectedChip;
            bool _mfm = false;

            // Packet 처리 Queue에 있는 갯수만큼 loop
            while (Define.RpkQue.Count > 0)
            {
                // queue에 있는 packet을 꺼낸다. (ReceiveThread가 다른 쓰레드에서 넣으므로 lock)
                Packet _rpk;
                lock (Define.RpkQue) _rpk = Define.RpkQue.Dequeue();

                switch (_rpk.Kind)
                {

                #region Register
                    // The register cache has been filled from the reply, so the grid, bit buttons
                    // and Define copies are refreshed and auto-select is turned back on.
                    case Packet.Kinds.RegRead:
                        DisplayRegister();
                        EndProgress(Result.SUCC);
                        SetBitsChecked();
                        m_autoSelectEn = true;
                        SetBaseInfo();
                        break;

                    case Packet.Kinds.RegWrite:
                        // "S" marks a verified write. Otherwise VerifyResult holds the address,
                        // the written value and the read-back value; the register is selected in
                        // the grid and shown in a message box instead of the usual fail form.
                        if (_rpk.Succ == "S")
                        {
                            EndProgress(Result.SUCC);
                        }
                        else
                        {
                            // write verify failed
                            string _tmpStr;
                            EndProgress(Result.FAIL, true);

                            SelectRegister(_rpk.VerifyResult[0]);
                            _tmpStr = string.Format("Address : 0x{0}\nWrite Value : 0x{1}\nRead Value : 0x{2} ", _rpk.VerifyResult[0], _rpk.VerifyResult[1], _rpk.VerifyResult[2]);
                            MessageBox.Show(_tmpStr, "Write Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        break;

                    case Packet.Kinds.RegReadBaseInfo:  //I2C Read before touch
                        // Values go into the selected chip's cache and Define. After chip B,
                        // switching to tab 0 selects chip A, which also reads its registers
                        // because m_isRelayOn is now true, and requests chip A's base info; the
                        // chip A reply ends the sequence.
                        BaseInfoProcess(_rpk);
                        if (Define.SelectedChip == 1)
                        {
                            tcRegister.SelectedIndex = 0;
                            Send_BInfo();
                        }
                        break;

                    case Packet.Kinds.RegSwReset:
                        EndProgress(Result.SUCC);
                        break;

                    case Packet.Kinds.RegMonMfm:
                        // MFM replies only set a flag; the window is redrawn once after the loop,
                        // however many replies arrived.
                        _mfm = true;
                        break;
                #endregion

                #region Hardware
                    case Packet.Kinds.HwReadRelayStatus:
                        // Relay status is applied only when no progress operation is running.
                        if(m_ProgressMode == ProgressMode.None)
                        {
                            HWProc(_rpk);
                        }
                        break;

                    case Packet.Kinds.HwReadJigFwVer:
                        string _FWInformation = string.Format("[{0} : {1} : {2}]", _rpk.FWTargetIC, _rpk.FWVersion, _rpk.FWMakeDate);
                        SetStatusLabel(_FWInformation, false);
                        break;
                #endregion

                #region Register Single Session
                    case Packet.Kinds.RegSingleRead:
                        // The grid is refreshed and the value from the chip's SingleByteVal is
                        // placed in the single register box.
                        DisplayRegister();
                        dgvSingleRegister[1, 0].Value = Define.RegControl[_regSelect].SingleByteVal;
                        SetStatusLabel("Reading single register done.", false);
                        SetBitsChecked();
                        SetBaseInfo();
                        EndProgress(Result.SUCC);
                        m_autoSelectEn = true;
                        break;

                    case Packet.Kinds.RegSingleWrite:
                        EndProgress(Result.SUCC);
                        SetStatusLabel("Writing single register done.", false);
                        break;
                #endregion

                    case Packet.Kinds.HwReadJigLibVer:
                        string _FWLibInformation = string.Format("JIG Lib. Ver. : {0}", _rpk.JigLibVer);
                        SetStatusLabel(_FWLibInformation, false);
                        break;
                }
            }

            // RM packet이 왔으면 MFM 창을 한 번만 다시 그림
            if (_mfm && Define.DisplayMfm != null) Define.DisplayMfm();
        }

        private void SelectRegister(string addr)
        {
            // Walks the selected chip's grid in display order and selects the address cell whose
            // text equals addr exactly. It stops at the first empty address and selects nothing if
            // there is no match.
            int _iLeft = 0;
            int _iTop = 0;
            DataGridView _dgvRegister = m_dgvRegisters[Define.SelectedChip];

            int _iRegTotCnt = Define.RegControl[Define.SelectedChip].GetRegCnt(Define.LoginId == Define.LoginIds.Admin || Define.LoginId == Define.LoginIds.Engineer);

            for (int _icnt = 0; _icnt < _iRegTotCnt; _icnt++)
            {
                if (_dgvRegister[_iLeft, _iTop].Value == null || _dgvRegister[_iLeft, _iTop].Value.ToString() == "")
                    break;

                if (_dgvRegister[_iLeft, _iTop].Value.ToString() == addr)
                {
                    _dgvRegister[_iLeft, _iTop].Selected = true;
                    break;
                }
                _iTop += 1;
                if (_iTop == _dgvRegister.Rows.Count)
                {
                    _iLeft += 2;
                    _iTop = 0;
                }
            }
        }

        private void SelectRegister(int chipNo, string addr)
        {
            // Same walk on a given chip's grid, used for threshold rows whose chip may not be on
            // screen.
            int _iLeft = 0;
            int _iTop = 0;
            DataGridView _dgvRegister = m_dgvRegisters[chipNo];

            int _iRegTotCnt = Define.RegControl[chipNo].GetRegCnt(Define.LoginId == Define.LoginIds.Admin || Define.LoginId == Define.LoginIds.Engineer);

            for (int _icnt = 0; _icnt < _iRegTotCnt; _icnt++)
            {
                if (_dgvRegister[_iLeft, _iTop].Value == null || _dgvRegister[_iLeft, _iTop].Value.ToString() == "")
                    break;

                if (_dgvRegister[_iLeft, _iTop].Value.ToString() == addr)
                {
                    _dgvRegister[_iLeft, _iTop].Selected = true;
                    break;
                }
                _iTop += 1;
                if (_iTop == _dgvRegister.Rows.Count)
                {
                    _iLeft += 2;
                    _iTop = 0;
                }
            }
        }

        private void HWProc(Packet rpk)
        {
            // Works from the relay flags already held in Define.GV.JigRelay. NewJig shows or hides
            // the I2C speed, monitoring interval and library version items. Relays off clear
            // m_isRelayOn, but only a base-info reply sets it, so relays reported on do not enable
            // the controls here.
            Define.GV.JI.IsNewJig = Define.GV.JigRelay.NewJig;
            tsmiSetI2cSpeed.Visible = Define.GV.JigRelay.NewJig;
            tsmiSetMonInterval.Visible = Define.GV.JigRelay.NewJig;
            tsmiJigLibVer.Visible = Define.GV.JigRelay.NewJig;

            tsmiVdd.Checked = Define.GV.JigRelay.HW5V;
            tsmiI2c.Checked = Define.GV.JigRelay.HWI2C;
            tsbtnVdd.Checked = Define.GV.JigRelay.HW5V;
            tsbtnI2c.Checked = Define.GV.JigRelay.HWI2C;

            if (Define.GV.JigRelay.HW5V == false 
                || Define.GV.JigRelay.HWI2C == false)
            {
                m_isRelayOn = false;
            }

            SetControlEnabled();
        }

        private void SetBaseInfo()
        {
            try
            {
                // Applies the selected chip's whole cache to Define's copies again. The string
                // from GetWriteStr(true) is read from index 2 as four-character pairs, address
                // then value, for TotalRegCnt registers; a shorter string throws and is logged
                // after the earlier pairs were applied.
                string _tmpStr1 = Define.RegControl[Define.SelectedChip].GetWriteStr(true);

                int _i = 2;
                
                for(int _j = 0; _j < Define.RegControl[Define.SelectedChip].TotalRegCnt; _j++)
                {
                    string _addr = _tmpStr1.Substring(_i, 2);
                    _i += 2;

                    string _val = _tmpStr1.Substring(_i, 2);
                    _i += 2;

                    SetBaseInfoVal(_addr, _val);
                }
            }
            catch (Exception _ex)
            {
                SystemLog.ExceptionLog(_ex);
            }

        }

        private void BaseInfoProcess(Packet rpk)
        {
            try
            {
                // RegData holds RCount four-character records, address then value, so "0105" sets
                // register 01 to 05. Relays are marked on before parsing starts.
                int _regBinfoCnt = rpk.RCount;
                string _regStr = rpk.RegData;
                
                m_isRelayOn = true;

                for (int _i = 0; _i < _regBinfoCnt; ++_i)
                {
                    string _addr = _regStr.Substring(_i * 4, 2);
                    string _val = _regStr.Substring(_i * 4 + 2, 2);
                    
                    SetBaseInfoVal(_addr, _val);
                }
            }
            catch (Exception _ex)
            {
                SystemLog.ExceptionLog(_ex);
            }
        }

        private static void SetBaseInfoVal(string addr, string val)
        {
            // Writes the value into the selected chip's cache and updates the matching Define
            // field: 01 sets channel enables, 47 the sense loop count, and 39 to 40 the
            // thresholds. The threshold index is channel + chip x CHIP_MAX_CH_CNT and the percent
            // is the byte times 0.025, so "28" at chip 0's address 3A gives Threshold[1] = 1.0.
            int _chNo = Define.SelectedChip;

            Define.RegControl[_chNo].SetVal(addr, val);

            switch (addr)
            {
                case "01":
                    Define.MonData.SetChEnable(val);
                    break;
                case "47":
                    Define.SenseLoop[_chNo] = System.Convert.ToInt16(val, 16);
                    break;
                case "39":
                    Define.Threshold[0 + _chNo * Define.CHIP_MAX_CH_CNT] = Convert.ToByte(val, 16) * 0.025;
                    break;
                case "3A":
                    Define.Threshold[1 + _chNo * Define.CHIP_MAX_CH_CNT] = Convert.ToByte(val, 16) * 0.025;
                    break;
                case "3B":
                    Define.Threshold[2 + _chNo * Define.CHIP_MAX_CH_CNT] = Convert.ToByte(val, 16) * 0.025;
                    break;
                case "3C":
                    Define.Threshold[3 + _chNo * Define.CHIP_MAX_CH_CNT] = Convert.ToByte(val, 16) * 0.025;
                    break;
                case "3D":
                    Define.Threshold[4 + _chNo * Define.CHIP_MAX_CH_CNT] = Convert.ToByte(val, 16) * 0.025;
                    break;
                case "3E":
                    Define.Threshold[5 + _chNo * Define.CHIP_MAX_CH_CNT] = Convert.ToByte(val, 16) * 0.025;
                    break;
                case "3F":
                    Define.Threshold[6 + _chNo * Define.CHIP_MAX_CH_CNT] = Convert.ToByte(val, 16) * 0.025;
                    break;
                case "40":
                    Define.Threshold[7 + _chNo * Define.CHIP_MAX_CH_CNT] = Convert.ToByte(val, 16) * 0.025;
                    break;
            }
        }
        #endregion
        
        #region Touch & Percent DataGridView
        /// <summary>
        /// Display Touch and Percent data
        /// </summary>
        public void DisplayTouchPercent()
        {
            // Rows up to Define.DM_CH_IDX take their enable flag from chip A at the row index, and
            // later rows from chip B at row - CHIP_MAX_CH_CNT. Disabled rows turn grey with 0.000
            // %. Touch colouring runs in Touch and ALL modes; percent text and graph updates run
            // only in ALL.
            bool[] _ch_A = Define.MonData.ChannelEnabledA;
            bool[] _ch_B = Define.MonData.ChannelEnabledB;

            for (int i = 0; i < DGV_REG_ROW_CNT; ++i)
            {
                if (i <= Define.DM_CH_IDX)
                {
                    if (_ch_A[i] == false)
                    {
                        dgvTouchStatus.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                        dgvTouchStatus.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
                        dgvTouchStatus[1, i].Value = "0.000 %";
                        continue;
                    }
                }
                else
                {
                    if (_ch_B[i - Define.CHIP_MAX_CH_CNT] == false)
                    {
                        dgvTouchStatus.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                        dgvTouchStatus.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
                        dgvTouchStatus[1, i].Value = "0.000 %";
                        continue;
                    }
                }

                ChannelData _cd = Define.MonData.GetData(i);

                if (Define.MonDataTypes.Touch == Define.MonDataDisplay ||
                    Define.MonDataDisplay == Define.MonDataTypes.ALL )
                {
                    // Mono의 DataGridView는 행의 DefaultCellStyle이 바뀌어도 다시 그리지 않으므로 색이 바뀔 때만 InvalidateRow
                    if (dgvTouchStatus.Rows[i].DefaultCellStyle.BackColor != (_cd.Touch ? SystemColors.HotTrack : Color.White)) dgvTouchStatus.InvalidateRow(i);
                    if (_cd.Touch)
                    {
                        dgvTouchStatus.Rows[i].DefaultCellStyle.BackColor = SystemColors.HotTrack;
                        dgvTouchStatus.Rows[i].DefaultCellStyle.ForeColor = Color.White;
                    }
                    else
                    {
                        dgvTouchStatus.Rows[i].DefaultCellStyle.BackColor = Color.White;
                        dgvTouchStatus.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
                    }
                }

                if (Define.MonDataDisplay == Define.MonDataTypes.ALL)
                {
                    dgvTouchStatus[1, i].Value = _cd.Percent + " %";
                    UpdateGraph(i, _cd);
                }
            }
        }

        private void UpdateGraph(int ch, ChannelData ch_data)
        {
            // A graph whose DisplayOn is false is dropped, so a new one can be opened. The DM row
            // is plotted against a threshold of 0, and other rows against Define.Threshold at the
            // row index.
            if (m_frmGraph != null)
            {
                if (m_frmGraph.DisplayOn)
                {
                    m_TDMutex.WaitOne();
                    if (ch == Define.DM_CH_IDX)
                        m_frmGraph.UpdateGraph(ch, ch_data.Touch, ch_data.DAvgPercent, 0);
                    else
                        m_frmGraph.UpdateGraph(ch, ch_data.Touch, ch_data.DAvgPercent, Define.Threshold[ch]);

                    m_TDMutex.ReleaseMutex();
                }
                else
                {
                    m_frmGraph = null;
                }
            }
        }

        #endregion

        private void GM_RegWriteFduty_Click(object sender, EventArgs e)
        {
            // Writes the selected chip's registers using GetWriteStr(true) as the data, under the
            // same I2CWrite progress and verify handling as GM_RegWrite_Click.
            StartProgress(ProgressMode.I2CWrite);
            string _sendPacket = Packet.GetSendPacketString(Packet.Kinds.RegWrite
                                                            , Define.SelectedChip, Define.RegControl[Define.SelectedChip].GetWriteStr(true));
            if (SendData(_sendPacket) == false)
            {
                SystemLog.ERROUT("[Register Write Send Fail !!][" + _sendPacket + "]");
            }
        }

        #region DataGridView

        private void DgvCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Normalises a hex cell to two uppercase digits, so "a" becomes "0A"; empty or invalid
            // text becomes "00". The cast requires the cell to hold a string.
            DataGridView _CurDgv = sender as DataGridView;
            if (_CurDgv != null)
            {
                string _tmpStr = (string)_CurDgv[e.ColumnIndex, e.RowIndex].Value;

                try
                {
                    if (_tmpStr == null) throw new Exception();

                    int _valDec = Convert.ToInt16(_tmpStr, 16);
                    _tmpStr = string.Format("{0:X2}", _valDec);
                }
                catch (Exception)
                {
                    _tmpStr = "00";
                }
                finally
                {
                    _CurDgv[e.ColumnIndex, e.RowIndex].Value = _tmpStr;
                }
            }
        }

        private void dgvChipID_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DgvCellEndEdit(sender, e);
        }

        private void dgvOneRegister_CellEndEdit_1(object sender, DataGridViewCellEventArgs e)
        {
            DgvCellEndEdit(sender, e);
        }

        public void NudSelectAll(object sender)
        {
            // Selects as many characters as the value has when formatted with three decimals, so
            // 1.250 selects five and typing replaces the whole number.
            NumericUpDown _nud = sender as NumericUpDown;
            if (_nud != null)
            {
                _nud.Select(0, _nud.Value.ToString("F3").Length);
            }
        }
        #endregion

        private void tsmiMonLog_Click(object sender, EventArgs e)
        {
            Define.GV.gMonLogEnabled = tsmiMonLog.Checked;
        }

        #region 비트 

        private void chkBit7_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(7);
        }

        private void chkBit6_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(6);
        }

        private void chkBit5_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(5);
        }

        private void chkBit4_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(4);
        }

        private void chkBit3_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(3);
        }

        private void chkBit2_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(2);
        }

        private void chkBit1_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(1);
        }

        private void chkBit0_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(0);
        }

        private void SetBitProcess(int idx)
        {
            // Highlights a set button, writes all eight buttons back into the current register
            // cell and cache, and refreshes the threshold rows, since threshold registers can also
            // be edited bit by bit.
            if (m_lsBitVal[idx].Checked)
            {
                m_lsBitVal[idx].BackColor = System.Drawing.SystemColors.Highlight;
                m_lsBitVal[idx].ForeColor = System.Drawing.Color.White;
            }
            else
            {
                m_lsBitVal[idx].BackColor = System.Drawing.Color.Transparent;
                m_lsBitVal[idx].ForeColor = System.Drawing.Color.Black;
            }
            ChkBoxToRegister(m_dgvRegisters[Define.SelectedChip] );
            DisplayRegHexToSelection();
        }

        private void ChkBoxToRegister(DataGridView dgv)
        {
            // Works from the grid's current cell; an address cell is shifted to its value, and a
            // cell without an address changes nothing. The buttons are packed by
            // Function.BinArrToInt and written as two hex digits. Admin uses ForceSetVal and other
            // roles use SetVal.
            int _curTop = dgv.CurrentCell.RowIndex;
            int _curLeft = dgv.CurrentCell.ColumnIndex;
            bool[] _chkBoxArr = new bool[8];
            int _iRegVal;
            string _regStrAfter;
            string _regAddr;

            if (_curLeft % 2 == 0) _curLeft++;

            if (dgv[_curLeft - 1, _curTop].Value == null
                || dgv[_curLeft - 1, _curTop].Value.ToString() == "") return;

            for (int _i = 0; _i < 8; ++_i)
            {
                _chkBoxArr[_i] = m_lsBitVal[_i].Checked;
            }
            _iRegVal = Function.BinArrToInt(_chkBoxArr);
            _regStrAfter = string.Format("{0:X2}", _iRegVal );
            dgv[_curLeft, _curTop].Value = _regStrAfter;

            _regAddr = dgv[_curLeft - 1, _curTop].Value.ToString();

            if (Define.LoginId == Define.LoginIds.Admin)
            {
                Define.RegControl[Define.SelectedChip].ForceSetVal(_regAddr, _regStrAfter);
            }
            else
            {
                Define.RegControl[Define.SelectedChip].SetVal(_regAddr, _regStrAfter);
            }
        }
                
        #endregion

        private void dgvRegister_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            RegisterCellEndEdit(dgvRegister1);
        }

        private void RegisterCellEndEdit(DataGridView dgv)
        {
            try
            {
                // Only value columns (odd indexes) are handled, and auto-select stays off until
                // the finally block. A value next to an empty address is cleared.
                m_autoSelectEn = false;
                int _curTop = dgv.CurrentCell.RowIndex;
                int _curLeft = dgv.CurrentCell.ColumnIndex;
                string _regAddr;
                string _regValue;

                if (_curLeft % 2 == 0)
                    return;

                if (dgv[_curLeft - 1, _curTop].Value == null || dgv[_curLeft - 1, _curTop].Value.ToString() == "")
                {
                    dgv[_curLeft, _curTop].Value = "";
                    return;
                }

                _regAddr = dgv[_curLeft - 1, _curTop].Value.ToString();
                _regValue = dgv[_curLeft, _curTop].Value.ToString();

                // Empty text counts as "00", hex text is normalised to two digits ("f" becomes
                // "0F") and non-hex text becomes "00".
                if (_regValue == "") _regValue = "00";
                try
                {
                    int _valDec = Convert.ToInt16(_regValue, 16);
                    _regValue = string.Format("{0:X2}", _valDec);
                }
                catch (FormatException)
                {
                    _regValue = "00";
                }

                if (Define.LoginId == Define.LoginIds.Admin)
                {
                    Define.RegControl[Define.SelectedChip].ForceSetVal(_regAddr, _regValue);
                }
                else
                {
                    Define.RegControl[Define.SelectedChip].SetVal(_regAddr, _regValue);
                }

                // The cell is rewritten from the cache, so it shows what RegControl holds after
                // the set rather than the typed text.
                dgv[_curLeft, _curTop].Value = Define.RegControl[Define.SelectedChip].Registers[_regAddr].Value;
                DisplayRegHexToSelection();
            }
            catch (Exception _ex)
            {
                MessageBox.Show(_ex.Message);
            }
            finally
            {
                m_autoSelectEn = true;
            }
        }

        private void tsmiChangeI2cSpeed_Click(object sender, EventArgs e)
        {
            // Relays are switched off before the dialog opens.
            RM_Clear_Click(sender, e);

            Define.FrmSetI2cSpeed = new FormSetI2cSpeed();
            Define.FrmSetI2cSpeed.ShowDialog();
        }

        private void tsmiJigLibVer_Click(object sender, EventArgs e)
        {
            Send_FWLibInfo();
        }

        private void Send_FWLibInfo()
        {
            string _FiPacket = Packet.GetSendPacketString(Packet.Kinds.HwReadJigLibVer);
            if (SendData(_FiPacket) == false)
            {
                SystemLog.ERROUT("[Packet Send Fail] [Read JIG Lib. Ver.]");
            }
        }

        private void tsbtnClear_Click(object sender, EventArgs e)
        {
            // Same relay change as RM_Clear_Click.
            Define.GV.JigRelay.HW5V = false;
            Define.GV.JigRelay.HWI2C = false;
            ProcRelay();
        }

        private void btnReadChipID_Click(object sender, EventArgs e)
        {
            ReadChipId();
        }

        private void ReadChipId()
        {
            // Requests the chip ID; a failed send is logged and an exception is shown in a message
            // box.
            try
            {
                string _chipIdPacket = Packet.GetSendPacketString(Packet.Kinds.RegReadChipId);
                if (SendData(_chipIdPacket) == false)
                {
                    SystemLog.ERROUT("[Chip ID Read Send Fail !!][" + _chipIdPacket + "]");
                }

            }
            catch (Exception _ex)
            {
                MessageBox.Show(_ex.Message);
            }
        }

        private void btnWriteSingleReg_Click(object sender, EventArgs e)
        {
            // Needs both address and value. The packet data is the two joined together, so "39"
            // and "28" give "3928". Define's copies are refreshed first, as in a full write, and
            // the RegSingleWrite reply ends the progress.
            if ( dgvSingleRegister[0,0].Value != null
                && dgvSingleRegister[0,0].Value.ToString() != ""
                && dgvSingleRegister[1,0].Value != null 
                && dgvSingleRegister[1,0].Value.ToString() != "")
            {
                SetBaseInfo();

                StartProgress(ProgressMode.I2CWrite);

                string _regStr = string.Format("{0}{1}"
                    , dgvSingleRegister[0, 0].Value
                    , dgvSingleRegister[1, 0].Value);
                string _sendPacket = Packet.GetSendPacketString(Packet.Kinds.RegSingleWrite
                                                                , Define.SelectedChip, _regStr);
                if (SendData(_sendPacket) == false)
                {
                    SystemLog.ERROUT("[Register write one byte send failed !!][" + _sendPacket + "]");
                    return;
                }
            }
            else
            {
                MessageBox.Show("Please enter REGISTER ADDRESS and VALUE."
                    , "Enter Address and Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnReadSingleReg_Click(object sender, EventArgs e)
        {
            // The reply is handled under RegSingleRead in PacketProcess, which also turns
            // auto-select back on.
            if( dgvSingleRegister[0,0].Value != null 
                && (string)dgvSingleRegister[0,0].Value != "")
            {
                m_autoSelectEn = false;

                StartProgress(ProgressMode.I2CRead);

                string _regStr = string.Format("{0}", dgvSingleRegister[0, 0].Value);

                string _sendPacket = Packet.GetSendPacketString(Packet.Kinds.RegSingleRead
                                                                , Define.SelectedChip, _regStr);
                if (SendData(_sendPacket) == false)
                {
                    SystemLog.ERROUT("[Register read one byte send failed !!][" + _sendPacket + "]");
                    return;
                }
            }
            else
            {
                MessageBox.Show("Please enter REGISTER ADDRESS."
                    , "Enter Address", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void dgvSensitivity_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == dgvThreshold.Rows.Count)
            {
                dgvThreshold[e.ColumnIndex, e.RowIndex].Value = "";
                return;
            }

            // Snaps the entry to a 0.025 step: 1.01 / 0.025 = 40.4, which Convert.ToByte rounds to
            // 40, giving "1.000". Anything outside 0 to 6.375 overflows the byte and becomes
            // "0.000". The new text raises CellValueChanged, which updates the register cache.
            if (e.RowIndex > -1)
            {
                try
                {
                    decimal _divided = Convert.ToDecimal(dgvThreshold[e.ColumnIndex, e.RowIndex].Value);
                    _divided = Convert.ToByte(_divided / 0.025M) * 0.025M;
                    dgvThreshold[e.ColumnIndex, e.RowIndex].Value = _divided.ToString("F3");
                }
                catch (Exception)
                {
                    dgvThreshold[e.ColumnIndex, e.RowIndex].Value = 0.ToString("F3");
                }
            }
        }

        private void dgvSensitivity_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Entering threshold row r selects combo index r + 1, the entry for that channel;
                // an out-of-range index falls back to no selection.
                cbbChForThres.SelectedIndex = e.RowIndex + 1;
            }
            catch (Exception)
            {
                cbbChForThres.SelectedIndex = -1;
            }
        }

        private void dgvSensitivity_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (m_formShown == false) return;
            try
            {
                // Rows 0 to 7 belong to chip A and rows 8 to 15 to chip B, so row 10 maps to chip
                // B address (10 - 8 + 0x39) = "3B". A non-numeric cell counts as 0. Only the local
                // cache and grid change; the chip gets the value through a later register write.
                int _chip = (e.RowIndex < 8) ? 0 : 1;
                string _regAddr;
                decimal _sensitivity = 0;

                try
                {
                    _sensitivity = Convert.ToDecimal(dgvThreshold[1, e.RowIndex].Value);
                }
                catch (Exception)
                {
                    _sensitivity = 0M;
                }

                // Addr에 USB통신을 이용해서 Sensitivity를 바꾸라고 명령 하는 라인
                _regAddr = (e.RowIndex - (8 * _chip) + THRES1_REG_ADDR).ToString("X2");
                SensitivityToRegVal(_chip, _sensitivity, _regAddr);

                // When a single channel is chosen, its register is also highlighted in that chip's
                // grid.
                if (cbbChForThres.SelectedIndex > 0)
                {
                    SelectRegister(_chip, _regAddr);
                }
            }
            catch (Exception)            
            {
            }
            
        }

        private void cbbSensitivity_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_formShown == false) return;
            ComboBox _cbb = sender as ComboBox;
            if (_cbb != null)
            {
                // Choosing a channel loads its threshold into the spin box, which raises
                // nudSensitivity_ValueChanged and writes the same value back to that row. Indexes
                // 1 to 8 switch to the Chip A tab and 9 to 16 to Chip B, which also rereads that
                // chip's registers when relays are on. Index 0 changes nothing here.
                if (_cbb.SelectedIndex > 0)
                {
                    int _row = _cbb.SelectedIndex - 1;
                    int _col = 1;
                    try
                    {
                        decimal _val = Convert.ToDecimal(dgvThreshold[_col, _row].Value);
                        nudSensitivity.Value = _val;
                    }
                    catch (Exception)
                    {
                        nudSensitivity.Value = 0;
                    }

                    if (_cbb.SelectedIndex <= 8)
                    {
                        tcRegister.SelectedIndex = 0;
                    }
                    else
                    {
                        tcRegister.SelectedIndex = 1;
                    }
                }
            }
        }

        #region Registry for Setting

        private void LoadSettings()
        {
            try
            {
                // Reads the options file only when it has exactly OPTION_CNT lines; the text after
                // the first colon must be "1" to turn the percent filter on. Errors are ignored,
                // and the menu check is synced in every case.
                if (Directory.Exists(PATH_FOR_SETTINGS) &&
                    File.Exists(PATH_FOR_SETTINGS + SETTING_FILE_NAME))
                {
                    string[] _lines = File.ReadAllLines(PATH_FOR_SETTINGS + SETTING_FILE_NAME);
                    if (_lines.Length == OPTION_CNT)
                    {
                        // '1' is checked, else is not checked
                        Define.PercentFilter = (_lines[0].Split(':')[1] == "1");
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                tsmiPerDataFilter.Checked = Define.PercentFilter;
            }
        }
        #endregion

        #region Threshold

        private void nudSensitivity_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown _nud = sender as NumericUpDown;
            if (_nud != null)
            {
                // Snaps the value to a 0.025 step, then copies it to the threshold rows chosen by
                // the combo box. Setting the snapped value raises this handler again only if it
                // differs.
                SetNudValAsSensitivityUint(_nud);
                SetSensitivities();
            }
        }

        private void nudSensitivity_Enter(object sender, EventArgs e)
        {
            NudSelectAll(sender);
        }

        private void nudSensitivity_MouseDown(object sender, MouseEventArgs e)
        {
            NudSelectAll(sender);
        }

        private static void SetNudValAsSensitivityUint(NumericUpDown nud)
        {
            try
            {
                // 1.26 / 0.025 = 50.4, which rounds to 50 and gives 1.250. The designer's maximum
                // of 6.375 is 255 steps of 0.025, the largest byte; a value that does not fit a
                // byte becomes 0.
                decimal _divided = Convert.ToByte(nud.Value / 0.025M) * 0.025M;
                nud.Value = _divided;
            }
            catch (Exception)
            {
                nud.Value = 0;
            }
        }

        private void SetSensitivities()
        {
            // Index 0 writes all eight rows of the chip on the selected tab, rows 0 to 7 for chip
            // A or 8 to 15 for chip B; any other index writes row index - 1. Each write raises
            // dgvSensitivity_CellValueChanged, which updates the register cache.
            if (cbbChForThres.SelectedIndex == 0)
            {
                if (Define.SelectedChip == 0)
                {
                    for (int _i = 0; _i < 8; ++_i)
                    {
                        dgvThreshold[1, _i].Value = nudSensitivity.Value.ToString("F3");
                    }

                }
                else
                {
                    for (int _i = 8; _i < dgvThreshold.Rows.Count; ++_i)
                    {
                        dgvThreshold[1, _i].Value = nudSensitivity.Value.ToString("F3");
                    }
                }
            }
            else
            {
                int _row = cbbChForThres.SelectedIndex - 1;
                int _col = 1;
                try
                {
                    dgvThreshold[_col, _row].Value = nudSensitivity.Value.ToString("F3");
                }
                catch (Exception)
                {
                    dgvThreshold[_col, _row].Value = 0d;
                }
            }
        }

        /// <summary>
        /// 감도값 주소의 register값을 전달된 감도값 비트로 설정(수위값X0.025)
        /// </summary>
        private void SensitivityToRegVal(int chipNo, decimal sensitivity, string regAddr)
        {
            try
            {
                if (m_formShown == false) return;
                // Converts a percent back to the register byte, so 0.5 / 0.025 = 20 is stored as
                // "14", then redraws the selected chip's grid. A value that overflows a byte is
                // logged rather than stored.
                byte val = Convert.ToByte(sensitivity / 0.025M);
                Define.RegControl[chipNo].SetVal(regAddr, val.ToString("X2"));
                DisplayRegister();
            }
            catch (Exception _ex)
            {
                SystemLog.ExceptionLog(_ex);
            }
        }

        private void dgvRegister_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (m_formShown == false) return;
            // Header rows and column 0 are ignored; other changes refresh the bit view while
            // auto-select is on.
            if (m_autoSelectEn &&
                e.RowIndex > -1 &&
                e.ColumnIndex > 0)
            {
                DisplayBits();
            }
        }

        private void tsmiAbout_Click(object sender, EventArgs e)
        {
            FormAbout _frm = new FormAbout();
            _frm.ShowDialog();
        }

        #endregion

        private void dgvSingleRegister_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DgvSingleRegisterCellEndEdit();
        }
        private void DgvSingleRegisterCellEndEdit()
        {
            // Normalises the edited cell to a two-digit hex byte. Editing the address selects that
            // register in the current grid. Editing the value writes it into the selected chip's
            // cache with ForceSetVal for every role and redraws the grid; nothing is sent until
            // Write is pressed.
            int _curLeft = dgvSingleRegister.CurrentCellAddress.X;
            string _tmpStr = (string)dgvSingleRegister[_curLeft, 0].Value;

            try
            {
                if (_tmpStr == null) throw new Exception();

                // Mono의 EditOnEnter 셀은 MaxInputLength를 지키지 않으므로 한 byte만 받음 (넘으면 "00")
                int _valDec = Convert.ToByte(_tmpStr, 16);
                _tmpStr = string.Format("{0:X2}", _valDec);
            }
            catch (Exception)
            {
                _tmpStr = "00";
            }
            finally
            {
                dgvSingleRegister[_curLeft, 0].Value = _tmpStr;

                if (_curLeft == 1)
                {
                    if (dgvSingleRegister[0, 0].Value != null
                        && dgvSingleRegister[0, 0].Value.ToString() != ""
                        && dgvSingleRegister[1, 0].Value != null
                        && dgvSingleRegister[1, 0].Value.ToString() != "")
                    {
                        string _singleReg = dgvSingleRegister[0, 0].Value.ToString();
                        _tmpStr = _tmpStr.ToUpper();

                        Define.RegControl[Define.SelectedChip].ForceSetVal(_singleReg, _tmpStr);
                        DisplayRegister();
                    }
                }
                else
                {
                    SelectRegister(_tmpStr);
                }
            }
        }

        private void tsmiChangeMonInterval_Click(object sender, EventArgs e)
        {
            // Relays are switched off first, then the modal interval dialog opens.
            RM_Clear_Click(sender, e);

            Define.FrmChangeMonInterval = new FormChangeMonInterval();
            Define.FrmChangeMonInterval.ShowDialog();
        }

        private void dgvRegister_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Mono는 선택을 옮기기 전에 CellEnter를 발생시키므로 선택이 옮겨진 뒤에 표시
            BeginInvoke((MethodInvoker)DisplayBits);
        }

        private void DisplayBits()
        {
            // Refreshes the name label and single register box first, then the button states, then
            // the button labels and enables for the selected register.
            DisplayRegName();
            SetBitsChecked();
            SetBitsNameAndEnabled();
        }

        private void SetBitsNameAndEnabled()
        {
            // Button i looks up its name and enable flag with bit index 7 - i. Admin gets every
            // button named and enabled. Engineer sees "Bit i" on AdminOnly registers and real
            // names elsewhere, with enables from GetRegisterBitEnabled. Other roles show "Bit i"
            // on enabled buttons and leave disabled ones blank. A cell without an address blanks
            // and disables all eight.
            DataGridView _dgvRegister = m_dgvRegisters[Define.SelectedChip];

            if (_dgvRegister.SelectedCells.Count != 1)
            {
                return;
            }
            int _iTop = _dgvRegister.SelectedCells[0].RowIndex;
            int _iLeft = _dgvRegister.SelectedCells[0].ColumnIndex;

            if (_iLeft % 2 == 1) _iLeft -= 1;

            if (_dgvRegister.Rows[_iTop].Cells[_iLeft].Value != null
                && _dgvRegister.Rows[_iTop].Cells[_iLeft].Value.ToString() != "")
            {
                string _addr = _dgvRegister.Rows[_iTop].Cells[_iLeft].Value.ToString();
                int _chNo = Define.SelectedChip;
                for (int _i = 0; _i < 8; ++_i)
                {
                    if (Define.LoginId == Define.LoginIds.Admin)
                    {
                        toolTip.SetToolTip(m_lsBitVal[_i]
                            , Define.RegControl[_chNo].GetBitName(_addr, 7 - _i));
                        m_lsBitVal[_i].Text = Define.RegControl[_chNo].GetBitName(_addr, 7 - _i);
                        m_lsBitVal[_i].Enabled = true;
                        continue;
                    }
                    if (Define.LoginId == Define.LoginIds.Engineer)
                    {
                        if (Define.RegControl[_chNo].Registers[_addr].AdminOnly)
                        {
                            toolTip.SetToolTip(m_lsBitVal[_i], "Bit " + _i.ToString());
                            m_lsBitVal[_i].Text = "Bit " + _i.ToString();
                            m_lsBitVal[_i].Enabled = Define.RegControl[_chNo]
                                .GetRegisterBitEnabled(_addr, 7 - _i);
                        }
                        else
                        {
                            toolTip.SetToolTip(m_lsBitVal[_i]
                                , Define.RegControl[_chNo].GetBitName(_addr, 7 - _i));
                            m_lsBitVal[_i].Text = Define.RegControl[_chNo].GetBitName(_addr, 7 - _i);
                            m_lsBitVal[_i].Enabled = Define.RegControl[_chNo]
                                .GetRegisterBitEnabled(_addr, 7 - _i);
                        }
                    }
                    else
                    {
                        m_lsBitVal[_i].Enabled = Define.RegControl[_chNo]
                            .GetRegisterBitEnabled(_addr, 7 - _i);
                        if (m_lsBitVal[_i].Enabled)
                        {
                            toolTip.SetToolTip(m_lsBitVal[_i], "Bit " + _i.ToString());
                            m_lsBitVal[_i].Text = "Bit " + _i.ToString();
                        }
                        else
                        {
                            toolTip.SetToolTip(m_lsBitVal[_i], "");
                            m_lsBitVal[_i].Text = "";
                        }
                    }
                }
            }
            else
            {
                for (int _i = 0; _i < 8; ++_i)
                {
                    toolTip.SetToolTip(m_lsBitVal[_i], "");
                    m_lsBitVal[_i].Text = "";
                    m_lsBitVal[_i].Enabled = false;
                }
            }
        }

        private void tsmiSetI2cAddr_Click(object sender, EventArgs e)
        {
            // Keeps one modeless instance; a second click brings the existing window forward.
            if (Define.FrmSetI2cAddr == null)
            {
                Define.FrmSetI2cAddr = new FormSetI2cAddr();
                Define.FrmSetI2cAddr.Show();
            }
            else
                Define.FrmSetI2cAddr.Select();
        }

        private void tcRegister_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tab index is the chip number used everywhere through Define.SelectedChip; with
            // relays on, the newly selected chip's registers are read at once.
            Define.SelectedChip = tcRegister.SelectedIndex;

            if (m_isRelayOn) ReadRegister();
        }

        private void dgvRegister2_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            RegisterCellEndEdit(dgvRegister2);
        }

        private void dgvRegister2_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Same as dgvRegister_CellValueChanged, for the Chip B grid.
            if (m_formShown == false) return;
            if (m_autoSelectEn &&
                e.RowIndex > -1 &&
                e.ColumnIndex > 0)
            {
                DisplayBits();
            }
        }

        private void dgvRegister2_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Mono는 선택을 옮기기 전에 CellEnter를 발생시키므로 선택이 옮겨진 뒤에 표시
            BeginInvoke((MethodInvoker)DisplayBits);
        }
    }
}
