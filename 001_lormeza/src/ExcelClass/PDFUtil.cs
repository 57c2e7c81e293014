using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace lormeza
{
    /// <summary>
    /// Workbook-to-PDF conversion and folder listing used by ExcelSpire2.
    /// </summary>
    static class PDFUtil
    {
        /// <summary>
        /// Every sheet of the workbook, in order, as one PDF.
        /// </summary>
        public static void ExceltoPdf5(string excelFile, string pdfFile)
        {
            Spire.Xls.Workbook workbook = new Spire.Xls.Workbook();
            workbook.LoadFromFile(excelFile);
            Spire.Pdf.PdfDocument pdf = null;
            foreach (Spire.Xls.Worksheet sheet in workbook.Worksheets)
            {
                MemoryStream stream = new MemoryStream();
                sheet.SaveToPdfStream(stream);
                if (pdf == null)
                    pdf = new Spire.Pdf.PdfDocument(stream);
                else
                    pdf.AppendPage(new Spire.Pdf.PdfDocument(stream));
            }
            pdf.SaveToFile(pdfFile);
            pdf.Close();
        }

        /// <summary>
        /// Removes the template's blank base sheets ("sheet1", ...) from the workbook file, then
        /// converts what is left.
        /// </summary>
        public static void ExceltoPdf5_deletesheet(string excelFile, string pdfFile)
        {
            Spire.Xls.Workbook workbook = new Spire.Xls.Workbook();
            workbook.LoadFromFile(excelFile);
            foreach (Spire.Xls.Worksheet sheet in workbook.Worksheets.Reverse())
            {
                if (sheet.Name.ToLower().StartsWith("sheet"))
                    sheet.Remove();
            }
            workbook.SaveToFile(excelFile, Spire.Xls.ExcelVersion.Version2013);
            ExceltoPdf5(excelFile, pdfFile);
        }

        public static List<string> Get_FileList_ByFolder(string folder, string ext)
        {
            return Directory.GetFiles(folder, "*." + ext).ToList();
        }
    }
}
