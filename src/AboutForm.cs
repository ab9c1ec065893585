/*
 * Shows the About dialog, filling the version label from Application.ProductVersion once
 * InitializeComponent has created it.
 */
using System.Windows.Forms;

namespace TIFFSplitter
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            this.InitializeComponent();
            lblVersion.Text = "Version " + Application.ProductVersion;
        }
    }
}
