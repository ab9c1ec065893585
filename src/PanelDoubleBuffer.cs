/*
 * Panel and PictureBox subclasses that turn on optimized double buffering to reduce flicker when
 * repainting.
 */
using System.Windows.Forms;

namespace TIFFSplitter
{
    // Resize Type
    public enum ResizeType { Fixed, Ratio };

    // BackBuffer Control 클래스
    public class PanelDoubleBuffer : Panel
    {
        public PanelDoubleBuffer()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
    }
}
