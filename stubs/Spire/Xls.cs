// Stand-in for Spire.XLS (Spire.Xls, Spire.Xls.Core, Spire.Xls.Collections): workbooks, sheets, cells and pictures
// on NPOI 2.7.2 (.xlsx); a sheet's PDF comes from Debian LibreOffice (soffice --headless --convert-to pdf).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Spire.Xls.Collections;
using Spire.Xls.Core;

namespace Spire.Xls
{
    public enum ExcelVersion { Version2013 }

    public class Workbook
    {
        internal XSSFWorkbook Book = new XSSFWorkbook();

        public WorksheetsCollection Worksheets => new WorksheetsCollection(this);

        public void LoadFromFile(string fileName)
        {
            using (var fs = File.OpenRead(fileName))
                Book = new XSSFWorkbook(fs);
        }

        public void LoadFromFile(string fileName, ExcelVersion version) => LoadFromFile(fileName);

        public void SaveToFile(string fileName, ExcelVersion version)
        {
            using (var fs = File.Create(fileName))
                Book.Write(fs, true);
        }
    }

    public class Worksheet : IWorksheet
    {
        public enum TRangeValueType { Blank, Error, Boolean, Number, Formula, String }

        internal readonly Workbook Owner;
        internal ISheet Sheet;
        static readonly object sofficeLock = new object();

        internal Worksheet(Workbook owner, ISheet sheet) { Owner = owner; Sheet = sheet; }

        public string Name => Sheet.SheetName;
        public CellRange Range => new CellRange(this, 1, 1);
        public PicturesCollection Pictures => new PicturesCollection(this);
        int Index => Owner.Book.GetSheetIndex(Sheet);

        public void Remove() => Owner.Book.RemoveSheetAt(Index);

        /// <summary>Replaces this sheet's content with a copy of the given sheet (of this or another workbook).</summary>
        public void CopyFrom(Worksheet worksheet)
        {
            int at = Index;
            string name = Name;
            ISheet copy;
            if (worksheet.Owner == Owner)
                copy = Owner.Book.CloneSheet(worksheet.Index);
            else
            {
                worksheet.Sheet.CopyTo(Owner.Book, name + "~", true, true);
                copy = Owner.Book.GetSheet(name + "~");
            }
            Owner.Book.RemoveSheetAt(at);
            Owner.Book.SetSheetName(Owner.Book.GetSheetIndex(copy), name);
            Owner.Book.SetSheetOrder(name, at);
            Sheet = copy;
        }

        public void DeleteRow(int index)
        {
            IRow row = Sheet.GetRow(index - 1);
            if (row != null)
                Sheet.RemoveRow(row);
            if (index <= Sheet.LastRowNum)
                Sheet.ShiftRows(index, Sheet.LastRowNum, -1);
        }

        public void MoveWorksheet(int destIndex) => Owner.Book.SetSheetOrder(Name, destIndex);

        public TRangeValueType GetCellType(int row, int column, bool bNeedFormulaSubType)
        {
            ICell cell = Sheet.GetRow(row - 1)?.GetCell(column - 1);
            switch (cell?.CellType)
            {
                case CellType.Numeric: return TRangeValueType.Number;
                case CellType.Formula: return TRangeValueType.Formula;
                case CellType.String: return TRangeValueType.String;
                case CellType.Boolean: return TRangeValueType.Boolean;
                case CellType.Error: return TRangeValueType.Error;
                default: return TRangeValueType.Blank;
            }
        }

        public void SaveToPdf(string fileName) => File.WriteAllBytes(fileName, ToPdf());

        public void SaveToPdfStream(Stream stream)
        {
            byte[] pdf = ToPdf();
            stream.Write(pdf, 0, pdf.Length);
        }

        /// <summary>Writes this sheet alone to a temporary .xlsx and lets LibreOffice print it to PDF.</summary>
        byte[] ToPdf()
        {
            string dir = Path.Combine(Path.GetTempPath(), "lormeza-spire-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                XSSFWorkbook single;
                using (var ms = new MemoryStream())
                {
                    Owner.Book.Write(ms, true);
                    ms.Position = 0;
                    single = new XSSFWorkbook(ms);
                }
                for (int i = single.NumberOfSheets - 1; i >= 0; i--)
                    if (i != Index)
                        single.RemoveSheetAt(i);
                single.SetActiveSheet(0);
                string xlsx = Path.Combine(dir, "sheet.xlsx");
                using (var fs = File.Create(xlsx))
                    single.Write(fs);
                // One LibreOffice profile per process, so parallel runs do not share (and lock) one.
                string profile = Path.Combine(Path.GetTempPath(), "lormeza-soffice-" + Process.GetCurrentProcess().Id);
                var psi = new ProcessStartInfo("soffice",
                    $"-env:UserInstallation=file://{profile} --headless --convert-to pdf --outdir \"{dir}\" \"{xlsx}\"")
                { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
                lock (sofficeLock)
                    using (Process p = Process.Start(psi))
                    {
                        p.StandardOutput.ReadToEnd();
                        p.StandardError.ReadToEnd();
                        p.WaitForExit();
                    }
                return File.ReadAllBytes(Path.Combine(dir, "sheet.pdf"));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }

    public class CellRange
    {
        readonly Worksheet ws;

        internal CellRange(Worksheet ws, int row, int column) { this.ws = ws; Row = row; Column = column; }

        public CellRange this[int row, int column] => new CellRange(ws, row, column);
        public int Row { get; }
        public int Column { get; }

        ICell Cell => ws.Sheet.GetRow(Row - 1)?.GetCell(Column - 1);

        public string Text
        {
            get
            {
                ICell cell = Cell;
                return cell == null ? null
                    : new DataFormatter().FormatCellValue(cell, ws.Owner.Book.GetCreationHelper().CreateFormulaEvaluator());
            }
            set
            {
                IRow row = ws.Sheet.GetRow(Row - 1) ?? ws.Sheet.CreateRow(Row - 1);
                (row.GetCell(Column - 1) ?? row.CreateCell(Column - 1)).SetCellValue(value);
            }
        }

        public double NumberValue => Cell.NumericCellValue;
        public double FormulaNumberValue => Cell.CachedFormulaResultType == CellType.Numeric ? Cell.NumericCellValue : double.NaN;
        public bool HasDateTime => Cell != null && (Cell.CellType == CellType.Numeric
            || Cell.CellType == CellType.Formula && Cell.CachedFormulaResultType == CellType.Numeric) && DateUtil.IsCellDateFormatted(Cell);
        public string NumberFormat => Cell?.CellStyle.GetDataFormatString() ?? "General";
    }
}

namespace Spire.Xls.Core
{
    public interface IWorksheet
    {
        string Name { get; }
    }
}

namespace Spire.Xls.Collections
{
    public class WorksheetsCollection : IEnumerable<Worksheet>
    {
        readonly Workbook owner;

        internal WorksheetsCollection(Workbook owner) { this.owner = owner; }

        public int Count => owner.Book.NumberOfSheets;

        public Worksheet this[int index] => new Worksheet(owner, owner.Book.GetSheetAt(index));

        public Worksheet this[string name]
        {
            get
            {
                ISheet s = owner.Book.GetSheet(name);
                return s == null ? null : new Worksheet(owner, s);
            }
        }

        /// <summary>Adding a name that is already there gives that sheet (callers add, then copy into it).</summary>
        public Worksheet Add(string name) => this[name] ?? new Worksheet(owner, owner.Book.CreateSheet(name));
        public void Remove(string name) => this[name].Remove();
        public void Remove(IWorksheet sheet) => ((Worksheet)sheet).Remove();

        public IEnumerator<Worksheet> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
                yield return this[i];
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class PicturesCollection
    {
        readonly Worksheet ws;

        internal PicturesCollection(Worksheet ws) { this.ws = ws; }

        /// <summary>Picture at its own pixel size (scaled in percent) with its top-left corner in the cell.</summary>
        public void Add(int topRow, int leftColumn, string fileName) => Add(topRow, leftColumn, fileName, 100, 100);

        public void Add(int topRow, int leftColumn, string fileName, int scaleWidth, int scaleHeight)
        {
            using (Image image = Image.FromFile(fileName))
                Place(File.ReadAllBytes(fileName), topRow - 1, leftColumn - 1, image.Width * scaleWidth / 100, image.Height * scaleHeight / 100);
        }

        /// <summary>Picture stretched over the cells from (topRow, leftColumn) to (bottomRow, rightColumn).</summary>
        public void Add(int topRow, int leftColumn, int bottomRow, int rightColumn, string fileName)
            => Place(File.ReadAllBytes(fileName), topRow - 1, leftColumn - 1, 0, 0, bottomRow, rightColumn);

        public void Add(int topRow, int leftColumn, Image image)
        {
            using (var ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Png);
                Place(ms.ToArray(), topRow - 1, leftColumn - 1, image.Width, image.Height);
            }
        }

        /// <summary>Anchors the picture at (row1, col1) and ends it width x height pixels further on, or at the
        /// start of (row2, col2) when given.</summary>
        void Place(byte[] data, int row1, int col1, int width, int height, int row2 = -1, int col2 = -1)
        {
            IWorkbook book = ws.Sheet.Workbook;
            bool png = data.Length > 4 && data[0] == 0x89 && data[1] == 'P';
            int index = book.AddPicture(data, png ? PictureType.PNG : PictureType.JPEG);
            IDrawing drawing = ws.Sheet.DrawingPatriarch ?? ws.Sheet.CreateDrawingPatriarch();
            IClientAnchor anchor = book.GetCreationHelper().CreateClientAnchor();
            anchor.Row1 = anchor.Row2 = row1;
            anchor.Col1 = anchor.Col2 = col1;
            double w = width, h = height;
            while (w > ws.Sheet.GetColumnWidthInPixels(anchor.Col2))
                w -= ws.Sheet.GetColumnWidthInPixels(anchor.Col2++);
            while (h > RowPixels(anchor.Row2))
                h -= RowPixels(anchor.Row2++);
            anchor.Dx2 = (int)(w * NPOI.Util.Units.EMU_PER_PIXEL);
            anchor.Dy2 = (int)(h * NPOI.Util.Units.EMU_PER_PIXEL);
            if (row2 >= 0)
            {
                anchor.Row2 = row2;
                anchor.Col2 = col2;
                anchor.Dx2 = anchor.Dy2 = 0;
            }
            drawing.CreatePicture(anchor, index);
        }

        double RowPixels(int row) => (ws.Sheet.GetRow(row)?.HeightInPoints ?? ws.Sheet.DefaultRowHeightInPoints) * 96 / 72;
    }
}
