using System.Windows.Forms;

namespace TIFFSplitter
{
    /// <summary>
    /// Asks how Tools > Resize all... resizes the pages: by a percentage or to a fixed size.
    /// </summary>
    public partial class ImageRatioInput : Form
    {
        public ImageRatioInput()
        {
            this.InitializeComponent();
        }

        public ResizeType ResizeType
        {
            get { return rbRatio.Checked ? ResizeType.Ratio : ResizeType.Fixed; }
        }

        public int ResizeRatio
        {
            get { return (int)numRatio.Value; }
        }

        public int ResizeWidth
        {
            get { return (int)numWidth.Value; }
        }

        public int ResizeHeight
        {
            get { return (int)numHeight.Value; }
        }
    }
}
