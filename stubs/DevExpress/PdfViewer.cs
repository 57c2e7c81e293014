// Stands in for DevExpress.XtraPdfViewer.PdfViewer: a plain viewer that shows a PDF one page at a time (pages
// rendered to PNG by Debian's pdftoppm; PageDown/PageUp, or the wheel past a page's end, turn the pages) and goes to
// the first page holding a text (read by pdftotext). X11 takes window positions in 16 bits, so a long document's
// pages cannot be laid one under the other.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraPdfViewer
{
    public class PdfViewer : UserControl
    {
        readonly List<Image> pages = new List<Image>();
        readonly PictureBox page = new PictureBox { Location = new Point(8, 8), BackColor = Color.White };
        string file;

        public PdfViewer()
        {
            AutoScroll = true;
            BackColor = SystemColors.AppWorkspace;
            Controls.Add(page);
        }

        /// <summary>Number of pages of the loaded document.</summary>
        public int PageCount => pages.Count;

        /// <summary>1-based number of the page shown; 0 when nothing is loaded.</summary>
        public int CurrentPageNumber { get; private set; }

        /// <summary>Renders every page of the PDF at <paramref name="filePath"/> and shows the first.</summary>
        public void LoadDocument(string filePath)
        {
            page.Image = null;
            foreach (var p in pages) p.Dispose();
            pages.Clear();
            // The program's paths use '\'; the page and text tools take this system's separator.
            file = filePath.Replace('\\', Path.DirectorySeparatorChar);
            string dir = Path.Combine(Path.GetTempPath(), "pdfviewer-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                Run("pdftoppm", "-png -r 96 \"" + file + "\" \"" + Path.Combine(dir, "p") + "\"");
                foreach (var png in Directory.GetFiles(dir, "*.png").OrderBy(f => f.Length).ThenBy(f => f, StringComparer.Ordinal))
                    using (var stream = new MemoryStream(File.ReadAllBytes(png)))
                        pages.Add(new Bitmap(Image.FromStream(stream)));
            }
            finally { Directory.Delete(dir, true); }
            CurrentPageNumber = 0;
            if (pages.Count > 0) GoToPage(1);
        }

        /// <summary>Goes to the first page whose text holds <paramref name="text"/>; false when no page does.</summary>
        public bool FindText(string text)
        {
            if (file == null || string.IsNullOrEmpty(text)) return false;
            string[] texts = Run("pdftotext", "-enc UTF-8 \"" + file + "\" -").Split('\f');
            for (int i = 0; i < texts.Length && i < pages.Count; i++)
            {
                if (texts[i].IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    GoToPage(i + 1);
                    return true;
                }
            }
            return false;
        }

        void GoToPage(int number)
        {
            if (number < 1 || number > pages.Count) return;
            CurrentPageNumber = number;
            page.Image = pages[number - 1];
            page.Size = page.Image.Size;
            AutoScrollPosition = Point.Empty;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData != Keys.PageDown && keyData != Keys.PageUp) return base.ProcessCmdKey(ref msg, keyData);
            GoToPage(CurrentPageNumber + (keyData == Keys.PageDown ? 1 : -1));
            return true;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            int before = AutoScrollPosition.Y;
            base.OnMouseWheel(e);
            if (AutoScrollPosition.Y == before) GoToPage(CurrentPageNumber + (e.Delta < 0 ? 1 : -1));
        }

        static string Run(string tool, string arguments)
        {
            var info = new ProcessStartInfo(tool, arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                StandardOutputEncoding = System.Text.Encoding.UTF8,
                CreateNoWindow = true
            };
            using (var p = Process.Start(info))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new IOException(tool + " failed on " + arguments);
                return output;
            }
        }
    }
}
