/*
 * Shows the About box with the product name and Define.Version.
 */
using System.Windows.Forms;

namespace UnitedUI
{
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();

            lblVersion.Text = "ATIF16D " + Define.Version;
        }
    }
}
