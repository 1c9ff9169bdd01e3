using System;
using System.Windows.Forms;

namespace UnitedUI
{
    public partial class FormChangeMonInterval : Form
    {
        public FormChangeMonInterval()
        {
            InitializeComponent();

            Define.GV.delDisplayMonInterval = DisplayMonInterval;
        }

        /// <summary>
        /// MR, MW 응답의 값을 보여줌 (Packet에서 Invoke)
        /// </summary>
        private void DisplayMonInterval(UInt16 value)
        {
            nudValue.Value = value;
        }

        private void FormChangeMonInterval_Load(object sender, EventArgs e)
        {
            Define.FrmMain.SendData(Packet.GetSendPacketString(Packet.Kinds.MonReadMonInterval));
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            Define.FrmMain.SendData(Packet.GetSendPacketString(Packet.Kinds.MonSetMonInterval, ((int)nudValue.Value).ToString("X4")));
        }
    }
}
