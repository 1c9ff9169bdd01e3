/*
 * Starts the application with visual styles and runs the message loop on the login form, which is
 * kept in Define.FrmLogin.
 */
using System;
using System.Windows.Forms;

namespace UnitedUI
{
    static class Program
    {
        /// <summary>
        /// 프로그램의 시작점. Login 창부터 보여줌.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Define.FrmLogin = new FormLogin();
            Application.Run(Define.FrmLogin);
        }
    }
}
