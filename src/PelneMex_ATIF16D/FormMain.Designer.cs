namespace UnitedUI
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.tsmiFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiConnect = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDisconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiLogout = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiJig = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiVdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiI2c = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiClear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSetMonInterval = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSetI2cAddr = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSetI2cSpeed = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiJigFwVer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiJigLibVer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOpenFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSaveFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSwReset = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiReadReg = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWriteReg = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWriteRegFduty = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMonitoring = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTouch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPercent = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPercentOneChannel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMfm = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGraph = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSetAvgCnt = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSysLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMonLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPerDataFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbtnConnect = new System.Windows.Forms.ToolStripButton();
            this.tsbtnDisconnect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnVdd = new System.Windows.Forms.ToolStripButton();
            this.tsbtnI2c = new System.Windows.Forms.ToolStripButton();
            this.tsbtnClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnOpenFile = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSaveFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnReadReg = new System.Windows.Forms.ToolStripButton();
            this.tsbtnWriteReg = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnTouch = new System.Windows.Forms.ToolStripButton();
            this.tsbtnPercent = new System.Windows.Forms.ToolStripButton();
            this.tsbtnMfm = new System.Windows.Forms.ToolStripButton();
            this.tsbtnGraph = new System.Windows.Forms.ToolStripButton();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.tmrPacketProc = new System.Windows.Forms.Timer(this.components);
            this.ofdRegister = new System.Windows.Forms.OpenFileDialog();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabel_FirmwareVer = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabel_Port = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLabel_ID = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tmrHwStat = new System.Windows.Forms.Timer(this.components);
            this.sfdRegister = new System.Windows.Forms.SaveFileDialog();
            this.gbMonitor = new System.Windows.Forms.GroupBox();
            this.dgvTouchStatus = new System.Windows.Forms.DataGridView();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tlpBitSel = new System.Windows.Forms.TableLayoutPanel();
            this.chkBit4 = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.chkBit5 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.chkBit6 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkBit7 = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblRegName = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.chkBit3 = new System.Windows.Forms.CheckBox();
            this.chkBit2 = new System.Windows.Forms.CheckBox();
            this.chkBit1 = new System.Windows.Forms.CheckBox();
            this.chkBit0 = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.dgvRegister1 = new System.Windows.Forms.DataGridView();
            this.Column_Addr1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Value1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Addr2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Value2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Addr3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Value3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Addr4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Value4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbRegister = new System.Windows.Forms.GroupBox();
            this.tcRegister = new System.Windows.Forms.TabControl();
            this.tpRegister1 = new System.Windows.Forms.TabPage();
            this.tpRegister2 = new System.Windows.Forms.TabPage();
            this.dgvRegister2 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbSingleRegister = new System.Windows.Forms.GroupBox();
            this.btnReadSingleReg = new System.Windows.Forms.Button();
            this.dgvSingleRegister = new System.Windows.Forms.DataGridView();
            this.ColAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnWriteSingleReg = new System.Windows.Forms.Button();
            this.gbThreshold = new System.Windows.Forms.GroupBox();
            this.dgvThreshold = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbbChForThres = new System.Windows.Forms.ComboBox();
            this.nudSensitivity = new System.Windows.Forms.NumericUpDown();
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.gbMonitor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTouchStatus)).BeginInit();
            this.tlpBitSel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegister1)).BeginInit();
            this.gbRegister.SuspendLayout();
            this.tcRegister.SuspendLayout();
            this.tpRegister1.SuspendLayout();
            this.tpRegister2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegister2)).BeginInit();
            this.gbSingleRegister.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSingleRegister)).BeginInit();
            this.gbThreshold.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSensitivity)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFile,
            this.tsmiJig,
            this.tsmiRegister,
            this.tsmiMonitoring,
            this.tsmiHelp});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.menuStrip.Size = new System.Drawing.Size(851, 24);
            this.menuStrip.TabIndex = 2;
            this.menuStrip.Text = "MenuStrip";
            // 
            // tsmiFile
            // 
            this.tsmiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiConnect,
            this.tsmiDisconnect,
            this.toolStripSeparator5,
            this.tsmiLogout,
            this.tsmiExit});
            this.tsmiFile.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.tsmiFile.Name = "tsmiFile";
            this.tsmiFile.Size = new System.Drawing.Size(37, 20);
            this.tsmiFile.Text = "File";
            // 
            // tsmiConnect
            // 
            this.tsmiConnect.Image = ((System.Drawing.Image)(resources.GetObject("tsmiConnect.Image")));
            this.tsmiConnect.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsmiConnect.Name = "tsmiConnect";
            this.tsmiConnect.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Alt)));
            this.tsmiConnect.Size = new System.Drawing.Size(177, 22);
            this.tsmiConnect.Text = "Connect";
            this.tsmiConnect.Click += new System.EventHandler(this.FM_Connect_Click);
            // 
            // tsmiDisconnect
            // 
            this.tsmiDisconnect.Image = ((System.Drawing.Image)(resources.GetObject("tsmiDisconnect.Image")));
            this.tsmiDisconnect.Name = "tsmiDisconnect";
            this.tsmiDisconnect.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.tsmiDisconnect.Size = new System.Drawing.Size(177, 22);
            this.tsmiDisconnect.Text = "Disconnect";
            this.tsmiDisconnect.Click += new System.EventHandler(this.FM_Disconnect_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(174, 6);
            // 
            // tsmiLogout
            // 
            this.tsmiLogout.Image = ((System.Drawing.Image)(resources.GetObject("tsmiLogout.Image")));
            this.tsmiLogout.Name = "tsmiLogout";
            this.tsmiLogout.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Control)));
            this.tsmiLogout.Size = new System.Drawing.Size(177, 22);
            this.tsmiLogout.Text = "Logout";
            this.tsmiLogout.Click += new System.EventHandler(this.FM_Logout_Click);
            // 
            // tsmiExit
            // 
            this.tsmiExit.Image = ((System.Drawing.Image)(resources.GetObject("tsmiExit.Image")));
            this.tsmiExit.Name = "tsmiExit";
            this.tsmiExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Alt)));
            this.tsmiExit.Size = new System.Drawing.Size(177, 22);
            this.tsmiExit.Text = "Exit";
            this.tsmiExit.Click += new System.EventHandler(this.FM_Exit_Click);
            // 
            // tsmiJig
            // 
            this.tsmiJig.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiVdd,
            this.tsmiI2c,
            this.tsmiClear,
            this.toolStripMenuItem3,
            this.tsmiSetMonInterval,
            this.tsmiSetI2cAddr,
            this.tsmiSetI2cSpeed,
            this.toolStripSeparator2,
            this.tsmiJigFwVer,
            this.tsmiJigLibVer});
            this.tsmiJig.Name = "tsmiJig";
            this.tsmiJig.Size = new System.Drawing.Size(33, 20);
            this.tsmiJig.Text = "Jig";
            // 
            // tsmiVdd
            // 
            this.tsmiVdd.CheckOnClick = true;
            this.tsmiVdd.Image = ((System.Drawing.Image)(resources.GetObject("tsmiVdd.Image")));
            this.tsmiVdd.Name = "tsmiVdd";
            this.tsmiVdd.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Q)));
            this.tsmiVdd.Size = new System.Drawing.Size(231, 22);
            this.tsmiVdd.Text = "VDD";
            this.tsmiVdd.Click += new System.EventHandler(this.RM_5V_Click);
            // 
            // tsmiI2c
            // 
            this.tsmiI2c.CheckOnClick = true;
            this.tsmiI2c.Image = ((System.Drawing.Image)(resources.GetObject("tsmiI2c.Image")));
            this.tsmiI2c.Name = "tsmiI2c";
            this.tsmiI2c.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.W)));
            this.tsmiI2c.Size = new System.Drawing.Size(231, 22);
            this.tsmiI2c.Text = "I2C";
            this.tsmiI2c.Click += new System.EventHandler(this.RM_I2C_Click);
            // 
            // tsmiClear
            // 
            this.tsmiClear.Image = ((System.Drawing.Image)(resources.GetObject("tsmiClear.Image")));
            this.tsmiClear.Name = "tsmiClear";
            this.tsmiClear.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.C)));
            this.tsmiClear.Size = new System.Drawing.Size(231, 22);
            this.tsmiClear.Text = "Clear";
            this.tsmiClear.Click += new System.EventHandler(this.RM_Clear_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(228, 6);
            // 
            // tsmiSetMonInterval
            // 
            this.tsmiSetMonInterval.Name = "tsmiSetMonInterval";
            this.tsmiSetMonInterval.Size = new System.Drawing.Size(231, 22);
            this.tsmiSetMonInterval.Text = "Monitoring Interval...";
            this.tsmiSetMonInterval.Click += new System.EventHandler(this.tsmiChangeMonInterval_Click);
            // 
            // tsmiSetI2cAddr
            // 
            this.tsmiSetI2cAddr.Name = "tsmiSetI2cAddr";
            this.tsmiSetI2cAddr.Size = new System.Drawing.Size(231, 22);
            this.tsmiSetI2cAddr.Text = "I2C Address...";
            this.tsmiSetI2cAddr.Visible = false;
            this.tsmiSetI2cAddr.Click += new System.EventHandler(this.tsmiSetI2cAddr_Click);
            // 
            // tsmiSetI2cSpeed
            // 
            this.tsmiSetI2cSpeed.Name = "tsmiSetI2cSpeed";
            this.tsmiSetI2cSpeed.Size = new System.Drawing.Size(231, 22);
            this.tsmiSetI2cSpeed.Text = "I2C Speed...";
            this.tsmiSetI2cSpeed.Click += new System.EventHandler(this.tsmiChangeI2cSpeed_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(228, 6);
            // 
            // tsmiJigFwVer
            // 
            this.tsmiJigFwVer.Image = ((System.Drawing.Image)(resources.GetObject("tsmiJigFwVer.Image")));
            this.tsmiJigFwVer.Name = "tsmiJigFwVer";
            this.tsmiJigFwVer.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.F)));
            this.tsmiJigFwVer.Size = new System.Drawing.Size(231, 22);
            this.tsmiJigFwVer.Text = "Jig F/W Version";
            this.tsmiJigFwVer.Click += new System.EventHandler(this.RM_FWInfo_Click);
            // 
            // tsmiJigLibVer
            // 
            this.tsmiJigLibVer.Name = "tsmiJigLibVer";
            this.tsmiJigLibVer.Size = new System.Drawing.Size(231, 22);
            this.tsmiJigLibVer.Text = "Jig Lib. Version";
            this.tsmiJigLibVer.Click += new System.EventHandler(this.tsmiJigLibVer_Click);
            // 
            // tsmiRegister
            // 
            this.tsmiRegister.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiOpenFile,
            this.tsmiSaveFile,
            this.toolStripMenuItem1,
            this.tsmiSwReset,
            this.toolStripSeparator11,
            this.tsmiReadReg,
            this.tsmiWriteReg,
            this.tsmiWriteRegFduty});
            this.tsmiRegister.Name = "tsmiRegister";
            this.tsmiRegister.Size = new System.Drawing.Size(65, 20);
            this.tsmiRegister.Text = " Register";
            // 
            // tsmiOpenFile
            // 
            this.tsmiOpenFile.Image = ((System.Drawing.Image)(resources.GetObject("tsmiOpenFile.Image")));
            this.tsmiOpenFile.Name = "tsmiOpenFile";
            this.tsmiOpenFile.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.tsmiOpenFile.Size = new System.Drawing.Size(251, 22);
            this.tsmiOpenFile.Text = "Open File";
            this.tsmiOpenFile.Click += new System.EventHandler(this.GM_FileOpen_Click);
            // 
            // tsmiSaveFile
            // 
            this.tsmiSaveFile.Image = ((System.Drawing.Image)(resources.GetObject("tsmiSaveFile.Image")));
            this.tsmiSaveFile.Name = "tsmiSaveFile";
            this.tsmiSaveFile.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.tsmiSaveFile.Size = new System.Drawing.Size(251, 22);
            this.tsmiSaveFile.Text = "Save File";
            this.tsmiSaveFile.Click += new System.EventHandler(this.GM_FileSave_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(248, 6);
            // 
            // tsmiSwReset
            // 
            this.tsmiSwReset.Image = ((System.Drawing.Image)(resources.GetObject("tsmiSwReset.Image")));
            this.tsmiSwReset.Name = "tsmiSwReset";
            this.tsmiSwReset.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.R)));
            this.tsmiSwReset.Size = new System.Drawing.Size(251, 22);
            this.tsmiSwReset.Text = "S/W Reset";
            this.tsmiSwReset.Click += new System.EventHandler(this.GM_ChipReset_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(248, 6);
            // 
            // tsmiReadReg
            // 
            this.tsmiReadReg.Image = ((System.Drawing.Image)(resources.GetObject("tsmiReadReg.Image")));
            this.tsmiReadReg.Name = "tsmiReadReg";
            this.tsmiReadReg.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control)));
            this.tsmiReadReg.Size = new System.Drawing.Size(251, 22);
            this.tsmiReadReg.Text = "Read Register";
            this.tsmiReadReg.Click += new System.EventHandler(this.GM_RegRead_Click);
            // 
            // tsmiWriteReg
            // 
            this.tsmiWriteReg.Image = ((System.Drawing.Image)(resources.GetObject("tsmiWriteReg.Image")));
            this.tsmiWriteReg.Name = "tsmiWriteReg";
            this.tsmiWriteReg.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Control)));
            this.tsmiWriteReg.Size = new System.Drawing.Size(251, 22);
            this.tsmiWriteReg.Text = "Write Register";
            this.tsmiWriteReg.Click += new System.EventHandler(this.GM_RegWrite_Click);
            // 
            // tsmiWriteRegFduty
            // 
            this.tsmiWriteRegFduty.Name = "tsmiWriteRegFduty";
            this.tsmiWriteRegFduty.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Alt)));
            this.tsmiWriteRegFduty.Size = new System.Drawing.Size(251, 22);
            this.tsmiWriteRegFduty.Text = "Write Register with FDUTY";
            this.tsmiWriteRegFduty.Click += new System.EventHandler(this.GM_RegWriteFduty_Click);
            // 
            // tsmiMonitoring
            // 
            this.tsmiMonitoring.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiTouch,
            this.tsmiPercent,
            this.tsmiPercentOneChannel,
            this.tsmiGraph,
            this.tsmiMfm,
            this.toolStripSeparator12,
            this.tsmiSetAvgCnt});
            this.tsmiMonitoring.Name = "tsmiMonitoring";
            this.tsmiMonitoring.Size = new System.Drawing.Size(79, 20);
            this.tsmiMonitoring.Text = "Monitoring";
            // 
            // tsmiTouch
            // 
            this.tsmiTouch.CheckOnClick = true;
            this.tsmiTouch.Image = ((System.Drawing.Image)(resources.GetObject("tsmiTouch.Image")));
            this.tsmiTouch.Name = "tsmiTouch";
            this.tsmiTouch.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control)));
            this.tsmiTouch.Size = new System.Drawing.Size(262, 22);
            this.tsmiTouch.Text = "Touch";
            this.tsmiTouch.Click += new System.EventHandler(this.MM_Touch_Click);
            // 
            // tsmiPercent
            // 
            this.tsmiPercent.CheckOnClick = true;
            this.tsmiPercent.Image = ((System.Drawing.Image)(resources.GetObject("tsmiPercent.Image")));
            this.tsmiPercent.Name = "tsmiPercent";
            this.tsmiPercent.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.tsmiPercent.Size = new System.Drawing.Size(262, 22);
            this.tsmiPercent.Text = "Percent";
            this.tsmiPercent.Click += new System.EventHandler(this.MM_Percent_Click);
            // 
            // tsmiPercentOneChannel
            // 
            this.tsmiPercentOneChannel.CheckOnClick = true;
            this.tsmiPercentOneChannel.Image = ((System.Drawing.Image)(resources.GetObject("tsmiPercentOneChannel.Image")));
            this.tsmiPercentOneChannel.Name = "tsmiPercentOneChannel";
            this.tsmiPercentOneChannel.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.P)));
            this.tsmiPercentOneChannel.Size = new System.Drawing.Size(262, 22);
            this.tsmiPercentOneChannel.Text = "Percent One Channel";
            this.tsmiPercentOneChannel.Click += new System.EventHandler(this.MM_PercentOneChannel_Click);
            // 
            // tsmiMfm
            // 
            this.tsmiMfm.Image = ((System.Drawing.Image)(resources.GetObject("tsmiMfm.Image")));
            this.tsmiMfm.Name = "tsmiMfm";
            this.tsmiMfm.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.M)));
            this.tsmiMfm.Size = new System.Drawing.Size(262, 22);
            this.tsmiMfm.Text = "MFM";
            this.tsmiMfm.Click += new System.EventHandler(this.MM_Mfm_Click);
            // 
            // tsmiGraph
            // 
            this.tsmiGraph.Image = ((System.Drawing.Image)(resources.GetObject("tsmiGraph.Image")));
            this.tsmiGraph.Name = "tsmiGraph";
            this.tsmiGraph.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
            this.tsmiGraph.Size = new System.Drawing.Size(262, 22);
            this.tsmiGraph.Text = "Graph";
            this.tsmiGraph.Click += new System.EventHandler(this.MM_Graph_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(259, 6);
            // 
            // tsmiSetAvgCnt
            // 
            this.tsmiSetAvgCnt.Image = ((System.Drawing.Image)(resources.GetObject("tsmiSetAvgCnt.Image")));
            this.tsmiSetAvgCnt.Name = "tsmiSetAvgCnt";
            this.tsmiSetAvgCnt.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.A)));
            this.tsmiSetAvgCnt.Size = new System.Drawing.Size(262, 22);
            this.tsmiSetAvgCnt.Text = "Set Average Count";
            this.tsmiSetAvgCnt.Click += new System.EventHandler(this.MM_AverCntSet_Click);
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSysLog,
            this.tsmiMonLog,
            this.tsmiPerDataFilter,
            this.toolStripSeparator8,
            this.tsmiAbout});
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.Size = new System.Drawing.Size(44, 20);
            this.tsmiHelp.Text = "Help";
            // 
            // tsmiSysLog
            // 
            this.tsmiSysLog.CheckOnClick = true;
            this.tsmiSysLog.Name = "tsmiSysLog";
            this.tsmiSysLog.Size = new System.Drawing.Size(173, 22);
            this.tsmiSysLog.Text = "System Log";
            this.tsmiSysLog.Click += new System.EventHandler(this.HM_Log_Click);
            // 
            // tsmiMonLog
            // 
            this.tsmiMonLog.CheckOnClick = true;
            this.tsmiMonLog.Name = "tsmiMonLog";
            this.tsmiMonLog.Size = new System.Drawing.Size(173, 22);
            this.tsmiMonLog.Text = "Monitoring Log";
            this.tsmiMonLog.Click += new System.EventHandler(this.tsmiMonLog_Click);
            // 
            // tsmiPerDataFilter
            // 
            this.tsmiPerDataFilter.CheckOnClick = true;
            this.tsmiPerDataFilter.Name = "tsmiPerDataFilter";
            this.tsmiPerDataFilter.Size = new System.Drawing.Size(173, 22);
            this.tsmiPerDataFilter.Text = "Percent Data Filter";
            this.tsmiPerDataFilter.Click += new System.EventHandler(this.HM_PerDataFilter_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(170, 6);
            // 
            // tsmiAbout
            // 
            this.tsmiAbout.Name = "tsmiAbout";
            this.tsmiAbout.Size = new System.Drawing.Size(173, 22);
            this.tsmiAbout.Text = "About...";
            this.tsmiAbout.Click += new System.EventHandler(this.tsmiAbout_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnConnect,
            this.tsbtnDisconnect,
            this.toolStripSeparator1,
            this.tsbtnVdd,
            this.tsbtnI2c,
            this.tsbtnClear,
            this.toolStripSeparator4,
            this.tsbtnOpenFile,
            this.tsbtnSaveFile,
            this.toolStripSeparator6,
            this.tsbtnReadReg,
            this.tsbtnWriteReg,
            this.toolStripSeparator7,
            this.tsbtnTouch,
            this.tsbtnPercent,
            this.tsbtnGraph,
            this.tsbtnMfm});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(851, 25);
            this.toolStrip.TabIndex = 3;
            this.toolStrip.Text = "ToolStrip";
            // 
            // tsbtnConnect
            // 
            this.tsbtnConnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnConnect.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnConnect.Image")));
            this.tsbtnConnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnConnect.Name = "tsbtnConnect";
            this.tsbtnConnect.Size = new System.Drawing.Size(23, 22);
            this.tsbtnConnect.Text = "Connect";
            this.tsbtnConnect.ToolTipText = "Connect";
            this.tsbtnConnect.Click += new System.EventHandler(this.FM_Connect_Click);
            // 
            // tsbtnDisconnect
            // 
            this.tsbtnDisconnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnDisconnect.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnDisconnect.Image")));
            this.tsbtnDisconnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDisconnect.Name = "tsbtnDisconnect";
            this.tsbtnDisconnect.Size = new System.Drawing.Size(23, 22);
            this.tsbtnDisconnect.Text = "Disconnect";
            this.tsbtnDisconnect.ToolTipText = "Disconnect";
            this.tsbtnDisconnect.Click += new System.EventHandler(this.FM_Disconnect_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnVdd
            // 
            this.tsbtnVdd.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.tsbtnVdd.CheckOnClick = true;
            this.tsbtnVdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnVdd.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnVdd.Image")));
            this.tsbtnVdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnVdd.Name = "tsbtnVdd";
            this.tsbtnVdd.Size = new System.Drawing.Size(23, 22);
            this.tsbtnVdd.Text = "VDD";
            this.tsbtnVdd.ToolTipText = "VDD";
            this.tsbtnVdd.Click += new System.EventHandler(this.TBar_5V_Click);
            // 
            // tsbtnI2c
            // 
            this.tsbtnI2c.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.tsbtnI2c.CheckOnClick = true;
            this.tsbtnI2c.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnI2c.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnI2c.Image")));
            this.tsbtnI2c.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnI2c.Name = "tsbtnI2c";
            this.tsbtnI2c.Size = new System.Drawing.Size(23, 22);
            this.tsbtnI2c.Text = "I2C";
            this.tsbtnI2c.ToolTipText = "I2C";
            this.tsbtnI2c.Click += new System.EventHandler(this.TBar_I2C_Click);
            // 
            // tsbtnClear
            // 
            this.tsbtnClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnClear.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnClear.Image")));
            this.tsbtnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnClear.Name = "tsbtnClear";
            this.tsbtnClear.Size = new System.Drawing.Size(23, 22);
            this.tsbtnClear.Text = "Clear";
            this.tsbtnClear.Click += new System.EventHandler(this.tsbtnClear_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnOpenFile
            // 
            this.tsbtnOpenFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnOpenFile.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnOpenFile.Image")));
            this.tsbtnOpenFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnOpenFile.Name = "tsbtnOpenFile";
            this.tsbtnOpenFile.Size = new System.Drawing.Size(23, 22);
            this.tsbtnOpenFile.Text = "Open File";
            this.tsbtnOpenFile.Click += new System.EventHandler(this.GM_FileOpen_Click);
            // 
            // tsbtnSaveFile
            // 
            this.tsbtnSaveFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnSaveFile.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnSaveFile.Image")));
            this.tsbtnSaveFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSaveFile.Name = "tsbtnSaveFile";
            this.tsbtnSaveFile.Size = new System.Drawing.Size(23, 22);
            this.tsbtnSaveFile.Text = "Save File";
            this.tsbtnSaveFile.Click += new System.EventHandler(this.GM_FileSave_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnReadReg
            // 
            this.tsbtnReadReg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnReadReg.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnReadReg.Image")));
            this.tsbtnReadReg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnReadReg.Name = "tsbtnReadReg";
            this.tsbtnReadReg.Size = new System.Drawing.Size(23, 22);
            this.tsbtnReadReg.Text = "Read Register";
            this.tsbtnReadReg.Click += new System.EventHandler(this.GM_RegRead_Click);
            // 
            // tsbtnWriteReg
            // 
            this.tsbtnWriteReg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnWriteReg.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnWriteReg.Image")));
            this.tsbtnWriteReg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnWriteReg.Name = "tsbtnWriteReg";
            this.tsbtnWriteReg.Size = new System.Drawing.Size(23, 22);
            this.tsbtnWriteReg.Text = "Write Register";
            this.tsbtnWriteReg.Click += new System.EventHandler(this.GM_RegWrite_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbtnTouch
            // 
            this.tsbtnTouch.CheckOnClick = true;
            this.tsbtnTouch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnTouch.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnTouch.Image")));
            this.tsbtnTouch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnTouch.Name = "tsbtnTouch";
            this.tsbtnTouch.Size = new System.Drawing.Size(23, 22);
            this.tsbtnTouch.Text = "Touch";
            this.tsbtnTouch.Click += new System.EventHandler(this.TBar_Touch_Click);
            // 
            // tsbtnPercent
            // 
            this.tsbtnPercent.CheckOnClick = true;
            this.tsbtnPercent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnPercent.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnPercent.Image")));
            this.tsbtnPercent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnPercent.Name = "tsbtnPercent";
            this.tsbtnPercent.Size = new System.Drawing.Size(23, 22);
            this.tsbtnPercent.Text = "Percent";
            this.tsbtnPercent.Click += new System.EventHandler(this.TBar_Percent_Click);
            // 
            // tsbtnMfm
            // 
            this.tsbtnMfm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnMfm.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnMfm.Image")));
            this.tsbtnMfm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnMfm.Name = "tsbtnMfm";
            this.tsbtnMfm.Size = new System.Drawing.Size(23, 22);
            this.tsbtnMfm.Text = "MFM";
            this.tsbtnMfm.Click += new System.EventHandler(this.MM_Mfm_Click);
            // 
            // tsbtnGraph
            // 
            this.tsbtnGraph.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnGraph.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnGraph.Image")));
            this.tsbtnGraph.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnGraph.Name = "tsbtnGraph";
            this.tsbtnGraph.Size = new System.Drawing.Size(23, 22);
            this.tsbtnGraph.Text = "Graph";
            this.tsbtnGraph.Click += new System.EventHandler(this.MM_Graph_Click);
            // 
            // serialPort
            // 
            this.serialPort.BaudRate = 115200;
            this.serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort_DataReceived);
            // 
            // tmrPacketProc
            // 
            this.tmrPacketProc.Interval = 1;
            this.tmrPacketProc.Tick += new System.EventHandler(this.tmrPacketProc_Tick);
            // 
            // ofdRegister
            // 
            this.ofdRegister.Filter = "txt file(*.txt)|*.txt|all|*.*";
            this.ofdRegister.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_FileOk);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabel,
            this.StatusLabel_FirmwareVer,
            this.StatusLabel_Port,
            this.StatusLabel_ID});
            this.statusStrip.Location = new System.Drawing.Point(0, 671);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(851, 22);
            this.statusStrip.TabIndex = 38;
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = false;
            this.StatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.StatusLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(340, 17);
            this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // StatusLabel_FirmwareVer
            // 
            this.StatusLabel_FirmwareVer.AutoSize = false;
            this.StatusLabel_FirmwareVer.Name = "StatusLabel_FirmwareVer";
            this.StatusLabel_FirmwareVer.Size = new System.Drawing.Size(35, 17);
            // 
            // StatusLabel_Port
            // 
            this.StatusLabel_Port.AutoSize = false;
            this.StatusLabel_Port.Name = "StatusLabel_Port";
            this.StatusLabel_Port.Size = new System.Drawing.Size(50, 17);
            // 
            // StatusLabel_ID
            // 
            this.StatusLabel_ID.AutoSize = false;
            this.StatusLabel_ID.Name = "StatusLabel_ID";
            this.StatusLabel_ID.Size = new System.Drawing.Size(60, 17);
            this.StatusLabel_ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tmrHwStat
            // 
            this.tmrHwStat.Interval = 1000;
            this.tmrHwStat.Tick += new System.EventHandler(this.tmrHwStat_Tick);
            // 
            // sfdRegister
            // 
            this.sfdRegister.Filter = "txt file(*.txt)|*.txt|all|*.*";
            this.sfdRegister.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog_FileOk);
            // 
            // gbMonitor
            // 
            this.gbMonitor.Controls.Add(this.dgvTouchStatus);
            this.gbMonitor.Location = new System.Drawing.Point(526, 52);
            this.gbMonitor.Name = "gbMonitor";
            this.gbMonitor.Size = new System.Drawing.Size(145, 614);
            this.gbMonitor.TabIndex = 77;
            this.gbMonitor.TabStop = false;
            this.gbMonitor.Text = "Monitoring";
            // 
            // dgvTouchStatus
            // 
            this.dgvTouchStatus.AllowUserToAddRows = false;
            this.dgvTouchStatus.AllowUserToDeleteRows = false;
            this.dgvTouchStatus.AllowUserToResizeColumns = false;
            this.dgvTouchStatus.AllowUserToResizeRows = false;
            this.dgvTouchStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTouchStatus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTouchStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTouchStatus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column9,
            this.Column10});
            this.dgvTouchStatus.Enabled = false;
            this.dgvTouchStatus.Location = new System.Drawing.Point(6, 22);
            this.dgvTouchStatus.MultiSelect = false;
            this.dgvTouchStatus.Name = "dgvTouchStatus";
            this.dgvTouchStatus.ReadOnly = true;
            this.dgvTouchStatus.RowHeadersVisible = false;
            this.dgvTouchStatus.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvTouchStatus.RowTemplate.Height = 23;
            this.dgvTouchStatus.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvTouchStatus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvTouchStatus.Size = new System.Drawing.Size(135, 581);
            this.dgvTouchStatus.TabIndex = 74;
            // 
            // Column9
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Column9.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column9.Frozen = true;
            this.Column9.HeaderText = "CH";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column9.Width = 60;
            // 
            // Column10
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Column10.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column10.Frozen = true;
            this.Column10.HeaderText = "Percent";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column10.Width = 74;
            // 
            // tlpBitSel
            // 
            this.tlpBitSel.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tlpBitSel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tlpBitSel.ColumnCount = 4;
            this.tlpBitSel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tlpBitSel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tlpBitSel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tlpBitSel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 183F));
            this.tlpBitSel.Controls.Add(this.chkBit4, 1, 5);
            this.tlpBitSel.Controls.Add(this.label6, 0, 5);
            this.tlpBitSel.Controls.Add(this.label5, 0, 4);
            this.tlpBitSel.Controls.Add(this.chkBit5, 1, 4);
            this.tlpBitSel.Controls.Add(this.label4, 0, 3);
            this.tlpBitSel.Controls.Add(this.chkBit6, 1, 3);
            this.tlpBitSel.Controls.Add(this.label3, 0, 2);
            this.tlpBitSel.Controls.Add(this.chkBit7, 1, 2);
            this.tlpBitSel.Controls.Add(this.label10, 0, 1);
            this.tlpBitSel.Controls.Add(this.label2, 1, 1);
            this.tlpBitSel.Controls.Add(this.lblRegName, 1, 0);
            this.tlpBitSel.Controls.Add(this.label9, 0, 0);
            this.tlpBitSel.Controls.Add(this.label7, 2, 2);
            this.tlpBitSel.Controls.Add(this.label8, 2, 3);
            this.tlpBitSel.Controls.Add(this.label11, 2, 4);
            this.tlpBitSel.Controls.Add(this.label12, 2, 5);
            this.tlpBitSel.Controls.Add(this.chkBit3, 3, 2);
            this.tlpBitSel.Controls.Add(this.chkBit2, 3, 3);
            this.tlpBitSel.Controls.Add(this.chkBit1, 3, 4);
            this.tlpBitSel.Controls.Add(this.chkBit0, 3, 5);
            this.tlpBitSel.Controls.Add(this.label13, 2, 1);
            this.tlpBitSel.Controls.Add(this.label14, 3, 1);
            this.tlpBitSel.Location = new System.Drawing.Point(10, 424);
            this.tlpBitSel.Name = "tlpBitSel";
            this.tlpBitSel.RowCount = 6;
            this.tlpBitSel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpBitSel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpBitSel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpBitSel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpBitSel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpBitSel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpBitSel.Size = new System.Drawing.Size(491, 183);
            this.tlpBitSel.TabIndex = 78;
            // 
            // chkBit4
            // 
            this.chkBit4.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBit4.Location = new System.Drawing.Point(64, 152);
            this.chkBit4.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.chkBit4.Name = "chkBit4";
            this.chkBit4.Size = new System.Drawing.Size(180, 26);
            this.chkBit4.TabIndex = 3;
            this.chkBit4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBit4.UseVisualStyleBackColor = true;
            this.chkBit4.CheckedChanged += new System.EventHandler(this.chkBit4_CheckedChanged);
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label6.Location = new System.Drawing.Point(4, 148);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 30);
            this.label6.TabIndex = 12;
            this.label6.Text = "4";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label5.Location = new System.Drawing.Point(4, 113);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 30);
            this.label5.TabIndex = 11;
            this.label5.Text = "5";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkBit5
            // 
            this.chkBit5.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBit5.Location = new System.Drawing.Point(64, 117);
            this.chkBit5.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.chkBit5.Name = "chkBit5";
            this.chkBit5.Size = new System.Drawing.Size(180, 26);
            this.chkBit5.TabIndex = 2;
            this.chkBit5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBit5.UseVisualStyleBackColor = true;
            this.chkBit5.CheckedChanged += new System.EventHandler(this.chkBit5_CheckedChanged);
            // 
            // label4
            // 
            this.label4.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label4.Location = new System.Drawing.Point(4, 78);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 30);
            this.label4.TabIndex = 10;
            this.label4.Text = "6";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkBit6
            // 
            this.chkBit6.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBit6.Location = new System.Drawing.Point(64, 82);
            this.chkBit6.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.chkBit6.Name = "chkBit6";
            this.chkBit6.Size = new System.Drawing.Size(180, 26);
            this.chkBit6.TabIndex = 1;
            this.chkBit6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBit6.UseVisualStyleBackColor = true;
            this.chkBit6.CheckedChanged += new System.EventHandler(this.chkBit6_CheckedChanged);
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label3.Location = new System.Drawing.Point(4, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 30);
            this.label3.TabIndex = 9;
            this.label3.Text = "7";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkBit7
            // 
            this.chkBit7.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBit7.BackColor = System.Drawing.Color.Transparent;
            this.chkBit7.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBit7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.chkBit7.Location = new System.Drawing.Point(64, 47);
            this.chkBit7.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.chkBit7.Name = "chkBit7";
            this.chkBit7.Size = new System.Drawing.Size(180, 26);
            this.chkBit7.TabIndex = 0;
            this.chkBit7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBit7.UseVisualStyleBackColor = false;
            this.chkBit7.CheckedChanged += new System.EventHandler(this.chkBit7_CheckedChanged);
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label10.Location = new System.Drawing.Point(4, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 20);
            this.label10.TabIndex = 16;
            this.label10.Text = "Bit";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label2.Location = new System.Drawing.Point(67, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(174, 20);
            this.label2.TabIndex = 8;
            this.label2.Text = "Set/Clear";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRegName
            // 
            this.lblRegName.Location = new System.Drawing.Point(67, 1);
            this.lblRegName.Name = "lblRegName";
            this.lblRegName.Size = new System.Drawing.Size(168, 20);
            this.lblRegName.TabIndex = 15;
            this.lblRegName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label9.Location = new System.Drawing.Point(4, 1);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 20);
            this.label9.TabIndex = 20;
            this.label9.Text = "Name";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label7.Location = new System.Drawing.Point(248, 43);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 30);
            this.label7.TabIndex = 13;
            this.label7.Text = "3";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label8.Location = new System.Drawing.Point(248, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 30);
            this.label8.TabIndex = 14;
            this.label8.Text = "2";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label11.Location = new System.Drawing.Point(248, 113);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(56, 30);
            this.label11.TabIndex = 17;
            this.label11.Text = "1";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label12.Location = new System.Drawing.Point(248, 148);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 30);
            this.label12.TabIndex = 18;
            this.label12.Text = "0";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkBit3
            // 
            this.chkBit3.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBit3.Location = new System.Drawing.Point(308, 47);
            this.chkBit3.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.chkBit3.Name = "chkBit3";
            this.chkBit3.Size = new System.Drawing.Size(181, 26);
            this.chkBit3.TabIndex = 4;
            this.chkBit3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBit3.UseVisualStyleBackColor = true;
            this.chkBit3.CheckedChanged += new System.EventHandler(this.chkBit3_CheckedChanged);
            // 
            // chkBit2
            // 
            this.chkBit2.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBit2.Location = new System.Drawing.Point(308, 82);
            this.chkBit2.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.chkBit2.Name = "chkBit2";
            this.chkBit2.Size = new System.Drawing.Size(181, 26);
            this.chkBit2.TabIndex = 5;
            this.chkBit2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBit2.UseVisualStyleBackColor = true;
            this.chkBit2.CheckedChanged += new System.EventHandler(this.chkBit2_CheckedChanged);
            // 
            // chkBit1
            // 
            this.chkBit1.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBit1.Location = new System.Drawing.Point(308, 117);
            this.chkBit1.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.chkBit1.Name = "chkBit1";
            this.chkBit1.Size = new System.Drawing.Size(181, 26);
            this.chkBit1.TabIndex = 6;
            this.chkBit1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBit1.UseVisualStyleBackColor = true;
            this.chkBit1.CheckedChanged += new System.EventHandler(this.chkBit1_CheckedChanged);
            // 
            // chkBit0
            // 
            this.chkBit0.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkBit0.BackColor = System.Drawing.Color.Transparent;
            this.chkBit0.Location = new System.Drawing.Point(308, 152);
            this.chkBit0.Margin = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.chkBit0.Name = "chkBit0";
            this.chkBit0.Size = new System.Drawing.Size(181, 26);
            this.chkBit0.TabIndex = 7;
            this.chkBit0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkBit0.UseVisualStyleBackColor = false;
            this.chkBit0.CheckedChanged += new System.EventHandler(this.chkBit0_CheckedChanged);
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label13.Location = new System.Drawing.Point(248, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 20);
            this.label13.TabIndex = 21;
            this.label13.Text = "Bit";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label14.Location = new System.Drawing.Point(311, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(175, 20);
            this.label14.TabIndex = 22;
            this.label14.Text = "Set/Clear";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvRegister1
            // 
            this.dgvRegister1.AllowUserToAddRows = false;
            this.dgvRegister1.AllowUserToDeleteRows = false;
            this.dgvRegister1.AllowUserToResizeColumns = false;
            this.dgvRegister1.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRegister1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRegister1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRegister1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRegister1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvRegister1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRegister1.ColumnHeadersVisible = false;
            this.dgvRegister1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Addr1,
            this.Column_Value1,
            this.Column_Addr2,
            this.Column_Value2,
            this.Column_Addr3,
            this.Column_Value3,
            this.Column_Addr4,
            this.Column_Value4,
            this.Column1,
            this.Column3});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRegister1.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgvRegister1.Location = new System.Drawing.Point(6, 6);
            this.dgvRegister1.MultiSelect = false;
            this.dgvRegister1.Name = "dgvRegister1";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRegister1.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvRegister1.RowHeadersVisible = false;
            this.dgvRegister1.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvRegister1.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvRegister1.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dgvRegister1.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvRegister1.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRegister1.RowTemplate.Height = 20;
            this.dgvRegister1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRegister1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvRegister1.Size = new System.Drawing.Size(481, 361);
            this.dgvRegister1.TabIndex = 79;
            this.dgvRegister1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRegister_CellEndEdit);
            this.dgvRegister1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRegister_CellEnter);
            this.dgvRegister1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRegister_CellValueChanged);
            // 
            // Column_Addr1
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Column_Addr1.DefaultCellStyle = dataGridViewCellStyle9;
            this.Column_Addr1.Frozen = true;
            this.Column_Addr1.HeaderText = "Addr";
            this.Column_Addr1.MaxInputLength = 2;
            this.Column_Addr1.Name = "Column_Addr1";
            this.Column_Addr1.ReadOnly = true;
            this.Column_Addr1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Addr1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Addr1.Width = 48;
            // 
            // Column_Value1
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column_Value1.DefaultCellStyle = dataGridViewCellStyle10;
            this.Column_Value1.Frozen = true;
            this.Column_Value1.HeaderText = "Value";
            this.Column_Value1.MaxInputLength = 2;
            this.Column_Value1.Name = "Column_Value1";
            this.Column_Value1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Value1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Value1.Width = 48;
            // 
            // Column_Addr2
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Column_Addr2.DefaultCellStyle = dataGridViewCellStyle11;
            this.Column_Addr2.Frozen = true;
            this.Column_Addr2.HeaderText = "Addr";
            this.Column_Addr2.MaxInputLength = 2;
            this.Column_Addr2.Name = "Column_Addr2";
            this.Column_Addr2.ReadOnly = true;
            this.Column_Addr2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Addr2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Addr2.Width = 48;
            // 
            // Column_Value2
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "HH";
            dataGridViewCellStyle12.NullValue = null;
            this.Column_Value2.DefaultCellStyle = dataGridViewCellStyle12;
            this.Column_Value2.Frozen = true;
            this.Column_Value2.HeaderText = "Value";
            this.Column_Value2.MaxInputLength = 2;
            this.Column_Value2.Name = "Column_Value2";
            this.Column_Value2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Value2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Value2.Width = 48;
            // 
            // Column_Addr3
            // 
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Column_Addr3.DefaultCellStyle = dataGridViewCellStyle13;
            this.Column_Addr3.Frozen = true;
            this.Column_Addr3.HeaderText = "Addr";
            this.Column_Addr3.MaxInputLength = 2;
            this.Column_Addr3.Name = "Column_Addr3";
            this.Column_Addr3.ReadOnly = true;
            this.Column_Addr3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Addr3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Addr3.Width = 48;
            // 
            // Column_Value3
            // 
            this.Column_Value3.Frozen = true;
            this.Column_Value3.HeaderText = "Value";
            this.Column_Value3.MaxInputLength = 2;
            this.Column_Value3.Name = "Column_Value3";
            this.Column_Value3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Value3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Value3.Width = 48;
            // 
            // Column_Addr4
            // 
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Column_Addr4.DefaultCellStyle = dataGridViewCellStyle14;
            this.Column_Addr4.Frozen = true;
            this.Column_Addr4.HeaderText = "Addr";
            this.Column_Addr4.MaxInputLength = 2;
            this.Column_Addr4.Name = "Column_Addr4";
            this.Column_Addr4.ReadOnly = true;
            this.Column_Addr4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Addr4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Addr4.Width = 48;
            // 
            // Column_Value4
            // 
            this.Column_Value4.Frozen = true;
            this.Column_Value4.HeaderText = "Value";
            this.Column_Value4.MaxInputLength = 2;
            this.Column_Value4.Name = "Column_Value4";
            this.Column_Value4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_Value4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Value4.Width = 48;
            // 
            // Column1
            // 
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle15;
            this.Column1.Frozen = true;
            this.Column1.HeaderText = "Addr";
            this.Column1.MaxInputLength = 2;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 48;
            // 
            // Column3
            // 
            this.Column3.Frozen = true;
            this.Column3.HeaderText = "Value";
            this.Column3.MaxInputLength = 2;
            this.Column3.Name = "Column3";
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 48;
            // 
            // gbRegister
            // 
            this.gbRegister.Controls.Add(this.tcRegister);
            this.gbRegister.Controls.Add(this.tlpBitSel);
            this.gbRegister.Location = new System.Drawing.Point(12, 52);
            this.gbRegister.Name = "gbRegister";
            this.gbRegister.Size = new System.Drawing.Size(508, 614);
            this.gbRegister.TabIndex = 80;
            this.gbRegister.TabStop = false;
            this.gbRegister.Text = "Register";
            // 
            // tcRegister
            // 
            this.tcRegister.Controls.Add(this.tpRegister1);
            this.tcRegister.Controls.Add(this.tpRegister2);
            this.tcRegister.Location = new System.Drawing.Point(6, 22);
            this.tcRegister.Name = "tcRegister";
            this.tcRegister.SelectedIndex = 0;
            this.tcRegister.Size = new System.Drawing.Size(499, 400);
            this.tcRegister.TabIndex = 88;
            this.tcRegister.SelectedIndexChanged += new System.EventHandler(this.tcRegister_SelectedIndexChanged);
            // 
            // tpRegister1
            // 
            this.tpRegister1.Controls.Add(this.dgvRegister1);
            this.tpRegister1.Location = new System.Drawing.Point(4, 24);
            this.tpRegister1.Name = "tpRegister1";
            this.tpRegister1.Padding = new System.Windows.Forms.Padding(3);
            this.tpRegister1.Size = new System.Drawing.Size(491, 372);
            this.tpRegister1.TabIndex = 0;
            this.tpRegister1.Text = "Chip A";
            this.tpRegister1.UseVisualStyleBackColor = true;
            // 
            // tpRegister2
            // 
            this.tpRegister2.Controls.Add(this.dgvRegister2);
            this.tpRegister2.Location = new System.Drawing.Point(4, 24);
            this.tpRegister2.Name = "tpRegister2";
            this.tpRegister2.Padding = new System.Windows.Forms.Padding(3);
            this.tpRegister2.Size = new System.Drawing.Size(491, 372);
            this.tpRegister2.TabIndex = 1;
            this.tpRegister2.Text = "Chip B";
            this.tpRegister2.UseVisualStyleBackColor = true;
            // 
            // dgvRegister2
            // 
            this.dgvRegister2.AllowUserToAddRows = false;
            this.dgvRegister2.AllowUserToDeleteRows = false;
            this.dgvRegister2.AllowUserToResizeColumns = false;
            this.dgvRegister2.AllowUserToResizeRows = false;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRegister2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvRegister2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRegister2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRegister2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvRegister2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRegister2.ColumnHeadersVisible = false;
            this.dgvRegister2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12});
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRegister2.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvRegister2.Location = new System.Drawing.Point(6, 6);
            this.dgvRegister2.MultiSelect = false;
            this.dgvRegister2.Name = "dgvRegister2";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRegister2.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.dgvRegister2.RowHeadersVisible = false;
            this.dgvRegister2.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvRegister2.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvRegister2.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dgvRegister2.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvRegister2.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRegister2.RowTemplate.Height = 20;
            this.dgvRegister2.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRegister2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvRegister2.Size = new System.Drawing.Size(481, 361);
            this.dgvRegister2.TabIndex = 80;
            this.dgvRegister2.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRegister2_CellEndEdit);
            this.dgvRegister2.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRegister2_CellEnter);
            this.dgvRegister2.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRegister2_CellValueChanged);
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle22;
            this.dataGridViewTextBoxColumn3.Frozen = true;
            this.dataGridViewTextBoxColumn3.HeaderText = "Addr";
            this.dataGridViewTextBoxColumn3.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 48;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle23;
            this.dataGridViewTextBoxColumn4.Frozen = true;
            this.dataGridViewTextBoxColumn4.HeaderText = "Value";
            this.dataGridViewTextBoxColumn4.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 48;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle24;
            this.dataGridViewTextBoxColumn5.Frozen = true;
            this.dataGridViewTextBoxColumn5.HeaderText = "Addr";
            this.dataGridViewTextBoxColumn5.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 48;
            // 
            // dataGridViewTextBoxColumn6
            // 
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.Format = "HH";
            dataGridViewCellStyle25.NullValue = null;
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle25;
            this.dataGridViewTextBoxColumn6.Frozen = true;
            this.dataGridViewTextBoxColumn6.HeaderText = "Value";
            this.dataGridViewTextBoxColumn6.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Width = 48;
            // 
            // dataGridViewTextBoxColumn7
            // 
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle26;
            this.dataGridViewTextBoxColumn7.Frozen = true;
            this.dataGridViewTextBoxColumn7.HeaderText = "Addr";
            this.dataGridViewTextBoxColumn7.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn7.Width = 48;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.Frozen = true;
            this.dataGridViewTextBoxColumn8.HeaderText = "Value";
            this.dataGridViewTextBoxColumn8.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn8.Width = 48;
            // 
            // dataGridViewTextBoxColumn9
            // 
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyle27;
            this.dataGridViewTextBoxColumn9.Frozen = true;
            this.dataGridViewTextBoxColumn9.HeaderText = "Addr";
            this.dataGridViewTextBoxColumn9.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn9.Width = 48;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.Frozen = true;
            this.dataGridViewTextBoxColumn10.HeaderText = "Value";
            this.dataGridViewTextBoxColumn10.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn10.Width = 48;
            // 
            // dataGridViewTextBoxColumn11
            // 
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle28;
            this.dataGridViewTextBoxColumn11.Frozen = true;
            this.dataGridViewTextBoxColumn11.HeaderText = "Addr";
            this.dataGridViewTextBoxColumn11.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn11.Width = 48;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.Frozen = true;
            this.dataGridViewTextBoxColumn12.HeaderText = "Value";
            this.dataGridViewTextBoxColumn12.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn12.Width = 48;
            // 
            // gbSingleRegister
            // 
            this.gbSingleRegister.Controls.Add(this.btnReadSingleReg);
            this.gbSingleRegister.Controls.Add(this.dgvSingleRegister);
            this.gbSingleRegister.Controls.Add(this.btnWriteSingleReg);
            this.gbSingleRegister.Location = new System.Drawing.Point(677, 507);
            this.gbSingleRegister.Name = "gbSingleRegister";
            this.gbSingleRegister.Size = new System.Drawing.Size(163, 108);
            this.gbSingleRegister.TabIndex = 81;
            this.gbSingleRegister.TabStop = false;
            this.gbSingleRegister.Text = " Single Register ";
            // 
            // btnReadSingleReg
            // 
            this.btnReadSingleReg.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.btnReadSingleReg.Location = new System.Drawing.Point(6, 72);
            this.btnReadSingleReg.Name = "btnReadSingleReg";
            this.btnReadSingleReg.Size = new System.Drawing.Size(73, 30);
            this.btnReadSingleReg.TabIndex = 71;
            this.btnReadSingleReg.Text = "Read";
            this.btnReadSingleReg.UseVisualStyleBackColor = true;
            this.btnReadSingleReg.Click += new System.EventHandler(this.btnReadSingleReg_Click);
            // 
            // dgvSingleRegister
            // 
            this.dgvSingleRegister.AllowUserToAddRows = false;
            this.dgvSingleRegister.AllowUserToDeleteRows = false;
            this.dgvSingleRegister.AllowUserToResizeColumns = false;
            this.dgvSingleRegister.AllowUserToResizeRows = false;
            this.dgvSingleRegister.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSingleRegister.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.dgvSingleRegister.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSingleRegister.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColAddr,
            this.ColValue});
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle31.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle31.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSingleRegister.DefaultCellStyle = dataGridViewCellStyle31;
            this.dgvSingleRegister.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvSingleRegister.Location = new System.Drawing.Point(6, 20);
            this.dgvSingleRegister.MultiSelect = false;
            this.dgvSingleRegister.Name = "dgvSingleRegister";
            this.dgvSingleRegister.RowHeadersVisible = false;
            this.dgvSingleRegister.RowTemplate.Height = 23;
            this.dgvSingleRegister.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvSingleRegister.Size = new System.Drawing.Size(151, 46);
            this.dgvSingleRegister.TabIndex = 57;
            this.dgvSingleRegister.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSingleRegister_CellEndEdit);
            // 
            // ColAddr
            // 
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ColAddr.DefaultCellStyle = dataGridViewCellStyle32;
            this.ColAddr.Frozen = true;
            this.ColAddr.HeaderText = "Addr";
            this.ColAddr.MaxInputLength = 2;
            this.ColAddr.Name = "ColAddr";
            this.ColAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColAddr.Width = 75;
            // 
            // ColValue
            // 
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColValue.DefaultCellStyle = dataGridViewCellStyle33;
            this.ColValue.Frozen = true;
            this.ColValue.HeaderText = "Value";
            this.ColValue.MaxInputLength = 2;
            this.ColValue.Name = "ColValue";
            this.ColValue.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColValue.Width = 75;
            // 
            // btnWriteSingleReg
            // 
            this.btnWriteSingleReg.Font = new System.Drawing.Font("맑은 고딕", 9F);
            this.btnWriteSingleReg.Location = new System.Drawing.Point(84, 72);
            this.btnWriteSingleReg.Name = "btnWriteSingleReg";
            this.btnWriteSingleReg.Size = new System.Drawing.Size(73, 30);
            this.btnWriteSingleReg.TabIndex = 58;
            this.btnWriteSingleReg.Text = "Write";
            this.btnWriteSingleReg.UseVisualStyleBackColor = true;
            this.btnWriteSingleReg.Click += new System.EventHandler(this.btnWriteSingleReg_Click);
            // 
            // gbThreshold
            // 
            this.gbThreshold.Controls.Add(this.dgvThreshold);
            this.gbThreshold.Controls.Add(this.cbbChForThres);
            this.gbThreshold.Controls.Add(this.nudSensitivity);
            this.gbThreshold.Location = new System.Drawing.Point(677, 52);
            this.gbThreshold.Name = "gbThreshold";
            this.gbThreshold.Size = new System.Drawing.Size(163, 449);
            this.gbThreshold.TabIndex = 86;
            this.gbThreshold.TabStop = false;
            this.gbThreshold.Text = "Threshold";
            // 
            // dgvThreshold
            // 
            this.dgvThreshold.AllowUserToAddRows = false;
            this.dgvThreshold.AllowUserToDeleteRows = false;
            this.dgvThreshold.AllowUserToResizeColumns = false;
            this.dgvThreshold.AllowUserToResizeRows = false;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvThreshold.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle34;
            this.dgvThreshold.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvThreshold.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle35.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle35.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle35.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvThreshold.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle35;
            this.dgvThreshold.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvThreshold.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dgvThreshold.Location = new System.Drawing.Point(6, 22);
            this.dgvThreshold.MultiSelect = false;
            this.dgvThreshold.Name = "dgvThreshold";
            dataGridViewCellStyle36.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle36.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle36.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle36.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvThreshold.RowHeadersDefaultCellStyle = dataGridViewCellStyle36;
            this.dgvThreshold.RowHeadersVisible = false;
            this.dgvThreshold.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvThreshold.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvThreshold.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvThreshold.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.dgvThreshold.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvThreshold.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvThreshold.RowTemplate.Height = 20;
            this.dgvThreshold.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvThreshold.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvThreshold.Size = new System.Drawing.Size(151, 391);
            this.dgvThreshold.TabIndex = 82;
            this.dgvThreshold.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSensitivity_CellEndEdit);
            this.dgvThreshold.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSensitivity_CellEnter);
            this.dgvThreshold.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSensitivity_CellValueChanged);
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle37.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle37;
            this.dataGridViewTextBoxColumn1.Frozen = true;
            this.dataGridViewTextBoxColumn1.HeaderText = "CH";
            this.dataGridViewTextBoxColumn1.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 70;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle38;
            this.dataGridViewTextBoxColumn2.Frozen = true;
            this.dataGridViewTextBoxColumn2.HeaderText = "Threshold(%)";
            this.dataGridViewTextBoxColumn2.MaxInputLength = 5;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 80;
            // 
            // cbbChForThres
            // 
            this.cbbChForThres.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbChForThres.FormattingEnabled = true;
            this.cbbChForThres.Items.AddRange(new object[] {
            "All A or B"});
            this.cbbChForThres.Location = new System.Drawing.Point(6, 419);
            this.cbbChForThres.Name = "cbbChForThres";
            this.cbbChForThres.Size = new System.Drawing.Size(83, 23);
            this.cbbChForThres.TabIndex = 83;
            this.cbbChForThres.SelectedIndexChanged += new System.EventHandler(this.cbbSensitivity_SelectedIndexChanged);
            // 
            // nudSensitivity
            // 
            this.nudSensitivity.DecimalPlaces = 3;
            this.nudSensitivity.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nudSensitivity.Increment = new decimal(new int[] {
            25,
            0,
            0,
            196608});
            this.nudSensitivity.Location = new System.Drawing.Point(94, 419);
            this.nudSensitivity.Maximum = new decimal(new int[] {
            6375,
            0,
            0,
            196608});
            this.nudSensitivity.Name = "nudSensitivity";
            this.nudSensitivity.Size = new System.Drawing.Size(65, 23);
            this.nudSensitivity.TabIndex = 81;
            this.nudSensitivity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudSensitivity.ValueChanged += new System.EventHandler(this.nudSensitivity_ValueChanged);
            this.nudSensitivity.Enter += new System.EventHandler(this.nudSensitivity_Enter);
            this.nudSensitivity.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudSensitivity_MouseDown);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(851, 693);
            this.Controls.Add(this.gbThreshold);
            this.Controls.Add(this.gbSingleRegister);
            this.Controls.Add(this.gbRegister);
            this.Controls.Add(this.gbMonitor);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ATIF16D";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.gbMonitor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTouchStatus)).EndInit();
            this.tlpBitSel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegister1)).EndInit();
            this.gbRegister.ResumeLayout(false);
            this.tcRegister.ResumeLayout(false);
            this.tpRegister1.ResumeLayout(false);
            this.tpRegister2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegister2)).EndInit();
            this.gbSingleRegister.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSingleRegister)).EndInit();
            this.gbThreshold.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSensitivity)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem tsmiFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiConnect;
        private System.Windows.Forms.ToolStripMenuItem tsmiDisconnect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem tsmiLogout;
        private System.Windows.Forms.ToolStripMenuItem tsmiExit;
        private System.Windows.Forms.ToolStripMenuItem tsmiRegister;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem tsmiAbout;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tsbtnConnect;
        private System.Windows.Forms.ToolStripButton tsbtnDisconnect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbtnVdd;
        private System.Windows.Forms.ToolStripButton tsbtnI2c;
        private System.Windows.Forms.ToolStripMenuItem tsmiOpenFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiSaveFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiReadReg;
        private System.Windows.Forms.ToolStripMenuItem tsmiWriteReg;
        private System.Windows.Forms.ToolStripMenuItem tsmiJig;
        private System.Windows.Forms.ToolStripMenuItem tsmiMonitoring;
        private System.Windows.Forms.ToolStripMenuItem tsmiVdd;
        private System.Windows.Forms.ToolStripMenuItem tsmiPercent;
        private System.Windows.Forms.ToolStripMenuItem tsmiGraph;
        private System.Windows.Forms.ToolStripMenuItem tsmiI2c;
        private System.IO.Ports.SerialPort serialPort;
        private System.Windows.Forms.Timer tmrPacketProc;
        private System.Windows.Forms.OpenFileDialog ofdRegister;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbtnOpenFile;
        private System.Windows.Forms.ToolStripButton tsbtnSaveFile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tsbtnReadReg;
        private System.Windows.Forms.ToolStripButton tsbtnWriteReg;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton tsbtnPercent;
        private System.Windows.Forms.ToolStripButton tsbtnGraph;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel_Port;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel_ID;
        private System.Windows.Forms.ToolStripMenuItem tsmiClear;
        private System.Windows.Forms.ToolStripButton tsbtnClear;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem tsmiTouch;
        private System.Windows.Forms.ToolStripButton tsbtnTouch;
        private System.Windows.Forms.ToolStripMenuItem tsmiMonLog;
        private System.Windows.Forms.Timer tmrHwStat;
        private System.Windows.Forms.SaveFileDialog sfdRegister;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem tsmiSwReset;
        private System.Windows.Forms.ToolStripStatusLabel StatusLabel_FirmwareVer;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem tsmiJigFwVer;
        private System.Windows.Forms.ToolStripMenuItem tsmiSysLog;
        private System.Windows.Forms.ToolStripMenuItem tsmiPerDataFilter;
        private System.Windows.Forms.ToolStripMenuItem tsmiPercentOneChannel;
        private System.Windows.Forms.ToolStripMenuItem tsmiSetAvgCnt;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem tsmiMfm;
        private System.Windows.Forms.ToolStripButton tsbtnMfm;
        private System.Windows.Forms.ToolStripMenuItem tsmiWriteRegFduty;
        private System.Windows.Forms.ToolStripMenuItem tsmiJigLibVer;
        private System.Windows.Forms.ToolStripMenuItem tsmiSetI2cSpeed;
        private System.Windows.Forms.DataGridView dgvTouchStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.GroupBox gbMonitor;
        private System.Windows.Forms.TableLayoutPanel tlpBitSel;
        private System.Windows.Forms.CheckBox chkBit4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkBit5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkBit6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkBit7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblRegName;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox chkBit3;
        private System.Windows.Forms.CheckBox chkBit2;
        private System.Windows.Forms.CheckBox chkBit1;
        private System.Windows.Forms.CheckBox chkBit0;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DataGridView dgvRegister1;
        private System.Windows.Forms.GroupBox gbRegister;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Addr1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Value1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Addr2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Value2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Addr3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Value3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Addr4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Value4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.GroupBox gbSingleRegister;
        private System.Windows.Forms.Button btnReadSingleReg;
        private System.Windows.Forms.DataGridView dgvSingleRegister;
        private System.Windows.Forms.Button btnWriteSingleReg;
        private System.Windows.Forms.GroupBox gbThreshold;
        private System.Windows.Forms.DataGridView dgvThreshold;
        private System.Windows.Forms.ComboBox cbbChForThres;
        private System.Windows.Forms.NumericUpDown nudSensitivity;
        private System.Windows.Forms.ToolStripMenuItem tsmiSetMonInterval;
        private System.Windows.Forms.ToolStripMenuItem tsmiSetI2cAddr;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.TabControl tcRegister;
        private System.Windows.Forms.TabPage tpRegister1;
        private System.Windows.Forms.TabPage tpRegister2;
        private System.Windows.Forms.DataGridView dgvRegister2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    }
}
