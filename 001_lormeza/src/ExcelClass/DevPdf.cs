/*
 * Merges PDF files into one with the DevExpress PDF processor: paths are deduplicated, optionally
 * sorted, then appended in that order to a new document created at saveFile.
 */
using DevExpress.Pdf;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;


namespace lormeza.ExcelClass
{
    class DevPdf
    {
        public static void PDFFile_Union(List<string> files_, string saveFile, bool IsSort = true)
        {
            // Distinct compares exact strings, so "A.pdf" and "a.pdf" both stay in the list.
            var files = files_.Distinct().ToList();
            if (IsSort)
            {
                files.Sort();
            }
            using (var pdfProcessor = new PdfDocumentProcessor())
            {
                pdfProcessor.CreateEmptyDocument(saveFile);
                for (int fileNum = 0; fileNum < files.Count; fileNum++)
                {
                    // Missing files and files of 10 bytes or less are skipped without any error.
                    if (File.Exists(files[fileNum]) && (new FileInfo(files[fileNum])).Length > 10)
                    {                        
                        pdfProcessor.AppendDocument(files[fileNum]);
                    }                    
                }
            }
            files.Sort();
        }
    }
}
