/*
 * Lists the serial ports present when the dialog opens, preselects the first, and stores the
 * selected or typed name in Define.ComPort on OK.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace UnitedUI
{
    public partial class FormPort : Form
    {
        public FormPort()
        {
            InitializeComponent();

            cbbPort.Items.AddRange(SerialPort.GetPortNames());
            if (cbbPort.Items.Count > 0) cbbPort.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Define.ComPort = cbbPort.Text.Trim();
        }
    }
}
