using System.Windows.Forms;

namespace TIFFSplitter
{
    /// <summary>
    /// The agreement shown before the first start; OK means agreed.
    /// </summary>
    public partial class EULAForm : Form
    {
        public EULAForm()
        {
            this.InitializeComponent();
        }
    }
}
