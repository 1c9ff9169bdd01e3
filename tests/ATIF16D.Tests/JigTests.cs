using System;
using System.Windows.Forms;
using UnitedUI;
using Xunit;

namespace ATIF16D.Tests
{
    /// <summary>
    /// The jig jobs of FormMain and its dialogs, driven by the jig's answers
    /// </summary>
    public class JigTests : IDisposable
    {
        FormMain m_frm = TestUtil.Login(Define.LoginIds.Engineer);

        public void Dispose()
        {
            TestUtil.Logout(m_frm);
        }

        T Get<T>(string field)
        {
            return TestUtil.Get<T>(m_frm, field);
        }

        string Status()
        {
            return Get<ToolStripStatusLabel>("StatusLabel").Text;
        }

        [Fact]
        public void Connect_to_a_bad_port_gives_the_error_message()
        {
            var _captions = TestUtil.Modal(() => TestUtil.Call(m_frm, "FM_Connect_Click", null, EventArgs.Empty), _f =>
            {
                if (_f is FormPort)
                {
                    TestUtil.Get<ComboBox>(_f, "cbbPort").Text = "/dev/ttyNONE";
                    TestUtil.Get<Button>(_f, "btnOK").PerformClick();
                }
            });

            Assert.Equal(new[] { "Connect", "Port open" }, _captions);
            Assert.Equal("/dev/ttyNONE", Define.ComPort);
            Assert.True(Get<ToolStripMenuItem>("tsmiConnect").Enabled);
            Assert.False(Get<ToolStripMenuItem>("tsmiDisconnect").Enabled);
        }

        [Fact]
        public void Relay_poll_shows_the_relays_and_the_new_jig_menus()
        {
            TestUtil.Answer(m_frm, "$HR86#");
            Assert.True(Get<ToolStripMenuItem>("tsmiVdd").Checked);
            Assert.True(Get<ToolStripButton>("tsbtnI2c").Checked);
            Assert.True(Define.GV.JI.IsNewJig);

            TestUtil.Answer(m_frm, "$HR02#");
            Assert.True(Get<ToolStripMenuItem>("tsmiVdd").Checked);
            Assert.False(Get<ToolStripMenuItem>("tsmiI2c").Checked);
            Assert.False(Define.GV.JI.IsNewJig);
        }

        [Fact]
        public void Vdd_and_I2c_on_read_base_info_of_chip_B_then_chip_A()
        {
            Get<ToolStripButton>("tsbtnVdd").Checked = true;
            TestUtil.Call(m_frm, "TBar_5V_Click", null, EventArgs.Empty);
            Get<ToolStripButton>("tsbtnI2c").Checked = true;
            TestUtil.Call(m_frm, "TBar_I2C_Click", null, EventArgs.Empty);
            Assert.Equal(1, Define.SelectedChip);

            // chip B's base info, then chip A's registers and base info
            TestUtil.Answer(m_frm, "$RA0301FE47143A50#");
            Assert.Equal(0, Define.SelectedChip);
            TestUtil.Answer(m_frm, "$RR0101FF#", "$RA0201FF470A#");

            Assert.Equal(0x0A, Define.SenseLoop[0]);
            Assert.Equal(0x14, Define.SenseLoop[1]);
            Assert.Equal(2.0, Define.Threshold[10], 3);
            Assert.False(Define.MonData.ChannelEnabledB[0]);
            Assert.True(Get<ToolStripMenuItem>("tsmiSwReset").Enabled);

            TestUtil.Call(m_frm, "RM_Clear_Click", null, EventArgs.Empty);
            Assert.False(Define.GV.JigRelay.HW5V);
            Assert.False(Get<ToolStripMenuItem>("tsmiSwReset").Enabled);
        }

        [Fact]
        public void Jig_firmware_and_library_versions_show_on_the_status_bar()
        {
            TestUtil.Answer(m_frm, "$HFV5.2020161001ATIF16D#");
            Assert.Equal("[ATIF16D : V5.20 : 20161001]", Status());

            TestUtil.Answer(m_frm, "$HLV1.9320160624#");
            Assert.Equal("JIG Lib. Ver. : V1.9320160624", Status());
        }

        [Fact]
        public void Single_register_is_read_and_written()
        {
            DataGridView _dgv = Get<DataGridView>("dgvSingleRegister");
            _dgv[0, 0].Value = "47";
            TestUtil.Call(m_frm, "btnReadSingleReg_Click", null, EventArgs.Empty);
            TestUtil.Answer(m_frm, "$RX4712#");
            Assert.Equal("12", _dgv[1, 0].Value);
            Assert.Equal("12", Define.RegControl[0].Registers["47"].Value);

            _dgv[1, 0].Value = "15";
            TestUtil.Call(m_frm, "btnWriteSingleReg_Click", null, EventArgs.Empty);
            TestUtil.Answer(m_frm, "$RYS#");
            Assert.Equal("Writing single register done.", Status());
        }

        [Fact]
        public void Single_register_without_address_or_value_gives_the_warning()
        {
            DataGridView _dgv = Get<DataGridView>("dgvSingleRegister");
            _dgv[0, 0].Value = "";

            Assert.Equal(new[] { "Enter Address" }, TestUtil.Modal(() => TestUtil.Call(m_frm, "btnReadSingleReg_Click", null, EventArgs.Empty)));
            Assert.Equal(new[] { "Enter Address and Value" }, TestUtil.Modal(() => TestUtil.Call(m_frm, "btnWriteSingleReg_Click", null, EventArgs.Empty)));
        }

        [Fact]
        public void Sw_reset_ends_its_progress_or_says_it_failed_when_the_jig_is_silent()
        {
            TestUtil.Call(m_frm, "GM_ChipReset_Click", null, EventArgs.Empty);
            TestUtil.Answer(m_frm, "$RI#");
            Assert.Equal("Chip Reset Success.", Status());
            Assert.False(Get<Form>("m_FormProgress").Visible);

            TestUtil.Call(m_frm, "GM_ChipReset_Click", null, EventArgs.Empty);
            string _msg = null;
            var _captions = TestUtil.Modal(() => { for (int _i = 0; _i <= 300; _i++) TestUtil.Tick(m_frm); },
                _f => _msg = TestUtil.Get<Label>(_f, "lblMessage").Text);
            Assert.Single(_captions);
            Assert.Equal("Chip Reset failed !!", _msg);
            Assert.Equal("Chip Reset Fail !!", Status());
        }

        [Fact]
        public void I2c_address_dialog_shows_the_chip_id_the_jig_answers()
        {
            TestUtil.Call(m_frm, "tsmiSetI2cAddr_Click", null, EventArgs.Empty);
            FormSetI2cAddr _frm = Define.FrmSetI2cAddr;

            TestUtil.Answer(m_frm, "$RC58#");
            Assert.Equal("58", TestUtil.Get<TextBox>(_frm, "txtChipId").Text);
            Assert.Equal("58", Define.ChipId);

            _frm.Close();
            Assert.Null(Define.FrmSetI2cAddr);
        }

        [Fact]
        public void I2c_speed_and_monitoring_interval_dialogs_show_what_the_jig_answers()
        {
            Define.FrmSetI2cSpeed = new FormSetI2cSpeed();
            Define.FrmSetI2cSpeed.Show();
            Define.FrmChangeMonInterval = new FormChangeMonInterval();
            Define.FrmChangeMonInterval.Show();

            TestUtil.Answer(m_frm, "$HD0190#", "$MR0064#");

            Assert.Equal(400, TestUtil.Get<NumericUpDown>(Define.FrmSetI2cSpeed, "nudValue").Value);
            Assert.Equal(100, TestUtil.Get<NumericUpDown>(Define.FrmChangeMonInterval, "nudValue").Value);
            Define.FrmSetI2cSpeed.Close();
            Define.FrmChangeMonInterval.Close();
        }

        [Fact]
        public void Average_count_dialog_sets_the_count_and_about_shows_the_version()
        {
            TestUtil.Modal(() => TestUtil.Call(m_frm, "MM_AverCntSet_Click", null, EventArgs.Empty), _f =>
            {
                TestUtil.Get<NumericUpDown>(_f, "nudAvgCnt").Value = 4;
                TestUtil.Get<Button>(_f, "btnOK").PerformClick();
            });
            Assert.Equal(4, Define.AvgCnt);
            Define.AvgCnt = 1;

            string _text = null;
            TestUtil.Modal(() => TestUtil.Call(m_frm, "tsmiAbout_Click", null, EventArgs.Empty), _f => _text = TestUtil.Get<Label>(_f, "lblVersion").Text);
            Assert.Equal("ATIF16D V2.00", _text);
        }
    }
}
