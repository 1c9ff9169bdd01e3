using System.Drawing;
using System.Windows.Forms;

namespace UnitedUI
{
    public partial class FormProgress : Form
    {
        private string m_sName;

        /// <summary>
        /// (x, y)를 중심으로 동작 이름을 보여주는 창
        /// </summary>
        public FormProgress(int x, int y, string name)
        {
            InitializeComponent();

            m_sName = name;
            lblMessage.Text = name + " ...";
            this.Location = new Point(x - this.Width / 2, y - this.Height / 2);
        }

        /// <summary>
        /// 동작이 실패했음을 보여주고 OK 버튼으로 닫게 함
        /// </summary>
        public void SetFail()
        {
            lblMessage.Text = m_sName + " failed !!";
            lblMessage.ForeColor = Color.DarkRed;
            pbProgress.Visible = false;
            btnOK.Visible = true;
        }
    }
}
