/*
 * Lets the user pick one of four login levels, stores it in Define.LoginId, then hides itself and
 * opens the main window.
 */
using System;
using System.Windows.Forms;

namespace UnitedUI
{
    public partial class FormLogin : Form
    {
        public FormLogin()
        {
            InitializeComponent();

            cbbLoginId.Items.Add(Define.LoginIds.Engineer);
            cbbLoginId.Items.Add(Define.LoginIds.Test);
            cbbLoginId.Items.Add(Define.LoginIds.Work);
            cbbLoginId.Items.Add(Define.LoginIds.Admin);
            cbbLoginId.SelectedIndex = 0;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            Define.LoginId = (Define.LoginIds)cbbLoginId.SelectedItem;

            // The form is hidden, not closed, because it is the form run by Application.Run, and
            // closing it would end the message loop.
            this.Hide();
            FormMain _frm = new FormMain();
            _frm.Show();
        }
    }
}
