// Stands in for DevExpress.Pdf.PdfDocumentProcessor (creating a PDF and appending other PDFs' pages):
// the work is done by PDFsharp.
using System;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace DevExpress.Pdf
{
    /// <summary>Collects the pages of appended documents and writes them to the created file when disposed.</summary>
    public class PdfDocumentProcessor : IDisposable
    {
        PdfDocument document;
        string path;

        public void CreateEmptyDocument(string path)
        {
            document = new PdfDocument();
            this.path = path;
        }

        public void AppendDocument(string path)
        {
            using (var source = PdfReader.Open(path, PdfDocumentOpenMode.Import))
                foreach (PdfPage page in source.Pages)
                    document.AddPage(page);
        }

        public void Dispose()
        {
            if (document == null) return;
            if (document.PageCount > 0) document.Save(path);
            document.Dispose();
            document = null;
        }
    }
}
