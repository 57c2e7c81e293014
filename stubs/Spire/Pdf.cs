// Stand-in for Spire.PDF (Spire.Pdf, Spire.Pdf.Collections, Spire.Pdf.Exporting): open, append pages, save and
// compress images of PDF files on PDFsharp 6.2.4.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Filters;
using PdfSharp.Pdf.IO;
using Spire.Pdf.Collections;
using Spire.Pdf.Exporting;

namespace Spire.Pdf
{
    public class PdfDocument
    {
        readonly byte[] data;
        readonly PdfSharp.Pdf.PdfDocument doc;

        /// <summary>Reads the whole stream from its start (a sheet's PDF is written into it just before).</summary>
        public PdfDocument(Stream stream)
        {
            var ms = new MemoryStream();
            stream.Position = 0;
            stream.CopyTo(ms);
            data = ms.ToArray();
            doc = PdfReader.Open(new MemoryStream(data), PdfDocumentOpenMode.Modify);
        }

        public PdfDocument(string fileName) : this(new MemoryStream(File.ReadAllBytes(fileName))) { }

        /// <summary>PDFsharp always writes the file in full; the setting is kept only.</summary>
        public PdfFileInfo FileInfo { get; } = new PdfFileInfo();
        public PdfPageCollection Pages => new PdfPageCollection(doc);

        public void AppendPage(PdfDocument doc)
        {
            using (var source = PdfReader.Open(new MemoryStream(doc.data), PdfDocumentOpenMode.Import))
                foreach (PdfPage page in source.Pages)
                    this.doc.AddPage(page);
        }

        public void SaveToFile(string fileName) => doc.Save(fileName);
        public void Close() => doc.Close();
    }

    public class PdfFileInfo
    {
        public bool IncrementalUpdate { get; set; } = true;
    }

    public class PdfPageBase
    {
        readonly PdfPage page;

        internal PdfPageBase(PdfPage page) { this.page = page; }

        List<PdfDictionary> Images => page.Resources.Elements.GetDictionary("/XObject")?.Elements.Values
            .Select(v => (v as PdfSharp.Pdf.Advanced.PdfReference)?.Value as PdfDictionary)
            .Where(d => d != null && d.Elements.GetName("/Subtype") == "/Image").ToList() ?? new List<PdfDictionary>();

        public PdfImageInfo[] ImagesInfo => Images.Select((d, i) => new PdfImageInfo(i)).ToArray();

        /// <summary>Deflates an image stored without any filter; images already compressed stay as they are.</summary>
        public void TryCompressImage(int index)
        {
            PdfDictionary image = Images[index];
            if (image.Elements["/Filter"] != null)
                return;
            image.Stream.Value = Filtering.FlateDecode.Encode(image.Stream.Value, PdfFlateEncodeMode.BestCompression);
            image.Elements["/Filter"] = new PdfName("/FlateDecode");
        }
    }
}

namespace Spire.Pdf.Collections
{
    public class PdfPageCollection : IEnumerable<PdfPageBase>
    {
        readonly PdfSharp.Pdf.PdfDocument doc;

        internal PdfPageCollection(PdfSharp.Pdf.PdfDocument doc) { this.doc = doc; }

        public IEnumerator<PdfPageBase> GetEnumerator() => doc.Pages.Cast<PdfPage>().Select(p => new PdfPageBase(p)).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace Spire.Pdf.Exporting
{
    public class PdfImageInfo
    {
        internal PdfImageInfo(int index) { Index = index; }

        public int Index { get; }
    }
}
