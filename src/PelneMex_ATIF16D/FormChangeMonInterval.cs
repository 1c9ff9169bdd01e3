/*
 * Reads and sets the monitoring interval through packets. Loading sends a read request, and Set
 * sends the spinner value as four hex digits. Responses reach the spinner through the delegate
 * registered in Define.GV. Closing clears both that delegate and Define.FrmChangeMonInterval.
 */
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
            // Setting a value outside the spinner's minimum and maximum throws.
            nudValue.Value = value;
        }

        private void FormChangeMonInterval_Load(object sender, EventArgs e)
        {
            Define.FrmMain.SendData(Packet.GetSendPacketString(Packet.Kinds.MonReadMonInterval));
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            // A value of 1000 is sent as 03E8.
            Define.FrmMain.SendData(Packet.GetSendPacketString(Packet.Kinds.MonSetMonInterval, ((int)nudValue.Value).ToString("X4")));
        }

        /// <summary>
        /// 닫힌 뒤에 온 응답이 이 창을 찾지 않도록 놓아줌
        /// </summary>
        private void FormChangeMonInterval_FormClosed(object sender, FormClosedEventArgs e)
        {
            Define.FrmChangeMonInterval = null;
            Define.GV.delDisplayMonInterval = null;
        }
    }
}
