/*
 * Keeps the pages of a multi-page TIFF, or of images dropped onto the panel, as a list of separate
 * bitmaps with a 1-based current page index, and shows one page at a time scaled to fit the panel.
 * Opening a file copies every frame into the list, dropped files are appended as pages, and pages
 * can be rotated, flipped, deleted or resized in place in the list. Output is the current page in
 * a chosen format, every page as numbered JPEG files, or all pages as one multi-page TIFF that is
 * then reopened at the same page. The page list and currentPage are shared state: ClearData
 * empties them and disables the save items, and DisplayPage shows a page and refreshes the
 * navigation buttons and the page label.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace TIFFSplitter
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Replaces the designer's caption in the constructor, and follows the file name once a
        /// file is open.
        /// </summary>
        private const string TITLE = "TIF Manager";
        /// <summary>
        /// Created once in the constructor and shown again by each Resize all command.
        /// </summary>
        private ImageRatioInput frmResize;
        /// <summary>
        /// Pages in display order: page n is at index n - 1. The form owns these bitmaps; ClearData
        /// disposes them, and ResizeImage disposes each one it replaces.
        /// </summary>
        private List<Bitmap> tiffImages = new List<Bitmap>();
        /// <summary>
        /// 1-based page number; 0 means no page is selected, as after ClearData(true).
        /// </summary>
        private int currentPage;
        /// <summary>
        /// Set only by OpenFile, so it stays empty when the pages came only from drops;
        /// extractAllTo uses its folder as the first starting folder.
        /// </summary>
        private string tiffPath = "";
        private bool firstTimeBorwse = true;
        /// <summary>
        /// Returns null whenever currentPage is outside 1..Count, so callers test for null rather
        /// than checking the index themselves.
        /// </summary>
        private Bitmap CurrentImage
        {
            get
            {
                if (tiffImages.Count > 0 && currentPage > 0 && currentPage <= tiffImages.Count)
                {
                    return tiffImages[currentPage - 1];
                }
                return null;
            }
        }

        public Form1()
        {
            this.InitializeComponent();
            frmResize = new ImageRatioInput();
            this.Text = TITLE;
            // Without AllowDrop the panel never raises the DragEnter and DragDrop events handled
            // below.
            panel1.AllowDrop = true;
        }

        /// <summary>
        /// Lets the user pick a .tif or .tiff file; any error from OpenFile is shown in a message
        /// box rather than passed on.
        /// </summary>
        private void OnOpenFile()
        {
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "TIF Files|*.tif;*.tiff";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    this.OpenFile(ofd.FileName, true);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void OpenFile(string file, bool resetPageNum)
        {
            this.Cursor = Cursors.WaitCursor;
            // Pumps pending messages so the wait cursor is shown before the blocking load starts.
            Application.DoEvents();
            try
            {
                FileInfo fileInfo = new FileInfo(file);
                this.tiffPath = file;
                // Runs before the image is read, so if loading fails the earlier pages are already
                // gone and the list is empty.
                this.ClearData(resetPageNum);

                this.Text = fileInfo.Name + " - " + TITLE;

                Bitmap bitmap = (Bitmap)Image.FromFile(file);
                int noOfPage = bitmap.GetFrameCount(FrameDimension.Page);
                for (int index = 0; index < noOfPage; index++)
                {
                    bitmap.SelectActiveFrame(FrameDimension.Page, index);
                    // Each copy holds only the active frame and does not depend on the source, so
                    // the source can be disposed after the loop and the file is no longer held
                    // open.
                    var page = new Bitmap(bitmap);
                    tiffImages.Add(page);
                }

                bitmap.Dispose();
                if (noOfPage > 0)
                {
                    this.saveAsToolStripMenuItem1.Enabled = true;
                    this.savePageAsToolStripMenuItem.Enabled = true;
                    // resetPageNum is false only when a just-saved file is reopened, so the same
                    // page stays on screen; if that number is past the new page count, DisplayPage
                    // shows nothing.
                    if (resetPageNum)
                    {
                        currentPage = 1;
                    }
                    DisplayPage(currentPage);
                    this.savePageAsToolStripMenuItem.Enabled = true;
                    this.extractAllToToolStripMenuItem.Enabled = true;
                }
            }
            catch (System.Exception ex)
            {
                // The exception goes on to the caller; the finally block still restores the cursor
                // first.
                throw ex;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// With 3 pages: on page 1 only Next is enabled, on page 2 both are enabled, on page 3 only
        /// Prev is enabled.
        /// </summary>
        private void ToggleButtons()
        {
            var noOfPages = tiffImages.Count;
            if (noOfPages > 0)
            {
                this.btnNext.Enabled = noOfPages > currentPage;
                this.btnPrev.Enabled = currentPage > 1;
            }
            else
            {
                this.btnNext.Enabled = this.btnPrev.Enabled = false;
            }
        }

        /// <summary>
        /// A page number outside 1..Count is ignored, leaving the picture, the buttons and the
        /// label as they were.
        /// </summary>
        private void DisplayPage(int pageNum)
        {
            if (pageNum > 0 && pageNum <= tiffImages.Count)
            {
                this.DisplayImage(tiffImages[pageNum - 1]);
                ToggleButtons();
                label1.Text = string.Format("{0}/{1}", pageNum, this.tiffImages.Count);
            }
        }

        /// <summary>
        /// Changes the bitmap held in the list, so later saves and extracts include the rotation;
        /// the context menu passes 90 degrees for right, 270 for left, and a horizontal mirror for
        /// Flip.
        /// </summary>
        private void RotateCurrentImage(RotateFlipType rotate)
        {
            Bitmap bitmap = null;
            if ((bitmap = CurrentImage) != null)
            {
                bitmap.RotateFlip(rotate);
                this.DisplayImage(bitmap);
            }
        }

        /// <summary>
        /// Scales to fit without ever enlarging. For a 1000x2000 page in an 800x600 panel: the
        /// width is too large, so ratio = 0.8; 0.8 * 2000 = 1600 &gt; 600, so ratio = 0.3, which
        /// gives a 300x600 box at (250, 0). Pages smaller than the panel keep ratio 1 and are
        /// centred.
        /// </summary>
        private void DisplayImage(Bitmap currentImage)
        {
            float width = currentImage.Width;
            float height = currentImage.Height;
            float ratio = 1;
            if (width > panel1.Width)
            {
                ratio = panel1.Width / width;
                if (ratio * height > panel1.Height)
                {
                    ratio = panel1.Height / height;
                }
            }
            else if (height > panel1.Height)
            {
                ratio = panel1.Height / height;
                if (ratio * width > panel1.Width)
                {
                    ratio = panel1.Width / width;
                }
            }
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            width = currentImage.Width * ratio;
            height = currentImage.Height * ratio;
            // The cast applies to the difference before the integer division by 2, so an odd gap
            // drops the half pixel.
            int x = (int)(panel1.Width - width) / 2;
            int y = (int)(panel1.Height - height) / 2;
            pictureBox1.Location = new Point(x, y);
            pictureBox1.Size = new Size((int)width, (int)height);
            pictureBox1.Image = currentImage;
        }

        private void OnSaveCurrentPage()
        {
            if (this.CurrentImage == null)
            {
                return;
            }
            try
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "Png|*.png|Jpeg|*.jpeg|Bmp|*.bmp|Gif|*.gif";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    FileInfo fileInfo = new FileInfo(dialog.FileName);

                    // A copy is encoded and disposed afterwards; the page in the list is left
                    // untouched.
                    Bitmap img = new Bitmap(this.CurrentImage);
                    ImageFormat format = ImageFormat.Png;
                    // Only these four lower-case extensions choose a format; any other extension
                    // the user types is written as PNG data under that name.
                    switch (fileInfo.Extension.ToLower())
                    {
                        case ".png":
                            format = ImageFormat.Png;
                            break;
                        case ".bmp":
                            format = ImageFormat.Bmp;
                            break;
                        case ".gif":
                            format = ImageFormat.Gif;
                            break;
                        case ".jpeg":
                            format = ImageFormat.Jpeg;
                            break;
                        default:
                            format = ImageFormat.Png;
                            break;
                    }
                    SaveImage(img, format, dialog.FileName);
                    img.Dispose();
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Maps the format used by extractAllTo to a file extension, falling back to .png.
        /// </summary>
        private string GetExtenssionByImageFormat(ImageFormat format)
        {
            if (format == ImageFormat.Bmp) return ".bmp";
            if (format == ImageFormat.Gif) return ".gif";
            if (format == ImageFormat.Jpeg) return ".jpeg";
            return ".png";
        }

        private void SaveImage(Bitmap bmp, ImageFormat ifr, string filePath)
        {
            // FileMode.Create overwrites an existing file of the same name.
            using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                bmp.Save(fs, ifr);
                fs.Flush();
            }
        }

        /// <summary>
        /// Allows a copy only if every dropped file has one of the listed extensions, compared in
        /// lower case; a single other file blocks the whole drop. Data that is not a file list
        /// leaves the effect unchanged.
        /// </summary>
        protected virtual void MyDragEnter(DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                bool proceed = true;
                string extenssion = "";
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                foreach (string file in files)
                {
                    extenssion = Path.GetExtension(file).ToLower();
                    if (extenssion != ".jpg"
                        && extenssion != ".png"
                        && extenssion != ".jpeg"
                        && extenssion != ".tif"
                        && extenssion != ".tiff"
                        && extenssion != ".gif"
                        && extenssion != ".bmp")
                    {
                        proceed = false;
                    }
                }
                if (proceed)
                {
                    e.Effect = DragDropEffects.Copy;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
        }

        protected virtual void MyDragDrop(DragEventArgs e)
        {
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            if (files != null && files.Length > 0)
            {
                // Only a lone file whose extension is exactly ".tiff", with case respected,
                // replaces the open pages; ".tif" and all other cases fall through and are
                // appended.
                if (files.Length == 1 && new FileInfo(files[0]).Extension == ".tiff")
                {
                    OpenFile(files[0], true);
                }
                else
                {
                    foreach (string file in files)
                    {
                        // Each file becomes one more page after the existing ones, loaded directly
                        // without copying frames.
                        this.tiffImages.Add((Bitmap)Image.FromFile(file));
                    }

                    if (this.tiffImages.Count > 0)
                    {
                        this.saveAsToolStripMenuItem1.Enabled = true;
                        this.savePageAsToolStripMenuItem.Enabled = true;
                        // Moves to page 1 only when nothing was selected; otherwise the page
                        // already on screen stays there.
                        if (currentPage == 0)
                        {
                            currentPage = 1;
                        }
                        DisplayPage(currentPage);
                    }
                }
            }
        }

        /// <summary>
        /// Returns false with an empty path when there are no pages or the dialog is cancelled;
        /// otherwise it writes every page in list order to the chosen file and returns its path.
        /// </summary>
        private bool SaveAs(out string filePath)
        {
            filePath = "";
            if (tiffImages == null || tiffImages.Count < 1)
            {
                return false;
            }
            ImageCodecInfo ici = null;
            ImageCodecInfo[] list = ImageCodecInfo.GetImageEncoders();

            foreach (ImageCodecInfo info in list)
            {
                // The last encoder whose MIME type is image/tiff is the one used.
                if (info.MimeType == "image/tiff")
                {
                    ici = info;
                }
            }
            Encoder enc = Encoder.SaveFlag;

            SaveFileDialog dialog = new SaveFileDialog();
            dialog.DefaultExt = ".tif";
            dialog.Filter = "TIF File|*.tiff";
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            filePath = dialog.FileName;
            // GDI+ multi-frame TIFF writing needs this order: Save the first frame with
            // MultiFrame, SaveAdd each further page with FrameDimensionPage, then SaveAdd with
            // Flush to finish the file.
            EncoderParameters ep = new EncoderParameters(1);
            ep.Param[0] = new EncoderParameter(enc, (long)EncoderValue.MultiFrame);

            Bitmap pages = null;
            foreach (Bitmap bitmap in tiffImages)
            {
                if (pages == null)
                {
                    // The first page is copied, and that copy stays open as the frame that the
                    // later pages are added to.
                    pages = new Bitmap(bitmap);
                    pages.Save(dialog.FileName, ici, ep);
                }
                else
                {
                    ep.Param[0] = new EncoderParameter(enc, (long)EncoderValue.FrameDimensionPage);
                    pages.SaveAdd(bitmap, ep);
                }
            }

            ep.Param[0] = new EncoderParameter(enc, (long)EncoderValue.Flush);
            // Without this Flush step the multi-frame file is not completed.
            pages.SaveAdd(ep);

            pages.Dispose();
            pages = null;
            return true;
        }

        /// <summary>
        /// Removes the current page and stays on the same number where it can. On page 3 of 3, the
        /// count drops to 2 and the view moves to page 2. Deleting the only page clears everything,
        /// as New does.
        /// </summary>
        private void OnDeletePage()
        {
            if (currentPage > 0 && currentPage <= tiffImages.Count)
            {
                this.tiffImages.RemoveAt(currentPage - 1);
                if (tiffImages.Count > 0)
                {
                    if (currentPage > tiffImages.Count)
                    {
                        currentPage = tiffImages.Count;
                    }
                    DisplayPage(currentPage);
                }
                else
                {
                    this.ClearData(true);
                }
            }
        }

        private void panel1_SizeChanged(object sender, System.EventArgs e)
        {
            // Re-fits the shown page to the new panel size.
            if (this.CurrentImage != null)
            {
                this.DisplayImage(this.CurrentImage);
            }
            else
            {
                this.DisplayPage(this.currentPage);
            }
        }

        private void btnNext_Click(object sender, System.EventArgs e)
        {
            // ToggleButtons disables Next on the last page and Prev on the first, which keeps
            // these steps in range.
            currentPage += 1;
            this.DisplayPage(currentPage);
        }

        private void btnPrev_Click(object sender, System.EventArgs e)
        {
            currentPage -= 1;
            this.DisplayPage(currentPage);
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            // The page context menu appears only for a right click while a page is shown.
            if (e.Button == MouseButtons.Right && this.pictureBox1.Image != null && this.tiffImages.Count > 0)
            {
                this.contextMenuStrip1.Show(pictureBox1, e.Location);
            }
        }

        private void saveAsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.OnSaveCurrentPage();
        }

        private void savePageAsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.OnSaveCurrentPage();
        }

        private void rotateRightToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.RotateCurrentImage(RotateFlipType.Rotate90FlipNone);
        }

        private void rotateLeftToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.RotateCurrentImage(RotateFlipType.Rotate270FlipNone);
        }

        private void flipToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.RotateCurrentImage(RotateFlipType.RotateNoneFlipX);
        }

        private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            AboutForm about = new AboutForm();
            about.ShowDialog();
        }

        private void openToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.OnOpenFile();
        }

        private void newToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Drops all pages and resets the page number and title, but keeps tiffPath.
            this.ClearData(true);
            this.Text = TITLE;
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            // With no pages, the empty panel shows a centred hint that files can be dropped on it.
            if (tiffImages.Count == 0)
            {
                var format = (StringFormat)StringFormat.GenericTypographic.Clone();
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                e.Graphics.DrawString("Drop images here to make a multi-page tiff" , this.Font, Brushes.Black, panel1.DisplayRectangle, format);
            }
        }

        /// <summary>
        /// resetPageNum false keeps currentPage so that OpenFile can return to the same page after
        /// a save.
        /// </summary>
        private void ClearData(bool resetPageNum)
        {
            // The picture box lets go of the image before the pages are disposed, so it is never
            // left holding a disposed bitmap.
            this.pictureBox1.Image = null;
            this.tiffImages.ForEach(bitmap => bitmap.Dispose());
            this.tiffImages.Clear();
            this.saveAsToolStripMenuItem1.Enabled = false;
            this.savePageAsToolStripMenuItem.Enabled = false;
            this.extractAllToToolStripMenuItem.Enabled = false;
            if (resetPageNum)
            {
                this.currentPage = 0;
            }
            this.ToggleButtons();
            label1.Text = "";
        }

        private void panel1_DragDrop(object sender, DragEventArgs e)
        {
            MyDragDrop(e);
        }

        private void panel1_DragEnter(object sender, DragEventArgs e)
        {
            MyDragEnter(e);
        }

        private void saveAsToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            try
            {
                string filePath = "";
                if (this.SaveAs(out filePath))
                {
                    // Reloads the saved TIFF, so the list now holds its decoded pages, at the page
                    // that was on screen.
                    this.OpenFile(filePath, false);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void deletePageToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.OnDeletePage();
        }

        private void extractAllToToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.extractAllTo();
        }

        private void extractAllTo()
        {
            if (firstTimeBorwse)
            {
                // Only the first time is the dialog seeded with the folder of the opened file;
                // after that it keeps the last folder chosen.
                this.folderBrowserDialog1.SelectedPath = new FileInfo(this.tiffPath).Directory.FullName;
                firstTimeBorwse = false;
            }
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                string dir = this.folderBrowserDialog1.SelectedPath;
                int no = 0;
                ImageFormat format = ImageFormat.Jpeg;
                foreach (var bitmap in tiffImages)
                {

                    // Pages are written as 1.jpeg, 2.jpeg and so on in list order, replacing files
                    // with those names.
                    SaveImage(bitmap, format, Path.Combine(dir, (++no).ToString() + GetExtenssionByImageFormat(format)));
                }
            }
        }

        /// <summary>
        /// Takes the height before the width. The loaded file is copied to a Bitmap before it is
        /// resized, and then the file image is disposed.
        /// </summary>
        public Image resizeImageFromFile(string OriginalFileLocation, int heigth, int width, bool keepAspectRatio, bool getCenter)
        {

            using (Image image = Image.FromFile(OriginalFileLocation))
            {
                return resizeImage(new Bitmap(image), heigth, width, keepAspectRatio, getCenter);
            }
        }
        public Image resizeImage(Bitmap FullsizeImage, int heigth, int width, bool keepAspectRatio, bool getCenter)
        {
            int newHeigth = heigth;
            // Two half turns leave the orientation unchanged, but they do change the bitmap passed
            // in.
            FullsizeImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
            FullsizeImage.RotateFlip(RotateFlipType.Rotate180FlipNone);

            if (keepAspectRatio || getCenter)
            {
                int bmpY = 0;
                // Scale factor from the target width. For a 1000x800 source and width 500, resize
                // = 2; with keepAspectRatio alone, newHeigth = 800 / 2 = 400.
                double resize = (double)FullsizeImage.Width / width;
                if (getCenter)
                {
                    // Crops a full-width band of heigth * resize source rows, centred vertically.
                    // For 1000x1000, width 500 and height 200, the band is 400 rows starting at y
                    // = 300. The bitmap passed in is disposed on this path.
                    bmpY = (int)(FullsizeImage.Height - heigth * resize) / 2;
                    Rectangle section = new Rectangle(new Point(0, bmpY), new Size(FullsizeImage.Width, (int)(heigth * resize)));
                    Bitmap TempFullsizeImage = new Bitmap(FullsizeImage);
                    FullsizeImage.Dispose();
                    using (Bitmap NewImage = new Bitmap(section.Width, section.Height))
                    {
                        Graphics NewGraphics = Graphics.FromImage(NewImage);
                        NewGraphics.DrawImage(TempFullsizeImage, 0, 0, section, GraphicsUnit.Pixel);
                        FullsizeImage = NewImage;
                        TempFullsizeImage.Dispose();
                        NewGraphics.Dispose();
                        return FullsizeImage.GetThumbnailImage(width, heigth, null, System.IntPtr.Zero);
                    }
                }
                else
                {
                    newHeigth = (int)(FullsizeImage.Height / resize);
                }
            }

            // When both flags are false, the result is exactly width x heigth, whatever the source
            // proportions.
            return FullsizeImage.GetThumbnailImage(width, newHeigth, null, System.IntPtr.Zero);
        }

        private void resizeAllToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.OnResizeAllImages();
        }

        private void OnResizeAllImages()
        {
            if (frmResize.ShowDialog() == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();
                try
                {
                    // The dialog chooses between a percentage of each page's own size and one
                    // fixed size for every page.
                    if (frmResize.ResizeType == ResizeType.Ratio)
                    {
                        this.ResizeAllImages(frmResize.ResizeRatio);
                    }
                    else
                    {
                        ResizeAllImages(frmResize.ResizeWidth, frmResize.ResizeHeight);
                    }
                }
                catch (System.Exception ex)
                {
                    DisplayPage(currentPage);
                    MessageBox.Show(ex.Message);
                }
                // A failure stops the pass and is shown. Pages already processed keep their new
                // size, and the view is refreshed either way.
                DisplayPage(currentPage);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// ratio is a percentage, computed with integer arithmetic: a 1700x2200 page at 50 becomes
        /// 850x1100, and fractions are cut off.
        /// </summary>
        private void ResizeAllImages(int ratio)
        {
            for (int i = 0; i < tiffImages.Count; i++)
            {
                var image = tiffImages[i];
                int width = image.Width * ratio / 100;
                int height = image.Height * ratio / 100;
                this.ResizeImage(i, width, height);
            }
        }

        /// <summary>
        /// Every page gets the same pixel size, so pages whose proportions differ are stretched.
        /// </summary>
        private void ResizeAllImages(int width, int height)
        {
            for (int i = 0; i < tiffImages.Count; i++)
            {
                this.ResizeImage(i, width, height);
            }
        }

        private void ResizeImage(int index, int width, int height)
        {
            var image = tiffImages[index];
            // resizeImage rotates the source bitmap in place, so the new Bitmap copy is what goes
            // back into the list, and the old page and the thumbnail are released.
            using (Image resized = this.resizeImage(image, height, width, false, false))
            {
                tiffImages[index] = new Bitmap(resized);
            }
            // Until the caller calls DisplayPage again, the picture box may still point at this
            // disposed page.
            image.Dispose();
        }
    }
}
