/*
 * Shows the current chip ID and sends packets that read it or write the typed value. Read results
 * are shown through the delegate set in Define.GV, and closing clears Define.FrmSetI2cAddr.
 */
using System;
using System.Windows.Forms;

namespace UnitedUI
{
    public partial class FormSetI2cAddr : Form
    {
        public FormSetI2cAddr()
        {
            InitializeComponent();

            txtChipId.Text = Define.ChipId;
            Define.GV.delDisplayChipId = DisplayChipId;
        }

        /// <summary>
        /// RC, RH 응답의 Chip ID를 보여줌 (Packet에서 Invoke)
        /// </summary>
        private void DisplayChipId(string chipId)
        {
            txtChipId.Text = chipId;
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            Define.FrmMain.SendData(Packet.GetSendPacketString(Packet.Kinds.RegReadChipId));
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            // Trimmed and uppercased before packing, so "a0 " is sent as "A0".
            Define.FrmMain.SendData(Packet.GetSendPacketString(Packet.Kinds.RegWriteChipId, txtChipId.Text.Trim().ToUpper()));
        }

        private void FormSetI2cAddr_FormClosed(object sender, FormClosedEventArgs e)
        {
            Define.FrmSetI2cAddr = null;
        }
    }
}
