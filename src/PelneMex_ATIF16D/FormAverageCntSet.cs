/*
 * Loads the averaging count from Define.AvgCnt and writes the chosen value back only when OK is
 * clicked.
 */
using System;
using System.Windows.Forms;

namespace UnitedUI
{
    public partial class FormAverageCntSet : Form
    {
        public FormAverageCntSet()
        {
            InitializeComponent();

            nudAvgCnt.Value = Define.AvgCnt;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Define.AvgCnt = (int)nudAvgCnt.Value;
        }
    }
}
