/*
 * Fills spreadsheet templates with project, work, staff and material records from the static
 * FSMain lists, then writes each report either as an .xlsx workbook or as a PDF merged from
 * per-sheet exports. Most report methods follow the same path. They build output names, copy a
 * template from the ReadExcel folder and load the copy into the shared workbook field. Then they
 * copy template sheets into new named sheets, write cells through the shared sheet field, and
 * finish by saving the workbook or by exporting sheets with sheet_SaveToPdf and merging the paths
 * gathered in sDayPdf. The private *_act helpers take no workbook or record parameters; they read
 * workbook, sheet, work, stepw and worksum as the caller left them, so they only work after a
 * template is loaded and the record is set. The pdf__ field switches the mode: "PDF" exports and
 * merges pages, any other value saves a workbook.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Diagnostics;
using Spire.Xls;
using System.Windows.Forms;

namespace lormeza.ExcelClass
{
    /// <summary>
    /// One instance carries a whole report run in mutable fields: paths, the current workbook and
    /// sheet, the current record and the mode flags. Helpers read whatever the previous step left
    /// in those fields, so one instance should drive one report at a time.
    /// </summary>
    class ExcelSpire
    {
        public string ExcelDir_Output;
        public string OriginalFile;
        public string InputFilePDF;
        /// <summary>
        /// Shared counter: fmInsStepw_checkList and get_stepw_dt increment it, and
        /// fmInsWork_kong_check resets it to 1 to number list rows and then to 0 to number
        /// checklist pages. Its value therefore depends on which method ran last.
        /// </summary>
        public int cnt;

        /// <summary>
        /// Selects which comma-separated entry getkong returns; with the default 0 the first entry
        /// is used.
        /// </summary>
        public int dongindex = 0;

        /// <summary>
        /// Replaced by a freshly loaded template copy at the start of each report method; every
        /// sheet copy, removal and save acts on it.
        /// </summary>
        private Spire.Xls.Workbook workbook;
        private Spire.Xls.Worksheet xlWorkSheet;
        /// <summary>
        /// Current target of all cell writes and picture inserts. addSheet_new, addSheet_newfile
        /// and the name lookups reassign it, and sheet_SaveToPdf exports whatever it points to at
        /// that moment.
        /// </summary>
        private Spire.Xls.Worksheet sheet;
        string sheetname;

        /// <summary>
        /// Working copy of the template; in Excel mode the report methods replace it with the
        /// getRptNM path so the saved workbook lands in SaveFolder.
        /// </summary>
        private string InputFile;
        /// <summary>
        /// Current work record. Helpers read it instead of taking a parameter, and getGetList and
        /// the list loops overwrite it as they scan, so callers reload or restore it before relying
        /// on it.
        /// </summary>
        public lormeza.Module.Work work;
        public lormeza.Module.Worksummary worksum;
        public lormeza.Module.Super super;
        public lormeza.Module.Stepw stepw;
        public lormeza.Module.Goods goods;

        /// <summary>
        /// Indexes into FSMain.sRptTable, one per report that fmReportA_FinishList produces.
        /// </summary>
        public int[] selectedRowHandlesFin; //  Index locations
        /// <summary>
        /// Indexes into FSMain.sWork of the work rows chosen for the photo, daily-log and checklist
        /// reports, in the order their rows and pages are written.
        /// </summary>
        public int[] selectedRowHandles; //  Index locations
        private List<string> files = new List<string>();
        /// <summary>
        /// Sheet PDFs held in memory; fmInsWork_kong_checkList_act2 adds to the list and ExcelToPDF
        /// merges and clears it.
        /// </summary>
        private List<System.IO.MemoryStream> streamsPDF = new List<System.IO.MemoryStream>();

        /// <summary>
        /// When true, free_excel opens the finished PDF or workbook through the shell.
        /// </summary>
        public bool ShowExcel = true;
        /// <summary>
        /// Ordered list of PDF page files to merge. Its order is the page order of the merged file,
        /// and report methods clear it before they start collecting.
        /// </summary>
        public List<string> sDayPdf = new List<string>();
        public string business_name_full { get; set; }
        public string business_name { get; set; }
        public string worksummaryid { get; set; }
        public string ReportDir { get; set; }
        public string DongName { get; set; }
        public string DongName2 { get; set; }
        public string workid__ { get; set; }

        /// <summary>
        /// When true, fmInsWork_kong_checkList_act2 places signature images next to the two
        /// responsible-person rows.
        /// </summary>
        public bool OUTEXCEL = false;
        public string FKong1 { get; set; }
        public string FKong2 { get; set; }
        public string ProgramID { get; set; }
        public string Title { get; set; }
        public string Title2 { get; set; }
        public string FieldNM { get; set; }
        public string FDT1 { get; set; }
        public string FDT2 { get; set; }

        /// <summary>
        /// Field names of the current generic report; only its length is used, and a length from 4
        /// to 9 sets how many fields each row gets in the fmReport*List methods.
        /// </summary>
        public string[] FieldNMVal { get; set; }
        public string[] FieldSizeVal { get; set; }
        /// <summary>
        /// Mode switch read throughout: the exact text "PDF" selects per-sheet PDF export and
        /// merging, and any other value selects saving an .xlsx workbook.
        /// </summary>
        public string pdf__ { get; set; }
        /// <summary>
        /// Target column numbers as text for the generic report; getCol turns entry n into the
        /// column for field n+1.
        /// </summary>
        public string[] div3Val { get; set; }
        public string divimg { get; set; }

        public string SavePath { get; set; }
        public string SaveFolder { get; set; }
        /// <summary>
        /// When true, the merged PDF is shown in FormPDF after it is written; fmReportA_FinishList
        /// turns it off so a batch does not stop at each report.
        /// </summary>
        public bool pdfshow { get; set; }
        /// <summary>
        /// The cpdf flags reach sheet_SaveToPdf: when true, a page PDF already on disk is reused
        /// instead of exported again. cpdf1 serves PDFDay1 (fmReportA_DayList), cpdf2 PDFDay2
        /// (daily logs), cpdf3 PDFDay3 (checklists) and cpdf4 PDFDay4 (photo sheets).
        /// </summary>
        public bool cpdf1 { get; set; }
        public bool cpdf2 { get; set; }
        public bool cpdf3 { get; set; }
        public bool cpdf4 { get; set; }
        public bool cpdf5 { get; set; }
        /// <summary>
        /// Progress window id passed to showPro; fmReportA_FinishList declares a local of the same
        /// name and uses that instead.
        /// </summary>
        public string pgid { get; set; }
        private List<string> files_pdf = new List<string>();
        private List<Spire.Pdf.PdfDocument> PDFDocList = new List<Spire.Pdf.PdfDocument>();
        /// <summary>
        /// Sets the two trade-name lists. FKong1 holds 26 comma-separated names, five of them long
        /// forms built from a group name plus the short name. FKong2 holds six short names,
        /// including the last FKong1 entry. The sheet-removal loops read the first 25 FKong1
        /// entries and all six FKong2 entries.
        /// </summary>
        public ExcelSpire()
        {

            FKong1 = "가설공사,토공사,지정및기초공사말뚝공사,지정및기초공사지정공사,거푸집공사,철근콘크리트공사,철골공사,벽돌블록및ALC패널공사벽돌공사,벽돌블록및ALC패널공사블록공사,벽돌블록및ALC패널공사ALC공사,석공사,타일및테라코타공사,목공사,단열공사,방수공사,지붕및홈통공사,금속공사,미장공사,창호공사,유리공사,커튼월공사,도장공사,수장공사,조경공사,잡공사,건물주위공사";
            FKong2 = "ALC공사,말뚝공사,지정공사,벽돌공사,블록공사,건물주위공사";

        }
        /// <summary>
        /// Returns the current summary id; callers discard the value, but the call still needs
        /// worksum to be set or it throws NullReferenceException.
        /// </summary>
        private string init_excel(string workid_)
        {
            return worksum.worksummaryid;
        }
        /// <summary>
        /// Adds an empty sheet named newname and copies the contents of sheet sname into it, then
        /// points sheet at the copy so the following cell writes fill the copy and leave the
        /// template sheet untouched.
        /// </summary>
        private void addSheet_new(string sname, string newname)
        {
            //시트 복사하기
            workbook.Worksheets.Add(newname);
            workbook.Worksheets[newname].CopyFrom(workbook.Worksheets[sname]);
            sheet = workbook.Worksheets[newname];
        }
        /// <summary>
        /// Loads filenm into a separate workbook on each call, copies its sheet sname into a new
        /// sheet newname of the main workbook and points sheet at the copy. The sheet must exist in
        /// filenm.
        /// </summary>
        private void addSheet_newfile(string filenm, string sname, string newname, int sheetno)
        {
            Spire.Xls.Workbook ws = new Workbook();
            ws.LoadFromFile(filenm);
            Spire.Xls.Worksheet wss = ws.Worksheets[sname];
            workbook.Worksheets.Add(newname);
            workbook.Worksheets[newname].CopyFrom(wss);
            sheet = workbook.Worksheets[newname];
        }

        /// <summary>
        /// In PDF mode, opens each stream in streamsPDF and appends the pages of the second and
        /// later ones onto the first in list order. It then saves the result to pFile_, closes the
        /// documents and empties the list. At least one stream must be present, because element 0
        /// receives the pages.
        /// </summary>
        private void ExcelToPDF(string pFile_)
        {
            if (pdf__.Equals("PDF"))
            {
                Spire.Pdf.PdfDocument[] lodedPdf = new Spire.Pdf.PdfDocument[streamsPDF.Count];
                for (int i = 0; i < streamsPDF.Count; i++)
                {
                    lodedPdf[i] = new Spire.Pdf.PdfDocument(streamsPDF[i]);
                }
                for (int i = 1; i < streamsPDF.Count; i++)
                {
                    lodedPdf[0].AppendPage(lodedPdf[i]);
                };
                lodedPdf[0].SaveToFile(pFile_);


                foreach (var x in lodedPdf)
                {
                    x.Close();
                }
                streamsPDF.Clear();
            }
        }


        /// <summary>
        /// Runs two finalizer-and-collect passes, then merges any collected sheet streams into
        /// InputFilePDF. When ShowExcel is set, it opens the PDF in PDF mode or the saved workbook
        /// otherwise.
        /// </summary>
        private void free_excel()
        {
            System.GC.WaitForPendingFinalizers();
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
            System.GC.Collect();
            ExcelToPDF(InputFilePDF);

            if (ShowExcel)
            {
                if (pdf__.Equals("PDF"))
                {
                    System.Diagnostics.Process.Start(InputFilePDF);
                }
                else
                {
                    System.Diagnostics.Process.Start(InputFile);
                }

            }
        }

        //감리감리사진대장
        public void fmInsWork_photo_day(string workid_)
        {
            // Photo register: sheet 0 gets one row per selected work, and each work gets its own
            // filled copy of the picture sheet. InputFile starts as a fixed working path under the
            // business folder and is switched to the getRptNM path in Excel mode.
            ExcelDir_Output = FSMain.execelpath;
            Util.CreateDir_Business(business_name);
            OriginalFile = FSMain.ExePath + "ReadExcel\\photo.xlsx";
            InputFile = FSMain.ExePath + business_name + ReportDir + "\\Excel\\" + business_name + "_" + DongName2 + "_ 감리현장사진시트.xlsx";
            InputFilePDF = getRptNM(workid_, "PDF");
            if (!pdf__.Equals("PDF"))
            {
                InputFile = getRptNM(workid_, "XLS");
            }
            // The template is copied first and only the copy is loaded and written, so the file in
            // ReadExcel is not changed by this method.
            Util.FileCopy(OriginalFile, InputFile);
            workbook = new Spire.Xls.Workbook();
            workbook.LoadFromFile(InputFile);


            //sheet1
            sheetname = "공사감리사진대장";
            sheet = workbook.Worksheets[0];
            // Register rows start at row 4 with numbering from 1, one row per entry of
            // selectedRowHandles in selection order.
            int rr = 4;
            int ncnt = 1;
            sDayPdf.Clear();
            for (int i = 0; i < selectedRowHandles.Length; i++)
            {
                int rowHandle = selectedRowHandles[i];
                work = FSMain.sWork[rowHandle];
                string dt = work.kong_key.ToString();
                // Reformats the first eight characters of kong_key as yyyy.MM.dd by cutting them
                // 4, 2 and 2. kong_key needs at least eight characters or Substring throws.
                dt = dt.Substring(0, 4) + "." + dt.Substring(4, 2) + "." + dt.Substring(6, 2);
                sheet.Range[rr, 1].Text = ncnt.ToString();
                sheet.Range[rr, 2].Text = dt;
                sheet.Range[rr, 3].Text = work.filename;
                sheet.Range[rr, 5].Text = work.kong;
                sheet.Range[rr, 6].Text = work.kong_detail;
                sheet.Range[rr, 7].Text = work.work_desc;
                rr++;
                ncnt++;
            }
            //사본pdf만들기
            if (pdf__.Equals("PDF"))
            {
                // In PDF mode the register sheet is exported first and its path goes first into
                // sDayPdf, which was cleared above, so it becomes page one of the merged file;
                // with cpdf4 an existing export is reused.
                string path12 = FSMain.ExePath + business_name + "\\PDFDay4\\공사감리사진대장.PDF";
                sheet_SaveToPdf(path12, cpdf4, true);
            }

            //sheet 2
            sheet = workbook.Worksheets[1];
            rr = 4;
            ncnt = 0;
            sheetname = "현장사진";
            for (int i = 0; i < selectedRowHandles.Length; i++)
            {
                int rowHandle = selectedRowHandles[i];
                work = FSMain.sWork[rowHandle];
                string dt = work.kong_key.ToString();
                dt = dt.Substring(0, 4) + "." + dt.Substring(4, 2) + "." + dt.Substring(6, 2);

                // Each work's picture page path is keyed by workid and added to sDayPdf in
                // selection order, whether the page is rebuilt below or reused from disk.
                string path = FSMain.ExePath + business_name + "\\PDFDay4\\" + work.workid + ".PDF";
                sDayPdf.Add(path);
                // The two conditions exclude each other, so each work is built at most once here.
                // In PDF mode with cpdf4 a sheet is only made when its PDF is missing; in Excel
                // mode, or with cpdf4 off, it is always made.
                if (!System.IO.File.Exists(path) && pdf__.Equals("PDF") && cpdf4)
                {
                    fmInsWork_photo_day_act(work.workid);
                    showPro.showProgress(pgid, i);
                }
                if (!pdf__.Equals("PDF") || !cpdf4)
                {
                    fmInsWork_photo_day_act(work.workid);
                    showPro.showProgress(pgid, i);
                }
                rr++;
                ncnt++;
            }

            //pdf로 보기
            if (pdf__.Equals("PDF"))
            {
                // Merges the collected page paths into InputFilePDF; in this mode the workbook
                // itself is not saved.
                DevPdf.PDFFile_Union(sDayPdf, InputFilePDF, false);
                if (pdfshow)
                {
                    View_PDF(InputFilePDF);
                    return;
                }
            }
            else
            {
                // The picture template sheet is removed after all copies are made, so the saved
                // workbook holds only the register and the filled per-work sheets.
                workbook.Worksheets.Remove("현장사진");
                workbook.SaveToFile(InputFile, ExcelVersion.Version2013);
                free_excel();
            }
        }
        private void fmInsWork_photo_day_act(string dt)
        {
            // Copies the picture template into a new sheet named dt; the image files below are
            // still looked up by work.workid, not by dt.
            addSheet_new("현장사진", dt);
            string path;

            //도면
            for (int idx = 0; idx <= 4; idx++)
            {
                // Up to five images named workid_0.jpg to workid_4.jpg sit in the business Image
                // folder. A missing file leaves its slot empty without an error.
                path = FSMain.ExePath + business_name + ReportDir + "\\Image\\" + work.workid + "_" + idx.ToString() + ".jpg";
                if (System.IO.File.Exists(path))
                {
                    if (idx == 0)
                        sheet.Pictures.Add(7, 1, 18, 8, path);
                    if (idx == 1)
                        sheet.Pictures.Add(21, 1, 29, 6, path);
                    if (idx == 2)
                        sheet.Pictures.Add(21, 8, 29, 13, path);
                    if (idx == 3)
                        sheet.Pictures.Add(32, 1, 40, 6, path);
                    if (idx == 4)
                        sheet.Pictures.Add(32, 8, 40, 13, path);
                }
            }
            // Default captions under each slot; the block below overwrites them from filename5.
            sheet.Range[19, 1].Text = "도면";
            sheet.Range[30, 1].Text = "사진1";
            sheet.Range[30, 8].Text = "사진2";
            sheet.Range[41, 1].Text = "사진3";
            sheet.Range[41, 8].Text = "사진4";

            // filename5 carries a caption count plus caption entries. Only the first picn captions
            // replace the defaults: with a count of 3, the first three labels change and the last
            // two keep their default text.
            int picn = Util.ToInt32(Util.GetFieldByIndexStr((work.filename5), "count", 0));
            if (picn >= 1)
                sheet.Range[19, 1].Text = Util.ConZeroTospace(Util.GetFieldByIndexStr((work.filename5), "1", 0));
            if (picn >= 2)
                sheet.Range[30, 1].Text = Util.ConZeroTospace(Util.GetFieldByIndexStr((work.filename5), "1", 1));
            if (picn >= 3)
                sheet.Range[30, 8].Text = Util.ConZeroTospace(Util.GetFieldByIndexStr((work.filename5), "1", 2));
            if (picn >= 4)
                sheet.Range[41, 1].Text = Util.ConZeroTospace(Util.GetFieldByIndexStr((work.filename5), "1", 3));
            if (picn >= 5)
                sheet.Range[41, 8].Text = Util.ConZeroTospace(Util.GetFieldByIndexStr((work.filename5), "1", 4));


            sheet.Range[2, 3].Text = worksum.w01_business_name_full;
            //공종
            sheet.Range[3, 3].Text = Replace_kongfullname(work.kong);
            //일자
            string sdt = work.kong_key.Substring(0, 4) + "." + work.kong_key.Substring(4, 2) + "." + work.kong_key.Substring(6, 2);
            sheet.Range[4, 3].Text = sdt;

            //작업내용            
            string content = Util.ConZeroTospace(work.work_desc) + "\n" + Util.ConZeroTospace(work.filename2);
            string content2 = Util.ReplaceF(content);

            // In PDF mode each picture sheet is exported to PDFDay4 under the dt name;
            // sheet_SaveToPdf also records the path in sDayPdf.
            if (pdf__.Equals("PDF"))
            {
                string path12 = FSMain.ExePath + business_name + "\\PDFDay4\\" + dt + ".PDF";
                sheet_SaveToPdf(path12, cpdf4, true);
            }
        }

        /// <summary>
        /// Returns the next free-looking numbered name. It scans suffixes _0 to _9 and, at the
        /// first existing file _i, returns suffix _(i+1). If _0 is missing but _1 exists, the
        /// result ends in _2; if none exist, it ends in _1.
        /// </summary>
        private string getno(string astr)
        {
            string rnm, rnm_;

            rnm = "";
            rnm = FSMain.execelpath + business_name + "\\종별_비상주공사감리체크리스트" + "_" + business_name + "_" + DongName2 + "_1.xlsx";
            for (int i = 0; i < 10; i++)
            {
                rnm_ = FSMain.execelpath + business_name + "\\종별_비상주공사감리체크리스트" + "_" + business_name + "_" + DongName2;
                if (File.Exists(rnm_ + "_" + i.ToString() + ".xlsx"))
                {
                    rnm = rnm_ + "_" + (i + 1).ToString() + ".xlsx";
                    break;
                }
            }
            return rnm;
        }
        /// <summary>
        /// Compares name with FKong1 entries at indexes 0 to 25, the full-length names. The loop
        /// does not stop early, and the result is true when any entry matches.
        /// </summary>
        private bool iskong(string name)
        {
            bool rtn;

            rtn = false;
            for (int i = 0; i <= 25; i++)
            {
                if (Util.GetFieldByIndexStr(FKong1, "1", i).Equals(name))
                {
                    rtn = true;
                }
            }
            return rtn;
        }
        //02종별감리체크리스트 및 총괄표
        public void fmInsWork_kong_checkList(string workid_)
        {
            // Builds the trade checklist summary from check.xlsx through
            // fmInsWork_kong_checkList_act2, which needs the work field already set by the caller.
            // Unlike most reports, both modes save the workbook here; in PDF mode free_excel then
            // merges the sheet stream that act2 collected into InputFilePDF.
            ExcelDir_Output = FSMain.execelpath;
            Util.CreateDir_Business(business_name);
            OriginalFile = FSMain.ExePath + "ReadExcel\\checklist.xlsx";
            InputFile = FSMain.ExePath + business_name + ReportDir + "\\Excel\\" + business_name + "_" + DongName2 + "_공종별_비상주공사감리체크리스트.xlsx";
            InputFilePDF = FSMain.ExePath + business_name + ReportDir + "\\PDF\\" + business_name + "_" + DongName2 + "_공종별_비상주공사감리체크리스트.PDF";
            if (!pdf__.Equals("PDF"))
            {
                InputFile = getRptNM(workid_, "XLS");
            }

            Util.FileCopy(OriginalFile, InputFile);
            workbook = new Workbook();
            workbook.LoadFromFile(InputFile);

            init_excel(workid_);
            fmInsWork_kong_checkList_act2("공종별감리체크리스트대장");
            // Removes the per-trade template sheets by name: FKong1 indexes 0 to 24, then all six
            // FKong2 names, which also cover the 26th FKong1 name. The null check skips names the
            // template does not contain.
            for (int j = 0; j < 25; j++)
            {
                string kongnm = Util.GetFieldByIndexStr(FKong1, "1", j);
                sheet = workbook.Worksheets[kongnm];
                if (sheet != null)
                    sheet.Remove();
            }

            for (int j = 0; j < 6; j++)
            {
                string kongnm = Util.GetFieldByIndexStr(FKong2, "1", j);
                sheet = workbook.Worksheets[kongnm];
                if (sheet != null)
                    sheet.Remove();
            }

            workbook.SaveToFile(InputFile, ExcelVersion.Version2013);
            free_excel();
        }
        /// <summary>
        /// Maps five short trade names to the long names used in FKong1; for example "말뚝공사" becomes
        /// "지정및기초공사말뚝공사". Any other name is returned unchanged.
        /// </summary>
        private string Replace_kongfullname(string aname)
        {
            string ss = aname;
            if (aname.Equals("말뚝공사"))
                ss = "지정및기초공사말뚝공사";
            if (aname.Equals("지정공사"))
                ss = "지정및기초공사지정공사";
            if (aname.Equals("벽돌공사"))
                ss = "벽돌블록및ALC패널공사벽돌공사";
            if (aname.Equals("블록공사"))
                ss = "벽돌블록및ALC패널공사블록공사";
            if (aname.Equals("ALC공사"))
                ss = "벽돌블록및ALC패널공사ALC공사";

            return ss;
        }

        /// <summary>
        /// Reads a cell of the current sheet as trimmed text and turns a null Text into "", so
        /// callers can use Contains and equality without null checks.
        /// </summary>
        private string getcells(int row, int col)
        {
            string rtn = "";
            if (sheet.Range[row, col].Text == null)
            {
                rtn = "";
            }
            else
            {
                rtn = sheet.Range[row, col].Text.Trim();
            }
            return rtn;

        }
        /// <summary>
        /// Finds the row of a label: it scans rows 5 to 149 of column col and returns the first row
        /// whose text contains aName. If the label sits in row 12, the result is 12; if it is
        /// absent, the fallback 30 is returned, so values land in row 30.
        /// </summary>
        public int getFieldRowNo(string aName, int col)
        {
            int rno = 30;
            string acell;
            for (int i = 5; i < 150; i++)
            {
                acell = getcells(i, col);
                if (acell != null)
                {
                    if (acell.Contains(aName))
                    {
                        rno = i;
                        break;
                    }
                }
            }
            return rno;
        }
        /// <summary>
        /// Removes the named sheet if present and leaves sheet pointing at it, or at null when the
        /// name is missing.
        /// </summary>
        private void deleteSheet(string aName)
        {
            sheet = workbook.Worksheets[aName];
            if (sheet != null)
                workbook.Worksheets.Remove(sheet);
        }
        /// <summary>
        /// Deletes rows where both columns co1 and co2 are blank, walking from mRow up to row 5.
        /// Going bottom-up means a deletion only shifts rows that were already checked. The return
        /// value is 30, or 1 when aName contains "벽돌공사" and at least one row was visited.
        /// </summary>
        private int deletetFieldEmpty(string aName, int mRow, int co1 = 5, int co2 = 6)
        {
            int rno = 30;
            string acell, acell1;
            for (int i = mRow; i >= 5; i--)
            {
                acell = getcells(i, co1);
                acell1 = getcells(i, co2);
                if (aName.Contains("벽돌공사"))
                    rno = 1;
                if (acell == null || acell == "" || acell == " ")
                {
                    if (acell1 == null || acell1 == "" || acell1 == " ")
                        sheet.DeleteRow(i);
                }


            }
            return rno;
        }
        //02-0종별감리체크리스트
        private void fmInsWork_kong_checkList_act(string workid, int sheetno)
        {
            try
            {

                // addSheet_newfile adds the trade copy under the workid name.
                string s = FSMain.ExePath + "ReadExcel\\checklist.xlsx";
                // work.kong names the trade sheet to copy from checklist.xlsx, so it must match a
                // sheet name there; the copy is named by the workid argument.
                addSheet_newfile(s, work.kong, workid, sheetno);
                sheet.Range[1, 5].Text = Util.ReplaceT(worksum.w30_desc);
                sheet.Range[2, 3].Text = Util.ReplaceT(Replace_kongfullname(work.kong));
                sheet.Range[2, 5].Text = Util.ReplaceT(work.kong_detail);
                sheet.Range[3, 3].Text = DongName + "_" + Util.ReplaceT(work.floor);
                // Both labels are searched in column 4; names go into column 5 of those rows and
                // signature images into column 7.
                int r1 = getFieldRowNo("시공책임자", 4);
                int r2 = getFieldRowNo("감리책임자", 4);
                string email1 = "";
                string email2 = "";
                // The work date key picks, for each role, the person whose begin and end dates
                // cover that day (see get_emp_name); the emails found select the signature files.
                string s1 = get_emp_name("현장대리인", work.kong_key, ref email1);
                string s3 = get_emp_name("총괄감리자", work.kong_key, ref email2);
                sheet.Range[r1, 5].Text = s1;
                sheet.Range[r2, 5].Text = s3;
                string path = FSMain.ExePath + "info\\" + email1 + ".png";
                setImageToSheet(path, r1, 7);

                // The supervisor row takes the signature of the account in FSMain.Femail, not the
                // one get_emp_name returned for that role.
                path = FSMain.ExePath + "info\\" + FSMain.Femail + ".png";
                setImageToSheet(path, r2, 7);

                r1 = getFieldRowNo("시공자점검일", 1);
                // The date key becomes yyyy년MM월dd일 and goes into both the contractor and the
                // supervisor inspection-date rows.
                string s4 = work.kong_key.Substring(0, 4) + "년" + work.kong_key.Substring(4, 2) + "월" + work.kong_key.Substring(6, 2) + "일";
                sheet.Range[r1, 3].Text = s4;
                r2 = getFieldRowNo("감리자점검일", 1);
                sheet.Range[r2, 3].Text = s4;

                //답안
                if (work.filename3.Length > 0)
                {
                    int countn = Util.ToInt32(Util.GetFieldByIndexStr(work.filename3, "count", 0));
                    for (int idx = 0; idx < countn; idx++)
                    {
                        string ss = Util.GetFieldByIndexStr(work.filename3, "1", idx);
                        if (ss.Contains("N"))
                        {
                            ss = ss.Replace("N", "");
                            if (ss.Length > 0)
                            {
                                int iN = Util.ToInt32(ss);
                                sheet.Range[iN + 5, 6].Text = "v";
                            }
                        }
                        else
                        {
                            if (ss.Length > 0)
                            {
                                int iN = Util.ToInt32(ss);
                                sheet.Range[iN + 5, 5].Text = "v";
                            }
                        }
                    }
                }
                if (pdf__.Equals("PDF"))
                {
                    // Page files are named workid_sheetno in PDFDay3; with cpdf3 an existing file
                    // is reused.
                    string pagenm = workid + "_" + sheetno.ToString();
                    string path1 = FSMain.ExePath + business_name + "\\PDFDay3\\" + pagenm + ".PDF";
                    sheet_SaveToPdf(path1, cpdf3, true);
                }

            }
            catch (System.Exception ex)
            {
                // A failure for one work shows its workid and the error, then returns, so the
                // caller's loop goes on with the next work.
                System.Windows.Forms.MessageBox.Show(workid + "\n" + ex.Message.ToString());
            }
        }
        //공종별감리체크리스트대장
        private void fmInsWork_kong_checkList_act2(string workid)
        {
            // Fills the trade checklist summary sheet from check.xlsx. It keeps the layout of
            // fmInsWork_kong_checkList_act, but the supervisor name comes from
            // worksum.w19_supervisor, signatures are added only when OUTEXCEL is set, and in PDF
            // mode the sheet goes to a memory stream instead of a file.
            workbook.Worksheets.Add(workid);
            string s = FSMain.ExePath + "ReadExcel\\check.xlsx";
            addSheet_newfile(s, "공종별감리체크리스트대장", "공종별감리체크리스트대장", 1);
            bool is벽 = work.kong.Contains("벽돌공사");
            sheet.Range[1, 5].Text = Util.ReplaceT(worksum.w30_desc);
            sheet.Range[2, 3].Text = Util.ReplaceT(Replace_kongfullname(work.kong));
            sheet.Range[2, 5].Text = Util.ReplaceT(work.kong_detail);
            sheet.Range[3, 3].Text = DongName + "_" + Util.ReplaceT(work.floor);
            int r1 = getFieldRowNo("시공책임자", 4);
            int r2 = getFieldRowNo("감리책임자", 4);
            string email1 = "";
            string s1 = get_emp_name("현장대리인", work.kong_key, ref email1);

            sheet.Range[r1, 5].Text = s1;
            sheet.Range[r2, 5].Text = worksum.w19_supervisor;

            if (OUTEXCEL)
            {
                string path = FSMain.ExePath + "info\\" + worksum.w31_desc + ".png";
                if (File.Exists(path))
                {
                    // Signatures are placed only when the PNG exists; the contractor file is named
                    // by worksum.w31_desc and the supervisor file by FSMain.Femail.
                    sheet.Pictures.Add(r1, 7, path, 100, 100);
                }

                path = FSMain.ExePath + "info\\" + FSMain.Femail + ".png";
                if (File.Exists(path))
                {
                    sheet.Pictures.Add(r2, 7, path, 100, 100);
                }
            }
            r1 = getFieldRowNo("시공자점검일", 1);
            string s4 = work.kong_key.Substring(0, 4) + "년" + work.kong_key.Substring(4, 2) + "월" + work.kong_key.Substring(6, 2) + "일";
            sheet.Range[r1, 3].Text = s4;
            r2 = getFieldRowNo("감리자점검일", 1);
            sheet.Range[r2, 3].Text = s4;

            //답안
            {
                int idx, countn;
                // Same answer-code rule as the sibling method: "N" codes mark column 6 and plain
                // codes column 5, at row code + 5.
                countn = Util.ToInt32(Util.GetFieldByIndexStr(work.filename3, "count", 0));

                for (idx = 0; idx < countn; idx++)
                {
                    string ss = Util.GetFieldByIndexStr(work.filename3, "1", idx);
                    if (ss.Contains("N"))
                    {
                        ss = ss.Replace("N", "");
                        if (ss.Length > 0)
                        {
                            int iN = Util.ToInt32(ss);
                            sheet.Range[iN + 5, 6].Text = "v";
                        }
                    }
                    else
                    {
                        if (ss.Length > 0)
                        {
                            int iN = Util.ToInt32(ss);
                            sheet.Range[iN + 5, 5].Text = "v";
                        }
                    }
                }
            }

            if (pdf__.Equals("PDF"))
            {
                // The stream stays open in streamsPDF until ExcelToPDF reads, merges and clears
                // it.
                MemoryStream stream = new MemoryStream();
                sheet.SaveToPdfStream(stream);
                streamsPDF.Add(stream);
            }
        }
        /// <summary>
        /// Collects, as "h,h,...,", the selected row handles whose work belongs to DongName and
        /// whose first eight kong_key characters equal dt_. Handles 3 and 8 give "3,8,", and
        /// callers strip the trailing comma. It overwrites the shared work field with each scanned
        /// row.
        /// </summary>
        private string getGetList(string dt_)
        {
            string wlist_ = "";
            for (int i = 0; i < selectedRowHandles.Length; i++)
            {
                int rowHandle = selectedRowHandles[i];
                work = FSMain.sWork[rowHandle];
                if (work.filename1.Equals(DongName) && work.kong_key.Substring(0, 8).Equals(dt_))
                {
                    wlist_ = wlist_ + rowHandle.ToString() + ",";
                }
            }
            return wlist_;
        }
        //03공사감리일지
        public void fmInsWork_kong_check_day(string workid_)
        {
            // Daily log: groups the selected works of this dong by day and fills one copy of the
            // log sheet per day, reusing cached day PDFs when cpdf2 is set.
            ExcelDir_Output = FSMain.execelpath;
            Util.CreateDir_Business(business_name);
            OriginalFile = FSMain.ExePath + "ReadExcel\\day.xlsx";
            InputFile = FSMain.ExePath + business_name + ReportDir + "\\Excel\\" + business_name + "_" + DongName2 + "_공사감리일지.xlsx";
            InputFilePDF = FSMain.ExePath + business_name + ReportDir + "\\PDF\\" + business_name + "_" + DongName2 + "_공사감리일지.PDF";
            if (!pdf__.Equals("PDF"))
            {
                InputFile = getRptNM(workid_, "XLS");
            }
            Util.FileCopy(OriginalFile, InputFile);
            workbook = new Workbook();
            workbook.LoadFromFile(InputFile);

            init_excel(workid_);
            List<string> dt = new List<string>();
            List<string> week = new List<string>();
            List<string> workidgrip = new List<string>();
            List<int> dt_countall = new List<int>();
            dt.Clear();
            dt_countall.Clear();
            for (int i = 0; i < selectedRowHandles.Length; i++)
            {
                int rowHandle = selectedRowHandles[i];
                work = FSMain.sWork[rowHandle];
                if (work.filename1.Equals(DongName))
                {
                    // The day key is the first eight characters of kong_key, so works from the
                    // same day share one key.
                    string adt = work.kong_key.Substring(0, 8);
                    dt.Add(adt);
                    week.Add(adt + "," + rowHandle.ToString());
                }
            }
            foreach (string aid in dt.Distinct().ToList())
            {
                // Each distinct day becomes "day_handles": a day key D with handles 4 and 7 gives
                // "D_4,7," and the last character is removed to give "D_4,7", the form
                // fmInsWork_kong_check_day_act splits apart.
                string wname_ = aid + "_" + getGetList(aid);
                string wlist_ = wname_.Remove(wname_.Length - 1, 1);
                workidgrip.Add(wlist_);
            }

            sDayPdf.Clear();
            // Every entry starts with the eight-digit day key, so sorting orders the day pages
            // chronologically.
            workidgrip.Sort();
            for (int i = 0; i < workidgrip.Count; i++)
            {
                string dt_ = workidgrip[i];

                string path1 = FSMain.ExePath + business_name + "\\PDFDay2\\공사감리일지_" + dt_ + ".PDF";
                // A cached day PDF is added to the list directly. A missing one is built by
                // fmInsWork_kong_check_day_act, whose export adds its own path. In Excel mode, or
                // with cpdf2 off, each day is built, so in every case each day is handled once.
                if (File.Exists(path1) && pdf__.Equals("PDF") && cpdf2)
                    sDayPdf.Add(path1);
                if (!File.Exists(path1) && pdf__.Equals("PDF") && cpdf2)
                {
                    fmInsWork_kong_check_day_act(dt_);
                    showPro.showProgress(pgid, i);
                }
                if (!pdf__.Equals("PDF") || !cpdf2)
                {
                    fmInsWork_kong_check_day_act(dt_);
                    showPro.showProgress(pgid, i);
                }
            }
            if (pdf__.Equals("PDF"))
            {
                // The merged file name is set from getRptNM only now, replacing the fixed PDF path
                // assigned at the top.
                InputFilePDF = getRptNM(workid_, "PDF");
                DevPdf.PDFFile_Union(sDayPdf, InputFilePDF, true);
                if (pdfshow)
                {
                    View_PDF(InputFilePDF);
                };
            }
            else
            {
                //각공종별 일지항목 제거
                for (int j = 0; j < 25; j++)
                {
                    string kongnm = Util.GetFieldByIndexStr(FKong1, "1", j);
                    sheet = workbook.Worksheets[kongnm];
                    if (sheet != null)
                        sheet.Remove();
                }

                for (int j = 0; j < 6; j++)
                {
                    string kongnm = Util.GetFieldByIndexStr(FKong2, "1", j);
                    sheet = workbook.Worksheets[kongnm];
                    if (sheet != null)
                        sheet.Remove();
                }

                deleteSheet("공사감리일지");
                deleteSheet("Sheet1");
                deleteSheet("Sheet2");
                workbook.SaveToFile(InputFile, ExcelVersion.Version2013);
                free_excel();
            }
        }
        // 0종별공사감리일지
        private void fmInsWork_kong_check_day_act(string workid)
        {
            // Splits "day_h1,h2,..." into the handle list; the first handle's work supplies the
            // header fields and the sheet name.
            string[] ws = workid.Split(new string[] { "_" }, StringSplitOptions.None);
            string[] wss = ws[1].Split(new string[] { "," }, StringSplitOptions.None);
            work = FSMain.sWork[Util.ToInt32(wss[0])];

            string dt = work.kong_key.ToString();
            dt = dt.Substring(0, 4) + "-" + dt.Substring(4, 2) + "-" + dt.Substring(6, 2);

            // The new day sheet is named yyyy-MM-dd, built from the first work's key with the same
            // 4, 2, 2 cut.
            addSheet_new("공사감리일지", dt);
            sheet.Range[4, 2].Text = Util.ConZeroTospace(Util.ReplaceT(worksum.w30_desc));
            sheet.Range[5, 2].Text = Util.ConZeroTospace(Util.ReplaceF(FSMain.Susers.name));



            //감리원
            int rnum = 5;
            string email = "";
            string s_1 = get_emp_name("건축감리원", work.kong_key, ref email);
            sheet.Range[5, 6].Text = s_1;

            // Row 5 gets two signatures: column 4 for the signed-in account (FSMain.Femail) and
            // column 9 for the architecture supervisor found for this date.
            string path = FSMain.ExePath + "info\\" + FSMain.Femail + ".png";
            if (File.Exists(path))
                sheet.Pictures.Add(rnum, 4, path, 100, 100);
            path = FSMain.ExePath + "info\\" + email + ".png";
            if (File.Exists(path))
                sheet.Pictures.Add(rnum, 9, path, 100, 100);

            sheet.Range[6, 9].Text = Util.ConZeroTospace(work.filename);
            //사업명
            sheet.Range[6, 2].Text = Util.ConZeroTospace(Util.ReplaceF(worksum.w01_business_name_full));
            //일자
            sheet.Range[6, 5].Text = dt + " " + Util.get_datetime_yoil(work.kong_key.ToString(), "yyyyMMdd") + "요일";
            //명제
            sheet.Range[6, 9].Text = Util.ConZeroTospace(work.filename);

            //작업내용
            sheet.Range[28, 1].Text = Util.ConZeroTospace(Util.ReplaceF(work.work_desc));

            //답안
            int idx = 0;
            int cnt = Util.ToInt32(Util.GetFieldByIndexStr(work.filename3, "count", 0));
            int number = 0;
            // The row layout depends on how many works share the day. One work writes one row per
            // answer from row 10 without a cap. Two works get 8-row blocks starting at rows 10 and
            // 18, each capped at 8 answers. Three or more get 4-row blocks starting at 10, 14, 18
            // and so on, each capped at 4.
            int irow = 10;
            string str = "";

            if (wss.Length == 1)
            {
                for (idx = 0; idx < cnt; idx++)
                {
                    string ss = Util.GetFieldByIndexStr(work.filename3, "1", idx);
                    if (ss.Contains("N"))
                    {
                        ss = ss.Replace("N", "");
                        if (ss.Length > 0)
                            number = Util.ToInt32(ss);
                    }
                    else
                    {
                        if (ss.Length > 0)
                            number = Util.ToInt32(ss);
                    }

                    // The answer number is left-padded to three digits, so answer 5 looks up code
                    // "005" under the work's trade.
                    Get_Super_one(work.kong, number.ToString().PadLeft(3, '0').ToString().Trim());
                    sheet.Range[13, 1].Text = Util.ConZeroTospace(work.floor);
                    // With no matching checklist entry, the row is left blank but irow still
                    // advances, so later answers stay on their own rows.
                    if (super == null)
                    {
                        irow++;
                        continue;
                    }
                    //특이사항 팀별_공종명
                    sheet.Range[10, 1].Text = Util.ConZeroTospace(super.super_code1);
                    //결재선(그룹)
                    sheet.Range[irow, 3].Text = Util.ConZeroTospace(Util.ReplaceF(super.super_code4));
                    // When the group text equals the previous row's, the cell is cleared, so a run
                    // of answers from one group shows the group name once at its top.
                    if (str.Equals(Util.ReplaceF(super.super_code4)))
                    {
                        sheet.Range[irow, 3].Text = "";
                    }

                    str = (Util.ReplaceF(super.super_code4).Trim());
                    //특이사항(내용)
                    sheet.Range[irow, 5].Text = Util.ConZeroTospace(Util.ReplaceF(super.super_code5));
                    irow++;
                }
            }
            else if (wss.Length == 2)
            {
                //두개이하
                for (int jj = 0; jj < wss.Length; jj++)
                {
                    // Block start for the two-work layout: jj 0 starts at row 10 and jj 1 at row
                    // 18.
                    irow = jj * 8 + 10;
                    work = FSMain.sWork[Util.ToInt32(wss[jj])];
                    cnt = Util.ToInt32(Util.GetFieldByIndexStr(work.filename3, "count", 0));
                    if (cnt > 8)
                        cnt = 8;

                    for (idx = 0; idx < cnt; idx++)
                    {
                        string ss = Util.GetFieldByIndexStr(work.filename3, "1", idx);
                        if (ss.Contains("N"))
                        {
                            ss = ss.Replace("N", "");
                            if (ss.Length > 0)
                                number = Util.ToInt32(ss);
                        }
                        else
                        {
                            if (ss.Length > 0)
                                number = Util.ToInt32(ss);
                        }

                        Get_Super_one(work.kong, number.ToString().PadLeft(3, '0').ToString().Trim());
                        if (idx == 0)
                        {
                            //특이사항 팀별_공종명
                            sheet.Range[irow, 1].Text = Util.ConZeroTospace(super?.super_code1);
                            sheet.Range[irow + 3, 1].Text = Util.ConZeroTospace(work.floor);
                        }
                        if (super == null)
                        {
                            irow++;
                            continue;
                        }
                        //결재선(그룹)
                        sheet.Range[irow, 3].Text = Util.ConZeroTospace(Util.ReplaceF(super.super_code4));
                        if (str.Equals(Util.ReplaceF(super.super_code4)))
                        {
                            sheet.Range[irow, 3].Text = "";
                        }

                        str = (Util.ReplaceF(super.super_code4).Trim());
                        //특이사항(내용)
                        sheet.Range[irow, 5].Text = Util.ConZeroTospace(Util.ReplaceF(super.super_code5));
                        irow++;
                    }
                }
            }
            else
            {
                //3이상
                for (int jj = 0; jj < wss.Length; jj++)
                {
                    // Block start for three or more works: jj 0, 1, 2 start at rows 10, 14 and 18,
                    // each holding at most four answers.
                    irow = jj * 4 + 10;
                    work = FSMain.sWork[Util.ToInt32(wss[jj])];
                    cnt = Util.ToInt32(Util.GetFieldByIndexStr(work.filename3, "count", 0));
                    if (cnt > 4)
                        cnt = 4;

                    for (idx = 0; idx < cnt; idx++)
                    {
                        string ss = Util.GetFieldByIndexStr(work.filename3, "1", idx);
                        if (ss.Contains("N"))
                        {
                            ss = ss.Replace("N", "");
                            if (ss.Length > 0)
                                number = Util.ToInt32(ss);
                        }
                        else
                        {
                            if (ss.Length > 0)
                                number = Util.ToInt32(ss);
                        }

                        Get_Super_one(work.kong, number.ToString().PadLeft(3, '0').ToString().Trim());
                        if (idx == 0)
                        {
                            //특이사항 팀별_공종명
                            sheet.Range[irow, 1].Text = Util.ConZeroTospace(super?.super_code1);
                            sheet.Range[irow + 3, 1].Text = Util.ConZeroTospace(work.floor);
                        }
                        if (super == null)
                        {
                            irow++;
                            continue;
                        }
                        //결재선(그룹)
                        sheet.Range[irow, 3].Text = Util.ConZeroTospace(Util.ReplaceF(super.super_code4));
                        if (str.Equals(Util.ReplaceF(super.super_code4)))
                        {
                            sheet.Range[irow, 3].Text = "";
                        }

                        str = (Util.ReplaceF(super.super_code4).Trim());

                        //특이사항(내용)
                        sheet.Range[irow, 5].Text = Util.ConZeroTospace(Util.ReplaceF(super.super_code5));
                        irow++;
                    }
                }
            }
            //선행작업내용
            string orfilename3 = Util.ReplaceF(work.filename2);
            int rnum2 = Util.ToInt32(Util.GetFieldByIndexEnter(orfilename3, "count", 0));
            number = 0;
            irow = 10;
            str = "";
            if (wss.Length == 1)
            {
                //한개이하
                for (idx = 0; idx < rnum2; idx++)
                {
                    string ss = Util.GetFieldByIndexEnter(orfilename3, "1", idx);
                    sheet.Range[irow, 2].Text = Util.ConZeroTospace(ss);
                    irow++;
                }
            }
            else if (wss.Length == 2)
            {
                //두개이하
                for (int jj = 0; jj < wss.Length; jj++)
                {
                    irow = jj * 8 + 10;
                    work = FSMain.sWork[Util.ToInt32(wss[jj])];
                    orfilename3 = Util.ReplaceF(work.filename2);
                    rnum2 = Util.ToInt32(Util.GetFieldByIndexEnter(orfilename3, "count", 0));
                    if (rnum2 > 8)
                        rnum2 = 8;

                    for (idx = 0; idx < rnum2; idx++)
                    {
                        string ss = Util.GetFieldByIndexEnter(orfilename3, "1", idx);
                        sheet.Range[irow, 2].Text = Util.ConZeroTospace(ss);
                        irow++;
                    }
                }
            }
            else
            {
                //3이상
                for (int jj = 0; jj < wss.Length; jj++)
                {
                    irow = jj * 4 + 10;
                    work = FSMain.sWork[Util.ToInt32(wss[jj])];
                    orfilename3 = Util.ReplaceF(work.filename2);
                    rnum2 = Util.ToInt32(Util.GetFieldByIndexEnter(orfilename3, "count", 0));
                    if (rnum2 > 4)
                        rnum2 = 4;

                    for (idx = 0; idx < rnum2; idx++)
                    {
                        string ss = Util.GetFieldByIndexEnter(orfilename3, "1", idx);
                        sheet.Range[irow, 2].Text = Util.ConZeroTospace(ss);
                        irow++;
                    }
                }
            }

            if (pdf__.Equals("PDF"))
            {
                // Day pages are named by the whole "day_handles" string in PDFDay2, which is the
                // same path the caller tests for the cached copy.
                path = FSMain.ExePath + business_name + "\\PDFDay2\\공사감리일지_" + workid + ".PDF";
                sheet_SaveToPdf(path, cpdf2, true);
            }
        }
        /// <summary>
        /// Searches FSMain.snapsuper in order for the first document whose super_code1 and
        /// super_code2 both equal the arguments and leaves it in super. The scan repeats for every
        /// answer row, so its cost grows with the snapshot size.
        /// </summary>
        private void Get_Super_one(string super_code1_, string super_code2_)
        {
            // If no snapshot matches, super is null, and the callers show no checklist text.
            super = null;

            int iz = 1;
            foreach (var documentssnapshot in FSMain.snapsuper)
            {
                // Each document is converted before its Exists flag is checked, so super briefly
                // holds unmatched entries until the scan returns or ends.
                super = documentssnapshot.ConvertTo<lormeza.Module.Super>();
                if (documentssnapshot.Exists)
                {
                    if (super.super_code1.Equals(super_code1_) && super.super_code2.Equals(super_code2_))
                    {
                        return;
                    }
                    iz = iz + 1;
                }
            }
            super = null;
        }
        //04 단일종별
        public void fmInsWork_single(lormeza.Module.Work work, string workid_)
        {

            // Single-work report: builds the daily log, the trade checklist and the photo sheet
            // for one work in one workbook. The three PDF reuse flags are cleared first so all
            // three parts are exported fresh.
            ExcelDir_Output = FSMain.execelpath;
            Util.CreateDir_Business(business_name);
            OriginalFile = FSMain.ExePath + "ReadExcel\\single.xlsx";
            InputFile = FSMain.ExePath + business_name + ReportDir + "\\Excel\\" + business_name + "_" + DongName + "_단일공종.xlsx";
            InputFilePDF = getRptNM(workid_, "PDF");
            if (!pdf__.Equals("PDF"))
            {
                InputFile = getRptNM(workid_, "XLS");
            }
            Util.FileCopy(OriginalFile, InputFile);
            workbook = new Spire.Xls.Workbook();
            workbook.LoadFromFile(InputFile);

            xlWorkSheet = workbook.Worksheets[1];
            sheet = workbook.Worksheets[1];
            int rr = 4;
            int ncnt = 0;
            sheetname = "현장사진";


            init_excel(workid_);

            sDayPdf.Clear();
            cpdf1 = false;
            cpdf2 = false;
            cpdf3 = false;
            cpdf4 = false;
            // Only proceeds when the passed work belongs to DongName and its workid equals
            // workid__; otherwise nothing is filled and an empty result is merged or saved.
            if (work.filename1.Equals(DongName) && work.workid.Equals(workid__))
            {
                string dt = work.kong_key.ToString();
                dt = dt.Substring(0, 4) + "." + dt.Substring(4, 2) + "." + dt.Substring(6, 2);

                // The day's handle list (with its trailing comma removed via Util.str_lastdel) is
                // joined to kong_key in the "key_handles" form that fmInsWork_kong_check_day_act
                // splits on "_" and ",".
                string wlist_ = Util.str_lastdel(getGetList(work.kong_key.Substring(0, 8)));


                fmInsWork_kong_check_day_act(work.kong_key + "_" + wlist_); //공사감리일지

                // getGetList and the daily-log helper overwrite the shared work field, so it is
                // set back to the passed work before the checklist and photo helpers, which read
                // it.
                this.work = work;
                fmInsWork_kong_checkList_act(work.workid + "_체크리스트", 0);//종별감리체크리스트

                fmInsWork_photo_day_act(work.workid + "_현장사진"); //현장사진
                rr++;
                ncnt++;
            }
            //pdf로 보기
            if (pdf__.Equals("PDF"))
            {
                DevPdf.PDFFile_Union(sDayPdf, InputFilePDF, true);
                if (pdfshow)
                {
                    View_PDF(InputFilePDF);
                    return;
                }
            }
            else
            {
                //워크북에서 워크시트 제거
                workbook.Worksheets.Remove("현장사진");
                workbook.Worksheets.Remove("공사감리일지");
                //리스트==이동        
                workbook.Worksheets[0].MoveWorksheet(0);
                workbook.SaveToFile(InputFile, ExcelVersion.Version2013);
                free_excel();
            }
        }
        //07단계별감리업무체크리스트
        public async Task fmInsStepw_checkList(string workid_, string dongkey, string dongname)
        {
            // Stage checklist: stage 1 fills a sheet already in stepw.xlsx, while stage 2 and
            // stage 3 sheets are copied in from stepw_1.xlsx and stepw_2.xlsx. A summary sheet
            // then lists every stage with its dates and up to two checklist texts.
            ExcelDir_Output = FSMain.execelpath;
            Util.CreateDir_Business(business_name);
            OriginalFile = FSMain.ExePath + "ReadExcel\\stepw.xlsx";
            string file2 = FSMain.ExePath + "ReadExcel\\stepw_1.xlsx";
            string file3 = FSMain.ExePath + "ReadExcel\\stepw_2.xlsx";
            InputFile = FSMain.ExePath + business_name + ReportDir + "\\Excel\\" + business_name + "_" + DongName2 + "_단계별_비상주공사감리체크리스트.xlsx";
            if (!pdf__.Equals("PDF"))
            {
                InputFile = getRptNM(workid_, "XLS");
            }

            Util.FileCopy(OriginalFile, InputFile);
            workbook = new Workbook();
            workbook.LoadFromFile(InputFile);

            init_excel(workid_);
            sDayPdf.Clear();
            // WhenAny over a single task resumes when the loading task completes and does not
            // rethrow its exception; FSMain.sStepw is read right after.
            await Task.WhenAny(FSMain.GetAllDocuments_stepw(FSMain.get_areauser(), FSMain.get_groupsimg(), "worksummary", worksummaryid));

            for (int i = 0; i < FSMain.sStepw.Count; i++)
            {
                stepw = FSMain.sStepw[i];
                if (stepw.filename1.Equals(DongName))
                {
                    if (stepw.kong_key.Contains("1공사전단계"))
                    {
                        fmInsStepw_checkList_act("단계별감리체크리스트-공사전단계");
                    }
                    if (stepw.kong_key.Contains("2공사단계"))
                    {
                        // The sheet name suffix is the text after the first "_2" in fullkey: for
                        // fullkey "K_2S1" the copy is named with suffix "S1", and the same name is
                        // then filled by the act method.
                        string[] atmp = stepw.fullkey.Split(new string[] { "_2" }, StringSplitOptions.None);
                        addSheet_newfile(file2, "단계별감리체크리스트-공사단계", "단계별감리체크리스트-" + atmp[1], 0);
                        fmInsStepw_checkList_act("단계별감리체크리스트-" + atmp[1]);
                    }
                    if (stepw.kong_key.Contains("3공사완료단계"))
                    {
                        addSheet_newfile(file3, "단계별감리체크리스트-공사완료단계", "단계별감리체크리스트-공사완료단계", 0);
                        fmInsStepw_checkList_act("단계별감리체크리스트-공사완료단계");
                    }
                }
                cnt++;
            }

            sheet = workbook.Worksheets["단계별감리체크리스트대장"];

            // The summary rows match stages by dongname or dongkey; the batch caller passes "ALL"
            // for both.
            sheet.Range[3, 3].Text = worksum.w01_business_name_full; //사업명칭                     

            // Stage rows start at row 9. Construction, suspension and completion entries each take
            // two rows, the start date and then "~ end", so two construction-stage entries fill
            // rows 9–10 and 11–12. The pre-construction entry has fixed rows 7 and 8.
            int j = 9;
            for (int i = 0; i < FSMain.sStepw.Count; i++)
            {
                stepw = FSMain.sStepw[i];
                if (stepw.filename1.Equals(dongname) || stepw.filename1.Equals(dongkey))
                {
                    if (stepw.kong_key.Contains("공사전단계"))
                    {
                        sheet.Range[7, 2].Text = stepw.filenameUri1;
                        sheet.Range[8, 2].Text = "~ " + stepw.filenameUri2;

                        sheet.Range[7, 3].Text = Util.Replace123(stepw.kong);
                        sheet.Range[7, 4].Text = Util.ReplaceF(stepw.filename2) + " - " + dongname;
                        string[] a = stepw.filename3.Split(new string[] { "," }, StringSplitOptions.None);
                        string as1 = "";
                        int count = a.Length;
                        if (count > 0)
                        {
                            // Only the first two codes of filename3 are looked up: "3,12,7" yields
                            // the texts for "003" and "012", joined with line breaks.
                            for (int k = 0; k < 2; k++)
                            {
                                if (a.Length - 1 >= k)
                                {
                                    Get_Super_one("공사전단계", a[k].ToString().PadLeft(3, '0').ToString().Trim());
                                    if (super != null)
                                    {
                                        as1 += Util.ConZeroTospace(Util.ReplaceF(super.super_code5)) + "\n";
                                    }
                                }
                            }
                            sheet.Range[7, 5].Text = as1;
                        }
                    }
                    if (stepw.kong_key.Contains("공사단계"))
                    {
                        sheet.Range[j, 2].Text = stepw.filenameUri1;
                        sheet.Range[j, 3].Text = Util.Replace123(stepw.kong);
                        sheet.Range[j, 4].Text = Util.ReplaceF(stepw.filename2);
                        if (stepw.filename3.Length > 1)
                        {
                            string[] a = stepw.filename3.Split(new string[] { "," }, StringSplitOptions.None);
                            string as1 = "";
                            int count = a.Length;
                            if (count > 0)
                            {
                                for (int k = 0; k < 2; k++)
                                {
                                    if (a.Length - 1 >= k)
                                    {
                                        Get_Super_one("공사단계", a[k].ToString().PadLeft(3, '0').ToString().Trim());
                                        if (super != null)
                                        {
                                            as1 += Util.ConZeroTospace(Util.ReplaceF(super.super_code5)) + "\n";
                                        }
                                    }
                                }
                                sheet.Range[j, 5].Text = as1;
                            }
                        }
                        j++;
                        sheet.Range[j, 2].Text = "~ " + stepw.filenameUri2;
                        j++;
                    }
                    if (stepw.kong_key.Contains("공사중지"))
                    {
                        sheet.Range[j, 2].Text = stepw.filenameUri1;
                        sheet.Range[j, 3].Text = Util.Replace123(stepw.kong);
                        sheet.Range[j, 4].Text = Util.ReplaceF(stepw.filename2);
                        j++;
                        sheet.Range[j, 2].Text = "~ " + stepw.filenameUri2;
                        j++;
                    }
                    if (stepw.kong_key.Contains("공사완료단계"))
                    {
                        sheet.Range[j, 2].Text = stepw.filenameUri1;
                        sheet.Range[j, 3].Text = Util.Replace123(stepw.kong);
                        sheet.Range[j, 4].Text = Util.ReplaceF(stepw.filename2);
                        sheet.Range[j, 5].Text = Util.ReplaceF(stepw.kong_detail);
                        string[] a = stepw.filename3.Split(new string[] { "," }, StringSplitOptions.None);
                        string as1 = "";
                        int count = a.Length;
                        if (count > 0)
                        {
                            for (int k = 0; k < 2; k++)
                            {
                                if (a.Length - 1 >= k)
                                {
                                    Get_Super_one("공사완료단계", a[k].ToString().PadLeft(3, '0').ToString().Trim());
                                    if (super != null)
                                    {
                                        as1 += Util.ConZeroTospace(Util.ReplaceF(super.super_code5)) + "\n";
                                    }
                                }
                            }
                            sheet.Range[j, 5].Text = as1;
                        }
                        j++;
                        sheet.Range[j, 2].Text = "~ " + stepw.filenameUri2;
                    }

                }
                cnt++;
            }

            //pdf로 보기
            if (pdf__.Equals("PDF"))
            {
                // The summary is exported last, so in the merged PDF it follows the stage pages
                // the act method added earlier.
                string path1 = FSMain.ExePath + business_name + "\\PDFDay\\" + workid_ + ".PDF";
                sheet_SaveToPdf(path1, false, true);

            }

            if (pdf__.Equals("PDF"))
            {
                InputFilePDF = getRptNM(workid_, "PDF");
                DevPdf.PDFFile_Union(sDayPdf, InputFilePDF, true);
                if (pdfshow)
                {
                    View_PDF(InputFilePDF);
                }
            }
            else
            {
                workbook.SaveToFile(InputFile, ExcelVersion.Version2013);
                free_excel();
            }
        }
        public void fmInsStepw_checkList_act(string workid)
        {

            // Fills a stage sheet that must already exist under that name, either from the
            // template or copied in by the caller, using the current stepw record.
            sheet = workbook.Worksheets[workid];
            sheet.Range[2, 3].Text = Replace_kongfullname(business_name);
            sheet.Range[2, 6].Text = worksum.w30_desc;
            sheet.Range[3, 6].Text = stepw.filenameUri2;
            sheet.Range[3, 3].Text = worksum.w04_construction_owner;//건축주 시행사명                
            // Row 4 column 3 gets the text after the first "-" of the sheet name, for example
            // "공사완료단계" from "단계별감리체크리스트-공사완료단계".
            string[] ss = workid.Split(new string[] { "-" }, StringSplitOptions.None);
            sheet.Range[4, 3].Text = ss[1];

            //답안
            int countn = Util.ToInt32(Util.GetFieldByIndexStr(stepw.filename3, "count", 0));//답안수

            for (int idx = 0; idx < countn; idx++)
            {
                string sss = Util.GetFieldByIndexStr(stepw.filename3, "1", idx);
                if (sss.Contains("N"))
                {
                    sss = sss.Replace("N", "");
                    if (sss.Length > 0)
                    {
                        int iN = Util.ToInt32(sss);
                        sheet.Range[iN + 7, 5].Text = "v";
                    }
                }
                else
                {
                    if (sss.Length > 0)
                    {
                        int iN = Util.ToInt32(sss);
                        sheet.Range[iN + 7, 4].Text = "v";
                    }
                }
            }
            // The label is found in column 1; the chief supervisor goes on that row and the
            // architecture supervisor on the next, with signatures in column 6.
            int srow = getFieldRowNo("총괄 감리 책임자", 1);
            int row1 = srow + 1;//감리원
            string email1 = "";
            string email2 = "";
            string pworkid = stepw.filenameUri1;
            // Pre-construction sheets pass an empty date, so get_emp_name takes the first person
            // with the role regardless of dates.
            if (workid.Contains("공사전"))
                pworkid = "";
            string s1 = get_emp_name("총괄감리자", pworkid, ref email1);
            string s2 = get_emp_name("건축감리원", pworkid, ref email2);

            sheet.Range[srow, 4].Text = s1;
            sheet.Range[row1, 4].Text = s2;

            string path1 = FSMain.ExePath + "info\\" + email1 + ".png";
            if (File.Exists(path1))
                sheet.Pictures.Add(srow, 6, path1, 100, 100);

            path1 = FSMain.ExePath + "info\\" + email2 + ".png";
            if (File.Exists(path1))
                sheet.Pictures.Add(row1, 6, path1, 100, 100);


            if (pdf__.Equals("PDF"))
            {
                // Stage pages are exported to PDFDay under the sheet name and always re-exported,
                // since the reuse flag passed is false.
                string path2 = FSMain.ExePath + business_name + "\\PDFDay\\" + workid + ".PDF";
                sheet_SaveToPdf(path2, false, true);
            }
        }

        //005 자재 goods
        public void fmInsGoods_List(string workid_)
        {
            // Materials sheet: one row per FSMain.sGoods entry from row 4, then a fixed footer
            // with today's date, names and two signatures.
            ExcelDir_Output = FSMain.execelpath;
            Util.CreateDir_Business(business_name);
            OriginalFile = FSMain.ExePath + "ReadExcel\\goods.xlsx";
            InputFile = FSMain.ExePath + business_name + ReportDir + "\\Excel\\" + business_name + "_KS자재및국토교통부장관인정자재사용총괄표_" + business_name + "_" + DongName2 + ".xlsx";
            InputFilePDF = getRptNM(workid_, "PDF");
            if (!pdf__.Equals("PDF"))
            {
                InputFile = getRptNM(workid_, "XLS");
            }
            Util.FileCopy(OriginalFile, InputFile);
            workbook = new Workbook();
            workbook.LoadFromFile(InputFile);

            init_excel(workid_);
            sDayPdf.Clear();

            sheet = workbook.Worksheets["자재"];
            int rr = 4;
            int ncnt = 1;
            // Rows are numbered from 1 with no page break. More than 28 goods reach row 32, where
            // the footer date is written.
            for (int i = 0; i < FSMain.sGoods.Count; i++)
            {
                goods = FSMain.sGoods[i];
                sheet.Range[rr, 1].Text = ncnt.ToString();
                sheet.Range[rr, 2].Text = goods.goods_nm;
                sheet.Range[rr, 3].Text = goods.goods_kyu;
                sheet.Range[rr, 4].Text = goods.goods_qty;
                sheet.Range[rr, 5].Text = goods.goods_kyu_ks;
                sheet.Range[rr, 6].Text = goods.goods_company;
                sheet.Range[rr, 7].Text = goods.goods_addr;
                sheet.Range[rr, 8].Text = goods.goods_etc;

                ncnt++;
                rr++;
            }
            string email1 = "";
            string email2 = "";
            string email3 = "";
            // Roles are looked up without a date, so the first person with each role is used; role
            // text with spaces such as "시  공  사" matches because get_emp_name strips spaces.
            string s3 = get_emp_name("총괄감리자", "", ref email1);
            string s1 = get_emp_name("현장대리인", "", ref email2);
            string s2 = get_emp_name("시  공  사", "", ref email3);

            sheet.Range[32, 6].Text = System.DateTime.Now.ToShortDateString();
            sheet.Range[34, 3].Text = s2;
            sheet.Range[36, 3].Text = worksum.w19_supervisor;
            sheet.Range[34, 8].Text = s1;
            sheet.Range[36, 8].Text = s3;

            string path1 = FSMain.ExePath + "info\\" + email1 + ".png";
            if (File.Exists(path1))
                sheet.Pictures.Add(36, 8, path1, 50, 50);
            path1 = FSMain.ExePath + "info\\" + email2 + ".png";
            if (File.Exists(path1))
                sheet.Pictures.Add(34, 8, path1, 50, 50);

            if (pdf__.Equals("PDF"))
            {
                string path = FSMain.ExePath + business_name + "\\PDFDay\\" + workid_ + ".PDF";
                // The sheet is exported into PDFDay and its path recorded; the merge below then
                // writes InputFilePDF.
                sheet_SaveToPdf(path, false);
            }
            //pdf로 보기
            if (pdf__.Equals("PDF"))
            {
                DevPdf.PDFFile_Union(sDayPdf, InputFilePDF, true);
                if (pdfshow)
                {
                    View_PDF(InputFilePDF);
                }
            }
            else
            {
                workbook.SaveToFile(InputFile, ExcelVersion.Version2013);
                free_excel();
            }
        }
        public void fmReport0List(string workid_)
        {

            // Generic Excel list: Title names both the template and the output folder, and the
            // template sheet named workid_ is copied once per page of 24 records.
            ExcelDir_Output = FSMain.execelpath;
            Util.CreateDir_Business(business_name);
            OriginalFile = FSMain.ExePath + "ReadExcel\\" + Title + ".xlsx";
            InputFile = FSMain.ExePath + business_name + "\\Report\\" + Title + "\\" + Title + "대장.xlsx";
            Util.CreateDir_Business_Rpt(business_name, Title, "");
            Util.FileCopy(OriginalFile, InputFile);
            workbook = new Workbook();
            workbook.LoadFromFile(InputFile, ExcelVersion.Version2013);

            sheet = workbook.Worksheets[0];

            init_excel(workid_);
            int rr = 6;
            int page = 1;

            addSheet_new(workid_, workid_ + "_" + page.ToString());

            sheet.Range[2, 3].Text = business_name;
            for (int i = 0; i < FSMain.sReportA.Count(); i++)
            {
                // A new page starts at i = 24, 48 and so on; the i > 2 test only excludes i = 0.
                // With rows 6 to 29 that gives 24 records per page sheet.
                if (i % 24 == 0 && i > 2)
                {
                    page++;
                    addSheet_new(workid_, workid_ + "_" + page.ToString());
                    rr = 6;
                }
                // Only lengths 4 to 9 match a branch; with any other FieldNMVal length the rows
                // stay empty. Field k goes to column k.
                if (FieldNMVal.Length.Equals(9))
                {
                    sheet.Range[rr, 1].Text = FSMain.sReportA[i].field1.ToString();
                    sheet.Range[rr, 2].Text = FSMain.sReportA[i].field2.ToString();
                    sheet.Range[rr, 3].Text = FSMain.sReportA[i].field3.ToString();
                    sheet.Range[rr, 4].Text = FSMain.sReportA[i].field4.ToString();
                    sheet.Range[rr, 5].Text = FSMain.sReportA[i].field5.ToString();
                    sheet.Range[rr, 6].Text = FSMain.sReportA[i].field6.ToString();
                    sheet.Range[rr, 7].Text = FSMain.sReportA[i].field7.ToString();
                    sheet.Range[rr, 8].Text = FSMain.sReportA[i].field8.ToString();
                    sheet.Range[rr, 9].Text = FSMain.sReportA[i].field9.ToString();
                }
                if (FieldNMVal.Length.Equals(8))
                {
                    sheet.Range[rr, 1].Text = FSMain.sReportA[i].field1.ToString();
                    sheet.Range[rr, 2].Text = FSMain.sReportA[i].field2.ToString();
                    sheet.Range[rr, 3].Text = FSMain.sReportA[i].field3.ToString();
                    sheet.Range[rr, 4].Text = FSMain.sReportA[i].field4.ToString();
                    sheet.Range[rr, 5].Text = FSMain.sReportA[i].field5.ToString();
                    sheet.Range[rr, 6].Text = FSMain.sReportA[i].field6.ToString();
                    sheet.Range[rr, 7].Text = FSMain.sReportA[i].field7.ToString();
                    sheet.Range[rr, 8].Text = FSMain.sReportA[i].field8.ToString();
                }
                if (FieldNMVal.Length.Equals(7))
                {
                    sheet.Range[rr, 1].Text = FSMain.sReportA[i].field1.ToString();
                    sheet.Range[rr, 2].Text = FSMain.sReportA[i].field2.ToString();
                    sheet.Range[rr, 3].Text = FSMain.sReportA[i].field3.ToString();
                    sheet.Range[rr, 4].Text = FSMain.sReportA[i].field4.ToString();
                    sheet.Range[rr, 5].Text = FSMain.sReportA[i].field5.ToString();
                    sheet.Range[rr, 6].Text = FSMain.sReportA[i].field6.ToString();
                    sheet.Range[rr, 7].Text = FSMain.sReportA[i].field7.ToString();
                }
                if (FieldNMVal.Length.Equals(6))
                {
                    sheet.Range[rr, 1].Text = FSMain.sReportA[i].field1.ToString();
                    sheet.Range[rr, 2].Text = FSMain.sReportA[i].field2.ToString();
                    sheet.Range[rr, 3].Text = FSMain.sReportA[i].field3.ToString();
                    sheet.Range[rr, 4].Text = FSMain.sReportA[i].field4.ToString();
                    sheet.Range[rr, 5].Text = FSMain.sReportA[i].field5.ToString();
                    sheet.Range[rr, 6].Text = FSMain.sReportA[i].field6.ToString();
                }
                if (FieldNMVal.Length.Equals(5))
                {
                    sheet.Range[rr, 1].Text = FSMain.sReportA[i].field1.ToString();
                    sheet.Range[rr, 2].Text = FSMain.sReportA[i].field2.ToString();
                    sheet.Range[rr, 3].Text = FSMain.sReportA[i].field3.ToString();
                    sheet.Range[rr, 4].Text = FSMain.sReportA[i].field4.ToString();
                    sheet.Range[rr, 5].Text = FSMain.sReportA[i].field5.ToString();
                }
                if (FieldNMVal.Length.Equals(4))
                {
                    sheet.Range[rr, 1].Text = FSMain.sReportA[i].field1.ToString();
                    sheet.Range[rr, 2].Text = FSMain.sReportA[i].field2.ToString();
                    sheet.Range[rr, 3].Text = FSMain.sReportA[i].field3.ToString();
                    sheet.Range[rr, 4].Text = FSMain.sReportA[i].field4.ToString();
                }
                rr++;
            }

            // The template page and a default sheet are removed, so the saved workbook holds only
            // the numbered page sheets.
            deleteSheet(workid_);
            deleteSheet("sheet1");
            workbook.SaveToFile(InputFile, ExcelVersion.Version2013);
            free_excel();
        }
        //pdf body
        public void fmReport0List_PDF(string workid_)
        {
            // PDF version of the generic list: pages of 23 records, each exported when full, then
            // the attachment PDFs of each record are appended and everything is merged into
            // SaveFolder.
            ExcelDir_Output = FSMain.execelpath;
            Util.CreateDir_Business(business_name);
            OriginalFile = FSMain.ExePath + "ReadExcel\\" + Title + ".xlsx";
            InputFile = FSMain.ExePath + business_name + "\\Report\\" + Title + "\\" + Title + "대장.xlsx";
            InputFilePDF = FSMain.ExePath + business_name + "\\Report\\" + Title + "\\" + Title + "대장.pdf";
            Util.CreateDir_Business_Rpt(business_name, Title, "");
            if (!pdf__.Equals("PDF"))
            {
                InputFile = getRptNM(workid_, "XLS");
            }
            Util.FileCopy(OriginalFile, InputFile);
            workbook = new Workbook();
            workbook.LoadFromFile(InputFile, ExcelVersion.Version2013);

            sheet = workbook.Worksheets[0];
            sDayPdf.Clear();
            init_excel(workid_);
            int rr = 6;
            int page = 1;

            addSheet_new(workid_, workid_ + "_" + page.ToString());
            for (int i = 0; i < FSMain.sReportA.Count(); i++)
            {
                // A new page starts at i = 23, 46 and so on, so pages hold 23 records; the
                // finished page is exported before the next copy replaces sheet.
                if (i % 23 == 0 && i > 2)
                {//재갱신
                    if (pdf__.Equals("PDF"))
                    {
                        string path = FSMain.ExePath + business_name + "\\PDFDay\\" + workid_ + "_" + page.ToString() + ".PDF";
                        sheet_SaveToPdf(path, false, true);
                    }
                    page++;
                    addSheet_new(workid_, workid_ + "_" + page.ToString());
                    rr = 6;
                }
                if (FieldNMVal.Length.Equals(9))
                {
                    sheet.Range[rr, 1].Text = FSMain.sReportA[i].field1.ToString();
                    sheet.Range[rr, 2].Text = FSMain.sReportA[i].field2.ToString();
                    sheet.Range[rr, 3].Text = FSMain.sReportA[i].field3.ToString();
                    sheet.Range[rr, 4].Text = FSMain.sReportA[i].field4.ToString();
                    sheet.Range[rr, 5].Text = FSMain.sReportA[i].field5.ToString();
                    sheet.Range[rr, 6].Text = FSMain.sReportA[i].field6.ToString();
                    sheet.Range[rr, 7].Text = FSMain.sReportA[i].field7.ToString();
                    sheet.Range[rr, 8].Text = FSMain.sReportA[i].field8.ToString();
                    sheet.Range[rr, 9].Text = FSMain.sReportA[i].field9.ToString();
                }
                if (FieldNMVal.Length.Equals(8))
                {
                    sheet.Range[rr, 1].Text = FSMain.sReportA[i].field1.ToString();
                    sheet.Range[rr, 2].Text = FSMain.sReportA[i].field2.ToString();
                    sheet.Range[rr, 3].Text = FSMain.sReportA[i].field3.ToString();
                    sheet.Range[rr, 4].Text = FSMain.sReportA[i].field4.ToString();
                    sheet.Range[rr, 5].Text = FSMain.sReportA[i].field5.ToString();
                    sheet.Range[rr, 6].Text = FSMain.sReportA[i].field6.ToString();
                    sheet.Range[rr, 7].Text = FSMain.sReportA[i].field7.ToString();
                    sheet.Range[rr, 8].Text = FSMain.sReportA[i].field8.ToString();
                }
                if (FieldNMVal.Length.Equals(7))
                {
                    sheet.Range[rr, 1].Text = FSMain.sReportA[i].field1.ToString();
                    sheet.Range[rr, 2].Text = FSMain.sReportA[i].field2.ToString();
                    sheet.Range[rr, 3].Text = FSMain.sReportA[i].field3.ToString();
                    sheet.Range[rr, 4].Text = FSMain.sReportA[i].field4.ToString();
                    sheet.Range[rr, 5].Text = FSMain.sReportA[i].field5.ToString();
                    sheet.Range[rr, 6].Text = FSMain.sReportA[i].field6.ToString();
                    sheet.Range[rr, 7].Text = FSMain.sReportA[i].field7.ToString();
                }
                if (FieldNMVal.Length.Equals(6))
                {
                    sheet.Range[rr, 1].Text = FSMain.sReportA[i].field1.ToString();
                    sheet.Range[rr, 2].Text = FSMain.sReportA[i].field2.ToString();
                    sheet.Range[rr, 3].Text = FSMain.sReportA[i].field3.ToString();
                    sheet.Range[rr, 4].Text = FSMain.sReportA[i].field4.ToString();
                    sheet.Range[rr, 5].Text = FSMain.sReportA[i].field5.ToString();
                    sheet.Range[rr, 6].Text = FSMain.sReportA[i].field6.ToString();
                }
                if (FieldNMVal.Length.Equals(5))
                {
                    sheet.Range[rr, 1].Text = FSMain.sReportA[i].field1.ToString();
                    sheet.Range[rr, 2].Text = FSMain.sReportA[i].field2.ToString();
                    sheet.Range[rr, 3].Text = FSMain.sReportA[i].field3.ToString();
                    sheet.Range[rr, 4].Text = FSMain.sReportA[i].field4.ToString();
                    sheet.Range[rr, 5].Text = FSMain.sReportA[i].field5.ToString();
                }
                if (FieldNMVal.Length.Equals(4))
                {
                    sheet.Range[rr, 1].Text = FSMain.sReportA[i].field1.ToString();
                    sheet.Range[rr, 2].Text = FSMain.sReportA[i].field2.ToString();
                    sheet.Range[rr, 3].Text = FSMain.sReportA[i].field3.ToString();
                    sheet.Range[rr, 4].Text = FSMain.sReportA[i].field4.ToString();
                }
                rr++;
            }
            // Row 4 is deleted on the last page sheet only, since sheet points at it now.
            sheet.DeleteRow(4);


            if (pdf__.Equals("PDF"))
            {
                string path = FSMain.ExePath + business_name + "\\PDFDay\\" + workid_ + "_" + page.ToString() + ".PDF";
                // The last page sheet is exported here; earlier ones were exported at each break.
                sheet_SaveToPdf(path, false, true);
            }
            else
            {
                deleteSheet(workid_);
                workbook.SaveToFile(InputFile, ExcelVersion.Version2013);
            }
            InputFilePDF = FSMain.ExePath + business_name + "\\Report\\" + Title + "\\" + Title + "대장.pdf";

            for (int i = 0; i < FSMain.sReportA.Count(); i++)
            {
                InputFilePDF = "";
                // Records whose file1 mentions ".pdf" add that file from the report folder, then
                // each ".pdf" name in the comma list file2 from the record's fullkey subfolder.
                // Missing files are skipped, and attachments follow the generated pages in record
                // order.
                if (FSMain.sReportA[i].file1.Contains(".pdf"))
                {
                    InputFilePDF = FSMain.ExePath + business_name + "\\Report\\" + Title + "\\" + FSMain.sReportA[i].file1;
                    if (File.Exists(InputFilePDF))
                        sDayPdf.Add(InputFilePDF);

                    string[] ss = FSMain.sReportA[i].file2.Split(new string[] { "," }, StringSplitOptions.None);
                    for (int i2 = 0; i2 < ss.Count(); i2++)
                    {
                        if (ss[i2].Contains(".pdf"))
                        {
                            InputFilePDF = FSMain.ExePath + business_name + "\\Report\\" + Title + "\\" + FSMain.sReportA[i].fullkey + "\\" + ss[i2].Trim();
                            if (File.Exists(InputFilePDF))
                                sDayPdf.Add(InputFilePDF);
                        }
                    }
                }
            }

            // The merged file is named business_Title.pdf in SaveFolder, which is created first.
            InputFilePDF = SaveFolder + "\\" + business_name + "_" + Title + ".pdf";
            Util.CreateDirM(SaveFolder);
            if (pdf__.Equals("PDF"))
            {
                DevPdf.PDFFile_Union(sDayPdf, InputFilePDF, true);
                if (pdfshow)
                {
                    View_PDF(InputFilePDF);
                };
            }
        }
        /// <summary>
        /// Opens every file, appends the pages of the later files onto the first in list order,
        /// saves to saveFile and closes them. It needs at least one file, and when IsView is set it
        /// shows the result in a modal FormPDF.
        /// </summary>
        public void PDFFile_Union_files(List<string> files, string saveFile, bool IsView = true)
        {
            Spire.Pdf.PdfDocument[] lodedPdf = new Spire.Pdf.PdfDocument[files.Count];
            for (int i = 0; i < files.Count; i++)
            {
                lodedPdf[i] = new Spire.Pdf.PdfDocument(files[i]);
            }
            for (int i = 1; i < files.Count; i++)
            {
                lodedPdf[0].AppendPage(lodedPdf[i]);
            };
            lodedPdf[0].SaveToFile(saveFile);


            foreach (var x in lodedPdf)
            {
                if (x != null)
                    x.Close();
            }
            if (IsView && System.IO.File.Exists(saveFile))
            {
                using (FormPDF dialog = new FormPDF())
                {
                    dialog.path = saveFile;
                    DialogResult result = dialog.ShowDialog();

                    dialog.StartPosition = FormStartPosition.CenterParent;
                }
            }

        }


        /// <summary>
        /// Returns entry dongindex of a comma list: "B2,B1" with dongindex 1 gives "B1". The list
        /// needs more than dongindex entries or the index throws.
        /// </summary>
        public string getkong(string name)
        {
            return name.Split(new string[] { "," }, StringSplitOptions.None)[dongindex];
        }
        /// <summary>
        /// Does nothing outside PDF mode. In PDF mode the path is recorded when saveList_ is set.
        /// The sheet is exported when the file is missing and cpdf_ is true, or whenever cpdf_ is
        /// false, so true means reuse a cached page.
        /// </summary>
        public void sheet_SaveToPdf(string folder_, bool cpdf_, bool saveList_ = true)
        {
            if (pdf__.Equals("PDF"))
            {
                if (saveList_)
                    sDayPdf.Add(folder_);
                if (!File.Exists(folder_) & cpdf_)
                    sheet.SaveToPdf(folder_);
                if (!pdf__.Equals("PDF") || !cpdf_)
                    sheet.SaveToPdf(folder_);
            }

        }
        /// <summary>
        /// Shows the PDF in a modal FormPDF when the file exists; otherwise it returns silently.
        /// </summary>
        private void View_PDF(string pFile)
        {
            if (System.IO.File.Exists(pFile))
            {
                using (FormPDF dialog = new FormPDF())
                {
                    dialog.path = pFile;
                    DialogResult result = dialog.ShowDialog();

                    dialog.StartPosition = FormStartPosition.CenterParent;
                }
            }

        }

        /// <summary>
        /// Builds an output path in SaveFolder. Business "B", dong "D" and title "T" give B_D_T.PDF
        /// or B_D_T.xlsx. An empty DongName2 drops the dong part, and a tag other than "PDF" or
        /// "XLS" returns "".
        /// </summary>
        public string getRptNM(string title_, string tag_ = "PDF")
        {
            string ss = "";
            if (DongName2.Length > 0)
            {
                if (tag_.Equals("PDF"))
                    ss = SaveFolder + "\\" + business_name + "_" + DongName2 + "_" + title_ + ".PDF";
                if (tag_.Equals("XLS"))
                    ss = SaveFolder + "\\" + business_name + "_" + DongName2 + "_" + title_ + ".xlsx";
            }
            else
            {
                if (tag_.Equals("PDF"))
                    ss = SaveFolder + "\\" + business_name + "_" + title_ + ".PDF";
                if (tag_.Equals("XLS"))
                    ss = SaveFolder + "\\" + business_name + "_" + title_ + ".xlsx";
            }
            return ss;
        }
        private int getCol(int col)
        {
            // With div3Val "2,4,5", getCol(0) is 2, so field1 goes to column 2 and field2 to
            // column 4.
            int ix = Util.ToInt32(div3Val[col]);
            return ix;
        }
        public void fmReportAList_PDF(string workid_)
        {
            // Same page and attachment flow as fmReport0List_PDF, with 24-record pages. Column 1
            // holds a running number and fields go to columns from div3Val. It returns without
            // output when the template for Title is missing.
            ExcelDir_Output = FSMain.execelpath;
            Util.CreateDir_Business(business_name);
            OriginalFile = FSMain.ExePath + "ReadExcel\\" + Title + ".xlsx";
            if (!System.IO.File.Exists(OriginalFile))
                return;
            InputFile = FSMain.ExePath + business_name + "\\Report\\" + Title + "\\" + Title + "대장.xlsx";
            InputFilePDF = FSMain.ExePath + business_name + "\\Report\\" + Title + "\\" + Title + "대장.pdf";
            sDayPdf.Clear();
            Util.CreateDir_Business_Rpt(business_name, Title, "");
            if (!pdf__.Equals("PDF"))
            {
                InputFile = getRptNM(workid_, "XLS");
            }
            Util.FileCopy(OriginalFile, InputFile);

            workbook = new Workbook();
            workbook.LoadFromFile(InputFile, ExcelVersion.Version2013);

            sheet = workbook.Worksheets[0];

            init_excel(workid_);
            int rr = 6;
            int page = 1;
            int ncnt2 = 1;

            addSheet_new(workid_, workid_ + "_" + page.ToString());
            for (int i = 0; i < FSMain.sReportA.Count(); i++)
            {
                if (i % 24 == 0 && i > 2)
                {//재갱신
                    if (pdf__.Equals("PDF"))
                    {
                        string path = FSMain.ExePath + business_name + "\\PDFDay\\" + workid_ + "_" + page.ToString() + ".PDF";
                        sheet_SaveToPdf(path, false, true);
                    }
                    page++;
                    addSheet_new(workid_, workid_ + "_" + page.ToString());
                    rr = 6;
                }
                // The running number continues across pages, so the first row of page two shows
                // 25.
                sheet.Range[rr, 1].Text = ncnt2.ToString();
                if (FieldNMVal.Length.Equals(9))
                {
                    sheet.Range[rr, getCol(0)].Text = FSMain.sReportA[i].field1.ToString();
                    sheet.Range[rr, getCol(1)].Text = FSMain.sReportA[i].field2.ToString();
                    sheet.Range[rr, getCol(2)].Text = FSMain.sReportA[i].field3.ToString();
                    sheet.Range[rr, getCol(3)].Text = FSMain.sReportA[i].field4.ToString();
                    sheet.Range[rr, getCol(4)].Text = FSMain.sReportA[i].field5.ToString();
                    sheet.Range[rr, getCol(5)].Text = FSMain.sReportA[i].field6.ToString();
                    sheet.Range[rr, getCol(6)].Text = FSMain.sReportA[i].field7.ToString();
                    sheet.Range[rr, getCol(7)].Text = FSMain.sReportA[i].field8.ToString();
                    sheet.Range[rr, getCol(8)].Text = FSMain.sReportA[i].field9.ToString();
                }
                if (FieldNMVal.Length.Equals(8))
                {
                    sheet.Range[rr, getCol(0)].Text = FSMain.sReportA[i].field1.ToString();
                    sheet.Range[rr, getCol(1)].Text = FSMain.sReportA[i].field2.ToString();
                    sheet.Range[rr, getCol(2)].Text = FSMain.sReportA[i].field3.ToString();
                    sheet.Range[rr, getCol(3)].Text = FSMain.sReportA[i].field4.ToString();
                    sheet.Range[rr, getCol(4)].Text = FSMain.sReportA[i].field5.ToString();
                    sheet.Range[rr, getCol(5)].Text = FSMain.sReportA[i].field6.ToString();
                    sheet.Range[rr, getCol(6)].Text = FSMain.sReportA[i].field7.ToString();
                    sheet.Range[rr, getCol(7)].Text = FSMain.sReportA[i].field8.ToString();
                }
                if (FieldNMVal.Length.Equals(7))
                {
                    sheet.Range[rr, getCol(0)].Text = FSMain.sReportA[i].field1.ToString();
                    sheet.Range[rr, getCol(1)].Text = FSMain.sReportA[i].field2.ToString();
                    sheet.Range[rr, getCol(2)].Text = FSMain.sReportA[i].field3.ToString();
                    sheet.Range[rr, getCol(3)].Text = FSMain.sReportA[i].field4.ToString();
                    sheet.Range[rr, getCol(4)].Text = FSMain.sReportA[i].field5.ToString();
                    sheet.Range[rr, getCol(5)].Text = FSMain.sReportA[i].field6.ToString();
                    sheet.Range[rr, getCol(6)].Text = FSMain.sReportA[i].field7.ToString();
                }
                if (FieldNMVal.Length.Equals(6))
                {
                    sheet.Range[rr, getCol(0)].Text = FSMain.sReportA[i].field1.ToString();
                    sheet.Range[rr, getCol(1)].Text = FSMain.sReportA[i].field2.ToString();
                    sheet.Range[rr, getCol(2)].Text = FSMain.sReportA[i].field3.ToString();
                    sheet.Range[rr, getCol(3)].Text = FSMain.sReportA[i].field4.ToString();
                    sheet.Range[rr, getCol(4)].Text = FSMain.sReportA[i].field5.ToString();
                    sheet.Range[rr, getCol(5)].Text = FSMain.sReportA[i].field6.ToString();
                }
                if (FieldNMVal.Length.Equals(5))
                {
                    sheet.Range[rr, getCol(0)].Text = FSMain.sReportA[i].field1.ToString();
                    sheet.Range[rr, getCol(1)].Text = FSMain.sReportA[i].field2.ToString();
                    sheet.Range[rr, getCol(2)].Text = FSMain.sReportA[i].field3.ToString();
                    sheet.Range[rr, getCol(3)].Text = FSMain.sReportA[i].field4.ToString();
                    sheet.Range[rr, getCol(4)].Text = FSMain.sReportA[i].field5.ToString();
                }
                if (FieldNMVal.Length.Equals(4))
                {
                    sheet.Range[rr, getCol(0)].Text = FSMain.sReportA[i].field1.ToString();
                    sheet.Range[rr, getCol(1)].Text = FSMain.sReportA[i].field2.ToString();
                    sheet.Range[rr, getCol(2)].Text = FSMain.sReportA[i].field3.ToString();
                    sheet.Range[rr, getCol(3)].Text = FSMain.sReportA[i].field4.ToString();
                }
                rr++;
                ncnt2++;
            }

            if (pdf__.Equals("PDF"))
            {
                string path = FSMain.ExePath + business_name + "\\PDFDay\\" + workid_ + "_" + page.ToString() + ".PDF";
                sheet_SaveToPdf(path, false, true);
            }
            else
            {
                // In Excel mode the template page is removed and the workbook saved; no shell open
                // follows here.
                deleteSheet(workid_);
                workbook.SaveToFile(InputFile, ExcelVersion.Version2013);
            }

            InputFilePDF = FSMain.ExePath + business_name + "\\Report\\" + Title + "\\" + Title + "대장.pdf";

            for (int i = 0; i < FSMain.sReportA.Count(); i++)
            {
                InputFilePDF = "";
                if (FSMain.sReportA[i].file1.Contains(".pdf"))
                {
                    InputFilePDF = FSMain.ExePath + business_name + "\\Report\\" + Title + "\\" + FSMain.sReportA[i].file1;
                    if (File.Exists(InputFilePDF))
                        sDayPdf.Add(InputFilePDF);

                    string[] ss = FSMain.sReportA[i].file2.Split(new string[] { "," }, StringSplitOptions.None);
                    for (int i2 = 0; i2 < ss.Count(); i2++)
                    {
                        if (ss[i2].Contains(".pdf"))
                        {
                            InputFilePDF = FSMain.ExePath + business_name + "\\Report\\" + Title + "\\" + FSMain.sReportA[i].fullkey + "\\" + ss[i2].Trim();
                            if (File.Exists(InputFilePDF) && File.Exists(InputFilePDF))
                                sDayPdf.Add(InputFilePDF);
                        }
                    }
                }
            }


            InputFilePDF = SaveFolder + "\\" + business_name + "_" + Title + ".pdf";
            Util.CreateDirM(SaveFolder);
            if (pdf__.Equals("PDF"))
            {
                DevPdf.PDFFile_Union(sDayPdf, InputFilePDF, true);
                if (pdfshow)
                {
                    View_PDF(InputFilePDF);
                };
            }

        }

        public int get_cust_index(string name)
        {
            // Returns the index of the first customer whose cust_dae equals name exactly, or -1
            // when there is none or the list is empty.
            int rtn = -1;

            for (int i = 0; i < FSMain.sCust.Count; i++)
            {
                if (FSMain.sCust[i].cust_dae.Equals(name))
                {
                    rtn = i;
                    break;
                }
            }
            return rtn;
        }

        //현장대리인 시공자				
        private string get_emp_name(string DivName_, string dt_, ref string email_)
        {
            // Role matching ignores spaces on both sides and uses Contains, so "시  공  사" finds
            // entries of that role. With no date, the first match is returned.
            string Divr = DivName_.Replace(" ", string.Empty);
            string ss = "";
            if (FSMain.sEmp.Count() < 1)
                return ss;
            int dt_int = 0;
            // Dashes are removed and the date compared as an integer against begin_dt and end_dt,
            // so all three must use the same digit format.
            if (dt_.Length > 0)
                dt_int = Util.ToInt32(dt_.Replace("-", string.Empty));
            // When no matching person's range covers the date, the name and email of the last role
            // match stay in place: with three matches none covering the date, the third is
            // returned. With no role match the result is "" and email_ is unchanged.
            for (int i = 0; i < FSMain.sEmp.Count(); i++)
            {
                if (FSMain.sEmp[i].emp_div.Replace(" ", string.Empty).Contains(Divr))
                {
                    ss = FSMain.sEmp[i].emp_name.ToString();
                    email_ = FSMain.sEmp[i].emp_email.ToString();
                    if (dt_.Length <= 0)
                    {
                        ss = FSMain.sEmp[i].emp_name.ToString();
                        email_ = FSMain.sEmp[i].emp_email.ToString();
                        break;
                    }
                    else
                    {
                        int b1, b2;
                        b1 = Util.ToInt32(FSMain.sEmp[i].begin_dt);
                        b2 = Util.ToInt32(FSMain.sEmp[i].end_dt);
                        if (dt_int >= b1 && dt_int <= b2)
                        {
                            ss = FSMain.sEmp[i].emp_name.ToString();
                            email_ = FSMain.sEmp[i].emp_email.ToString();
                            break;
                        }
                    }
                }
            }
            return ss;
        }
        //현장대리인 부동
        private string get_emp_hyun(int tag_, ref string email_, ref string dt1_, ref string dt2_)
        {
            string ss = "";
            if (FSMain.sEmp.Count() < 1)
                return ss;

            // Keeps entries whose emp_div equals "7.현장대리인" exactly, orders them by begin_dt and
            // keeps the first per distinct begin_dt. The result is stored in the shared
            // FSMain.sEmpH.
            FSMain.sEmpH = new List<lormeza.Module2.Emp>(from p in FSMain.sEmp
                                                         where p.emp_div == "7.현장대리인"
                                                         orderby p.begin_dt
                                                         group p by p.begin_dt into grp
                                                         select grp.FirstOrDefault());
            if (FSMain.sEmpH.Count() < 1)
                return ss;

            // tag_ picks a position in that list, and 9 picks the last entry. With two entries,
            // tag 2 returns "" and leaves the ref arguments untouched, while tag 9 returns the
            // second.
            for (int i = 0; i < FSMain.sEmpH.Count(); i++)
            {
                if (i == tag_)
                {
                    ss = FSMain.sEmpH[i].emp_name.ToString();
                    email_ = FSMain.sEmpH[i].emp_email.ToString();
                    dt1_ = FSMain.sEmpH[i].begin_dt.ToString();
                    dt2_ = FSMain.sEmpH[i].end_dt.ToString();
                    break;
                }
            }
            if (tag_ == 9)
            {
                int j = FSMain.sEmpH.Count() - 1;
                ss = FSMain.sEmpH[j].emp_name.ToString();
                email_ = FSMain.sEmpH[j].emp_email.ToString();
                dt1_ = FSMain.sEmpH[j].begin_dt.ToString();
                dt2_ = FSMain.sEmpH[j].end_dt.ToString();
            }
            return ss;
        }
        //03
        public void fmReportA_DayList(string workid_, int tag)
        {
            // For a workid prefix, appends the first work whose workid contains it to
            // FSMain.sWorkDu. The list is not cleared here, so the rows printed below are whatever
            // it holds after these appends.
            string get_workdid(string dt)
            {
                string rtn = "";
                for (int i = 0; i < FSMain.sWork.Count(); i++)
                {
                    if (FSMain.sWork[i].workid.Contains(dt))
                    {
                        rtn = FSMain.sWork[i].workid;
                        FSMain.sWorkDu.Add(FSMain.sWork[i]);
                        break;
                    }
                }
                return rtn;
            }
            // Writes the project header into the current sheet; it runs again after each page copy
            // because every copy starts from the template sheet.
            void display_title()
            {
                sheet.Range[2, 2].Text = worksum.w01_business_name_full;
                sheet.Range[2, 8].Text = worksum.w06_architectural_drawing;
                sheet.Range[3, 2].Text = worksum.w02_site_location;
                sheet.Range[3, 8].Text = worksum.w03_land_area;
                sheet.Range[4, 2].Text = worksum.w04_construction_owner;
                sheet.Range[4, 5].Text = worksum.w74_area;
                sheet.Range[4, 8].Text = worksum.w10_building_area;
                sheet.Range[5, 2].Text = worksum.w17_start_day;
                sheet.Range[5, 5].Text = worksum.w18_tobe_completed_day;
                sheet.Range[5, 8].Text = worksum.w35_desc;
                sheet.Range[6, 2].Text = worksum.w09_building_structure;
                sheet.Range[6, 5].Text = worksum.w12_gunpe_yul;
                sheet.Range[6, 8].Text = worksum.w13_capacity_rate;
                sheet.Range[7, 2].Text = worksum.w54_seol_gun;
                // License and extra details are filled only when a customer record with the same
                // name exists.
                int indexN = get_cust_index(worksum.w54_seol_gun);
                if (indexN >= 0)
                {
                    sheet.Range[7, 5].Text = FSMain.sCust[indexN].cust_license;
                    sheet.Range[7, 8].Text = FSMain.sCust[indexN].cust_dng1;
                }
                string email2 = "";
                string s3 = get_emp_name("총괄감리자", "", ref email2);

                sheet.Range[8, 2].Text = s3;
                indexN = get_cust_index(s3);
                if (indexN >= 0)
                {
                    sheet.Range[8, 5].Text = FSMain.sCust[indexN].cust_license;
                    sheet.Range[8, 8].Text = FSMain.sCust[indexN].cust_dng1;
                }

            }
            ExcelDir_Output = FSMain.execelpath;
            Util.CreateDir_Business(business_name);
            OriginalFile = FSMain.ExePath + "ReadExcel\\" + Title + ".xlsx";
            InputFile = FSMain.ExePath + business_name + "\\Report\\" + Title + "\\" + Title + ".xlsx";
            InputFilePDF = getRptNM(workid_, "PDF");
            if (!pdf__.Equals("PDF"))
            {
                InputFile = getRptNM(workid_, "XLS");
            }
            Util.CreateDir_Business_Rpt(business_name, Title, "");
            Util.FileCopy(OriginalFile, InputFile);
            workbook = new Workbook();
            workbook.LoadFromFile(InputFile, ExcelVersion.Version2013);

            sheet = workbook.Worksheets[0];
            init_excel(workid_);
            int rr = 11;
            int page = 1;
            sDayPdf.Clear();

            addSheet_new(workid_, workid_ + "_" + page.ToString());
            display_title();
            List<string> wt = new List<string>();
            // Collects the distinct workid parts before the first "_", so several works sharing a
            // prefix yield one row.
            for (int i = 0; i < FSMain.sWork.Count(); i++)
            {
                string[] ss = FSMain.sWork[i].workid.Split(new string[] { "_" }, StringSplitOptions.None);
                wt.Add(ss[0]);
            }
            wt = wt.Distinct().ToList();
            for (int i = 0; i < wt.Count(); i++)
            {
                get_workdid(wt[i]);
            }

            for (int i = 0; i < FSMain.sWorkDu.Count(); i++)
            {
                // Rows start at 11 and a new page begins when rr reaches 31, so each page holds 20
                // rows (11 to 30); the finished page is exported first, reusing a cached file when
                // cpdf1 is set.
                if (rr % 31 == 0 && i > 2)
                {//재갱신
                    if (pdf__.Equals("PDF"))
                    {
                        string path = FSMain.ExePath + business_name + "\\PDFDay1\\" + workid_ + "_" + page.ToString() + ".PDF";
                        sheet_SaveToPdf(path, cpdf1, true);
                    }
                    page++;
                    addSheet_new(workid_, workid_ + "_" + page.ToString());
                    display_title();
                    rr = 11;
                }

                string dt = FSMain.sWorkDu[i].workid;

                // The list row date is the first eight workid characters as yyyy.MM.dd.
                sheet.Range[rr, 1].Text = dt.Substring(0, 4) + "." + dt.Substring(4, 2) + "." + FSMain.sWorkDu[i].workid.Substring(6, 2);
                sheet.Range[rr, 2].Text = FSMain.sWorkDu[i].filename2.ToString();
                sheet.Range[rr, 5].Text = FSMain.sWorkDu[i].filename1.ToString();
                sheet.Range[rr, 6].Text = FSMain.sWorkDu[i].work_desc.ToString();
                rr++;
            }

            if (pdf__.Equals("PDF"))
            {
                string path = FSMain.ExePath + business_name + "\\PDFDay1\\" + workid_ + "_" + page.ToString() + ".PDF";
                // The last page is always re-exported, because the reuse flag passed here is
                // false.
                sheet_SaveToPdf(path, false, true);
            }

            //pdf로 보기
            if (pdf__.Equals("PDF"))
            {
                DevPdf.PDFFile_Union(sDayPdf, InputFilePDF, true);
                if (pdfshow)
                {
                    View_PDF(InputFilePDF);
                };
            }
            else
            {
                deleteSheet(workid_);
                workbook.SaveToFile(InputFile, ExcelVersion.Version2013);
                free_excel();
            }

        }
        //감리계약서 01A
        public void fmInsWork_WorkSum(string workid_)
        {
            // Builds three pages from three sheets: the overview images and two amounts, the
            // project summary, and the contract with staff names. In PDF mode each page is
            // exported as workid__1 to workid__3 in PDFDay, then merged.
            showPro.showDes(pgid, workid_);
            ExcelDir_Output = FSMain.execelpath;
            Util.CreateDir_Business(business_name);
            OriginalFile = FSMain.ExePath + "ReadExcel\\01A_사업개요및감리개요.xlsx";
            InputFile = FSMain.ExePath + business_name + ReportDir + "\\Excel\\" + business_name + "_01A_사업개요및감리개요.xlsx";
            InputFilePDF = getRptNM(workid_, "PDF");
            if (!pdf__.Equals("PDF"))
            {
                InputFile = getRptNM(workid_, "XLS");
            }
            Util.FileCopy(OriginalFile, InputFile);
            workbook = new Workbook();
            workbook.LoadFromFile(InputFile);

            xlWorkSheet = workbook.Worksheets[0];
            sheet = workbook.Worksheets[0];
            // The two images come from the business folder and are placed only if present; they
            // span rows 1 to 18 and rows 21 to 39, columns 1 to 9.
            string path = FSMain.ExePath + business_name + "\\workcnt2.jpg";
            if (File.Exists(path))
            {
                sheet.Pictures.Add(1, 1, 18, 9, path);
            }
            string path1 = FSMain.ExePath + business_name + "\\workcnt3.jpg";
            if (File.Exists(path1))
            {
                sheet.Pictures.Add(21, 1, 39, 9, path1);
            }

            //수주금액,현장사무소비
            sheet.Range[20, 5].Text = worksum.w85_amt;
            sheet.Range[41, 5].Text = worksum.w86_amt;              

            sDayPdf.Clear();
            if (pdf__.Equals("PDF"))
            {
                string path2 = FSMain.ExePath + business_name + "\\PDFDay\\" + workid_ + "_" + 1.ToString() + ".PDF";
                sheet_SaveToPdf(path2, false, true);
            }

            sheet = workbook.Worksheets[1];
            //사업명칭 사업명주소
            sheet.Range[5, 3].Text = worksum.w01_business_name_full; //사업명칭
            sheet.Range[6, 3].Text = worksum.w02_site_location;

            sheet.Range[7, 3].Text = worksum.w24_scale;
            sheet.Range[8, 3].Text = worksum.w03_land_area + "M2";
            sheet.Range[9, 3].Text = worksum.w10_building_area + "M2";
            sheet.Range[10, 3].Text = worksum.w12_gunpe_yul + "%";
            sheet.Range[11, 3].Text = worksum.w35_desc + "M2";
            sheet.Range[12, 3].Text = worksum.w13_capacity_rate + "%";
            sheet.Range[14, 3].Text = worksum.w06_architectural_drawing;
            sheet.Range[15, 3].Text = worksum.w34_desc;
            sheet.Range[16, 3].Text = "지하" + worksum.w08_building_scale + "/ 지상" + worksum.w07_building_scale;
            sheet.Range[17, 3].Text = worksum.w14_highest_height + "M";
            sheet.Range[18, 3].Text = worksum.w05_architect;
            sheet.Range[18, 4].Text = worksum.w54_seol_gun;

            sheet.Range[19, 3].Text = worksum.w17_start_day; //공사착수일
            sheet.Range[20, 3].Text = worksum.w18_tobe_completed_day; //공사종료일

            string email1 = "";
            string s1 = get_emp_name("시  공  사", "", ref email1);
            sheet.Range[21, 3].Text = s1;

            if (pdf__.Equals("PDF"))
            {
                string path2 = FSMain.ExePath + business_name + "\\PDFDay\\" + workid_ + "_" + 2.ToString() + ".PDF";
                sheet_SaveToPdf(path2, false, true);
            }
            string dt1 = "";
            string dt2 = "";
            // Fills dt1 and dt2 with the pre-construction start and completion-stage end dates
            // from the stage records; they stay "" when those stages are missing.
            get_stepw_dt(ref dt1, ref dt2);

            sheet = workbook.Worksheets[2];

            sheet.Range[5, 3].Text = worksum.w01_business_name_full; //사업명칭
            sheet.Range[6, 3].Text = worksum.w02_site_location;
            sheet.Range[7, 3].Text = worksum.w89_bang;
            sheet.Range[8, 3].Text = worksum.w87_amt;
            sheet.Range[9, 3].Text = worksum.w88_amt;
            sheet.Range[10, 3].Text = dt1 + " ~~ " + dt2;
            sheet.Range[11, 3].Text = worksum.w19_supervisor;
            //감리원이름
            string dtt = worksum.w88_amt;
            email1 = "";
            string s1_ = get_emp_name("총괄감리자", dtt, ref email1);
            string s2_ = get_emp_name("건축감리원", dtt, ref email1);
            string s3_ = get_emp_name("토목감리원", dtt, ref email1);
            string s4_ = get_emp_name("기계감리원", dtt, ref email1);
            string s5_ = get_emp_name("조경감리원", dtt, ref email1);

            sheet.Range[17, 7].Text = s1_;
            sheet.Range[21, 2].Text = s2_;
            sheet.Range[21, 5].Text = s3_;
            sheet.Range[21, 9].Text = s4_;
            sheet.Range[21, 12].Text = s5_;

            if (pdf__.Equals("PDF"))
            {
                string path2 = FSMain.ExePath + business_name + "\\PDFDay\\" + workid_ + "_" + 3.ToString() + ".PDF";
                sheet_SaveToPdf(path2, false, true);
            }
            //pdf로 보기
            if (pdf__.Equals("PDF"))
            {
                DevPdf.PDFFile_Union(sDayPdf, InputFilePDF, true);
                if (pdfshow)
                {
                    View_PDF(InputFilePDF);
                }
            }
            else
            {
                workbook.SaveToFile(InputFile, ExcelVersion.Version2013);
                free_excel();
            }
        }
        private string get_stepw_dt(ref string dt1_, ref string dt2_)
        {
            // The result is "" on every path; the dates come back through the ref arguments, and
            // when several records match, the last one wins.
            string rtn = "";

            for (int i = 0; i < FSMain.sStepw.Count; i++)
            {
                stepw = FSMain.sStepw[i];
                if (stepw.kong_key.Contains("1공사전단계"))
                {
                    dt1_ = stepw.filenameUri1;
                }
                if (stepw.kong_key.Contains("3공사완료단계"))
                {
                    dt2_ = stepw.filenameUri2;
                }
                cnt++;
            }
            return rtn;
        }
        public async void fmReportA_FinishList(string workid_, int tag)
        {
            // Batch driver: for each selected report row, loads that report's settings into the
            // fields, picks a SaveFolder for it and runs the matching builder. As async void it
            // cannot be awaited by its caller.
            string pgid = "fmReportA_FinishList";
            showPro.show(pgid);
            showPro.showProgressMax(pgid,selectedRowHandlesFin.Length);
            string sfolder = SaveFolder;
            pdfshow = false;
            for (int i = 0; i < (selectedRowHandlesFin.Length); i++)
            {
                int rowHandle = selectedRowHandlesFin[i];
                ProgramID = "Rpt" + FSMain.sRptTable[rowHandle].ProgramID.ToString();
                Title = FSMain.sRptTable[rowHandle].Title.ToString();
                FSMain.sRptTable[rowHandle].Title2.ToString();
                string aFieldNM = FSMain.sRptTable[rowHandle].FieldNM.ToString();
                string aFieldSize = FSMain.sRptTable[rowHandle].FieldSize.ToString();
                string div3 = FSMain.sRptTable[rowHandle].div3.ToString();
                FieldNMVal = aFieldNM.Split(new string[] { "," }, StringSplitOptions.None);
                FieldSizeVal = aFieldSize.Split(new string[] { "," }, StringSplitOptions.None);
                div3Val = div3.Split(new string[] { "," }, StringSplitOptions.None);
                // SaveFolder is changed per report and restored from sfolder after the loop, so
                // later runs start from the original folder.
                SaveFolder = Util.rpt_initialDir(sfolder,FSMain.sRptTable[rowHandle].ProgramID.ToString(),Title);
                showPro.showDes(pgid, Title+".. " + i.ToString() + "/" + selectedRowHandlesFin.Length.ToString());
                showPro.showProgress(pgid, i);
                // "01A" builds the summary report; "03C" runs five builders in order (record list,
                // daily log, trade checklist, photo register, stage checklist). Other reports load
                // their records first and need SavePath longer than one character.
                if (FSMain.sRptTable[rowHandle].ProgramID.ToString().Equals("01A"))
                {
                    Title = "01A_사업개요및감리개요";
                    showPro.showDes(pgid, "작업중=>01A_사업개요및감리개요.." + i.ToString() + " / " + selectedRowHandlesFin.Length.ToString());
                    fmInsWork_WorkSum("01A_사업개요및감리개요");
                }
                else if (FSMain.sRptTable[rowHandle].ProgramID.ToString().Equals("03C"))
                {
                    Title = "03C_공사감리기록대장";
                    showPro.showDes(pgid, "작업중=>03C_공사감리기록대장.." + i.ToString() + " / " + selectedRowHandlesFin.Length.ToString());
                    fmReportA_DayList("03C_공사감리기록대장", 1);                  
                    // Title is restored from the table row after the record list, which had
                    // switched it to its own template name.
                    Title = FSMain.sRptTable[rowHandle].Title.ToString();
                    showPro.showDes(pgid, "작업중=>03C 감리일지.." + i.ToString() + " / " + selectedRowHandlesFin.Length.ToString());
                    fmInsWork_kong_check_day("03C_공사감리일지");
                    showPro.showDes(pgid, "작업중=>03C 공종별체크리스트.." + i.ToString() + " / " + selectedRowHandlesFin.Length.ToString());
                    fmInsWork_kong_check("03C_공종별_비상주공사감리체크리스트");
                    showPro.showDes(pgid, "작업중=>03C 공사감리사진대장.." + i.ToString() + " / " + selectedRowHandlesFin.Length.ToString());
                    fmInsWork_photo_day("03C_공사감리사진대장");
                    showPro.showDes(pgid, "작업중=>03C 단계별감리업무체크리스트.." + i.ToString() + " / " + selectedRowHandlesFin.Length.ToString());
                    await fmInsStepw_checkList("03C_단계별감리업무체크리스트", "ALL", "ALL");
                }
                else if (SavePath.Length > 1)
                {
                    await Task.WhenAny(FSMain.GetAllDocuments_ReportA(worksummaryid, ProgramID, FDT1, FDT2));
                    fmReportAList_PDF(Title);
                }
            }
            SaveFolder = sfolder;         
            // Opens the parent of the original SaveFolder in the shell, then waits a second before
            // closing the progress window.
            Process.Start(Path.GetDirectoryName(SaveFolder));
            Util.Delay(1000);
            showPro.close(pgid);
        }
        //공종별감리체크리스트 및 총괄표
        public void fmInsWork_kong_check(string workid_)
        {
            // Trade checklist with summary: sheet 0 is the summary with staff periods, sheet 1
            // lists the works of this dong, and each work then gets its own checklist sheet. In
            // PDF mode all pages are merged in that order.
            ExcelDir_Output = FSMain.execelpath;
            Util.CreateDir_Business(business_name);
            OriginalFile = FSMain.ExePath + "ReadExcel\\check.xlsx";
            InputFile = FSMain.ExePath + business_name + ReportDir + "\\Excel\\" + business_name + "_" + DongName2 + "_공종별_비상주공사감리체크리스트.xlsx";
            InputFilePDF = getRptNM(workid_, "PDF");
            if (!pdf__.Equals("PDF"))
            {
                InputFile = getRptNM(workid_, "XLS");
            }
            Util.FileCopy(OriginalFile, InputFile);
            workbook = new Workbook();
            workbook.LoadFromFile(InputFile);

            init_excel(workid_);

            files_pdf.Clear();
            streamsPDF.Clear();
            //총괄표
            sheet = workbook.Worksheets[0];
            //사업명칭/인가번호
            sheet.Range[4, 3].Text = worksum.w01_business_name_full;
            sheet.Range[4, 7].Text = worksum.w16_ok_number;

            sheet.Range[5, 4].Text = worksum.w04_construction_owner;
            sheet.Range[6, 4].Text = worksum.w05_architect;
            sheet.Range[7, 4].Text = worksum.w15_ok_day;
            sheet.Range[8, 4].Text = worksum.w17_start_day;
            sheet.Range[9, 4].Text = worksum.w18_tobe_completed_day;
            sheet.Range[10, 3].Text = worksum.w24_scale;
            sheet.Range[11, 3].Text = worksum.w35_desc;
            sheet.Range[10, 6].Text = worksum.w17_start_day + " ~ " + worksum.w18_tobe_completed_day;

            // The start date without dashes selects staff whose period covers the construction
            // start.
            string sdt = worksum.w17_start_day.Replace("-", "");

            string email1 = "";
            string email2 = "";
            string email3 = "";
            string email6 = "";
            string s1 = get_emp_name("총괄감리자", sdt, ref email1);
            string s2 = get_emp_name("건축감리원", sdt, ref email2);
            string s3 = get_emp_name("토목감리원", sdt, ref email3);
            string s4 = get_emp_name("기계감리원", sdt, ref email3);
            string s5 = get_emp_name("조경감리원", sdt, ref email3);
            string s6 = get_emp_name("시  공  사", sdt, ref email6);
            // getkong takes the dongindex entry of each comma list, so multi-building projects
            // show the values of the selected building.
            sheet.Range[11, 6].Text = "지하" + getkong(worksum.w08_building_scale) + " 층 / 지상" + getkong(worksum.w07_building_scale) + " 층";

            sheet.Range[12, 3].Text = getkong(worksum.w06_architectural_drawing);
            sheet.Range[12, 6].Text = getkong(worksum.w09_building_structure);

            sheet.Range[14, 3].Text = "비상주 감리";
            sheet.Range[16, 3].Text = s1;
            sheet.Range[16, 6].Text = FSMain.Sgroup.license;
            string path = "";
            // When no usable chief-supervisor email is found, a warning is shown and path stays
            // "". setImageToSheet then adds nothing, because File.Exists returns false for an
            // empty path.
            if (email1.Length > 2)
            {
                path = FSMain.ExePath + "info\\" + email1 + ".png";
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("사업개요에서 총괄감리자의  시공자의 착공일자 와 시작근무일자을 맞추세요. ");
            }
            setImageToSheet(path, 15, 5);

            sheet.Range[17, 4].Text = s1; //감리책임자
            sheet.Range[19, 3].Text = s2; // 건축
            sheet.Range[21, 3].Text = s3; //토목
            sheet.Range[23, 3].Text = s4; //기계
            path = "";
            if (email1.Length > 2)
            {
                path = FSMain.ExePath + "info\\" + email6 + ".png";
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("사업개요에서 시공자의 착공일자 와 시작근무일자을 맞추세요. ");
            }
            setImageToSheet(path, 26, 5);

            sheet.Range[27, 3].Text = s6;
            sheet.Range[27, 6].Text = worksum.w29_desc;
            string dt1 = "";
            string dt2 = "";
            string email4_ = "";
            string dt1_ = "";
            string dt2_ = "";
            string email5_ = "";
            string dt1__ = "";
            string dt2__ = "";
            string email6_ = "";
            string dt1___ = "";
            string dt2___ = "";
            string email7_ = "";
            // Site representatives in start-date order: slots 0, 1 and 2 fill three period rows,
            // and slot 9 (the latest) fills row 28. Missing slots leave their texts "".
            string s1_ = get_emp_hyun(0, ref email4_, ref dt1, ref dt2);
            string s2_ = get_emp_hyun(1, ref email5_, ref dt1_, ref dt2_);
            string s3_ = get_emp_hyun(2, ref email6_, ref dt1__, ref dt2__);
            string s4_ = get_emp_hyun(9, ref email7_, ref dt1___, ref dt2___);
            sheet.Range[28, 4].Text = s4_;
            sheet.Range[30, 3].Text = s1_;
            sheet.Range[29, 5].Text = dt1;
            sheet.Range[30, 5].Text = " ~ " + dt2;
            if (s1_.Length > 1)
                sheet.Range[30, 6].Text = "건축";
            sheet.Range[31, 5].Text = dt1_;
            sheet.Range[32, 5].Text = " ~ " + dt2_;
            if (s2_.Length > 1)
                sheet.Range[32, 6].Text = "건축";
            sheet.Range[33, 5].Text = dt1__;
            sheet.Range[34, 5].Text = " ~ " + dt2__;
            if (s3_.Length > 1)
                sheet.Range[34, 6].Text = "건축";
            // adt ends as the last non-empty end date among the three slots, so the span below
            // runs from the first start to the latest end found.
            string adt = "";
            if (dt2.Length > 0)
                adt = dt2;
            if (dt2_.Length > 0)
                adt = dt2_;
            if (dt2__.Length > 0)
                adt = dt2__;
            sheet.Range[32, 3].Text = s2_;
            sheet.Range[34, 3].Text = s3_;

            //판단
            for (int i = 0; i < FSMain.sStepw.Count; i++)
            {
                stepw = FSMain.sStepw[i];
                // Stage-2 records fill the period rows of each supervisor type that has a name,
                // and row 24 gets the start, end and day count.
                if (stepw.stepwid.Contains("2공사단계"))
                {
                    if (s2.Length > 1)
                    {
                        sheet.Range[18, 5].Text = stepw.filenameUri1;
                        sheet.Range[19, 5].Text = stepw.filenameUri2;
                    }
                    if (s3.Length > 1)
                    {
                        sheet.Range[20, 5].Text = stepw.filenameUri1;
                        sheet.Range[21, 5].Text = stepw.filenameUri2;
                    }
                    if (s4.Length > 1)
                    {
                        sheet.Range[22, 5].Text = stepw.filenameUri1;
                        sheet.Range[23, 5].Text = stepw.filenameUri2;
                    }
                    sheet.Range[24, 3].Text = stepw.filenameUri1;
                    sheet.Range[24, 5].Text = stepw.filenameUri2;
                    // The day count needs both dates at least eight characters long and parsable
                    // by Convert.ToDateTime; otherwise a warning is shown and the method returns
                    // without exporting, merging or saving.
                    if (stepw.filenameUri2.Length >= 8 && stepw.filenameUri1.Length >= 8)
                    {
                        DateTime da1 = Convert.ToDateTime(stepw.filenameUri2);
                        DateTime db1 = Convert.ToDateTime(stepw.filenameUri1);
                        TimeSpan span1 = da1.Subtract(db1);
                        sheet.Range[24, 6].Text = Util.ToInt32(span1.Days).ToString();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("단계별감리에서 " + stepw.stepwid + " 일자를 체크 바랍니다.");
                        return;
                    }
                }
            }
            // Both dates must be exactly yyyyMMdd for ParseExact; an end 30 days after the start
            // writes 30 into row 35 column 6.
            if (adt.Length > 3 && dt1.Length > 3)
            {
                DateTime da = DateTime.ParseExact(adt, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                DateTime db = DateTime.ParseExact(dt1, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                TimeSpan span = da.Subtract(db);
                sheet.Range[35, 3].Text = dt1;
                sheet.Range[35, 5].Text = adt;
                sheet.Range[35, 6].Text = Util.ToInt32(span.Days).ToString();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("개요에서 감리원등 일자를 체큽랍니다.");
            }
            // The list is cleared just before the summary export, so the summary becomes the first
            // page.
            sDayPdf.Clear();
            string path2 = FSMain.ExePath + business_name + "\\PDFDay3\\" + workid_ + "_총괄표.PDF";
            sheet_SaveToPdf(path2, false, true);
            sheet = workbook.Worksheets[1];

            //sheet 리스트
            sheet.Range[2, 3].Text = worksum.w01_business_name_full;
            cnt = 1;
            int ws = 6;
            // List rows start at 6, numbered from 1, with only works of DongName included.
            foreach (int rowHandle in selectedRowHandles)
            {
                work = FSMain.sWork[rowHandle];
                if (work.filename1.Equals(DongName))
                {
                    sheet.Range[ws, 1].Text = cnt.ToString();
                    sheet.Range[ws, 2].Text = work.kong_key.Substring(0, 4) + "-" + work.kong_key.Substring(4, 2) + "-" + work.kong_key.Substring(6, 2);
                    sheet.Range[ws, 3].Text = "건축";
                    sheet.Range[ws, 4].Text = work.kong;
                    sheet.Range[ws, 5].Text = Util.ReplaceF(work.kong_detail);
                    sheet.Range[ws, 6].Text = Util.ReplaceF(work.work_desc);
                    cnt++;
                    ws++;
                }
            }
            string path3 = FSMain.ExePath + business_name + "\\PDFDay3\\" + workid_ + "_리스트.PDF";
            sheet_SaveToPdf(path3, cpdf3, true);
            cnt = 0;

            // Each work of this dong gets its checklist sheet; cnt restarts at 0 so the first page
            // file ends in _0, the next in _1, and so on.
            foreach (int rowHandle in selectedRowHandles)
            {
                work = FSMain.sWork[rowHandle];
                if (work.filename1.Equals(DongName))
                {
                    fmInsWork_kong_checkList_act(work.workid, cnt);
                    cnt++;
                }
            }
            //pdf로 보기
            if (pdf__.Equals("PDF"))
            {
                DevPdf.PDFFile_Union(sDayPdf, InputFilePDF, false);
                if (pdfshow)
                {
                    View_PDF(InputFilePDF);
                    return;
                };
            }
            else
            {
                //각공종별 일지항목 제거
                for (int j = 0; j < 25; j++)
                {
                    string kongnm = Util.GetFieldByIndexStr(FKong1, "1", j);
                    sheet = workbook.Worksheets[kongnm];
                    if (sheet != null)
                        sheet.Remove();
                }

                for (int j = 0; j < 6; j++)
                {
                    string kongnm = Util.GetFieldByIndexStr(FKong2, "1", j);
                    sheet = workbook.Worksheets[kongnm];
                    if (sheet != null)
                        sheet.Remove();
                }


                workbook.SaveToFile(InputFile, ExcelVersion.Version2013);
                free_excel();
            }


        }
        /// <summary>
        /// Inserts an image file scaled down to a small thumbnail. Images with a width of 5 or less
        /// are skipped, and a missing file adds nothing.
        /// </summary>
        public void setImageToSheet(string fnm, int row, int col)
        {
            if (File.Exists(fnm))
            {
                System.Drawing.Image d = System.Drawing.Image.FromFile(fnm);
                if (d.Width > 5)
                {
                    // Near-square images (width and height within 10) target width 65, others 50,
                    // with height scaled by integer division. 200×190 gives 190*65/200 = 61, so
                    // 65×61; 300×150 gives 150*50/300 = 25, so 50×25.
                    if (Math.Abs(d.Width - d.Height) < 10)
                    {
                        int as1 = d.Height * 65 / d.Width;
                        // Only images larger than the target box are resized; smaller ones are
                        // inserted from the file at their own size.
                        if (d.Width > 65 || d.Height > 65)
                        {
                            System.Drawing.Image thumb = Util.resizeImage(d, new System.Drawing.Size(65, as1));
                            sheet.Pictures.Add(row, col, thumb);
                        }
                        else
                        {
                            sheet.Pictures.Add(row, col, fnm);
                        }
                    }
                    else
                    {
                        int as1 = d.Height * 50 / d.Width;
                        if (d.Width > 50 || d.Height > 50)
                        {
                            System.Drawing.Image thumb = Util.resizeImage(d, new System.Drawing.Size(50, as1));
                            sheet.Pictures.Add(row, col, thumb);
                        }
                        else
                        {
                            sheet.Pictures.Add(row, col, fnm);
                        }
                    }
                }
            }
        }
    }
}
