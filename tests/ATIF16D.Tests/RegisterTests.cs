/*
 * Tests the register map on its own through RegisterController, and through FormMain driven by
 * TestUtil: log in at a level, call private handlers by name, feed jig answers, then read back
 * Define.RegControl[0] and the dgvRegister1 grid. The form tests share m_frm, which Login sets and
 * Dispose logs out. They also share the global Define state, so each one first forces the
 * registers it checks to known values. Cell and Select find grid cells by their address text.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using UnitedUI;
using Xunit;

namespace ATIF16D.Tests
{
    /// <summary>
    /// The register map (RegisterController on ADLib.RegisterBase) and the register jobs of FormMain
    /// </summary>
    public class RegisterTests : IDisposable
    {
        /// <summary>
        /// Set only by Login, so it stays null in the tests that build a RegisterController without
        /// the form.
        /// </summary>
        FormMain m_frm;

        void Login(Define.LoginIds level)
        {
            m_frm = TestUtil.Login(level);
        }

        /// <summary>
        /// xUnit calls this after each test on a fresh instance, so a test that logged in always
        /// logs out before the next test logs in.
        /// </summary>
        public void Dispose()
        {
            if (m_frm != null) TestUtil.Logout(m_frm);
        }

        /// <summary>
        /// Even-numbered grid columns hold address text and the column to the right holds the
        /// value, so col 1 returns the value cell. Returns null when no address matches.
        /// </summary>
        DataGridViewCell Cell(string addr, int col = 0)
        {
            DataGridView _dgv = TestUtil.Get<DataGridView>(m_frm, "dgvRegister1");
            foreach (DataGridViewRow _row in _dgv.Rows)
                for (int _c = 0; _c < _dgv.ColumnCount; _c += 2)
                    if ((string)_row.Cells[_c].Value == addr) return _row.Cells[_c + col];
            return null;
        }

        /// <summary>Selects a register cell as a click does under Mono: CellEnter comes before the selection moves</summary>
        DataGridViewCell Select(string addr, int col = 0)
        {
            // The address must exist in the grid, because a null from Cell is not checked here.
            DataGridViewCell _cell = Cell(addr, col);
            _cell.DataGridView.CurrentCell = _cell;
            _cell.DataGridView.ClearSelection();
            _cell.Selected = true;
            // Lets the handlers queued by the selection change run before the caller asserts on
            // the bit boxes or the single-register box.
            Application.DoEvents();
            return _cell;
        }

        [Fact]
        public void Read_command_lists_every_register_and_write_command_leaves_fduty_out_unless_asked()
        {
            RegisterController _rc = new RegisterController();

            string _read = Packet.GetSendPacketString(Packet.Kinds.RegRead, 1, _rc.GetReadStr());
            // Seven head characters, then two characters for each of 76 entries, then one end
            // character.
            Assert.Equal(7 + 76 * 2 + 1, _read.Length);
            Assert.StartsWith("@RR014C010506", _read);
            Assert.EndsWith("69AA#", _read);

            string _write = Packet.GetSendPacketString(Packet.Kinds.RegWrite, 0, _rc.GetWriteStr(false));
            Assert.StartsWith("@RW0042010005000600", _write);
            // With false, the write string leaves out the 1C002000 entry but still carries
            // 1C003400. With true, it carries the 1C002000 entry and starts with 4C.
            Assert.DoesNotContain("1C002000", _write);
            Assert.Contains("1C003400", _write);
            Assert.StartsWith("4C", _rc.GetWriteStr(true));
            Assert.Contains("1C002000", _rc.GetWriteStr(true));
        }

        [Fact]
        public void SetVal_keeps_disabled_bits_where_ForceSetVal_sets_the_byte()
        {
            RegisterController _rc = new RegisterController();

            // SetVal stores only the writable bits: FF into 1C becomes 0D, and 5D, starting at 00,
            // takes none of them. ForceSetVal stores the whole byte.
            _rc.SetVal("1C", "FF");
            Assert.Equal("0D", _rc.Registers["1C"].Value);
            _rc.SetVal("5D", "FF");
            Assert.Equal("00", _rc.Registers["5D"].Value);
            _rc.ForceSetVal("5D", "FF");
            Assert.Equal("FF", _rc.Registers["5D"].Value);
            // FE is not in the map, so both setters leave it unadded without throwing, and its
            // name comes back as an empty string.
            _rc.SetVal("FE", "01");
            _rc.ForceSetVal("FE", "01");
            Assert.False(_rc.HasRegister("FE"));
            Assert.Equal("", _rc.GetRegisterName("FE"));
        }

        [Fact]
        public void Read_register_answer_lands_in_the_chip_and_the_grid()
        {
            Login(Define.LoginIds.Engineer);
            TestUtil.Call(m_frm, "GM_RegRead_Click", null, EventArgs.Empty);
            // The progress window stays up until the answer is handled.
            Assert.True(TestUtil.Get<Form>(m_frm, "m_FormProgress").Visible);

            // The assertions show this answer setting register 01 to 5A and register 47 to 11, and
            // 0x11 also appearing in Define.SenseLoop[0].
            TestUtil.Answer(m_frm, "$RR03015A47113928#");

            Assert.Equal("5A", Define.RegControl[0].Registers["01"].Value);
            Assert.Equal("11", (string)Cell("47", 1).Value);
            Assert.Equal("I2C Read Success.", TestUtil.Get<ToolStripStatusLabel>(m_frm, "StatusLabel").Text);
            Assert.Equal(0x11, Define.SenseLoop[0]);

            // a failed read (count FF) changes nothing
            TestUtil.Answer(m_frm, "$RRFF#");
            Assert.Equal("5A", Define.RegControl[0].Registers["01"].Value);
        }
        /// <summary>
        /// Each row gives the login level, the clicked register, the bit box, its expected label
        /// and whether that level may change it.
        /// </summary>
        [Theory]
        [InlineData("Admin", "05", 7, "DC_DIFF", true)]
        [InlineData("Engineer", "1C", 7, "Bit 7", false)]
        [InlineData("Engineer", "39", 0, "SSTVT01[0]", true)]
        [InlineData("Work", "38", 1, "", false)]
        public void Bit_boxes_show_the_names_and_rights_of_the_level(string level, string addr, int bit, string text, bool enabled)
        {
            Login((Define.LoginIds)Enum.Parse(typeof(Define.LoginIds), level));
            Select(addr);

            // the Single Register box is not left editing (under Mono that holds the keyboard focus) and shows the clicked address
            DataGridView _single = TestUtil.Get<DataGridView>(m_frm, "dgvSingleRegister");
            Assert.False(_single.IsCurrentCellInEditMode);
            Assert.Equal(addr, (string)_single[0, 0].FormattedValue);

            CheckBox _chk = TestUtil.Get<CheckBox>(m_frm, "chkBit" + bit);
            Assert.Equal(text, _chk.Text);
            Assert.Equal(enabled, _chk.Enabled);
        }

        [Fact]
        public void Edits_keep_the_bits_the_level_may_not_write_and_bit_boxes_set_their_bit()
        {
            Login(Define.LoginIds.Work);
            // Both registers start at 00, so the results below come only from the edit and from
            // the check box.
            Define.RegControl[0].ForceSetVal("38", "00");
            Define.RegControl[0].ForceSetVal("01", "00");
            DataGridViewCell _cell = Select("38", 1);
            // The lowercase entry is stored uppercase, and the bit Work may not write keeps its
            // old value. FF with bit 1 (02) held at 0 gives FD, in both the register and the cell.
            _cell.Value = "ff";
            TestUtil.Call(m_frm, "dgvRegister_CellEndEdit", null, null);
            Assert.Equal("FD", Define.RegControl[0].Registers["38"].Value);
            Assert.Equal("FD", _cell.Value);

            Select("01", 1);
            // Checking bit 3 of register 01, which starts at 00, gives 08.
            TestUtil.Get<CheckBox>(m_frm, "chkBit3").Checked = true;
            Assert.Equal("08", Define.RegControl[0].Registers["01"].Value);
        }

        [Fact]
        public void Write_register_reports_a_verify_failure_and_selects_the_register()
        {
            Login(Define.LoginIds.Admin);
            TestUtil.Call(m_frm, "GM_RegWrite_Click", null, EventArgs.Empty);
            TestUtil.Answer(m_frm, "$RWS6900000#");
            Assert.Equal("I2C Write Success.", TestUtil.Get<ToolStripStatusLabel>(m_frm, "StatusLabel").Text);

            TestUtil.Call(m_frm, "GM_RegWriteFduty_Click", null, EventArgs.Empty);
            // Modal records the caption of each dialog this answer opens and closes it, so the
            // failure report doesn't block the test. After that, the failing register's cell is
            // selected.
            var _captions = TestUtil.Modal(() => TestUtil.Answer(m_frm, "$RWF5D0100#"));
            Assert.Equal(new[] { "Write Failed" }, _captions);
            Assert.True(Cell("5D").Selected);
        }

        [Fact]
        public void Saved_register_file_opens_with_the_same_values()
        {
            Login(Define.LoginIds.Engineer);
            string _file = Path.GetTempFileName();
            Define.RegControl[0].ForceSetVal("01", "A5");
            Define.RegControl[0].ForceSetVal("AA", "01");
            TestUtil.Get<SaveFileDialog>(m_frm, "sfdRegister").FileName = _file;
            TestUtil.Call(m_frm, "saveFileDialog_FileOk", null, new CancelEventArgs());
            Assert.StartsWith("ADDR:VALUE", File.ReadAllText(_file));

            // Clearing both registers after the save means the values checked below can only come
            // from reading the file back.
            Define.RegControl[0].ForceSetVal("01", "00");
            Define.RegControl[0].ForceSetVal("AA", "00");
            TestUtil.Get<OpenFileDialog>(m_frm, "ofdRegister").FileName = _file;
            TestUtil.Call(m_frm, "openFileDialog_FileOk", null, new CancelEventArgs());
            // The temp file is removed before the assertions run.
            File.Delete(_file);

            Assert.Equal("A5", Define.RegControl[0].Registers["01"].Value);
            Assert.Equal("01", Define.RegControl[0].Registers["AA"].Value);
            Assert.Equal("A5", (string)Cell("01", 1).Value);
        }

        [Fact]
        public void Threshold_up_down_writes_the_thresholds_of_chip_A_into_registers_39_to_40()
        {
            Login(Define.LoginIds.Work);
            TestUtil.Get<ComboBox>(m_frm, "cbbChForThres").SelectedIndex = 0;
            TestUtil.Get<NumericUpDown>(m_frm, "nudSensitivity").Value = 0.5M;

            // X2 formatting turns 0x3A into "3A" to match the map keys, so the loop checks the
            // eight registers 39 through 3F and 40. Each must read 14 after a sensitivity of 0.5
            // on channel index 0.
            for (int _a = 0x39; _a <= 0x40; _a++)
                Assert.Equal("14", Define.RegControl[0].Registers[_a.ToString("X2")].Value);
            Assert.Equal("14", (string)Cell("3C", 1).Value);
            Assert.Equal(0.5M, Convert.ToDecimal(TestUtil.Get<DataGridView>(m_frm, "dgvThreshold")[1, 7].Value));
        }
    }
}
