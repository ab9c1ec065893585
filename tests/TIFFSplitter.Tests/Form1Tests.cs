/*
 * Drives Form1 through its private handlers and fields by reflection rather than through the
 * window, so no user input is needed. DropForm raises the drag handlers with built file lists and
 * calls private members by name. xUnit builds a fresh form and temporary directory for each test,
 * and most tests first open three.tiff. The assertions read back the page list, page label, title,
 * enabled states, saved files and picture box bounds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace TIFFSplitter.Tests
{
    // Form1 as the program joins it after the agreement, with its drag handlers reachable.
    public class DropForm : Form1
    {
        /// <summary>
        /// The drop handler runs when drop is true and the enter handler runs otherwise; the
        /// returned event shows the Effect the handler chose.
        /// </summary>
        public DragEventArgs Drag(bool drop, params string[] files)
        {
            // Copy is the only allowed effect and Effect starts as None, so None comes back unless
            // the handler accepts the files.
            var e = new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
            if (drop) MyDragDrop(e); else MyDragEnter(e);
            return e;
        }

        public object Call(string name, params object[] args)
        {
            // The method is chosen by the runtime types of the arguments, so no argument may be
            // null.
            var types = Array.ConvertAll(args, a => a.GetType());
            var method = typeof(Form1).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance, null, types, null);
            // Unwrapping lets tests see the exception the method itself threw.
            try { return method.Invoke(this, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        public void ClickOn(string handler) { Call(handler, this, EventArgs.Empty); }

        public T Get<T>(string field)
        {
            // The field is looked up on Form1 because private fields of a base class are not found
            // through the derived type.
            return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
        }

        public List<Bitmap> Pages { get { return Get<List<Bitmap>>("tiffImages"); } }
        public string Label { get { return Get<Label>("label1").Text; } }
        public bool ItemEnabled(string item) { return Get<ToolStripItem>(item).Enabled; }
        public bool ButtonEnabled(string button) { return Get<Button>(button).Enabled; }
    }

    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// The sample is expected beside the test binaries; its pages are 9x5, 4x8 and 3x3 in file
        /// order.
        /// </summary>
        static readonly string Tiff = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "three.tiff");
        readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly DropForm form = new DropForm();

        public Form1Tests() { Directory.CreateDirectory(dir); }

        public void Dispose()
        {
            form.Dispose();
            // Images opened from this directory must be disposed before this point, or the
            // recursive delete can fail.
            Directory.Delete(dir, true);
        }

        void Opened()
        {
            form.Call("OpenFile", Tiff, true);
        }

        static Size[] Sizes(List<Bitmap> pages) { return pages.ConvertAll(p => p.Size).ToArray(); }

        // A transparent image with one black pixel in its top left corner.
        string Png(int width, int height)
        {
            string path = Path.Combine(dir, Path.GetRandomFileName() + ".png");
            using (var bitmap = new Bitmap(width, height))
            {
                bitmap.SetPixel(0, 0, Color.Black);
                bitmap.Save(path, ImageFormat.Png);
            }
            return path;
        }

        [Fact]
        public void StartRecordsTheAgreementAndAcceptsOnlyOne()
        {
            Type program = typeof(Form1).Assembly.GetType("TIFFSplitter.Program");
            Func<string, bool> call = name => (bool)program.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            string path = (string)program.GetField("ROOT_KEY_PATH", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // Uses the real current-user key; deleting it first, without throwing when it is
            // absent, makes the first check see no agreement.
            Registry.CurrentUser.DeleteSubKeyTree(path, false);

            Assert.False(call("IsEULAAgreed"));
            Assert.True(call("SetEULAAgreed"));
            Assert.True(call("IsEULAAgreed"));

            // Overwriting the value with 2 makes the check fail, so not every non-zero value
            // counts as agreed.
            using (var key = Registry.CurrentUser.CreateSubKey(path)) key.SetValue("EULA Agreed", 2);
            Assert.False(call("IsEULAAgreed"));
        }

        [Fact]
        public void OpenShowsEveryPageInFileOrder()
        {
            Opened();

            Assert.Equal(new[] { new Size(9, 5), new Size(4, 8), new Size(3, 3) }, Sizes(form.Pages));
            Assert.Equal("1/3", form.Label);
            Assert.Equal("three.tiff - TIF Manager", form.Text);
            Assert.True(form.ItemEnabled("saveAsToolStripMenuItem1") && form.ItemEnabled("savePageAsToolStripMenuItem") && form.ItemEnabled("extractAllToToolStripMenuItem"));

            string notImage = Path.Combine(dir, "text.tiff");
            File.WriteAllText(notImage, "not an image");
            // A failure to decode the file escapes OpenFile rather than being handled.
            Assert.ThrowsAny<Exception>(() => form.Call("OpenFile", notImage, true));
        }

        [Fact]
        public void NextAndPrevStepThroughPagesAndNewClearsThem()
        {
            Opened();
            // Prev starts disabled on the first page and Next is disabled on the last.
            Assert.False(form.ButtonEnabled("btnPrev"));
            Assert.True(form.ButtonEnabled("btnNext"));

            form.ClickOn("btnNext_Click");
            Assert.Equal("2/3", form.Label);
            Assert.True(form.ButtonEnabled("btnPrev") && form.ButtonEnabled("btnNext"));

            form.ClickOn("btnNext_Click");
            Assert.Equal("3/3", form.Label);
            Assert.False(form.ButtonEnabled("btnNext"));

            form.ClickOn("btnPrev_Click");
            Assert.Equal("2/3", form.Label);

            // New empties the pages and resets the label, title, save items and both buttons.
            form.ClickOn("newToolStripMenuItem_Click");
            Assert.Empty(form.Pages);
            Assert.Equal("", form.Label);
            Assert.Equal("TIF Manager", form.Text);
            Assert.False(form.ItemEnabled("saveAsToolStripMenuItem1") || form.ItemEnabled("savePageAsToolStripMenuItem") || form.ItemEnabled("extractAllToToolStripMenuItem"));
            Assert.False(form.ButtonEnabled("btnPrev") || form.ButtonEnabled("btnNext"));
        }

        [Fact]
        public void SavedPageReadsBackInItsFormat()
        {
            var extensions = new Dictionary<ImageFormat, string>
            {
                { ImageFormat.Png, ".png" }, { ImageFormat.Jpeg, ".jpeg" }, { ImageFormat.Bmp, ".bmp" }, { ImageFormat.Gif, ".gif" },
            };
            foreach (var pair in extensions)
            {
                string extension = (string)form.Call("GetExtenssionByImageFormat", pair.Key);
                Assert.Equal(pair.Value, extension);

                string path = Path.Combine(dir, "page" + extension);
                form.Call("SaveImage", new Bitmap(7, 3), pair.Key, path);
                using (var saved = Image.FromFile(path))
                {
                    // Matching Guids prove the bytes are in that format, not just named for it;
                    // the using block releases the file before cleanup.
                    Assert.Equal(pair.Key.Guid, saved.RawFormat.Guid);
                    Assert.Equal(new Size(7, 3), saved.Size);
                }
            }
        }

        [Fact]
        public void DropTakesImagesOnlyAndAppendsOrReplaces()
        {
            // Case is ignored, and one non-image file turns the whole drag to None.
            Assert.Equal(DragDropEffects.Copy, form.Drag(false, "a.PNG", "b.jpg", "c.Tif", "d.jpeg", "e.GIF", "f.bmp", "g.tiff").Effect);
            Assert.Equal(DragDropEffects.None, form.Drag(false, "a.png", "b.txt").Effect);

            Opened();
            form.ClickOn("btnNext_Click");
            // Dropped images are appended while the current page stays the second, giving 2/5.
            form.Drag(true, Png(2, 1), Png(1, 2));
            Assert.Equal(new[] { new Size(9, 5), new Size(4, 8), new Size(3, 3), new Size(2, 1), new Size(1, 2) }, Sizes(form.Pages));
            Assert.Equal("2/5", form.Label);

            // Only the exact extension ".tiff" opens the file in place of the document.
            string upper = Path.Combine(dir, "UPPER.TIFF");
            File.Copy(Tiff, upper);
            form.Drag(true, upper);
            // UPPER.TIFF is appended as one page, taking the count from 5 to 6.
            Assert.Equal(6, form.Pages.Count);

            // The exact .tiff name replaces all pages and returns to page one.
            form.Drag(true, Tiff);
            Assert.Equal(3, form.Pages.Count);
            Assert.Equal("1/3", form.Label);
        }

        [Fact]
        public void ContextMenuDeletesRotatesAndFlipsThePage()
        {
            Opened();
            form.ClickOn("rotateRightToolStripMenuItem_Click");
            Assert.Equal(new Size(5, 9), form.Pages[0].Size);
            form.ClickOn("rotateLeftToolStripMenuItem_Click");
            Assert.Equal(new Size(9, 5), form.Pages[0].Size);

            // Flip mirrors a dropped page; libgdiplus leaves a page copied out of a TIFF unchanged.
            form.Drag(true, Png(4, 2));
            form.ClickOn("btnNext_Click");
            form.ClickOn("btnNext_Click");
            form.ClickOn("btnNext_Click");
            // The dropped 4x2 image is page four after three Next clicks; its black pixel moves
            // from (0, 0) to (3, 0), a horizontal mirror.
            form.ClickOn("flipToolStripMenuItem_Click");
            Assert.Equal(Color.Black.ToArgb(), form.Pages[3].GetPixel(3, 0).ToArgb());
            Assert.Equal(0, form.Pages[3].GetPixel(0, 0).A);

            // Deleting the last page moves to the new last one, so the label reads 3/3.
            form.ClickOn("deletePageToolStripMenuItem_Click");
            Assert.Equal("3/3", form.Label);
            Assert.Equal(new[] { new Size(9, 5), new Size(4, 8), new Size(3, 3) }, Sizes(form.Pages));

            form.ClickOn("deletePageToolStripMenuItem_Click");
            form.ClickOn("deletePageToolStripMenuItem_Click");
            form.ClickOn("deletePageToolStripMenuItem_Click");
            Assert.Empty(form.Pages);
            Assert.Equal("", form.Label);
            Assert.False(form.ItemEnabled("savePageAsToolStripMenuItem"));
        }

        [Fact]
        public void ResizeAllByRatioOrToAFixedSize()
        {
            Opened();
            // At 50 percent, 9x5 gives 4.5x2.5, expected as 4x2, and 3x3 gives 1.5x1.5, expected
            // as 1x1, so fractions are dropped.
            form.Call("ResizeAllImages", 50);
            Assert.Equal(new[] { new Size(4, 2), new Size(2, 4), new Size(1, 1) }, Sizes(form.Pages));

            Opened();
            // After reopening, the two-argument call sets every page to 18x1 whatever its shape.
            form.Call("ResizeAllImages", 18, 1);
            Assert.Equal(new[] { new Size(18, 1), new Size(18, 1), new Size(18, 1) }, Sizes(form.Pages));
        }

        [Fact]
        public void DisplayFitsLargePagesInThePanelAndCentresThem()
        {
            var panel = form.Get<Panel>("panel1");
            panel.Anchor = AnchorStyles.None;
            // Every expected rectangle below is worked from this 800x600 panel.
            panel.Size = new Size(800, 600);
            var box = form.Get<PictureBox>("pictureBox1");

            form.Call("DisplayImage", new Bitmap(1600, 900));
            // The scale is the smaller of 800/1600 and 600/900, which is 0.5, giving 800x450
            // centred at y = (600-450)/2 = 75.
            Assert.Equal(new Rectangle(0, 75, 800, 450), box.Bounds);

            form.Call("DisplayImage", new Bitmap(1600, 2400));
            // A scale of 0.25 gives 400x600, centred at x = (800-400)/2 = 200.
            Assert.Equal(new Rectangle(200, 0, 400, 600), box.Bounds);

            form.Call("DisplayImage", new Bitmap(400, 2400));
            // 400x2400 also scales by 0.25, to 100x600 at x = (800-100)/2 = 350.
            Assert.Equal(new Rectangle(350, 0, 100, 600), box.Bounds);

            form.Call("DisplayImage", new Bitmap(10, 6));
            // A smaller page keeps its size and is only centred: (800-10)/2 = 395 and (600-6)/2 =
            // 297.
            Assert.Equal(new Rectangle(395, 297, 10, 6), box.Bounds);
        }
    }
}
