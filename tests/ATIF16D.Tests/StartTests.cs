/*
 * Checks that a login opens the main window with the register count, Single Register box
 * visibility and status text of its level, and that logging out brings the login window back.
 */
using System.Windows.Forms;
using UnitedUI;
using Xunit;

namespace ATIF16D.Tests
{
    public class StartTests
    {
        [Theory]
        [InlineData("Work", 15, false)]
        [InlineData("Admin", 76, true)]
        public void Login_opens_main_window_with_the_registers_of_its_level(string level, int regCnt, bool singleRegister)
        {
            FormMain _frm = TestUtil.Login((Define.LoginIds)System.Enum.Parse(typeof(Define.LoginIds), level));
            // The finally block logs out even when an assertion fails, so the next test starts
            // from the login window.
            try
            {
                Assert.True(_frm.Visible);
                Assert.False(Define.FrmLogin.Visible);
                DataGridView _dgv = TestUtil.Get<DataGridView>(_frm, "dgvRegister1");
                int _cnt = 0;
                // Counts the non-empty address cells in the even columns: 15 for Work and 76 for
                // Admin.
                foreach (DataGridViewRow _row in _dgv.Rows)
                    for (int _c = 0; _c < _dgv.ColumnCount; _c += 2)
                        if ((string)_row.Cells[_c].Value != null && (string)_row.Cells[_c].Value != "") _cnt++;
                Assert.Equal(regCnt, _cnt);
                Assert.Equal(singleRegister, TestUtil.Get<GroupBox>(_frm, "gbSingleRegister").Visible);
                Assert.Equal(level, TestUtil.Get<ToolStripStatusLabel>(_frm, "StatusLabel_ID").Text);
            }
            finally { TestUtil.Logout(_frm); }
        }

        [Fact]
        public void Logout_shows_the_login_window_again()
        {
            FormMain _frm = TestUtil.Login(Define.LoginIds.Engineer);
            // Logging out disposes the main window. The login window it shows again is closed by
            // hand, because TestUtil.Logout isn't used here.
            TestUtil.Call(_frm, "FM_Logout_Click", null, System.EventArgs.Empty);
            Assert.True(_frm.IsDisposed);
            Assert.True(Define.FrmLogin.Visible);
            Define.FrmLogin.Close();
        }
    }
}
