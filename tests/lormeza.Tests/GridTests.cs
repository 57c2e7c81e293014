using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using lormeza.ExcelClass;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace lormeza.Tests
{
    /// <summary>Common's grid memory (J71) on grids built and filled the way the forms do, and DevPdf's merge (J74).</summary>
    [Collection("FSMain")]
    public class GridTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "lormeza-grid-" + Guid.NewGuid().ToString("N"));
        readonly string exePath = FSMain.ExePath;
        readonly Common com = new Common();

        public GridTests()
        {
            Directory.CreateDirectory(dir);
            FSMain.ExePath = dir + "/";
        }

        public void Dispose()
        {
            FSMain.ExePath = exePath;
            Directory.Delete(dir, true);
        }

        /// <summary>A grid as the designers make it, filled with a one-column "ID" table as SetGrid_work does.</summary>
        static GridView Grid(params string[] ids)
        {
            var grid = new GridControl();
            var view = new GridView();
            ((ISupportInitialize)grid).BeginInit();
            ((ISupportInitialize)view).BeginInit();
            grid.MainView = view;
            grid.ViewCollection.AddRange(new BaseView[] { view });
            view.GridControl = grid;
            ((ISupportInitialize)grid).EndInit();
            ((ISupportInitialize)view).EndInit();
            var table = new DataTable();
            table.Columns.Add("ID", typeof(string));
            foreach (var id in ids) table.Rows.Add(id);
            grid.DataSource = table;
            view.OptionsSelection.MultiSelect = true;
            return view;
        }

        [Fact]
        public void ChosenProjectRowIsPreselectedWhenTheFormOpensAgain()
        {
            var view = Grid("ws_0001", "ws_0002", "ws_0003");
            view.FocusedRowHandle = 2;
            com.set_worksum_Value(ref view);

            var reopened = Grid("ws_0001", "ws_0002", "ws_0003");
            com.get_worksum_Value(ref reopened);

            Assert.Equal(2, reopened.FocusedRowHandle);
            Assert.Equal(new[] { 2 }, reopened.GetSelectedRows());
        }

        [Fact]
        public void RememberedRowBeyondAShorterListLeavesTheFirstRowFocused()
        {
            var view = Grid("ws_0001", "ws_0002", "ws_0003");
            view.FocusedRowHandle = 2;
            com.set_worksum0_Value(ref view);

            var shorter = Grid("ws_0001", "ws_0002");
            com.get_worksum0_Value(ref shorter);

            Assert.Equal(0, shorter.FocusedRowHandle);
        }

        [Fact]
        public void LastWorkKeyIsFocusedByItsId()
        {
            com.set_workdt_Value("20240305_방수공사_1동");

            var view = Grid("20240301_골조공사_1동", "20240305_방수공사_1동", "20240306_도장공사_1동");
            com.get_workdt_Value(ref view);

            Assert.Equal(1, view.FocusedRowHandle);
            Assert.Equal(-1, com.get_index_Gridview(ref view, "ID", "20240307_도장공사_1동"));
        }

        string Pdf(string name, double width)
        {
            string path = Path.Combine(dir, name);
            using (var doc = new PdfDocument())
            {
                doc.AddPage().Width = PdfSharp.Drawing.XUnit.FromPoint(width);
                doc.Save(path);
            }
            return path;
        }

        static double[] PageWidths(string path)
        {
            using (var doc = PdfReader.Open(path, PdfDocumentOpenMode.Import))
                return doc.Pages.Cast<PdfPage>().Select(p => Math.Round(p.Width.Point)).ToArray();
        }

        [Fact]
        public void MergeOfBAndADuplicatedGivesAThenBOnce()
        {
            string a = Pdf("a.pdf", 200), b = Pdf("b.pdf", 300), output = Path.Combine(dir, "out.pdf");

            DevPdf.PDFFile_Union(new List<string> { b, a, b }, output);

            Assert.Equal(new double[] { 200, 300 }, PageWidths(output));
        }

        [Fact]
        public void MergeSkipsMissingAndNearlyEmptyFiles()
        {
            string a = Pdf("a.pdf", 200), tiny = Path.Combine(dir, "0.pdf"), output = Path.Combine(dir, "out.pdf");
            File.WriteAllText(tiny, "%PDF-");

            DevPdf.PDFFile_Union(new List<string> { Path.Combine(dir, "missing.pdf"), tiny, a }, output);

            Assert.Equal(new double[] { 200 }, PageWidths(output));
        }
    }
}
