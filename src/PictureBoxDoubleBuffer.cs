/*
 * PictureBox subclass that turns on optimized double buffering when it is constructed.
 */
using System.Windows.Forms;

namespace TIFFSplitter
{
    public class PictureBoxDoubleBuffer : PictureBox
    {
        public PictureBoxDoubleBuffer()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
    }
}
