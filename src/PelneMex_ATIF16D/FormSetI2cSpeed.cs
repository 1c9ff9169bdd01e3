/*
 * Reads and sets the jig's I2C speed through packets. Loading sends a read request, and Set sends
 * the spinner value as four hex digits. The response reaches the spinner through the delegate set
 * in Define.GV. Closing clears that delegate and Define.FrmSetI2cSpeed.
 */
using System;
using System.Windows.Forms;

namespace UnitedUI
{
    public partial class FormSetI2cSpeed : Form
    {
        public FormSetI2cSpeed()
        {
            InitializeComponent();

            Define.GV.delDisplaySpeed = DisplaySpeed;
        }

        /// <summary>
        /// HD, HP 응답의 값을 보여줌 (Packet에서 Invoke)
        /// </summary>
        private void DisplaySpeed(UInt16 value)
        {
            // A value outside the spinner's minimum and maximum throws.
            nudValue.Value = value;
        }

        private void FormSetI2cSpeed_Load(object sender, EventArgs e)
        {
            Define.FrmMain.SendData(Packet.GetSendPacketString(Packet.Kinds.HwReadJigI2cSpeed));
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            // A value of 400 is sent as 0190.
            Define.FrmMain.SendData(Packet.GetSendPacketString(Packet.Kinds.HwSetJigI2cSpeed, ((int)nudValue.Value).ToString("X4")));
        }

        /// <summary>
        /// 닫힌 뒤에 온 응답이 이 창을 찾지 않도록 놓아줌
        /// </summary>
        private void FormSetI2cSpeed_FormClosed(object sender, FormClosedEventArgs e)
        {
            Define.FrmSetI2cSpeed = null;
            Define.GV.delDisplaySpeed = null;
        }
    }
}
