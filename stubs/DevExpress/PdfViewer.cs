// Stands in for DevExpress.XtraPdfViewer.PdfViewer: a plain viewer that shows a PDF's pages one under the
// other (rendered to PNG by Debian's pdftoppm) and goes to the first page holding a text (read by pdftotext).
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
        readonly List<PictureBox> pages = new List<PictureBox>();
        string file;

        public PdfViewer()
        {
            AutoScroll = true;
            BackColor = SystemColors.AppWorkspace;
        }

        /// <summary>Number of pages of the loaded document.</summary>
        public int PageCount => pages.Count;

        /// <summary>1-based number of the page scrolled to the top; 0 when nothing is loaded.</summary>
        public int CurrentPageNumber { get; private set; }

        /// <summary>Renders every page of the PDF at <paramref name="filePath"/> and shows the first.</summary>
        public void LoadDocument(string filePath)
        {
            foreach (var p in pages) { Controls.Remove(p); p.Image?.Dispose(); p.Dispose(); }
            pages.Clear();
            // The program's paths use '\'; the page and text tools take this system's separator.
            file = filePath.Replace('\\', Path.DirectorySeparatorChar);
            string dir = Path.Combine(Path.GetTempPath(), "pdfviewer-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                Run("pdftoppm", "-png -r 96 \"" + file + "\" \"" + Path.Combine(dir, "p") + "\"");
                int y = 8;
                foreach (var png in Directory.GetFiles(dir, "*.png").OrderBy(f => f.Length).ThenBy(f => f, StringComparer.Ordinal))
                {
                    Image image;
                    using (var stream = new MemoryStream(File.ReadAllBytes(png))) image = new Bitmap(Image.FromStream(stream));
                    var box = new PictureBox { Image = image, Size = image.Size, Location = new Point(8, y), BackColor = Color.White };
                    y += image.Height + 8;
                    pages.Add(box);
                    Controls.Add(box);
                }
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
            CurrentPageNumber = number;
            AutoScrollPosition = new Point(0, pages[number - 1].Top - AutoScrollPosition.Y - 8);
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
