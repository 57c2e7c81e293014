/*
 * Builds construction-supervision report workbooks and PDFs from Excel templates with Spire.Xls,
 * filling cells from the shared FSMain lists and the loaded worksum record, and also imports
 * spreadsheet rows into Firestore. A typical report method copies a template xlsx to its output
 * path and loads it into the workbook field. It then clones template sheets through addSheet_new
 * or addSheet_newfile, which repoint the shared sheet field, and writes cells. Each finished sheet
 * is either saved in the workbook and opened, or rendered to a PDF whose path goes into sDayPdf
 * for one merge by DevPdf.PDFFile_Union. Callers set worksum, business_name, DongName2,
 * SaveFolder, pdf__ and the selection arrays first, and helpers overwrite work, workcheck, stepw2,
 * sheet and FSMain.sWorkCheck_, so call order matters. fmReportA_FinishList runs several report
 * methods in sequence.
 */
using DevExpress.Pdf;
using Firebase.Auth;
using Google.Cloud.Firestore;
using lormeza.Module;
using lormeza.Module2;
using Spire.Pdf.Exporting;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace lormeza.ExcelClass
{
    /// <summary>
    /// Holds the state for one report run: the open Spire workbook, the sheet being written, the
    /// records being reported on and the output paths. Most methods read and overwrite these fields
    /// instead of passing values, so running two report methods on one instance at the same time
    /// would mix their state.
    /// </summary>
    class ExcelSpire2
    {
        //전변수..
        public string ExcelDir_Output;
        /// <summary>
        /// Path of the template most recently copied, or of the spreadsheet being imported; report
        /// methods set it before Util.FileCopy and the import methods set it to the file they read.
        /// </summary>
        public string OriginalFile;
        /// <summary>
        /// Target of the final merged PDF; report methods set it through getRptNM, and ExcelToPDF,
        /// DevPdf.PDFFile_Union and View_PDF read it afterwards.
        /// </summary>
        public string InputFilePDF;
        /// <summary>
        /// Shared counter incremented by fmInsStepw_checkList and get_stepw_dt and reset by
        /// fmInsWork_kong_check, which numbers its list rows with it; several methods declare a
        /// local cnt that hides this field.
        /// </summary>
        public int cnt = 0;
        public int iRow = 0;
        /// <summary>
        /// getkong returns the comma-separated element at this index, so it has to stay below the
        /// number of elements in the text passed to getkong.
        /// </summary>
        public int dongindex = 0; //0건축, 1토목, 2기계, 3조경 4시공사
        /// <summary>
        /// Indexes into FSMain.sWorkDay for the rows the user picked; the diary, photo and
        /// attendance reports loop over it, and getGetIndex searches it to map a day key back to a
        /// record.
        /// </summary>
        public int[] selectedRowHandles; //다중선택..
        /// <summary>
        /// Indexes into FSMain.sRptTable; fmReportA_FinishList produces one report per entry, in
        /// this order.
        /// </summary>
        public int[] selectedRowHandlesFin; //다중선택..
        //엑셀문서..
        Spire.Xls.Workbook workbook;
        Spire.Xls.Worksheet xlWorkSheet;
        /// <summary>
        /// The sheet that cell writes go to; addSheet_new, addSheet_newfile and deleteSheet repoint
        /// it, so after a call to any of them later writes land on the sheet that call left here.
        /// </summary>
        Spire.Xls.Worksheet sheet;
        /// <summary>
        /// Path of the copied xlsx that is loaded, filled and saved; the free_excel variants open
        /// it when the output mode is not PDF.
        /// </summary>
        string InputFile;

        // 리포트 출력관련.
        public WorkDay2 work;
        /// <summary>
        /// Current check record; getGetList2, getGetList3 and the checklist loops overwrite it as
        /// they scan.
        /// </summary>
        public WorkCheck workcheck;
        /// <summary>
        /// Supplies header values for the report sheets and the id returned by init_excel; it has
        /// to be set before a report method runs.
        /// </summary>
        public Worksummary2 worksum;
        /// <summary>
        /// Set by Get_Super_one and Get_Super_one2 to the document converted last during their
        /// search.
        /// </summary>
        public Super super;
        /// <summary>
        /// Current stage record; fmInsStepw_checkList_act reads it instead of taking a parameter,
        /// so it must point at the stage being written before that method is called.
        /// </summary>
        public Stepw2 stepw2;
        public Goods goods;
        public string business_name { get; set; }
        public string yemo { get; set; }
        public string business_name_full { get; set; }
        /// <summary>
        /// Inserted between business_name and \Excel\ when the default workbook path is built.
        /// </summary>
        public string ReportDir { get; set; }
        public string DongName { get; set; }
        /// <summary>
        /// Part of output file names; getRptNM leaves it and its separator out when it is empty.
        /// </summary>
        public string DongName2 { get; set; }
        public string workid__ { get; set; }
        public string FKong1 { get; set; } //작업구분..
        public string FKong2 { get; set; } //작업구분..
        public string ProgramID { get; set; }
        public string Title { get; set; }
        public string Title2 { get; set; }
        public string FieldNM { get; set; }
        /// <summary>
        /// Document id handed to the Firestore loads in fmInsStepw_checkList and
        /// fmReportA_FinishList.
        /// </summary>
        public string worksummaryid { get; set; }
        /// <summary>
        /// FDT1 and FDT2 bound the inclusive day range used by getGetList3 and by the ReportA load
        /// in fmReportA_FinishList.
        /// </summary>
        public string FDT1 { get; set; }
        public string FDT2 { get; set; }
        /// <summary>
        /// Column names of the selected ReportA type; only its length is read here, and a length
        /// from 4 to 9 selects how many fields are written per row.
        /// </summary>
        public string[] FieldNMVal { get; set; }
        public string[] FieldSizeVal { get; set; }
        /// <summary>
        /// Column numbers, as text, for the written fields; getCol parses entry n for field n+1.
        /// </summary>
        public string[] div3Val { get; set; }
        /// <summary>
        /// Discipline text; get_empnmimg picks the reviewer role label from it and
        /// FSMain.get_workdayimg uses it to pick the photo folder.
        /// </summary>
        public string divimg { get; set; }
        public string SavePath { get; set; }
        /// <summary>
        /// Folder in which getRptNM builds final file names; fmReportA_FinishList replaces it per
        /// report and restores it afterwards.
        /// </summary>
        public string SaveFolder { get; set; }
        /// <summary>
        /// The value "PDF" selects PDF output and any other value saves xlsx workbooks instead; it
        /// is compared with Equals, so it must not be null when a report runs.
        /// </summary>
        public string pdf__ { get; set; }
        /// <summary>
        /// When true, the merged PDF is opened in FormPDF after it is written.
        /// </summary>
        public bool pdfshow { get; set; }
        /// <summary>
        /// Cache switches passed to sheet_SaveToPdf: when one is true, an existing per-page PDF is
        /// reused instead of rendered again. cpdf1 serves fmReportA_DayList, cpdf2 the diaries,
        /// cpdf3 the checklists, cpdf4 the photo sheets and cpdf5 attendance.
        /// </summary>
        public bool cpdf1 { get; set; }
        public bool cpdf2 { get; set; }
        public bool cpdf3 { get; set; }
        public bool cpdf4 { get; set; }
        public bool cpdf5 { get; set; }
        public bool OUTEXCEL;
        /// <summary>
        /// Progress window key passed to the showPro calls.
        /// </summary>
        public string pgid { get; set; }

        private List<string> files = new List<string>();
        /// <summary>
        /// In-memory PDFs of checklist sheets queued by fmInsWork_kong_checkList_act2; ExcelToPDF
        /// merges them into one file and empties the list.
        /// </summary>
        private List<MemoryStream> streamsPDF = new List<MemoryStream>();
        private List<string> files_pdf = new List<string>();
        private List<Spire.Pdf.PdfDocument> PDFDocList = new List<Spire.Pdf.PdfDocument>();
        /// <summary>
        /// Ordered per-page PDF paths; report methods append one for each rendered sheet or
        /// attachment, and DevPdf.PDFFile_Union joins them in list order, so append order is page
        /// order.
        /// </summary>
        public List<string> sDayPdf = new List<string>();
        /// <summary>
        /// When false, the free_excel variants skip merging, showing or opening the result.
        /// </summary>
        public bool ShowExcel = true;

        //날짜별 건축.토목.기계.조경 감리원 선언..
        string empnm1 = "";
        string empnm2 = "";
        string empnm3 = "";
        string empnm4 = "";
        string empnm5 = "";
        string empnm6 = "";
        string empnm7 = "";      
        string empnm8 = "";      
        string empnm9 = "";

        string email1 = "";
        string email2 = "";
        string email3 = "";
        string email4 = "";
        string email5 = "";
        string email6 = "";         
        string email7 = "";         
        string email8 = "";         
        string email9 = "";

        /// <summary>
        /// Seeds the two trade lists: FKong1 holds 26 comma-separated trade names and FKong2 six
        /// short names, both looked up as sheet names; the last FKong1 name also appears in FKong2.
        /// </summary>
        public ExcelSpire2()
        {
            FKong1 = "가설공사,토공사,지정및기초공사말뚝공사,지정및기초공사지정공사,거푸집공사,철근콘크리트공사,철골공사,벽돌블록및ALC패널공사벽돌공사,벽돌블록및ALC패널공사블록공사,벽돌블록및ALC패널공사ALC공사,석공사,타일및테라코타공사,목공사,단열공사,방수공사,지붕및홈통공사,금속공사,미장공사,창호공사,유리공사,커튼월공사,도장공사,수장공사,조경공사,잡공사,건물주위공사";
            FKong2 = "ALC공사,말뚝공사,지정공사,벽돌공사,블록공사,건물주위공사";
        }
        /// <summary>
        /// Looks up the nine roles for day tday through get_emp_name and keeps each name and e-mail
        /// pair; an empty tday takes the first person per role without a date check.
        /// </summary>
        public void init_emp(string tday)
        {
            empnm1 = get_emp_name("총괄감리자", tday, ref email1);
            empnm2 = get_emp_name("건축감리원", tday, ref email2);
            empnm3 = get_emp_name("토목감리원", tday, ref email3);
            empnm4 = get_emp_name("기계감리원", tday, ref email4);
            empnm5 = get_emp_name("조경감리원", tday, ref email5);
            empnm6 = get_emp_name("시  공  사", tday, ref email6);
            empnm7 = get_emp_name("현장대리인", tday, ref email7);
            empnm8 = get_emp_name("안전관리자", tday, ref email8);
            empnm9 = get_emp_name("품질관리자", tday, ref email9);
        }
        /// <summary>
        /// Returns the name of the first FSMain.sEmp entry whose role text, spaces removed,
        /// contains DivName_ with spaces removed and whose begin_dt..end_dt range holds the day
        /// dt_; an empty dt_ skips the date test. The matching e-mail goes to email_; with no match
        /// the result is "" and email_ keeps the caller's value.
        /// </summary>
        private string get_emp_name(string DivName_, string dt_, ref string email_)
        {
            string str = "";
            if (FSMain.sEmp.Count() < 1)
            {
                return str;
            }
            // Removing spaces on both sides lets a padded label such as "시  공  사" match a role
            // stored without the spaces, and the other way round.
            string dd = DivName_.Replace(" ", string.Empty);
            int indt = 0;
            if (dt_.Length > 0)
            {
                // Dashes are dropped so a yyyy-MM-dd day and an eight-digit key both turn into the
                // same integer, which is then compared against begin_dt and end_dt parsed as
                // integers.
                indt = Util.ToInt32(dt_.Replace("-", string.Empty));
            }            
            for (int i = 0; i < FSMain.sEmp.Count(); i++)
            {
                // Contains, not equality, decides the match: a stored role that merely includes
                // the label also matches, and list order decides which entry wins.
                if (FSMain.sEmp[i].emp_div.Replace(" ", string.Empty).Contains(dd))
                {
                    if (dt_.Length > 0)
                    {
                        int bd = Util.ToInt32(FSMain.sEmp[i].begin_dt);
                        int ed = Util.ToInt32(FSMain.sEmp[i].end_dt);
                        // Both ends are inclusive; an entry whose period does not cover the day is
                        // passed over and the search goes on to later entries.
                        if ((indt >= bd) && (indt <= ed))
                        {
                            str = FSMain.sEmp[i].emp_name.ToString(); ;
                            email_ = FSMain.sEmp[i].emp_email.ToString();
                            break;
                        }
                    }
                    else
                    {
                        str = FSMain.sEmp[i].emp_name.ToString();
                        email_ = FSMain.sEmp[i].emp_email.ToString();
                        break;
                    }
                }
            }
            return str;
        }
        /// <summary>
        /// Returns the id of the loaded summary record; the argument does not affect the result.
        /// </summary>
        private string init_excel(string workid_)
        {
            return worksum.worksummaryid;
        }

        /// <summary>
        /// Clones sheet sname of the open workbook under newname and points sheet at the copy, so
        /// the template keeps its blank layout for the next clone.
        /// </summary>
        private void addSheet_new(string sname, string newname)
        {
            workbook.Worksheets.Add(newname);
            workbook.Worksheets[newname].CopyFrom(workbook.Worksheets[sname]);
            sheet = workbook.Worksheets[newname];
        }
        /// <summary>
        /// Linear search by name over positions 1..Count; returns the position found, or 0 when no
        /// sheet has that name.
        /// </summary>
        private int getSheet_nm(string sname)
        {
            int indexpos = 0;
            for (int i = 1; i <= workbook.Worksheets.Count; i++)
            {
                string oldSheetName = workbook.Worksheets[i].Name;
                if (sname.Equals(oldSheetName))
                {
                    indexpos = i;
                    break;
                }
            }
            return indexpos;
        }
        /// <summary>
        /// Loads filenm into a second workbook on every call, copies its sheet sname into the open
        /// workbook as newname and points sheet at the copy.
        /// </summary>
        private void addSheet_newfile(string filenm, string sname, string newname, int sheetno)
        {
            Spire.Xls.Workbook workBook2 = new Spire.Xls.Workbook();
            workBook2.LoadFromFile(filenm);
            Spire.Xls.Worksheet worksheet2 = workBook2.Worksheets[sname];

            workbook.Worksheets.Add(newname);
            workbook.Worksheets[newname].CopyFrom(worksheet2);
            sheet = workbook.Worksheets[newname];
        }
        /// <summary>
        /// In PDF mode opens each queued stream as a PDF, appends the pages of the second and later
        /// documents to the first, saves the first to pFile_, closes them all and empties the
        /// queue. Example: three queued sheets give one file of three pages in queue order.
        /// </summary>
        private void ExcelToPDF(string pFile_)
        {
            if (pdf__.Equals("PDF"))
            {
                Spire.Pdf.PdfDocument[] pdfFiles = new Spire.Pdf.PdfDocument[streamsPDF.Count];
                for (int i = 0; i < streamsPDF.Count; i++)
                {
                    pdfFiles[i] = new Spire.Pdf.PdfDocument(streamsPDF[i]);
                }
                for (int p = 1; p < streamsPDF.Count; p++)
                {
                    pdfFiles[0].AppendPage(pdfFiles[p]);
                }
                pdfFiles[0].SaveToFile(pFile_);
                foreach (Spire.Pdf.PdfDocument pdfFile in pdfFiles)
                {
                    pdfFile.Close();
                }
                // Emptying the queue keeps the next report from merging these pages again.
                streamsPDF.Clear();
            }
        }
        /// <summary>
        /// Finishes a report: two collection passes, then, when ShowExcel is set, either merges the
        /// queued streams into InputFilePDF and shows it when pdfshow is set (PDF mode) or opens
        /// the saved workbook through Process.Start.
        /// </summary>
        private void free_excel()
        {
            // Waiting for finalizers between the two collections lets objects released by
            // finalizers be reclaimed in the second pass before the result file is opened.
            GC.WaitForPendingFinalizers();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
            if (ShowExcel)
            {
                if (pdf__.Equals("PDF"))
                {
                    ExcelToPDF(InputFilePDF);
                    if (pdfshow)
                    {
                        View_PDF(InputFilePDF);
                    }
                }
                else
                {
                    Process.Start(InputFile);
                }
            }
        }
        /// <summary>
        /// Same steps as free_excel.
        /// </summary>
        private void free_excel_finish()
        {
            GC.WaitForPendingFinalizers();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
            if (ShowExcel)
            {
                if (pdf__.Equals("PDF"))
                {
                    ExcelToPDF(InputFilePDF);
                    if (pdfshow)
                    {
                        View_PDF(InputFilePDF);
                    }
                }
                else
                {
                    Process.Start(InputFile);
                }
            }
        }
        /// <summary>
        /// Like free_excel, but in PDF mode it shows InputFilePDF without merging queued streams
        /// and without checking pdfshow.
        /// </summary>
        private void free_excel_dev()
        {
            GC.WaitForPendingFinalizers();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
            if (ShowExcel)
            {
                if (pdf__.Equals("PDF"))
                {
                    View_PDF(InputFilePDF);
                }
                else
                {
                    Process.Start(InputFile);
                }
            }
        }
        /// <summary>
        /// Runs PDFUtil.ExceltoPdf5_deletesheet before the ShowExcel test, so that step happens
        /// even when nothing is shown; in PDF mode it then converts with PDFUtil.ExceltoPdf5 and
        /// shows the result without checking pdfshow.
        /// </summary>
        private void free_excel_ms()
        {
            GC.WaitForPendingFinalizers();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
            PDFUtil.ExceltoPdf5_deletesheet(InputFile, InputFilePDF);
            if (ShowExcel)
            {
                if (pdf__.Equals("PDF"))
                {
                    PDFUtil.ExceltoPdf5(InputFile, InputFilePDF);
                    View_PDF(InputFilePDF);
                }
                else
                {
                    Process.Start(InputFile);
                }
            }
        }
        /// <summary>
        /// Opens pFile in the modal FormPDF viewer and blocks until it is closed; a missing file
        /// shows nothing.
        /// </summary>
        private void View_PDF(string pFile)
        {
            if (File.Exists(pFile))
            {
                using (FormPDF form = new FormPDF())
                {
                    form.path = pFile;
                    DialogResult d = form.ShowDialog();
                    form.StartPosition = FormStartPosition.CenterParent;
                }
            }
        }
        /// <summary>
        /// Collects garbage and opens InputFile with Process.Start whatever the output mode.
        /// </summary>
        private void free_excel_only()
        {
            GC.WaitForPendingFinalizers();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
            Process.Start(InputFile);
        }
        /// <summary>
        /// Builds a numbered checklist path under FSMain.execelpath: it probes suffixes _0 to _9
        /// and returns the path numbered one above the first that exists, else the _1 path.
        /// Example: if _0 and _1 are missing and _2 exists, the _3 path is returned; if none exist,
        /// the _1 path.
        /// </summary>
        private string getno(string astr)
        {
            string sFileName;
            string str1 = "";
            str1 = FSMain.execelpath + business_name + @"\종별_비상주공사감리체크리스트_" + business_name + "_" + DongName2 + "_1.xlsx";
            for (int j = 0; j < 10; j++)
            {
                sFileName = FSMain.execelpath + business_name + @"\종별_비상주공사감리체크리스트_" + business_name + "_" + DongName2;
                if (File.Exists(sFileName + "_" + j.ToString() + ".xlsx"))
                {
                    str1 = sFileName + "_" + (j + 1).ToString() + ".xlsx";
                    break;
                }
            }

            return str1;
        }

        /// <summary>
        /// True when name equals one of FKong1's entries at indices 0..25, which covers all 26
        /// names; the loop keeps going after a hit.
        /// </summary>
        private bool iskong(string name)
        {
            bool bflag = false;
            for (int i = 0; i <= 25; i++)
            {
                if (Util.GetFieldByIndexStr(FKong1, "1", i).Equals(name))
                {
                    bflag = true;
                }
            }
            return bflag;
        }

        /// <summary>
        /// Splits a comma list and returns the entry at dongindex. Example: "A,B,C" with dongindex
        /// 1 gives "B"; a list with dongindex or fewer entries throws IndexOutOfRangeException.
        /// </summary>
        public string getkong(string name)
        {
            string[] sJoblist = name.Split(',');
            return sJoblist[dongindex];
        }

        /// <summary>
        /// Maps five short trade names to the long forms used in FKong1; any other name comes back
        /// unchanged. Example: "블록공사" becomes "벽돌블록및ALC패널공사블록공사".
        /// </summary>
        private string Replace_kongfullname(string aname)
        {
            string str1 = aname;
            if (aname.Equals("말뚝공사"))
            {
                str1 = "지정및기초공사말뚝공사";
            }
            if (aname.Equals("지정공사"))
            {
                str1 = "지정및기초공사지정공사";
            }
            if (aname.Equals("벽돌공사"))
            {
                str1 = "벽돌블록및ALC패널공사벽돌공사";
            }
            if (aname.Equals("블록공사"))
            {
                str1 = "벽돌블록및ALC패널공사블록공사";
            }
            if (aname.Equals("ALC공사"))
            {
                str1 = "벽돌블록및ALC패널공사ALC공사";
            }
            return str1;
        }

        /// <summary>
        /// Returns the trimmed text of a cell on the current sheet, or "" when Spire reports null
        /// text.
        /// </summary>
        private string getcells(int row, int col)
        {
            string str1 = "";
            if (sheet.Range[row, col].Text == null)
            {
                str1 = "";
            }
            else
            {
                str1 = sheet.Range[row, col].Text.Trim();
            }
            return str1;
        }
        /// <summary>
        /// Finds the first row from 5 to 149 whose cell in column col contains aName; returns 30
        /// when no row matches, so a template without the label gets its value on row 30.
        /// </summary>
        public int getFieldRowNo(string aName, int col)
        {
            int rowNo = 30;
            for (int i = 5; i < 150; i++)
            {
                string str1 = getcells(i, col);
                if ((str1 != null) && (str1.Contains(aName)))
                {
                    rowNo = i;
                    break;
                }
            }
            return rowNo;
        }
        /// <summary>
        /// Removes the named sheet if it exists. It repoints sheet first, so afterwards sheet must
        /// be reassigned before more cells are written.
        /// </summary>
        private void deleteSheet(string aName)
        {
            sheet = workbook.Worksheets[aName];
            if (sheet != null)
            {
                sheet.Remove();
            }
        }
        /// <summary>
        /// Deletes rows from mRow up to row 5 whose checklist columns co1 and co2 are both blank.
        /// It walks upward so a deletion shifts only rows already visited. The result is 1 when
        /// aName contains "벽돌공사", otherwise 30.
        /// </summary>
        private int deletetFieldEmpty(string aName, int mRow, int co1=5, int co2=6)
        {
            int rowNo = 30;
            string str1;
            string str2;
            for (int i = mRow; i >= 5; i--)
            {
                str1 = getcells(i, co1);
                str2 = getcells(i, co2);
                if (aName.Contains("벽돌공사"))
                {
                    rowNo = 1;
                }
                // Blank means null, "" or a single space; getcells already trims, so
                // whitespace-only cells count as blank too.
                if ((str1 == null) | (str1 == "") | (str1 == " "))
                {
                    if ((str2 == null) | (str2 == "") | (str2 == " "))
                    {
                        sheet.DeleteRow(i);
                    }
                }
            }
            return rowNo;
        }
        // 작업에 대한 모든 체크리스트 문서를 만든다..
        private void fmInsWork_kong_checkList_act2(string workid)
        {
            string imgnm = "";

            // A blank sheet named workid is added first; the template sheet copied from
            // check2.xlsx then becomes the current sheet that the writes below go to.
            workbook.Worksheets.Add(workid);
            // This local hides the OriginalFile field, so the field still names the template the
            // workbook was loaded from.
            string OriginalFile = FSMain.ExePath + @"ReadExcel2\check2.xlsx";
            addSheet_newfile(OriginalFile, "공종별감리체크리스트대장", "공종별감리체크리스트대장", 1);
            sheet.Range[1, 5].Text = Util.ReplaceT(worksum.w30_desc);
            sheet.Range[2, 3].Text = Util.ReplaceT(Replace_kongfullname(work.kong));
            sheet.Range[2, 5].Text = Util.ReplaceT(work.kong_detail);
            sheet.Range[3, 3].Text = DongName + "_" + Util.ReplaceT(work.floor);
            // Signature rows are found by label text in column 4; a missing label falls back to
            // row 30 as getFieldRowNo does.
            int _makerow = getFieldRowNo("시공책임자", 4);
            int chekrow = getFieldRowNo("감리책임자", 4);
            string massupervisor = "";
            string massupervisor2 = "";
            string massupervisor3 = "";
            string massupervisor4 = "";

            // The first lookup contributes only its e-mail, used to pick a stamp; the second
            // lookup's name goes on the contractor row and its e-mail picks the other stamp, while
            // the supervisor row gets worksum's supervisor text.
            massupervisor = get_emp_name("총괄감리자", workcheck.kong_key, ref massupervisor3);
            massupervisor2 = get_emp_name("현장대리인", workcheck.kong_key, ref massupervisor4);

            sheet.Range[_makerow, 5].Text = massupervisor2;
            sheet.Range[chekrow, 5].Text = worksum.w19_supervisor;

            // _makerow is reused for the contractor inspection-date row, so the contractor stamp
            // below goes on that date row, not on the signature row.
            _makerow = getFieldRowNo("시공자점검일", 1);
            // The first eight characters of kong_key are read as year, month and day and written
            // as "yyyy년MM월dd일"; a key shorter than eight characters throws.
            string dt = work.kong_key.Substring(0, 4) + "년" + work.kong_key.Substring(4, 2) + "월" + work.kong_key.Substring(6, 2) + "일";
            sheet.Range[_makerow, 3].Text = dt;

            int chekrow2 = getFieldRowNo("감리자점검일", 1);
            sheet.Range[chekrow2, 3].Text = dt;

            //업체 오른도장
            imgnm = FSMain.ExePath + @"info\" + massupervisor4 + ".png";
            if (File.Exists(imgnm))
            {
                sheet.Pictures.Add(_makerow, 7, imgnm, 50, 50);
            }
            imgnm = FSMain.ExePath + @"info\" + massupervisor3 + ".png";
            if (File.Exists(imgnm))
            {
                sheet.Pictures.Add(chekrow2, 7, imgnm, 50, 50);
            }

            //상단 체크리스트..
            int mcnt = Util.ToInt32(Util.GetFieldByIndexStr(work.filename3, "count", 0));
            for (int k = 0; k < mcnt; k++)
            {
                String val = Util.GetFieldByIndexStr(work.filename3, "1", k);
                if (val.Contains("N"))
                {
                    val = val.Replace("N", "");
                    if (val.Length > 0)
                    {
                        int dd = Util.ToInt32(val);
                        sheet.Range[dd + 5, 6].Text = "v";
                    }
                }
                else
                {
                    if (val.Length > 0)
                    {
                        int dd = Util.ToInt32(val);
                        sheet.Range[dd + 5, 5].Text = "v";
                    }
                }
            }

            // Rows between 5 and the contractor date row with nothing in columns 5 and 6 are
            // removed, which drops unmarked items, so the marks have to be written before this
            // call.
            deletetFieldEmpty(work.kong, _makerow);

            // In PDF mode the sheet is rendered into an in-memory stream and queued; free_excel
            // later merges the queue through ExcelToPDF.
            if (pdf__.Equals("PDF"))
            {
                MemoryStream mStream = new MemoryStream();
                sheet.SaveToPdfStream(mStream);
                streamsPDF.Add(mStream);
            }
        }

        /// <summary>
        /// The workbook is saved or merged only after the Firestore load finishes, so callers
        /// await the returned task before they reuse this object's fields.
        /// </summary>
        public async Task fmInsStepw_checkList(string workid_)
        {
            // Fills the stage summary sheet from FSMain.sStepw2 after the Firestore load, then
            // fills or clones one sheet per stage, and finally merges the per-sheet PDFs or saves
            // the xlsx.
            ExcelDir_Output = FSMain.execelpath;
            Util.CreateDir_Business(business_name);

            OriginalFile = FSMain.ExePath + @"ReadExcel2\stepw2.xlsx";
            string OriginalFile2 = FSMain.ExePath + @"ReadExcel2\stepw2_1.xlsx";
            string OriginalFile3 = FSMain.ExePath + @"ReadExcel2\stepw2_2.xlsx";

            // Default workbook path; outside PDF mode it is replaced by the getRptNM xlsx path,
            // and the template is copied to whichever path is left.
            InputFile = FSMain.ExePath + business_name + ReportDir + @"\Excel\" + business_name + "_단계별_상주공사감리체크리스트_" + business_name + "_" + DongName2 + ".xlsx";
            InputFilePDF = getRptNM(workid_, "PDF");
            if (!pdf__.Equals("PDF"))
            {
                InputFile = getRptNM(workid_, "XLS");
            }
            Util.FileCopy(OriginalFile, InputFile);
            workbook = new Spire.Xls.Workbook();
            workbook.LoadFromFile(InputFile);
            string no = init_excel(workid_);
            sDayPdf.Clear();
            // Task.WhenAny over a single task completes when that load finishes and does not
            // rethrow its exception, so a failed load is not reported here.
            await Task.WhenAny(FSMain.GetAllDocuments_stepw2(FSMain.get_areauser(), FSMain.get_groupsimg(), "worksummary", worksummaryid));
            sheet = workbook.Worksheets["단계별감리체크리스트대장"];
            sheet.Range[3, 3].Text = worksum.w01_business_name_full;
            // Each stage entry takes two rows from row 7: the start on the first row and "~ end"
            // below it. Example: the third entry fills rows 11 and 12.
            int makerow = 7;
            for (int j = 0; j < FSMain.sStepw2.Count; j++)
            {
                stepw2 = FSMain.sStepw2[j];
                // The four key tests write the same cells; an entry whose key matches none still
                // advances two rows and leaves them blank.
                if (stepw2.kong_key.Contains("1공사전단계"))
                {
                    sheet.Range[makerow, 2].Text = stepw2.filenameUri1;
                    sheet.Range[makerow + 1, 2].Text = "~ " + stepw2.filenameUri2;
                    sheet.Range[makerow, 3].Text = Util.ReplaceF(stepw2.kong);
                    sheet.Range[makerow, 4].Text = Util.ReplaceF(stepw2.filename2);
                    sheet.Range[makerow, 5].Text = Util.ReplaceF(stepw2.kong_detail);
                }
                if (stepw2.kong_key.Contains("2공사단계"))
                {
                    sheet.Range[makerow, 2].Text = stepw2.filenameUri1;
                    sheet.Range[makerow + 1, 2].Text = "~ " + stepw2.filenameUri2;
                    sheet.Range[makerow, 3].Text = Util.ReplaceF(stepw2.kong);
                    sheet.Range[makerow, 4].Text = Util.ReplaceF(stepw2.filename2);
                    sheet.Range[makerow, 5].Text = Util.ReplaceF(stepw2.kong_detail);
                }
                if (stepw2.kong_key.Contains("2공사중지"))
                {
                    sheet.Range[makerow, 2].Text = stepw2.filenameUri1;
                    sheet.Range[makerow + 1, 2].Text = "~ " + stepw2.filenameUri2;
                    sheet.Range[makerow, 3].Text = Util.ReplaceF(stepw2.kong);
                    sheet.Range[makerow, 4].Text = Util.ReplaceF(stepw2.filename2);
                    sheet.Range[makerow, 5].Text = Util.ReplaceF(stepw2.kong_detail);
                }
                if (stepw2.kong_key.Contains("3공사완료단계"))
                {
                    sheet.Range[makerow, 2].Text = stepw2.filenameUri1;
                    sheet.Range[makerow + 1, 2].Text = "~ " + stepw2.filenameUri2;
                    sheet.Range[makerow, 3].Text = Util.ReplaceF(stepw2.kong);
                    sheet.Range[makerow, 4].Text = Util.ReplaceF(stepw2.filename2);
                    sheet.Range[makerow, 5].Text = Util.ReplaceF(stepw2.kong_detail);
                }
                makerow = makerow + 2;
                cnt++;
            }
            // The summary sheet's PDF is queued first so it leads the merged file; sDayPdf was
            // emptied before the load.
            if (pdf__.Equals("PDF"))
            {
                string pdfN = FSMain.ExePath + business_name + @"\PDFDay\단계별감리체크리스트-대장" + ".PDF";
                sheet_SaveToPdf(pdfN, false);
            }

            // "공사전단계" keys fill the template's existing sheet, "공사단계" keys get a clone per entry
            // and "공사완료단계" keys a clone from their own template file; "1공사전단계" does not contain
            // "공사단계", so no key takes two branches, and "2공사중지" gets no sheet.
            for (int i = 0; i < FSMain.sStepw2.Count; i++)
            {
                stepw2 = FSMain.sStepw2[i];
                if (stepw2.kong_key.Contains("공사전단계"))
                {
                    fmInsStepw_checkList_act("단계별감리체크리스트-공사전단계");
                }
                if (stepw2.kong_key.Contains("공사단계"))
                {
                    // The sheet suffix is the text after "_2" in fullkey. Example: a fullkey
                    // "K_2A" gives the sheet "단계별감리체크리스트-A"; a fullkey without "_2" throws.
                    string[] dt = stepw2.fullkey.Split(new string[] { "_2" }, StringSplitOptions.None);
                    addSheet_newfile(OriginalFile2, "단계별감리체크리스트-공사단계", "단계별감리체크리스트-" + dt[1], 0);
                    fmInsStepw_checkList_act("단계별감리체크리스트-" + dt[1]);
                }
                if (stepw2.kong_key.Contains("공사완료단계"))
                {
                    addSheet_newfile(OriginalFile3, "단계별감리체크리스트-공사완료단계", "단계별감리체크리스트-공사완료단계", 0);
                    fmInsStepw_checkList_act("단계별감리체크리스트-공사완료단계");
                }
                cnt++;
            }
            // PDF mode merges the queued sheet files in queue order; otherwise the workbook is
            // saved in Excel 2013 format and opened through free_excel.
            if (pdf__.Equals("PDF"))
            {
                DevPdf.PDFFile_Union(sDayPdf, InputFilePDF, false);
                if (pdfshow)
                {
                    View_PDF(InputFilePDF);
                }

            }
            else
            {
                workbook.SaveToFile(InputFile, Spire.Xls.ExcelVersion.Version2013);
                free_excel();
            }

        }
        /// <summary>
        /// Fills the stage sheet named workid from the current stepw2 and worksum, marks checklist
        /// items and adds two supervisor stamps; stepw2 must already point at the stage being
        /// written.
        /// </summary>
        public void fmInsStepw_checkList_act(string workid)
        {
            sheet = workbook.Worksheets[workid];
            sheet.Range[2, 3].Text = Replace_kongfullname(business_name);
            sheet.Range[2, 6].Text = worksum.w30_desc;
            sheet.Range[3, 6].Text = stepw2.filenameUri2;
            sheet.Range[3, 3].Text = worksum.w04_construction_owner;
            // The text after the first "-" is the stage label shown in row 4. Example:
            // "단계별감리체크리스트-공사전단계" gives "공사전단계".
            string[] dt = workid.Split(new string[] { "-" }, StringSplitOptions.None);
            sheet.Range[4, 3].Text = dt[1];
            // Item n marks row n+7 in column 4, or column 5 when prefixed with N, two rows lower
            // than in the trade checklists. Example: "N2" marks row 9 column 5.
            int mcnt = Util.ToInt32(Util.GetFieldByIndexStr(stepw2.filename3, "count", 0));
            for (int k = 0; k < mcnt; k++)
            {
                String val = Util.GetFieldByIndexStr(stepw2.filename3, "1", k);
                if (val.Contains("N"))
                {
                    val = val.Replace("N", "");
                    if (val.Length > 0)
                    {
                        int dd = Util.ToInt32(val);
                        sheet.Range[dd + 7, 5].Text = "v";
                    }
                }
                else
                {
                    if (val.Length > 0)
                    {
                        int dd = Util.ToInt32(val);
                        sheet.Range[dd + 7, 4].Text = "v";
                    }
                }
            }
            // Signature rows are the label row found in column 1 and the row below it; the label
            // search starts at row 5 and falls back to row 30.
            int _makerow = getFieldRowNo("총괄 감리 책임자", 1);
            int chekrow = _makerow + 1;
            string imgnm = "";
            string massupervisor = "";
            string massupervisor1 = "";
            string massupervisor2 = "";
            string massupervisor3 = "";
            string giri2_ = stepw2.filenameUri1;
            // The pre-construction sheet is signed without a day, so get_emp_name takes the first
            // person per role; other stages use filenameUri1 as the day.
            if (workid.Contains("공사전"))
            {
                giri2_ = "";
            }
            massupervisor = get_emp_name("총괄감리자", giri2_, ref massupervisor2);
            massupervisor1 = get_emp_name("건축감리원", giri2_, ref massupervisor3);
            sheet.Range[_makerow, 4].Text = massupervisor;
            sheet.Range[chekrow, 4].Text = massupervisor1;

            // Stamps here are 100 by 100 and go in column 6 of each signature row.
            imgnm = FSMain.ExePath + @"info\" + massupervisor2 + ".png";
            if (File.Exists(imgnm))
            {
                sheet.Pictures.Add(_makerow, 6, imgnm, 100, 100);
            }
            imgnm = FSMain.ExePath + @"info\" + massupervisor3 + ".png";
            if (File.Exists(imgnm))
            {
                sheet.Pictures.Add(chekrow, 6, imgnm, 100, 100);
            }
            // Each stage page is rendered with caching off, so an existing file of that name is
            // written again.
            if (pdf__.Equals("PDF"))
            {
                string pdfN = FSMain.ExePath + business_name + @"\PDFDay\" + workid + ".PDF";
                sheet_SaveToPdf(pdfN, false);
            }

        }
        // 자재사용..
        public void fmInsGoods_List(string workid_)
        {
            // Writes one row per FSMain.sGoods entry from row 4, numbered from 1, then the date,
            // names and stamps at fixed cells from row 32.
            ExcelDir_Output = FSMain.execelpath;
            Util.CreateDir_Business(business_name);
            OriginalFile = FSMain.ExePath + @"ReadExcel2\goods2.xlsx";
            InputFile = FSMain.ExePath + business_name + ReportDir + @"\Excel\" + business_name + "_KS자재및국토교통부장관인정자재사용총괄표_" + business_name + "_" + DongName2 + ".xlsx";
            InputFilePDF = FSMain.ExePath + business_name + ReportDir + @"\PDF\" + business_name + "_KS자재및국토교통부장관인정자재사용총괄표_" + business_name + "_" + DongName2 + ".PDF";
            // The PDF path built on the line above is replaced at once by the getRptNM path, which
            // is the one used.
            InputFilePDF = getRptNM(workid_, "PDF");

            if (!pdf__.Equals("PDF"))
            {
                InputFile = getRptNM(workid_, "XLS");
            }
            Util.FileCopy(OriginalFile, InputFile);
            workbook = new Spire.Xls.Workbook();
            workbook.LoadFromFile(InputFile);
            string no = init_excel(workid_);

            sheet = workbook.Worksheets["자재"];
            int makerow = 4;
            // This local cnt hides the shared field and only numbers the goods rows.
            int cnt = 1;
            for (int i = 0; i < FSMain.sGoods.Count; i++)
            {
                goods = FSMain.sGoods[i];
                sheet.Range[makerow, 1].Text = cnt.ToString();
                sheet.Range[makerow, 2].Text = goods.goods_nm;
                sheet.Range[makerow, 3].Text = goods.goods_kyu;
                sheet.Range[makerow, 4].Text = goods.goods_qty;
                sheet.Range[makerow, 5].Text = goods.goods_kyu_ks;
                sheet.Range[makerow, 6].Text = goods.goods_company;
                sheet.Range[makerow, 7].Text = goods.goods_addr;
                sheet.Range[makerow, 8].Text = goods.goods_etc;
                cnt++;
                makerow++;
            }
            // These locals hide the email fields of the same names.
            string email1 = "";
            string email2 = "";
            string email3 = "";
            string massupervisor = get_emp_name("총괄감리자", "", ref email1);
            string massupervisor1 = get_emp_name("현장대리인", "", ref email2);
            string massupervisor2 = get_emp_name("시  공  사", "", ref email3);

            // The date is today's, in the current culture's short date format.
            sheet.Range[32, 6].Text = DateTime.Now.ToShortDateString();
            sheet.Range[34, 3].Text = massupervisor2;
            sheet.Range[36, 3].Text = worksum.w19_supervisor;
            sheet.Range[34, 8].Text = massupervisor1;
            sheet.Range[36, 8].Text = massupervisor;

            string imgnm = "";
            // email1 belongs to the first role and email2 to the second; their stamps go in column
            // 9 beside rows 36 and 34, and the third role gets no stamp.
            imgnm = FSMain.ExePath + @"info\" + email1 + ".png";
            if (File.Exists(imgnm))
            {
                sheet.Pictures.Add(36, 9, imgnm, 50, 50);
            }
            imgnm = FSMain.ExePath + @"info\" + email2 + ".png";
            if (File.Exists(imgnm))
            {
                sheet.Pictures.Add(34, 9, imgnm, 50, 50);
            }

            // sDayPdf is not emptied in this method, so before the call it has to be empty or hold
            // only pages meant for this file.
            if (pdf__.Equals("PDF"))
            {
                string pdfN = FSMain.ExePath + business_name + @"\PDFDay\" + workid_ + ".PDF";
                sheet_SaveToPdf(pdfN, false);
            }
            if (pdf__.Equals("PDF"))
            {
                DevPdf.PDFFile_Union(sDayPdf, InputFilePDF);
                if (pdfshow)
                {
                    View_PDF(InputFilePDF);
                }
            }
            else
            {
                workbook.SaveToFile(InputFile, Spire.Xls.ExcelVersion.Version2013);
                free_excel();
            }
        }
        //공사감리일지..
        public void fmInsWork_kong_check_day(string workid_)
        {
            // Builds diaries for the selected days: it groups selected rows by day, keys each page
            // by the day plus its check indices, builds or reuses each page, then merges them or
            // saves the workbook without its templates.
            ExcelDir_Output = FSMain.execelpath;
            Util.CreateDir_Business(business_name);

            OriginalFile = FSMain.ExePath + @"ReadExcel2\day2.xlsx";
            InputFile = FSMain.ExePath + business_name + ReportDir + @"\Excel\" + business_name + "_" + DongName2 + "_공사감리일지" + ".xlsx";
            if (!pdf__.Equals("PDF"))
            {
                InputFile = getRptNM(workid_, "XLS");
            }
            Util.FileCopy(OriginalFile, InputFile);
            workbook = new Spire.Xls.Workbook();
            workbook.LoadFromFile(InputFile);
            string no = init_excel(workid_);
            List<string> jObj2 = new List<string>();
            List<string> filelist = new List<string>();
            List<string> kngfilelist = new List<string>();
            List<string> cntfilelist = new List<string>();
            List<int> iO = new List<int>(); ;
            jObj2.Clear();
            iO.Clear();
            FSMain.sWorkDay_.Clear();
            FSMain.sWorkCheck_.Clear();
            // The progress maximum is the selection count, and the second loop reports against it
            // with the page count, which can be smaller.
            showPro.showProgressMax(pgid, selectedRowHandles.Length);
            for (int i = 0; i < selectedRowHandles.Length; i++)
            {
                showPro.showProgress(pgid, i);
                int astart = selectedRowHandles[i];
                work = FSMain.sWorkDay[astart];
                string workid = work.kong_key.Substring(0, 8);
                jObj2.Add(workid);
                filelist.Add(workid + "," + astart.ToString());
            }
            // Distinct collapses several selected records of one day into a single diary page.
            foreach (string workid in jObj2.Distinct().ToList())
            {
                string sJob_ = workid + "_" + getGetList2(workid);
                // getGetList2 returns indices with a trailing comma, removed here. Example: day D
                // with checks 3 and 7 gives "D_3,7"; a day without checks gives "D_" and then "D".
                string sJob = sJob_.Remove(sJob_.Length - 1, 1);
                kngfilelist.Add(sJob);
            }
            // Keys begin with the eight-digit day, so sorting them as strings puts the pages in
            // date order for the merge.
            kngfilelist.Sort();
            sDayPdf.Clear();
            // Every key's PDF path is queued, whether the page is built now or reused from an
            // earlier run.
            for (int k = 0; k < kngfilelist.Count; k++)
            {
                showPro.showProgress(pgid, k);
                string pdfN = FSMain.ExePath + business_name + @"\PDFDay2\" + kngfilelist[k] + ".PDF";
                sDayPdf.Add(pdfN);
                // In PDF mode with cpdf2 set, a day whose PDF already exists is reused without
                // rebuilding its sheet.
                if (!File.Exists(pdfN))
                {
                    if (pdf__.Equals("PDF"))
                    {
                        if (cpdf2)
                        {
                            fmInsWork_kong_check_day_act(kngfilelist[k]);
                        }
                    }
                }
                // Outside PDF mode, or with caching off, the page is always built.
                if (!pdf__.Equals("PDF") || !cpdf2)
                {
                    fmInsWork_kong_check_day_act(kngfilelist[k]);
                }
            }
            // 최종보고서 작성
            // 보고서 구조 분리..
            if (!pdf__.Equals("PDF"))
            {
                // Removes the trade template sheets by name, FKong1 entries 0..24 and all six
                // FKong2 names (which include the 26th FKong1 name), then the blank templates, so
                // the saved workbook keeps the diary pages.
                for (int i = 0; i < 25; i++)
                {
                    string sName = Util.GetFieldByIndexStr(FKong1, "1", i);
                    sheet = workbook.Worksheets[sName];
                    if (sheet != null)
                    {
                        sheet.Remove();
                    }
                }
                for (int i = 0; i < 6; i++)
                {
                    string sName = Util.GetFieldByIndexStr(FKong2, "1", i);
                    sheet = workbook.Worksheets[sName];
                    if (sheet != null)
                    {
                        sheet.Remove();
                    }
                }
                deleteSheet("공사감리일지");
                deleteSheet("Sheet1");
                deleteSheet("Sheet2");
                workbook.SaveToFile(InputFile, Spire.Xls.ExcelVersion.Version2013);
            }
            // InputFilePDF is set here, after the pages exist, and DevPdf.PDFFile_Union joins
            // sDayPdf in order.
            if (pdf__.Equals("PDF"))
            {
                InputFilePDF = getRptNM(workid_, "PDF");
                DevPdf.PDFFile_Union(sDayPdf, InputFilePDF);
                if (pdfshow)
                {
                    View_PDF(InputFilePDF);
                }
            }
            else
            {
                free_excel();
            }
        }
        /// <summary>
        /// Rebuilds FSMain.sWorkCheck_ with the checks whose key starts with day dt_ and returns
        /// their FSMain.sWorkCheck indices, each followed by a comma. Example: matches at 3 and 7
        /// give "3,7,"; none give "". It also leaves workcheck at the last check scanned.
        /// </summary>
        private string getGetList2(string dt_)
        {
            string sCnt = "";
            FSMain.sWorkCheck_.Clear();
            for (int i = 0; i < FSMain.sWorkCheck.Count; i++)

            {
                int j = i;
                workcheck = FSMain.sWorkCheck[j];
                // Substring(0, 8) throws for a key shorter than eight characters, so every stored
                // check key has to be at least that long.
                string k = workcheck.kong_key.Substring(0, 8);
                if (k.Equals(dt_))
                {
                    sCnt = sCnt + j.ToString() + ",";
                    FSMain.sWorkCheck_.Add(workcheck);
                }
            }
            return sCnt;
        }
        /// <summary>
        /// Rebuilds FSMain.sWorkCheck_ with the checks whose day, the first eight key characters as
        /// an integer, lies in fdt_..sdt_ inclusive; the bounds are compared as integers, so they
        /// need the same eight-digit form as the keys.
        /// </summary>
        private void getGetList3(string fdt_, string sdt_)
        {
            FSMain.sWorkCheck_.Clear();
            for (int i = 0; i < FSMain.sWorkCheck.Count; i++)
            {
                int j = i;
                workcheck = FSMain.sWorkCheck[j];
                int qq = Util.ToInt32(workcheck.kong_key.Substring(0, 8));
                int ss = Util.ToInt32(fdt_);
                int ww = Util.ToInt32(sdt_);
                if ((qq >= ss) && (qq <= ww))
                {
                    FSMain.sWorkCheck_.Add(workcheck);
                }
            }
        }
        /// <summary>
        /// Returns the FSMain.sWorkDay index of the first selected record whose key starts with day
        /// dt_, or -1; work is left at the match or at the last record scanned.
        /// </summary>
        private int getGetIndex(string dt_)
        {
            int cnt = -1;
            for (int i = 0; i < selectedRowHandles.Length; i++)
            {
                int j = selectedRowHandles[i];
                work = FSMain.sWorkDay[j];
                string k = work.kong_key.Substring(0, 8);
                if (k.Equals(dt_))
                {
                    cnt = j;
                    break;
                }
            }
            return cnt;
        }
        /// <summary>
        /// Text containing "토목", "기계" or "조경", tested in that order, selects the matching 감리원
        /// label; anything else gives "건축감리원".
        /// </summary>
        public string get_empnmimg()
        {
            string xxxx = "";
            if (divimg.Contains("토목"))
            {
                xxxx = "토목감리원";
            }
            else if (divimg.Contains("기계"))
            {
                xxxx = "기계감리원";
            }
            else if (divimg.Contains("조경"))
            {
                xxxx = "조경감리원";
            }
            else
            {
                xxxx = "건축감리원";
            }
            return xxxx;
        }
        /// <summary>
        /// Fills one diary page for workid: a key with "_" resolves the day through the selection
        /// and returns quietly when that day is not selected; the page is a clone of the diary
        /// template named by the yyyy-MM-dd date and is rendered to PDFDay2 in PDF mode.
        /// </summary>
        private void fmInsWork_kong_check_day_act(string workid)
        {
            string[] dt = workid.Split(new string[] { "_" }, StringSplitOptions.None);
            if (dt.Length > 1)
            {
                int q = getGetIndex(dt[0]);
                if (q < 0)
                {
                    return;
                }
                getGetList2(workid);
                work = FSMain.sWorkDay[q];
            }
            else
            {
                int q = getGetIndex(dt[0]);
                work = FSMain.sWorkDay[q];
            }
            string cdt = work.kong_key.ToString();
            string email1 = "";
            string email2 = "";
            // The chief's name goes to row 5 column 2 and the discipline reviewer's to column 6,
            // with their stamps at columns 4 and 9; both lookups use the record's key as the day.
            string ee1 = get_emp_name("총괄감리자", cdt, ref email1);
            string empnm_ = get_empnmimg();
            string ee2 = get_emp_name(empnm_, cdt, ref email2);
            // The eight-digit key becomes yyyy-MM-dd, which names the cloned sheet and the date
            // cell.
            cdt = cdt.Substring(0, 4) + "-" + cdt.Substring(4, 2) + "-" + cdt.Substring(6, 2);
            addSheet_new("공사감리일지", cdt);
            sheet.Range[4, 2].Text = Util.ConZeroTospace(Util.ReplaceT(worksum.w30_desc));
            sheet.Range[5, 2].Text = Util.ConZeroTospace(Util.ReplaceF(ee1));
            sheet.Range[5, 6].Text = Util.ConZeroTospace(Util.ReplaceF(ee2));
            sheet.Range[5, 5].Text = Util.ConZeroTospace(Util.ReplaceF(empnm_));
            int makerow = 5;
            string imgnm = FSMain.ExePath + @"info\" + email1 + ".png";
            if (File.Exists(imgnm))
            {
                sheet.Pictures.Add(makerow, 4, imgnm);
            }
            imgnm = FSMain.ExePath + @"info\" + email2 + ".png";
            if (File.Exists(imgnm))
            {
                sheet.Pictures.Add(makerow, 9, imgnm);
            }
            sheet.Range[6, 9].Text = Util.ConZeroTospace(work.filename);
            sheet.Range[6, 2].Text = Util.ConZeroTospace(Util.ReplaceF(worksum.w01_business_name_full));
            // The date cell shows yyyy-MM-dd, then the weekday text from Util.get_datetime_yoil
            // followed by "요일".
            sheet.Range[6, 5].Text = cdt + " " + Util.get_datetime_yoil((work.kong_key.ToString()), "yyyyMMdd") + "요일";
            sheet.Range[10, 1].Text = Util.ConZeroTospace(work.kong);
            sheet.Range[10, 2].Text = Util.ConZeroTospace(work.filename1);
            sheet.Range[10, 5].Text = Util.ConZeroTospace(work.filename2);
            sheet.Range[27, 1].Text = Util.ReplaceF(work.filename3);
            sheet.Range[33, 1].Text = Util.ConZeroTospace(Util.ReplaceF(work.work_desc));

            // The page PDF is named by the full key and honours cpdf2, so with caching on an
            // existing file is kept.
            if (pdf__.Equals("PDF"))
            {
                string pdfN = FSMain.ExePath + business_name + @"\PDFDay2\" + workid + ".PDF";
                sheet_SaveToPdf(pdfN, cpdf2);
            }
        }
        /// <summary>
        /// Sets super to the snapshot whose two codes match; without a match super is left at the
        /// last document converted, or null when there are none.
        /// </summary>
        private void Get_Super_one(string super_code1_, string super_code2_)
        {
            super = null;
            int i = 1;
            foreach (DocumentSnapshot documentSnapshot in FSMain.snapsuper)
            {
                super = documentSnapshot.ConvertTo<Super>();
                if (documentSnapshot.Exists)
                {
                    if (super.super_code1.Equals(super_code1_))
                    {
                        if (super.super_code2.Equals(super_code2_))
                        {
                            return;
                        }
                    }
                    i++;
                }
            }
        }
        /// <summary>
        /// Returns the first snapshot whose two codes both match, converted to Super; the super
        /// field changes too as a side effect.
        /// </summary>
        private Super Get_Super_one2(string super_code1_, string super_code2_)
        {
            super = null;
            int i = 1;
            foreach (DocumentSnapshot documentSnapshot in FSMain.snapsuper)
            {
                super = documentSnapshot.ConvertTo<Super>();
                if (documentSnapshot.Exists)
                {
                    if (super.super_code1.Equals(super_code1_))
                    {
                        if (super.super_code2.Equals(super_code2_))
                        {
                            return super;
                        }
                    }
                    i++;
                }
            }
            return null;
        }
        //상주공사 감리체크리스트
        public void fmInsWork_kong_checkList(string workid_)
        {
            // Builds a one-page trade checklist for the current work record through the stream
            // queue, then strips the trade templates, saves the workbook and lets free_excel merge
            // or open it.
            ExcelDir_Output = FSMain.execelpath;
            Util.CreateDir_Business(business_name);
            OriginalFile = FSMain.ExePath + @"ReadExcel2\checklist2.xlsx";
            InputFile = FSMain.ExePath + business_name + ReportDir + @"\Excel\" + business_name + "_" + DongName2 + "_공종별_비상주공사감리체크리스트.xlsx";
            InputFilePDF = FSMain.ExePath + business_name + ReportDir + @"\PDF\" + business_name + "_" + DongName2 + "_공종별_비상주공사감리체크리스트.PDF";
            InputFilePDF = getRptNM(workid_, "PDF");

            if (!pdf__.Equals("PDF"))
            {
                InputFile = getRptNM(workid_, "XLS");
            }
            Util.FileCopy(OriginalFile, InputFile);
            workbook = new Spire.Xls.Workbook();
            workbook.LoadFromFile(InputFile);
            string no = init_excel(workid_);
            fmInsWork_kong_checkList_act2("공종별감리체크리스트대장");
            // Indices 0..24 cover FKong1 except its last name, which the FKong2 loop reaches as
            // its sixth entry.
            for (int i = 0; i < 25; i++)
            {
                string sName = Util.GetFieldByIndexStr(FKong1, "1", i);
                sheet = workbook.Worksheets[sName];
                if (sheet != null)
                {
                    sheet.Remove();
                }
            }
            for (int i = 0; i < 6; i++)
            {
                string sName = Util.GetFieldByIndexStr(FKong2, "1", i);
                sheet = workbook.Worksheets[sName];
                if (sheet != null)
                {
                    sheet.Remove();
                }
            }
            // The workbook is saved in both modes; in PDF mode free_excel then merges streamsPDF
            // into InputFilePDF.
            workbook.SaveToFile(InputFile, Spire.Xls.ExcelVersion.Version2013);
            free_excel();
        }
        /// <summary>
        /// Resolves the day of workid through the selection, loads that day's checks and adds an
        /// empty sheet named by each check's fullkey; returns without changes when the day is not
        /// selected.
        /// </summary>
        private void fmInsWork_kong_checkList_list(string workid, int sheetno)
        {
            string[] sv = workid.Split(new string[] { "_" }, StringSplitOptions.None);

            int q = getGetIndex(sv[0]);
            if (q < 0)
            {
                return;
            }
            getGetList2(sv[0]);
            work = FSMain.sWorkDay[q];
            for (int i = 0; i < FSMain.sWorkCheck_.Count(); i++)
            {
                workcheck = FSMain.sWorkCheck_[i];
                workbook.Worksheets.Add(workcheck.fullkey);
                string OriginalFile = FSMain.ExePath + @"ReadExcel2\checklist2.xlsx";
            }
        }
        /// <summary>
        /// Writes the FSMain.sReportA rows into clones of the sheet named workid_, 24 rows per
        /// clone from row 6, taking the field count from FieldNMVal and the columns from div3Val;
        /// the template and "sheet1" are deleted before saving.
        /// </summary>
        public void fmReportAList(string workid_)
        {
            ExcelDir_Output = FSMain.execelpath;
            Util.CreateDir_Business(business_name);
            OriginalFile = FSMain.ExePath + @"ReadExcel2\" + Title + ".xlsx";
            InputFile = FSMain.ExePath + business_name + @"\Report\" + Title + @"\" + Title + "대장" + ".xlsx";
            Util.CreateDir_Business_Rpt(business_name, Title, "");
            Util.FileCopy(OriginalFile, InputFile);

            workbook = new Spire.Xls.Workbook();
            workbook.LoadFromFile(InputFile, Spire.Xls.ExcelVersion.Version2013);
            sheet = workbook.Worksheets[0];
            string no = init_excel(workid_);

            int makerow = 6; //
            int cnt = 1;

            int no__ = 1;
            // Clones are named workid_ plus _1, _2 and so on; the business name header is written
            // on the first clone only.
            addSheet_new(workid_, workid_ + "_" + cnt.ToString());
            sheet.Range[2, 3].Text = worksum.w01_business_name_full;
            for (int i = 0; i < FSMain.sReportA.Count(); i++)
            {
                // A new clone starts at i = 24, 48 and so on; the i > 2 test keeps i = 0 from
                // starting one, so the first clone holds rows 6..29.
                if (i % 24 == 0 && i > 2)
                {
                    cnt++;
                    addSheet_new(workid_, workid_ + "_" + cnt.ToString());
                    makerow = 6;
                }
                // The row number keeps counting across clones, so the second clone starts at 25.
                sheet.Range[makerow, 1].Text = no__.ToString();
                // A length outside 4..9 writes only the row number. Example: five names with
                // div3Val "2,3,5,7,9" put field1..field5 in columns 2, 3, 5, 7 and 9.
                if (FieldNMVal.Length.Equals(9))
                {
                    sheet.Range[makerow, getCol(0)].Text = FSMain.sReportA[i].field1.ToString();
                    sheet.Range[makerow, getCol(1)].Text = FSMain.sReportA[i].field2.ToString();
                    sheet.Range[makerow, getCol(2)].Text = FSMain.sReportA[i].field3.ToString();
                    sheet.Range[makerow, getCol(3)].Text = FSMain.sReportA[i].field4.ToString();
                    sheet.Range[makerow, getCol(4)].Text = FSMain.sReportA[i].field5.ToString();
                    sheet.Range[makerow, getCol(5)].Text = FSMain.sReportA[i].field6.ToString();
                    sheet.Range[makerow, getCol(6)].Text = FSMain.sReportA[i].field7.ToString();
                    sheet.Range[makerow, getCol(7)].Text = FSMain.sReportA[i].field8.ToString();
                    sheet.Range[makerow, getCol(8)].Text = FSMain.sReportA[i].field9.ToString();
                }
                if (FieldNMVal.Length.Equals(8))
                {
                    sheet.Range[makerow, getCol(0)].Text = FSMain.sReportA[i].field1.ToString();
                    sheet.Range[makerow, getCol(1)].Text = FSMain.sReportA[i].field2.ToString();
                    sheet.Range[makerow, getCol(2)].Text = FSMain.sReportA[i].field3.ToString();
                    sheet.Range[makerow, getCol(3)].Text = FSMain.sReportA[i].field4.ToString();
                    sheet.Range[makerow, getCol(4)].Text = FSMain.sReportA[i].field5.ToString();
                    sheet.Range[makerow, getCol(5)].Text = FSMain.sReportA[i].field6.ToString();
                    sheet.Range[makerow, getCol(6)].Text = FSMain.sReportA[i].field7.ToString();
                    sheet.Range[makerow, getCol(7)].Text = FSMain.sReportA[i].field8.ToString();
                }
                if (FieldNMVal.Length.Equals(7))
                {
                    sheet.Range[makerow, getCol(0)].Text = FSMain.sReportA[i].field1.ToString();
                    sheet.Range[makerow, getCol(1)].Text = FSMain.sReportA[i].field2.ToString();
                    sheet.Range[makerow, getCol(2)].Text = FSMain.sReportA[i].field3.ToString();
                    sheet.Range[makerow, getCol(3)].Text = FSMain.sReportA[i].field4.ToString();
                    sheet.Range[makerow, getCol(4)].Text = FSMain.sReportA[i].field5.ToString();
                    sheet.Range[makerow, getCol(5)].Text = FSMain.sReportA[i].field6.ToString();
                    sheet.Range[makerow, getCol(6)].Text = FSMain.sReportA[i].field7.ToString();
                }
                if (FieldNMVal.Length.Equals(6))
                {
                    sheet.Range[makerow, getCol(0)].Text = FSMain.sReportA[i].field1.ToString();
                    sheet.Range[makerow, getCol(1)].Text = FSMain.sReportA[i].field2.ToString();
                    sheet.Range[makerow, getCol(2)].Text = FSMain.sReportA[i].field3.ToString();
                    sheet.Range[makerow, getCol(3)].Text = FSMain.sReportA[i].field4.ToString();
                    sheet.Range[makerow, getCol(4)].Text = FSMain.sReportA[i].field5.ToString();
                    sheet.Range[makerow, getCol(5)].Text = FSMain.sReportA[i].field6.ToString();
                }
                if (FieldNMVal.Length.Equals(5))
                {
                    sheet.Range[makerow, getCol(0)].Text = FSMain.sReportA[i].field1.ToString();
                    sheet.Range[makerow, getCol(1)].Text = FSMain.sReportA[i].field2.ToString();
                    sheet.Range[makerow, getCol(2)].Text = FSMain.sReportA[i].field3.ToString();
                    sheet.Range[makerow, getCol(3)].Text = FSMain.sReportA[i].field4.ToString();
                    sheet.Range[makerow, getCol(4)].Text = FSMain.sReportA[i].field5.ToString();
                }
                if (FieldNMVal.Length.Equals(4))
                {
                    sheet.Range[makerow, getCol(0)].Text = FSMain.sReportA[i].field1.ToString();
                    sheet.Range[makerow, getCol(1)].Text = FSMain.sReportA[i].field2.ToString();
                    sheet.Range[makerow, getCol(2)].Text = FSMain.sReportA[i].field3.ToString();
                    sheet.Range[makerow, getCol(3)].Text = FSMain.sReportA[i].field4.ToString();
                }
                makerow++;
                no__++;
            }
            // Removes the blank template from the saved file once all clones are filled.
            deleteSheet(workid_);
            deleteSheet("sheet1");
            workbook.SaveToFile(InputFile, Spire.Xls.ExcelVersion.Version2013);
            free_excel();
        }
        /// <summary>
        /// Parses entry col of div3Val as a column number; a div3Val with fewer entries than fields
        /// throws IndexOutOfRangeException.
        /// </summary>
        private int getCol(int col)
        {
            int rval = Util.ToInt32(div3Val[col]);
            return rval;
        }
        /// <summary>
        /// Reads a cell as text: numbers give their NumberValue, formulas their computed
        /// FormulaNumberValue and other cells their text through Util.ConStrToSpace. Example: a
        /// code typed as 7 comes back as "7", which the importers pad to "007".
        /// </summary>
        private string getConvtype(int arow, int acol)
        {
            string convtype = "0";
            Spire.Xls.CellRange rs = sheet.Range[arow, acol];
            //숫자/수식/문자열
            string itype = sheet.GetCellType(rs.Row, rs.Column, false).ToString();
            string _format = rs.NumberFormat;
            if ("Number".Equals(itype))
            {
                if (rs.HasDateTime)
                {
                    itype = "DateTime";
                }
                convtype = sheet.Range[arow, acol].NumberValue.ToString();
            }
            else if ("Formula".Equals(itype))
            {
                if (rs.HasDateTime)
                {
                    itype = "DateTime";
                }
                convtype = sheet.Range[arow, acol].FormulaNumberValue.ToString();
            }
            else
            {
                convtype = Util.ConStrToSpace(sheet.Range[arow, acol].Text);
            }
            return convtype;
        }
        /// <summary>
        /// Loads fileName into a new workbook and returns its sheet collection; each call reads the
        /// file again.
        /// </summary>
        public Spire.Xls.Collections.WorksheetsCollection GetAllWorksheets(string fileName)
        {
            Spire.Xls.Workbook workBook = new Spire.Xls.Workbook();
            workBook.LoadFromFile(fileName);
            return workBook.Worksheets;
        }
        /// <summary>
        /// Loads the file again and reports whether a sheet has exactly that name.
        /// </summary>
        public bool Excel_Sheet_Exists(string file_name, string sheet_name)
        {
            bool rval = false;
            Spire.Xls.Collections.WorksheetsCollection worksheetsCol = GetAllWorksheets(file_name);
            foreach (Spire.Xls.Core.IWorksheet ss in worksheetsCol)
            {
                if (ss.Name.Equals(sheet_name))
                {
                    rval = true;
                    break;
                }
            }
            return rval;
        }
        /// <summary>
        /// Opens the file and, when the sheet exists, scans rows from 2 onward up to the first
        /// short row, stopping early at a row whose first column has fewer than two characters.
        /// </summary>
        public bool FormPay_Import_Check(string file_name, string sheet_name, string kbdiv2_)
        {
            // Returns the first row from 2 whose first column holds fewer than two characters,
            // checking at most 300 rows. Example: data in rows 2..10 gives 11.
            int getRow_()
            {
                int rowNo = 1;
                for (int i = 0; i < 300; i++)
                {
                    rowNo++;
                    string sTitle = getConvtype(rowNo, 1);
                    if (sTitle == null || sTitle.Length < 2)
                    {
                        return rowNo;
                    }
                }
                return rowNo;
            }

            OriginalFile = file_name;
            workbook = new Spire.Xls.Workbook();
            workbook.LoadFromFile(OriginalFile);
            bool bflag = false;
            if (Excel_Sheet_Exists(OriginalFile, sheet_name))
            {
                sheet = workbook.Worksheets[sheet_name];
                // Subtracting 2 makes the scan below visit rows 2..maxrow+1. Example: a short row
                // at 11 gives maxrow 9, so rows 2..10 are visited.
                int maxrow = getRow_() - 2;
                iRow = 1;
                for (int i = 0; i < maxrow; i++)
                {
                    iRow++;
                    string s1 = getConvtype(iRow, 1);
                    if (s1 == null || s1.Length < 2)
                    {
                        bflag = false;
                        break;
                    }
                    string s4 = getConvtype(iRow, 4);
                }
            }
            return bflag;
        }
        /// <summary>
        /// Imports rows of sheet_name through FSMain.Add_Document_with_CustomID_2 with "doc",
        /// "nonstate", "super", one awaited write per row; the document id is column 1, "_", and
        /// column 2 padded to three digits, and rows whose first column has fewer than two
        /// characters are skipped.
        /// </summary>
        public async Task<string> FormExcel_Import1(string file_name, string sheet_name, string kbdiv_, string kbdiv2_)
        {
            string yemo = "";
            OriginalFile = file_name;
            workbook = new Spire.Xls.Workbook();
            workbook.LoadFromFile(OriginalFile);
            //시트별 건수 모두 세기
            sheet = workbook.Worksheets[sheet_name];
            int maxRow = 720;
            // mu returns the first short row, so the loop reads rows 2 through that row plus one;
            // the 720 default is overwritten.
            maxRow = mu();

            int iRow__ = 1;
            for (int i = 0; i < maxRow; i++)
            {
                iRow__ = i + 2;
                string s1 = getConvtype(iRow__, 1).Trim();
                // Padding makes a code read from a numeric cell as "7" produce the same id part as
                // text "007".
                string s2 = getConvtype(iRow__, 2).Trim().ToString().PadLeft(3, '0').ToString().Trim();
                string s3 = getConvtype(iRow__, 3).Trim();
                string s4 = getConvtype(iRow__, 4).Trim();
                string s5 = getConvtype(iRow__, 5).Trim();
                string s6 = getConvtype(iRow__, 6).Trim();
                string yemo_ = "1";
                if (s1.Length > 1)
                {
                    yemo_ = s1 + "_" + s2;
                    // The "no" field is the loop index, which is the row number minus 2.
                    Dictionary<string, Object> movie = new Dictionary<string, Object>
                {
                    { "no", i },
                    { "super_code1", s1 },
                    { "super_code2", s2 },
                    { "super_code3", s3 },
                    { "super_code4", s4 },
                    { "super_code5", s5 },
                    { "super_code6", s6 },
                };
                    // Writes are awaited one at a time, so the import takes one round trip per
                    // kept row.
                    await FSMain.Add_Document_with_CustomID_2("doc", "nonstate", "super", yemo_, movie);
                }
            }
            return yemo;
        }
        /// <summary>
        /// Same pattern as FormExcel_Import1 for three columns written with "doc", "nonstate",
        /// "paper", bounded by mv.
        /// </summary>
        public async Task<string> FormExcel_Import2(string file_name, string sheet_name, string kbdiv_, string kbdiv2_)
        {
            string yemo = "";
            OriginalFile = file_name;
            workbook = new Spire.Xls.Workbook();
            workbook.LoadFromFile(OriginalFile);
            //시트별 건수 모두 세기
            sheet = workbook.Worksheets[sheet_name];
            int maxRow = 720;
            maxRow = mv();

            int iRow__ = 1;
            // Rows 2 through mv()+3 are read; short rows past the data are skipped by the length
            // test.
            for (int i = 0; i < maxRow + 2; i++)
            {
                iRow__ = i + 2;
                string s1 = getConvtype(iRow__, 1).Trim();
                string s2 = getConvtype(iRow__, 2).Trim().ToString().PadLeft(3, '0').ToString().Trim();
                string s3 = getConvtype(iRow__, 3).Trim();
                string yemo_ = "1";
                if (s1.Length > 1)
                {
                    yemo_ = s1 + "_" + s2;
                    Dictionary<string, Object> movie = new Dictionary<string, Object>
                    {
                    { "no", i },
                    { "paper_code1", s1 },
                    { "paper_code2", s2 },
                    { "paper_code3", s3 },
                    };
                    await FSMain.Add_Document_with_CustomID_2("doc", "nonstate", "paper", yemo_, movie);
                }
            }
            return yemo;
        }
        /// <summary>
        /// Same pattern for six columns written with "doc", "state", "super", but over a fixed 680
        /// rows, 2 to 681, with no length test, so every row is written.
        /// </summary>
        public async Task<string> FormExcel_Import3(string file_name, string sheet_name, string kbdiv_, string kbdiv2_)
        {
            string yemo = "";
            OriginalFile = file_name;
            workbook = new Spire.Xls.Workbook();
            workbook.LoadFromFile(OriginalFile);
            sheet = workbook.Worksheets[sheet_name];
            int maxRow = 680;

            int iRow__ = 1;
            for (int i = 0; i < maxRow; i++)
            {
                iRow__ = i + 2;
                //숫자로 변환되어 들어온다...인덱스로 건축가자리수가 매우적다.
                string s2 = getConvtype(iRow__, 2).Trim().ToString().PadLeft(3, '0').ToString().Trim();
                string s1 = getConvtype(iRow__, 1).Trim();
                string s3 = getConvtype(iRow__, 3).Trim();
                string s4 = getConvtype(iRow__, 4).Trim();
                string s5 = getConvtype(iRow__, 5).Trim();
                string s6 = getConvtype(iRow__, 6).Trim();
                string yemo_ = "1";
                // Blank rows are kept: an empty row yields the id "_000", since "" padded to three
                // digits is "000".
                yemo_ = s1 + "_" + s2;
                Dictionary<string, Object> movie = new Dictionary<string, Object>
                {
                    { "no", i },
                { "super_code1", s1 },
                { "super_code2", s2 },
                { "super_code3", s3 },
                { "super_code4", s4 },
                { "super_code5", s5 },
                { "super_code6", s6 },
                };
                await FSMain.Add_Document_with_CustomID_2("doc", "state", "super", yemo_, movie);
            }
            return yemo;
        }
        /// <summary>
        /// Same pattern for three columns written with "doc", "nonstate", "detail", bounded by mw.
        /// </summary>
        public async Task<string> FormExcel_Import5(string file_name, string sheet_name, string kbdiv_, string kbdiv2_)
        {
            string yemo = "";
            OriginalFile = file_name;
            workbook = new Spire.Xls.Workbook();
            workbook.LoadFromFile(OriginalFile);
            sheet = workbook.Worksheets[sheet_name];
            int maxRow = 720;
            maxRow = mw();

            int iRow__ = 1;
            for (int i = 0; i < maxRow + 2; i++)
            {
                iRow__ = i + 2;
                string s1 = getConvtype(iRow__, 1).Trim();
                string s2 = getConvtype(iRow__, 2).Trim().ToString().PadLeft(3, '0').ToString().Trim();
                string s3 = getConvtype(iRow__, 3).Trim();
                string yemo_ = "1";
                if (s1.Length > 1)
                {
                    yemo_ = s1 + "_" + s2;
                    Dictionary<string, Object> movie = new Dictionary<string, Object>
                {
                    { "no", i },
                    { "detail_code1", s1 },
                    { "detail_code2", s2 },
                    { "detail_code3", s3 },
                };
                    await FSMain.Add_Document_with_CustomID_2("doc", "nonstate", "detail", yemo_, movie);
                }
            }
            return yemo;
        }
        /// <summary>
        /// Builds one discipline's monthly attendance sheets. tag picks the section of each day's
        /// paper_name (0 to 3) and controls the final step: only the tag 0 call merges sDayPdf, or
        /// in Excel mode removes the template and opens the file. Returns false after showing the
        /// exception message.
        /// </summary>
        public bool fmReportA_ChulList(string workid_, int tag)
        {
            bool sflag = false;
            try
            {
                // Progress runs to 4 and shows the tag; tag 0 sets it to 4, matching its place as
                // the last call in fmReportA_FinishList.
                showPro.showProgressMax(pgid, 4);
                showPro.showProgress(pgid, tag);
                if (tag == 0)
                {
                    showPro.showProgress(pgid, 4);
                }
                string gam = "";
                string begin = "";
                string end = "";
                // Splits paper_name on "@"; when there are at least four sections, section tag is
                // split on "," and its second, third and fourth fields become gam, begin and end.
                // Otherwise all three stay empty and the day gets no entry below.
                Action<string> display_kntae_proc = (paper_name) =>
                {
                    gam = "";
                    begin = "";
                    end = "";
                    string[] sbun = paper_name.Split(new string[] { "@" }, StringSplitOptions.None);
                    if (sbun.Length >= 4)
                    {
                        string[] hp = sbun[tag].Split(new string[] { "," }, StringSplitOptions.None);
                        if (hp.Length > 2)
                        {
                            gam = hp[1];
                            begin = hp[2];
                            end = hp[3];
                        }
                    }
                };

                ExcelDir_Output = FSMain.execelpath;
                Util.CreateDir_Business(business_name);
                OriginalFile = FSMain.ExePath + @"ReadExcel2\" + Title + ".xlsx";
                // workid_ is the discipline text here, so each discipline gets its own file name.
                InputFile = FSMain.ExePath + business_name + ReportDir + @"\Excel\" + business_name + "_" + DongName2 + workid_ + "_03B_감리업무출근상황부" + ".xlsx";
                if (!pdf__.Equals("PDF"))
                {
                    InputFile = getRptNM(workid_ + "_03B_감리업무출근상황부", "XLS");
                }
                else
                {
                    InputFilePDF = getRptNM(workid_ + "_03B_감리업무출근상황부", "PDF");
                }
                Util.CreateDir_Business_Rpt(business_name, Title, "");
                Util.FileCopy(OriginalFile, InputFile);

                workbook = new Spire.Xls.Workbook();
                workbook.LoadFromFile(InputFile, Spire.Xls.ExcelVersion.Version2013);
                sheet = workbook.Worksheets[0];
                string no = init_excel(workid_);

                int makerow = 7;
                int highrow = 0;
                int lowrow = 0;
                string omonth_ = "";
                string odate_ = "";
                string exDt_ = "";
                string exssss = "";
                // Rows are grouped by the month of workid; a change is detected only against the
                // previous row, so selected rows in date order give one sheet per month.
                for (int i = 0; i < selectedRowHandles.Length; i++)
                {
                    int astart = selectedRowHandles[i];
                    display_kntae_proc(FSMain.sWorkDay[astart].paper_name);
                    omonth_ = FSMain.sWorkDay[astart].workid.Substring(0, 6);
                    odate_ = FSMain.sWorkDay[astart].workid.Substring(6, 2);
                    string fullwork = omonth_ + odate_;
                    string email2 = "";
                    string email3 = "";
                    // The role label is workid_ plus "감리원", so the discipline passed in selects
                    // whose name and stamp fill the day.
                    exssss = get_emp_name(workid_ + "감리원", fullwork, ref email3);
                    // On a month change the finished sheet is rendered first (skipped for the
                    // first month, when exDt_ is still empty), then a clone named yyyyMM gets the
                    // header.
                    if (exDt_ != omonth_)
                    {
                        string pdfN;
                        if (pdf__.Equals("PDF"))
                        {
                            if (exDt_.Length > 1)
                            {
                                pdfN = FSMain.ExePath + business_name + @"\PDFDay5\" + workid_ + "_감리업무출근상황부" + exDt_ + ".PDF";
                                sheet_SaveToPdf(pdfN, cpdf5);
                            }
                        }
                        string exss = get_emp_name("감독관", fullwork, ref email2);
                        addSheet_new("03B_감리업무출근상황부", omonth_.ToString());
                        sheet.Range[3, 3].Text = worksum.w01_business_name_full;
                        sheet.Range[3, 10].Text = exss;
                        sheet.Range[4, 3].Text = worksum.w19_supervisor;
                        sheet.Range[5, 3].Text = workid_;
                        sheet.Range[5, 10].Text = omonth_.Substring(0, 4) + "년 " + omonth_.Substring(4, 2) + "월";
                    }
                    // Days 1..16 fill the left half at row makerow + 2×day, columns 2..5, with the
                    // end time one row lower. Example: day 5 uses rows 17 and 18.
                    highrow = Util.ToInt32(odate_);
                    if (highrow <= 16)
                    {
                        if (begin.Length > 1)
                        {
                            sheet.Range[makerow + (highrow * 2), 3].Text = exssss;
                            sheet.Range[makerow + (highrow * 2), 4].Text = begin;
                            sheet.Range[makerow + (highrow * 2) + 1, 4].Text = end;
                            sheet.Range[makerow + (highrow * 2), 2].Text = Util.get_datetime_yoil(FSMain.sWorkDay[astart].workid, "yyyyMMdd");
                            string imgnm = FSMain.ExePath + @"info\" + email3 + ".png";
                            if (File.Exists(imgnm))
                            {
                                sheet.Pictures.Add(makerow + (highrow * 2), 5, imgnm, 100, 100);
                            }
                        }
                    }
                    else
                    {
                        // Days from 17 fill the right half at columns 8..11, counting from day
                        // minus 16. Example: day 20 uses rows 15 and 16.
                        lowrow = highrow - 16;
                        if (begin.Length > 1)
                        {
                            sheet.Range[makerow + (lowrow * 2), 9].Text = exssss;
                            sheet.Range[makerow + (lowrow * 2), 10].Text = begin;
                            sheet.Range[makerow + (lowrow * 2) + 1, 10].Text = end;
                            sheet.Range[makerow + (lowrow * 2), 8].Text = Util.get_datetime_yoil(FSMain.sWorkDay[astart].workid, "yyyyMMdd");
                            string imgnm = FSMain.ExePath + @"info\" + email3 + ".png";
                            if (File.Exists(imgnm))
                            {
                                sheet.Pictures.Add(makerow + (lowrow * 2), 11, imgnm, 100, 100);
                            }
                        }
                    }

                    // Kept so the next row can detect a month change, and used after the loop to
                    // name the last month's PDF.
                    exDt_ = omonth_;
                }

                // The last month's sheet is rendered after the loop, because inside it a month is
                // rendered only when the next one starts.
                if (pdf__.Equals("PDF"))
                {
                    string pdfN = FSMain.ExePath + business_name + @"\PDFDay5\" + workid_ + "_감리업무출근상황부" + exDt_ + ".PDF";
                    sheet_SaveToPdf(pdfN, cpdf5);
                }
                else
                {
                    deleteSheet(Title);
                    workbook.SaveToFile(InputFile, Spire.Xls.ExcelVersion.Version2013);
                }
                if (pdf__.Equals("PDF"))
                {
                    // sDayPdf is not emptied in this method, so pages from the tag 1..3 calls are
                    // still queued when the tag 0 call merges.
                    if (tag.Equals(0))
                    {
                        DevPdf.PDFFile_Union(sDayPdf, InputFilePDF);
                    }
                    if (pdfshow)
                    {
                        View_PDF(InputFilePDF);
                    }
                }
                else
                {
                    workbook.SaveToFile(InputFile, Spire.Xls.ExcelVersion.Version2013);
                    if (tag.Equals(0))
                    {
                        deleteSheet(workid_);
                        free_excel();
                    }
                }
                sflag = true;

            }
            catch (Exception e)
            {
                sflag = false;
                MessageBox.Show(e.Message.ToString());
            }
            return sflag;
        }
        // 보고서 종합내역 보고서 만들기..
        public void fmReportA_DayList(string workid_, int tag)
        {
            // Writes the project header into the current page; it runs once per cloned page so
            // each page carries it.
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
                sheet.Range[5, 8].Text = worksum.w11_yeon_area;
                sheet.Range[6, 2].Text = worksum.w09_building_structure;
                sheet.Range[6, 5].Text = worksum.w12_gunpe_yul;
                sheet.Range[6, 8].Text = worksum.w13_capacity_rate;
                sheet.Range[7, 2].Text = worksum.w54_seol_gun;
                // cust_license and cust_dng1 come from the customer whose cust_dae equals the
                // designer text; without a match those cells keep the template's content.
                int ss = get_cust_index(worksum.w54_seol_gun);
                if (ss >= 0)
                {
                    sheet.Range[7, 5].Text = FSMain.sCust[ss].cust_license; ;
                    sheet.Range[7, 8].Text = FSMain.sCust[ss].cust_dng1;
                }
                string email7 = "";
                // The chief's name is looked up without a day and then also used as a customer
                // key.
                string ee = get_emp_name("총괄감리자", "", ref email7);
                sheet.Range[8, 2].Text = ee;
                ss = get_cust_index(ee);
                if (ss >= 0)
                {
                    sheet.Range[8, 5].Text = FSMain.sCust[ss].cust_license;
                    sheet.Range[8, 8].Text = FSMain.sCust[ss].cust_dng1;
                }
            }
            // Writes FSMain.sWorkDay into 20-row pages cloned from the sheet named workid_,
            // renders each page to PDFDay1 honouring cpdf1, then merges them or saves the workbook
            // without the template.
            ExcelDir_Output = FSMain.execelpath;
            Util.CreateDir_Business(business_name);
            OriginalFile = FSMain.ExePath + @"ReadExcel2\" + Title + ".xlsx";
            InputFile = FSMain.ExePath + business_name + @"\Report\" + Title + @"\" + Title + ".xlsx";
            InputFilePDF = getRptNM(workid_, "PDF");
            if (!pdf__.Equals("PDF"))
            {
                InputFile = getRptNM(workid_, "XLS");
            }
            Util.CreateDir_Business_Rpt(business_name, Title, "");
            Util.FileCopy(OriginalFile, InputFile);

            workbook = new Spire.Xls.Workbook();
            workbook.LoadFromFile(InputFile, Spire.Xls.ExcelVersion.Version2013);
            sheet = workbook.Worksheets[0];
            string no = init_excel(workid_);

            int makerow = 11; //
            int cnt = 1;

            sDayPdf.Clear();
            addSheet_new(workid_, workid_ + "_" + cnt.ToString());
            display_title();
            for (int i = 0; i < FSMain.sWorkDay.Count(); i++)
            {
                // makerow starts at 11 and a page break happens when it reaches 31, so a page
                // holds rows 11..30, which is 20 records. Example: record 20 starts page 2.
                if (makerow % 31 == 0 && i > 2)
                {
                    if (pdf__.Equals("PDF"))
                    {
                        string pdfN = FSMain.ExePath + business_name + @"\PDFDay1\" + workid_ + "_" + cnt.ToString() + ".PDF";
                        sheet_SaveToPdf(pdfN, cpdf1);
                    }
                    cnt++;
                    addSheet_new(workid_, workid_ + "_" + cnt.ToString());
                    display_title();
                    makerow = 11;
                }
                string no2 = FSMain.sWorkDay[i].workid;
                // The day column shows yyyy.MM.dd taken from the record's workid.
                sheet.Range[makerow, 1].Text = no2.Substring(0, 4) + "." + no2.Substring(4, 2) + "." + FSMain.sWorkDay[i].workid.Substring(6, 2);
                sheet.Range[makerow, 2].Text = FSMain.sWorkDay[i].filename1.ToString();
                sheet.Range[makerow, 5].Text = FSMain.sWorkDay[i].filename4.ToString();
                sheet.Range[makerow, 6].Text = FSMain.sWorkDay[i].work_desc.ToString();
                makerow++;
            }
            // The last page is rendered after the loop, since the break only renders full pages.
            if (pdf__.Equals("PDF"))
            {
                string pdfN = FSMain.ExePath + business_name + @"\PDFDay1\" + workid_ + "_" + cnt.ToString() + ".PDF";
                sheet_SaveToPdf(pdfN, cpdf1);
            }
            if (pdf__.Equals("PDF"))
            {
                DevPdf.PDFFile_Union(sDayPdf, InputFilePDF);
                if (pdfshow)
                {
                    View_PDF(InputFilePDF);
                }
            }
            else
            {
                deleteSheet(workid_);
                workbook.SaveToFile(InputFile, Spire.Xls.ExcelVersion.Version2013);
                free_excel();
            }
        }
        /// <summary>
        /// Index of the first FSMain.sCust entry whose cust_dae equals name exactly, or -1.
        /// </summary>
        public int get_cust_index(string name)
        {
            int ss = -1;
            for (int i = 0; i < FSMain.sCust.Count; i++)
            {
                if (FSMain.sCust[i].cust_dae.Equals(name))
                {
                    ss = i;
                    break;
                }
            }
            return ss;

        }
        /// <summary>
        /// Rewrites inputFile to saveFile with each page image passed to TryCompressImage;
        /// IncrementalUpdate false makes Spire write a whole new file instead of appending changes.
        /// </summary>
        public void PDFFile_Reducesize(string inputFile, string saveFile)
        {
            Spire.Pdf.PdfDocument document = new Spire.Pdf.PdfDocument(inputFile);
            document.FileInfo.IncrementalUpdate = false;
            foreach (Spire.Pdf.PdfPageBase page in document.Pages)
            {
                if (page != null && page.ImagesInfo != null)
                {
                    foreach (PdfImageInfo imageInfo in page.ImagesInfo)
                    {
                        page.TryCompressImage(imageInfo.Index);
                    }
                }
            }
            document.SaveToFile(saveFile);
        }
        private void btnView_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Builds SaveFolder\business_name_DongName2_title with .PDF for "PDF" or .xlsx for "XLS",
        /// dropping the DongName2 part when it is empty; any other tag gives "". Example: business
        /// B, no DongName2, title T and tag XLS give SaveFolder\B_T.xlsx.
        /// </summary>
        public string getRptNM(string title_, string tag_ = "PDF")
        {
            string mpath = "";
            if (DongName2.Length > 0)
            {
                if (tag_.Equals("PDF"))
                {
                    mpath = SaveFolder + @"\" + business_name + "_" + DongName2 + "_" + title_ + ".PDF";
                }
                if (tag_.Equals("XLS"))
                {
                    mpath = SaveFolder + @"\" + business_name + "_" + DongName2 + "_" + title_ + ".xlsx";
                }
            }
            else
            {
                if (tag_.Equals("PDF"))
                {
                    mpath = SaveFolder + @"\" + business_name + "_" + title_ + ".PDF";
                }
                if (tag_.Equals("XLS"))
                {
                    mpath = SaveFolder + @"\" + business_name + "_" + title_ + ".xlsx";
                }
            }
            return mpath;
        }

        // 공종별체크리스트..
        public void fmInsWork_kong_check(string workid_)
        {
            // Builds the trade checklist report: a summary page from worksum and the staff on
            // duty, a paged list of the checks in FDT1..FDT2, then one filled checklist per check
            // with its attached PDFs, all queued in sDayPdf for one merge.
            string pdfN;
            ExcelDir_Output = FSMain.execelpath;
            Util.CreateDir_Business(business_name);
            OriginalFile = FSMain.ExePath + @"ReadExcel2\checklist2.xlsx";
            InputFile = FSMain.ExePath + business_name + ReportDir + @"\Excel\" + business_name + "_" + DongName2 + "_공종별_상주공사감리체크리스트" + ".xlsx";
            InputFilePDF = getRptNM(workid_, "PDF");
            if (!pdf__.Equals("PDF"))
            {
                InputFile = getRptNM(workid_, "XLS");
            }
            Util.FileCopy(OriginalFile, InputFile);
            workbook = new Spire.Xls.Workbook();
            workbook.LoadFromFile(InputFile);
            init_excel(workid_);

            files_pdf.Clear();
            streamsPDF.Clear();
            sheet = workbook.Worksheets[0];
            sheet.Range[4, 3].Text = worksum.w01_business_name_full;
            sheet.Range[4, 7].Text = worksum.w16_ok_number;
            sheet.Range[5, 4].Text = worksum.w04_construction_owner;
            sheet.Range[6, 4].Text = worksum.w19_supervisor;
            sheet.Range[7, 4].Text = worksum.w15_ok_day;
            sheet.Range[8, 4].Text = worksum.w17_start_day;
            sheet.Range[9, 4].Text = worksum.w18_tobe_completed_day;
            sheet.Range[10, 3].Text = worksum.w24_scale;
            sheet.Range[10, 6].Text = worksum.w17_start_day + " ~ " + worksum.w18_tobe_completed_day;
            // Staff are those on duty on the start day, with dashes removed for get_emp_name.
            string morning = worksum.w17_start_day.Replace("-", "");
            string email1 = "";
            string email2 = "";
            string email3 = "";
            string email4 = "";
            string email5 = "";
            string email6 = "";
            string email7 = "";
            string email8 = "";
            string email9 = "";
            string ee1 = get_emp_name("총괄감리자", morning, ref email1);
            string ee2 = get_emp_name("건축감리원", morning, ref email2);
            string ee3 = get_emp_name("토목감리원", morning, ref email3);
            string ee4 = get_emp_name("기계감리원", morning, ref email4);
            string ee5 = get_emp_name("조경감리원", morning, ref email5);
            string ee6 = get_emp_name("시  공  사", morning, ref email6);
            string ee7 = get_emp_name("현장대리인", morning, ref email7);
            string ee8 = get_emp_name("안전관리자", morning, ref email8);
            string ee9 = get_emp_name("품질관리자", morning, ref email9);

            // These worksum values are read as comma lists and getkong picks the entry at
            // dongindex.
            sheet.Range[11, 3].Text = getkong(worksum.w11_yeon_area);
            sheet.Range[11, 6].Text = "지하" + getkong(worksum.w08_building_scale) + " 층 / 지상" + getkong(worksum.w07_building_scale) + " 층";
            sheet.Range[12, 3].Text = getkong(worksum.w06_architectural_drawing);
            sheet.Range[12, 6].Text = getkong(worksum.w09_building_structure);
            sheet.Range[14, 3].Text = worksum.w20_supervision_work + " 감리";
            sheet.Range[16, 3].Text = worksum.w19_supervisor;
            sheet.Range[16, 6].Text = FSMain.Sgroup.license;
            string imgnm = FSMain.ExePath + @"info\" + email1 + ".png";
            if (File.Exists(imgnm))
            {
                sheet.Pictures.Add(15, 5, imgnm);
            }
            sheet.Range[17, 4].Text = ee1;
            sheet.Range[19, 3].Text = ee2;
            sheet.Range[21, 3].Text = ee3;
            sheet.Range[23, 3].Text = ee4;
            imgnm = FSMain.ExePath + @"info\" + email6 + ".png";
            if (File.Exists(imgnm))
            {
                sheet.Pictures.Add(26, 5, imgnm);
            }
            sheet.Range[27, 3].Text = ee6;
            sheet.Range[27, 6].Text = worksum.w29_desc;
            sheet.Range[28, 3].Text = ee7;
            sheet.Range[30, 3].Text = ee8;
            sheet.Range[32, 3].Text = ee9;

            // For each stage whose id contains "공사단계", the period goes beside every role whose
            // name is longer than one character; a later matching stage overwrites an earlier one.
            for (int i = 0; i < FSMain.sStepw2.Count; i++)
            {
                stepw2 = FSMain.sStepw2[i];
                if (stepw2.stepwid.Contains("공사단계"))
                {
                    if (ee2.Length > 1)
                    {
                        sheet.Range[18, 5].Text = stepw2.filenameUri1;
                        sheet.Range[19, 5].Text = stepw2.filenameUri2;
                    }
                    if (ee3.Length > 1)
                    {
                        sheet.Range[20, 5].Text = stepw2.filenameUri1;
                        sheet.Range[21, 5].Text = stepw2.filenameUri2;
                    }
                    if (ee4.Length > 1)
                    {
                        sheet.Range[22, 5].Text = stepw2.filenameUri1;
                        sheet.Range[23, 5].Text = stepw2.filenameUri2;
                    }
                    if (ee5.Length > 1)
                    {
                        sheet.Range[24, 3].Text = stepw2.filenameUri1;
                        sheet.Range[24, 5].Text = stepw2.filenameUri2;
                    }
                    // The duration is end minus start in whole days, both parsed with
                    // Convert.ToDateTime in the current culture. Example: dates ten days apart
                    // give "10".
                    DateTime t1 = Convert.ToDateTime(stepw2.filenameUri2);
                    DateTime t2 = Convert.ToDateTime(stepw2.filenameUri1);
                    TimeSpan sp = t1.Subtract(t2);
                    sheet.Range[24, 6].Text = Util.ToInt32(sp.Days).ToString();

                    if (ee7.Length > 1)
                    {
                        sheet.Range[29, 5].Text = stepw2.filenameUri1;
                        sheet.Range[30, 5].Text = stepw2.filenameUri2;
                        sheet.Range[30, 6].Text = "건축";
                    }
                    if (ee8.Length > 1)
                    {
                        sheet.Range[31, 5].Text = stepw2.filenameUri1;
                        sheet.Range[32, 5].Text = stepw2.filenameUri2;
                        sheet.Range[32, 6].Text = "품질";
                    }
                    if (ee9.Length > 1)
                    {
                        sheet.Range[33, 5].Text = stepw2.filenameUri1;
                        sheet.Range[34, 5].Text = stepw2.filenameUri2;
                        sheet.Range[34, 6].Text = "안전";
                    }
                    sheet.Range[35, 3].Text = stepw2.filenameUri1;
                    sheet.Range[35, 5].Text = stepw2.filenameUri2;
                    sheet.Range[35, 6].Text = Util.ToInt32(sp.Days).ToString();
                }
            }
            // The summary page is queued first so it leads the merged PDF, and it is rendered with
            // caching off.
            sDayPdf.Clear();
            pdfN = FSMain.ExePath + business_name + @"\PDFDay3\" + workid_ + "_총괄표.PDF";
            sheet_SaveToPdf(pdfN, false);
            //공종별 감리 체크리스트 대장..
            cnt = 1;
            int rowspos = 6; //
            FSMain.sWorkDay_.Clear();
            FSMain.sWorkCheck_.Clear();
            sheet = workbook.Worksheets[1];
            int no = 1;
            // Fills FSMain.sWorkCheck_ with the checks in the inclusive FDT1..FDT2 range; the list
            // pages and the per-check sheets below both read it.
            getGetList3(FDT1, FDT2);
            addSheet_new("공종별 감리 체크리스트 대장", "공종별 감리 체크리스트 대장_" + no.ToString());
            sheet.Range[2, 3].Text = worksum.w01_business_name_full;
            for (int i = 0; i < FSMain.sWorkCheck_.Count(); i++)
            {
                // 24 checks per list page from row 6, as in fmReportAList; each full page is
                // rendered before the next clone.
                if (i % 24 == 0 && i > 2)
                {
                    if (pdf__.Equals("PDF"))
                    {
                        pdfN = FSMain.ExePath + business_name + @"\PDFDay3\" + workid_ + "_" + no.ToString() + "_리스트.PDF";
                        sheet_SaveToPdf(pdfN, cpdf3);
                    }
                    no++;
                    addSheet_new("공종별 감리 체크리스트 대장", "공종별 감리 체크리스트 대장_" + no.ToString());
                    rowspos = 6;
                    sheet.Range[2, 3].Text = worksum.w01_business_name_full;
                }

                workcheck = FSMain.sWorkCheck_[i];
                // The day is shown as yyyy_MM_dd from the first eight key characters.
                sheet.Range[rowspos, 2].Text = workcheck.kong_key.Substring(0, 4) + "_" + workcheck.kong_key.Substring(4, 2) + "_" + workcheck.kong_key.Substring(6, 2);
                sheet.Range[rowspos, 3].Text = workcheck.filename7;
                sheet.Range[rowspos, 4].Text = workcheck.kong;
                sheet.Range[rowspos, 5].Text = Util.ReplaceF(workcheck.kong_detail);
                // The first filename3 entry, padded to three digits, is used as the second code in
                // the Super lookup, with the check's trade as the first code. Example: "5,N7"
                // gives "005".
                string[] imsi = workcheck.filename3.Split(new string[] { "," }, StringSplitOptions.None);
                if (imsi.Length != 0)
                {
                    Super ca = Get_Super_one2(workcheck.kong, imsi[0].ToString().PadLeft(3, '0').ToString().Trim());
                    // Get_Super_one2 returns null when nothing matches, and no text is shown.
                    if (ca != null)
                        sheet.Range[rowspos, 6].Text = Util.ConZeroTospace(Util.ReplaceF(ca.super_code5));
                }
                sheet.Range[rowspos, 1].Text = cnt.ToString();
                cnt++;
                rowspos++;
            }
            sheet.Range[2, 3].Text = worksum.w01_business_name_full;
            // The blank list template is removed from the workbook once the list pages exist.
            workbook.Worksheets.Remove("공종별 감리 체크리스트 대장");
            if (pdf__.Equals("PDF"))
            {
                pdfN = FSMain.ExePath + business_name + @"\PDFDay3\" + workid_ + "_" + no.ToString() + "_리스트.PDF";
                sheet_SaveToPdf(pdfN, cpdf3);
            }
            cnt = 0;
            fmInsWork_kong_checkList_act(workid_, cnt);
            if (pdf__.Equals("PDF"))
            {
                DevPdf.PDFFile_Union(sDayPdf, InputFilePDF, false);
                if (pdfshow)
                {
                    View_PDF(InputFilePDF);
                }
            }
            else
            {
                for (int i = 0; i < 25; i++)
                {
                    string sName = Util.GetFieldByIndexStr(FKong1, "1", i);
                    sheet = workbook.Worksheets[sName];
                    if (sheet != null)
                    {
                        sheet.Remove();
                    }
                }
                for (int i = 0; i < 6; i++)
                {
                    string sName = Util.GetFieldByIndexStr(FKong2, "1", i);
                    sheet = workbook.Worksheets[sName];
                    if (sheet != null)
                    {
                        sheet.Remove();
                    }
                }
                workbook.SaveToFile(InputFile, Spire.Xls.ExcelVersion.Version2013);
                free_excel();
            }
        }

        /// <summary>
        /// For each check in FSMain.sWorkCheck_, clones the template sheet named by the check's
        /// trade from checklist2.xlsx under the check's fullkey, fills header, dates, signatories,
        /// stamps and item marks, and in PDF mode renders it to PDFDay3 followed by its attached
        /// PDFs.
        /// </summary>
        private void fmInsWork_kong_checkList_act(string workid, int sheetno)
        {
            for (int i = 0; i < FSMain.sWorkCheck_.Count(); i++)
            {
                workcheck = FSMain.sWorkCheck_[i];
                string OriginalFile = FSMain.ExePath + @"ReadExcel2\checklist2.xlsx";
                // The template file is reloaded for every check, since addSheet_newfile opens it
                // on each call.
                addSheet_newfile(OriginalFile, workcheck.kong, workcheck.fullkey, sheetno);

                sheet.Range[1, 5].Text = Util.ReplaceT(worksum.w30_desc);
                sheet.Range[2, 3].Text = Util.ReplaceT(Replace_kongfullname(workcheck.kong));
                sheet.Range[2, 5].Text = Util.ReplaceT(workcheck.kong_detail);
                sheet.Range[3, 3].Text = Util.ReplaceT(workcheck.floor);
                int _makerow = getFieldRowNo("시공책임자", 4);
                int chekrow = getFieldRowNo("감리책임자", 4);
                string massupervisor = "";
                string massupervisor1 = "";
                string massupervisor2 = "";
                string massupervisor3 = "";
                string massupervisor4 = "";
                string massupervisor5 = "";
                string massupervisor6 = "";
                string qualupervisor5 = "";
                massupervisor = get_emp_name("총괄감리자", workcheck.kong_key, ref massupervisor3);

                // A check whose filename7 contains "토목" is signed by that reviewer role; any other
                // check by the "건축감리원" role.
                if (workcheck.filename7.Contains("토목"))
                {
                    massupervisor1 = get_emp_name("토목감리원", workcheck.kong_key, ref massupervisor5);
                }
                else
                {
                    massupervisor1 = get_emp_name("건축감리원", workcheck.kong_key, ref massupervisor5);
                }
                massupervisor2 = get_emp_name("현장대리인", workcheck.kong_key, ref massupervisor4);
                qualupervisor5 = get_emp_name("품질관리자", workcheck.kong_key, ref massupervisor6);
                // The site agent's stamp goes on the contractor signature row; after the date rows
                // are found, the chief, reviewer and quality stamps go on and just under those
                // rows.
                string imgnm = "";
                imgnm = FSMain.ExePath + @"info\" + massupervisor4 + ".png";
                if (File.Exists(imgnm))
                {
                    sheet.Pictures.Add(_makerow, 7, imgnm, 80, 80);
                }
                // _makerow and chekrow switch from signature rows to date rows; the names and
                // later stamps are placed on and just below these date rows.
                _makerow = getFieldRowNo("시공자점검일", 1);
                string dt_ = workcheck.kong_key.Substring(0, 4) + "년" + workcheck.kong_key.Substring(4, 2) + "월" + workcheck.kong_key.Substring(6, 2) + "일";
                sheet.Range[_makerow, 3].Text = dt_;
                chekrow = getFieldRowNo("감리자점검일", 1);
                sheet.Range[chekrow, 3].Text = dt_;
                sheet.Range[_makerow, 5].Text = massupervisor2;
                sheet.Range[_makerow + 1, 5].Text = qualupervisor5;
                sheet.Range[chekrow, 5].Text = massupervisor;
                sheet.Range[chekrow + 1, 5].Text = massupervisor1;
                sheet.Range[chekrow + 2, 3].Text = workcheck.filename4;
                imgnm = FSMain.ExePath + @"info\" + massupervisor3 + ".png";
                if (File.Exists(imgnm))
                {
                    sheet.Pictures.Add(chekrow, 7, imgnm, 100, 100);
                }
                imgnm = FSMain.ExePath + @"info\" + massupervisor5 + ".png";
                if (File.Exists(imgnm))
                {
                    sheet.Pictures.Add(chekrow + 1, 7, imgnm, 100, 100);
                }
                imgnm = FSMain.ExePath + @"info\" + massupervisor6 + ".png";
                if (File.Exists(imgnm))
                {
                    sheet.Pictures.Add(_makerow + 1, 7, imgnm, 100, 100);
                }
                //상단 체크리스트..
                int mcnt = Util.ToInt32(Util.GetFieldByIndexStr(workcheck.filename3, "count", 0));
                for (int k = 0; k < mcnt; k++)
                {
                    string val = Util.GetFieldByIndexStr(workcheck.filename3, "1", k);
                    if (val.Contains("N"))
                    {
                        val = val.Replace("N", "");
                        if (val.Length > 0)
                        {
                            int dd = Util.ToInt32(val);
                            sheet.Range[dd + 5, 6].Text = "v";
                        }
                    }
                    else
                    {
                        if (val.Length > 0)
                        {
                            int dd = Util.ToInt32(val);
                            sheet.Range[dd + 5, 5].Text = "v";
                        }
                    }
                }
                // The page file name adds the loop index to the fullkey, so two checks sharing a
                // fullkey get separate files.
                if (pdf__.Equals("PDF"))
                {
                    string wfullkey = workid + "_" + workcheck.fullkey + i.ToString();
                    string pdfN = FSMain.ExePath + business_name + @"\PDFDay3\" + wfullkey + ".PDF";
                    sheet_SaveToPdf(pdfN, cpdf3);
                    string dendeName = "공종별체크리스트별첨파일";
                    //별첨리스트
                    string[] hp = workcheck.filename6.Split(new string[] { "," }, StringSplitOptions.None);
                    for (int kk = 0; kk < hp.Length; kk++)
                    {
                        if (hp[kk].Contains(".pdf"))
                        {
                            string biPdf = FSMain.ExePath + business_name + @"\Report\" + dendeName + @"\" + workcheck.fullkey + @"\" + hp[kk].Trim();
                            if (File.Exists(biPdf))
                            {
                                sDayPdf.Add(biPdf);
                            }
                        }
                    }
                }
            }
        }
        //작업단건 보고서 만들기..
        public void fmInsWork_single(WorkDay2 work, string workid_)
        {
            // Builds one report for a single record: diary, photo sheet and checklists, merged
            // into one PDF or saved as one workbook; nothing is added unless work.workid equals
            // workid_.
            ExcelDir_Output = FSMain.execelpath;
            Util.CreateDir_Business(business_name);
            OriginalFile = FSMain.ExePath + @"ReadExcel2\day2.xlsx";
            InputFile = FSMain.ExePath + business_name + ReportDir + @"\Excel\" + business_name + "_" + DongName2 + "_공사감리일지" + ".xlsx";
            InputFilePDF = getRptNM(workid_, "PDF");
            if (!pdf__.Equals("PDF"))
            {
                InputFile = getRptNM(workid_, "XLS");
            }
            string no = init_excel(workid_);
            Util.FileCopy(OriginalFile, InputFile);

            workbook = new Spire.Xls.Workbook();
            sDayPdf.Clear();
            // Turning cpdf1..cpdf3 off makes sheet_SaveToPdf render those pages again instead of
            // reusing files; cpdf4, which the photo sheet uses, keeps its value.
            cpdf1 = false; cpdf2 = false; cpdf3 = false;
            try
            {
                workbook.LoadFromFile(InputFile);
                int rowForm = 4;
                int cnt = 0;
                // The parameter work hides the field; the helpers resolve the day from work.workid
                // into the field themselves, and fmInsWork_kong_checkList_act uses
                // FSMain.sWorkCheck_ as it stands at this point.
                if (work.workid.Equals(workid_))
                {
                    string workday = work.kong_key.ToString();
                    fmInsWork_kong_check_day_act(work.workid);
                    fmInsWork_photo_day_act(work.workid, "file");
                    fmInsWork_kong_checkList_act(work.workid, cnt);
                    rowForm++;
                    cnt++;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message.ToString());
            }

            if (pdf__.Equals("PDF"))
            {
                DevPdf.PDFFile_Union(sDayPdf, InputFilePDF);
                if (pdfshow)
                {
                    View_PDF(InputFilePDF);
                }
            }
            else
            {
                workbook.SaveToFile(InputFile, Spire.Xls.ExcelVersion.Version2013);
                free_excel();
            }
        }
        //작업 1건 보고서 (공사감리대장/일지, 공종별체크리스트 , 사진대장 엮기)
        public void fmInsWork_single2(string workid_)
        {
            // Like fmInsWork_single, but it uses the work field, loads the day's checks with
            // getGetList2 before the checklists, and in Excel mode removes the diary template
            // before saving.
            ExcelDir_Output = FSMain.execelpath;
            Util.CreateDir_Business(business_name);
            OriginalFile = FSMain.ExePath + @"ReadExcel2\day2.xlsx";
            InputFile = FSMain.ExePath + business_name + ReportDir + @"\Excel\" + business_name + "_" + DongName2 + "_단일공종" + ".xlsx";
            if (!pdf__.Equals("PDF"))
            {
                InputFile = getRptNM(workid_, "XLS");
            }
            Util.FileCopy(OriginalFile, InputFile);
            workbook = new Spire.Xls.Workbook();
            workbook.LoadFromFile(InputFile);
            sheet = workbook.Worksheets["공사감리일지"];
            string no = init_excel(workid_);
            int rowForm = 4;
            int cnt = 0;
            sDayPdf.Clear();
            cpdf1 = false; cpdf2 = false; cpdf3 = false;
            if (work.workid.Equals(workid_))
            {
                string workday = work.kong_key.ToString();
                fmInsWork_kong_check_day_act(work.workid);
                fmInsWork_photo_day_act(work.workid, "file");
                getGetList2(work.workid);
                fmInsWork_kong_checkList_act(work.workid, cnt);
                rowForm++;
                cnt++;
            }


            if (pdf__.Equals("PDF"))
            {
                InputFilePDF = getRptNM(workid_, "PDF");
                DevPdf.PDFFile_Union(sDayPdf, InputFilePDF);
                if (pdfshow)
                {
                    View_PDF(InputFilePDF);
                }
            }
            else
            {
                workbook.Worksheets.Remove("공사감리일지");
                workbook.Worksheets[0].MoveWorksheet(0);
                workbook.SaveToFile(InputFile, Spire.Xls.ExcelVersion.Version2013);
                free_excel();
            }
        }
        /// <summary>
        /// Re-encodes each jpg in d:\c\ at quality 80 to the same path with every "c" replaced by
        /// "d"; when that target exists, Util.Delay(100) is called instead. Example: d:\c\abc.jpg
        /// is written to d:\d\abd.jpg.
        /// </summary>
        public void fmInsWork_photo_day_reduce(string workid_)
        {
            List<string> files_ = PDFUtil.Get_FileList_ByFolder(@"d:\c\", "jpg");
            for (int i = 0; i < files_.Count; i++)
            {
                Image im;
                im = Image.FromFile(files_[i], true);
                // String.Replace changes every "c" in the path, file name included.
                string mpath = files_[i].Replace("c", "d");
                if (File.Exists(mpath))
                {
                    Util.Delay(100);
                }
                else
                {
                    ImageUtil.SaveJpeg(im, mpath, 80);
                }
                im.Dispose();
            }
        }

        /// <summary>
        /// Same steps as fmInsWork_photo_day_reduce.
        /// </summary>
        public void fmInsWork_photo_day_pdfdev(string workid_)
        {
            List<string> files_ = PDFUtil.Get_FileList_ByFolder(@"d:\c\", "jpg");
            for (int i = 0; i < files_.Count; i++)
            {
                Image im;
                im = Image.FromFile(files_[i], true);
                string mpath = files_[i].Replace("c", "d");
                if (File.Exists(mpath))
                {
                    Util.Delay(100);
                }
                else
                {
                    ImageUtil.SaveJpeg(im, mpath, 80);
                }
                im.Dispose();
            }

        }
        //전체작업일지 보고서.. (기간내)
        public void fmInsWork_photo_day(string workid_)
        {
            // Builds the photo report: an index of the selected records in 25-row pages, then one
            // photo sheet per selected record, merged into one PDF or saved as one workbook.
            showPro.showDes(pgid, workid_);
            ExcelDir_Output = FSMain.execelpath;
            Util.CreateDir_Business(business_name);
            OriginalFile = FSMain.ExePath + @"ReadExcel2\photo2.xlsx";
            InputFile = FSMain.ExePath + business_name + ReportDir + @"\Excel\" + business_name + "_감리현장사진시트" + ".xlsx";
            if (!pdf__.Equals("PDF"))
            {
                InputFile = getRptNM(workid_, "XLS");
            }
            InputFilePDF = getRptNM(workid_, "PDF");
            Util.FileCopy(OriginalFile, InputFile);
            workbook = new Spire.Xls.Workbook();
            workbook.LoadFromFile(InputFile);
            xlWorkSheet = workbook.Worksheets[0];
            sheet = workbook.Worksheets[0];
            showPro.showProgressMax(pgid, selectedRowHandles.Length);
            sDayPdf.Clear();
            // Index rows start at 4 and a new page starts when rowForm reaches 29, so a page holds
            // rows 4..28, which is 25 entries; the number column counts from 0.
            int rowForm = 4;
            int cnt = 0;
            int no__ = 1;
            addSheet_new(workid_, workid_ + "_" + no__.ToString());
            sheet.Range[2, 3].Text = worksum.w01_business_name_full;
            // 화면에 표시된 데이타는 선택정보로 사용한다..등록된 사용자..
            for (int i = 0; i < selectedRowHandles.Length; i++)
            {
                showPro.showProgress(pgid, i);
                int astart = selectedRowHandles[i];
                if (rowForm % 29 == 0 && i > 2)
                {
                    no__++;
                    addSheet_new(workid_, workid_ + "_" + no__.ToString());
                    sheet.Range[2, 3].Text = worksum.w01_business_name_full;
                    rowForm = 4;
                }
                work = FSMain.sWorkDay[astart];
                string workday = work.kong_key.ToString();
                workday = workday.Substring(0, 4) + "." + workday.Substring(4, 2) + "." + workday.Substring(6, 2);
                sheet.Range[rowForm, 1].Text = cnt.ToString();
                sheet.Range[rowForm, 2].Text = workday;
                sheet.Range[rowForm, 4].Text = work.kong;
                sheet.Range[rowForm, 6].Text = work.filename3;
                rowForm++;
                cnt++;
            }
            // The index page is rendered with saveList_ false, so it is not queued and the merged
            // PDF starts with the photo sheets; only the last index page is rendered.
            if (pdf__.Equals("PDF"))
            {
                string pdfN = FSMain.ExePath + business_name + @"\PDFDay4\" + @"공사감리사진대장" + ".PDF";
                sheet_SaveToPdf(pdfN, cpdf4, false);
            }
            rowForm = 4;
            cnt = 0;
            List<string> jObj2 = new List<string>();
            List<string> filelist = new List<string>();
            List<string> kngfilelist = new List<string>();
            List<string> cntfilelist = new List<string>();
            List<int> iO = new List<int>(); ;
            jObj2.Clear();
            iO.Clear();
            FSMain.sWorkDay_.Clear();
            FSMain.sWorkCheck_.Clear();
            List<int> rowForm2 = new List<int>();
            rowForm2.Clear();
            // 화면에 표시된 데이타는 선택정보로 사용한다..등록된 사용자..
            for (int i = 0; i < selectedRowHandles.Length; i++)
            {
                // Each selected record queues its day's PDF path; in PDF mode with cpdf4 set an
                // existing file is reused, otherwise the sheet is built.
                int astart = selectedRowHandles[i];
                work = FSMain.sWorkDay[astart];
                string workid = work.kong_key.Substring(0, 8);
                jObj2.Add(workid);
                filelist.Add(workid + "," + astart.ToString());
                showPro.showProgress(pgid, i);
                string pdfN = FSMain.ExePath + business_name + @"\PDFDay4\" + workid + ".PDF";
                sDayPdf.Add(pdfN);
                if (!File.Exists(pdfN))
                {
                    if (pdf__.Equals("PDF"))
                    {
                        if (cpdf4)
                        {
                            fmInsWork_photo_day_act(workid, "sheet");
                            showPro.showProgress(pgid, i);
                        }
                    }
                }
                if (!pdf__.Equals("PDF") || !cpdf4)
                {
                    fmInsWork_photo_day_act(workid, "sheet");
                    showPro.showProgress(pgid, i);
                }
            }
            if (pdf__.Equals("PDF"))
            {
                DevPdf.PDFFile_Union(sDayPdf, InputFilePDF);
                if (pdfshow)
                {
                    View_PDF(InputFilePDF);
                }
            }
            else
            {
                // Excel output drops the sheet named "03C_공사감리사진대장" and the blank photo template
                // before saving.
                workbook.Worksheets.Remove("03C_공사감리사진대장");
                workbook.Worksheets.Remove("현장사진");
                workbook.SaveToFile(InputFile, Spire.Xls.ExcelVersion.Version2013);
                free_excel();
            }
        }
        // 공사일보 만들기..
        private bool fmInsWork_photo_day_act(string workid, string tag = "sheet")
        {
            // Fills one photo sheet for workid and returns true, or false when the day is not
            // selected or any exception is thrown.
            bool rflag = false;
            string fname = "";
            try
            {
                string[] workList = workid.Split(new string[] { "_" }, StringSplitOptions.None);
                if (workList.Length > 1)
                {
                    int q = getGetIndex(workList[0]);
                    if (q < 0)
                    {
                        return rflag;
                    }
                    getGetList2(workList[0]);
                    work = FSMain.sWorkDay[q];
                }
                else
                {
                    int q = getGetIndex(workList[0]);
                    work = FSMain.sWorkDay[q];
                }
                string OriginalFile = FSMain.ExePath + @"ReadExcel2\photo2.xlsx";
                sheet = null;
                // tag "sheet" clones the template inside the open workbook under the record's
                // workid; any other tag loads the template from photo2.xlsx as a sheet named
                // "현장사진".
                if (tag.Equals("sheet"))
                {
                    addSheet_new("현장사진", work.workid);
                }
                else
                {
                    addSheet_newfile(OriginalFile, "현장사진", "현장사진", 1);
                }
                // Up to five images named <workid>_0.jpg to _4.jpg come from the folder
                // get_workdayimg gives for divimg; image 0 takes the large area from row 7 and
                // images 1..4 a two-by-two grid from rows 21 and 32. Missing files are skipped.
                for (int i = 0; i <= 4; i++)
                {
                    fname = FSMain.ExePath + business_name + ReportDir + FSMain.get_workdayimg(divimg) + work.workid + "_" + i.ToString() + ".jpg";
                    if (File.Exists(fname))
                    {
                        if (i == 0)
                        {
                            sheet.Pictures.Add(7, 1, 18, 8, fname);
                        }
                        if (i == 1)
                        {
                            sheet.Pictures.Add(21, 1, 29, 6, fname);
                        }
                        if (i == 2)
                        {
                            sheet.Pictures.Add(21, 8, 29, 13, fname);
                        }
                        if (i == 3)
                        {
                            sheet.Pictures.Add(32, 1, 40, 6, fname);
                        }
                        if (i == 4)
                        {
                            sheet.Pictures.Add(32, 8, 40, 13, fname);
                        }
                    }
                }
                // Default captions are written first and replaced by filename5's entries when it
                // holds enough of them. Example: a count of 2 replaces the first two captions.
                sheet.Range[19, 1].Text = "도면";
                sheet.Range[30, 1].Text = "사진1";
                sheet.Range[30, 8].Text = "사진2";
                sheet.Range[41, 1].Text = "사진3";
                sheet.Range[41, 8].Text = "사진4";
                int ncnt = Util.ToInt32(Util.GetFieldByIndexStr(work.filename5, "count", 0));
                if (ncnt >= 1)
                {
                    sheet.Range[19, 1].Text = Util.ConZeroTospace(Util.GetFieldByIndexStr(work.filename5, "1", 0));
                }
                if (ncnt >= 2)
                {
                    sheet.Range[30, 1].Text = Util.ConZeroTospace(Util.GetFieldByIndexStr(work.filename5, "1", 1));
                }
                if (ncnt >= 3)
                {
                    sheet.Range[30, 8].Text = Util.ConZeroTospace(Util.GetFieldByIndexStr(work.filename5, "1", 2));
                }
                if (ncnt >= 4)
                {
                    sheet.Range[41, 1].Text = Util.ConZeroTospace(Util.GetFieldByIndexStr(work.filename5, "1", 3));
                }
                if (ncnt >= 5)
                {
                    sheet.Range[41, 8].Text = Util.ConZeroTospace(Util.GetFieldByIndexStr(work.filename5, "1", 4));
                }
                sheet.Range[2, 3].Text = worksum.w01_business_name_full;
                sheet.Range[3, 3].Text = Replace_kongfullname(work.kong);
                sheet.Range[4, 3].Text = Util.ConZeroTospace(Util.ReplaceF(work.kong_detail));
                sheet.Range[4, 10].Text = Util.ConZeroTospace(work.floor);
                string workday = work.kong_key.Substring(0, 4) + "." + work.kong_key.Substring(4, 2) + "." + work.kong_key.Substring(6, 2);
                sheet.Range[4, 3].Text = workday;
                // The description and filename2 are joined by a newline, and each "!" becomes a
                // line break in the cell.
                string s2 = Util.ReplaceF(Util.ConZeroTospace(work.work_desc) + "\n" + Util.ConZeroTospace(work.filename2));
                sheet.Range[7, 8].Text = s2.Replace("!", "\n");
                if (pdf__.Equals("PDF"))
                {
                    string pdfN = FSMain.ExePath + business_name + @"\PDFDay4\" + workid + ".PDF";
                    sheet_SaveToPdf(pdfN, cpdf4);
                }
                rflag = true;
            }
            catch (Exception e)
            {
                // Exceptions are swallowed here; the caller sees only the false result.
                rflag = false;
            }

            return rflag;
        }
        //세대단위 보고서..
        public void fmReportAList_PDF(string workid_)
        {
            // Builds a ReportA list like fmReportAList, renders each 24-row page to PDFDay, then
            // appends each row's attachments and merges everything into
            // SaveFolder\business_name_Title.pdf; returns at once when the Title template is
            // missing.
            ExcelDir_Output = FSMain.execelpath;
            Util.CreateDir_Business(business_name);
            OriginalFile = FSMain.ExePath + @"ReadExcel2\" + Title + ".xlsx";
            if (!File.Exists(OriginalFile))
            {
                return;
            }
            // The PDF path set here is overwritten by the attachment loop and the final path
            // before it is used.
            InputFile = FSMain.ExePath + business_name + @"\Report\" + Title + @"\" + Title + "대장" + ".xlsx";
            InputFilePDF = FSMain.ExePath + business_name + @"\Report\" + Title + @"\" + Title + "대장" + ".pdf";
            if (!pdf__.Equals("PDF"))
            {
                InputFile = getRptNM(workid_, "XLS");
            }
            sDayPdf.Clear();
            Util.CreateDir_Business_Rpt(business_name, Title, "");
            Util.FileCopy(OriginalFile, InputFile);

            workbook = new Spire.Xls.Workbook();
            workbook.LoadFromFile(InputFile, Spire.Xls.ExcelVersion.Version2013);
            sheet = workbook.Worksheets[0];
            string no = init_excel(workid_);

            int makerow = 6; //
            int cnt = 1;

            int no__ = 1;
            addSheet_new(workid_, workid_ + "_" + cnt.ToString());
            for (int i = 0; i < FSMain.sReportA.Count(); i++)
            {
                if (i % 24 == 0 && i > 2)
                {
                    if (pdf__.Equals("PDF"))
                    {
                        string pdfN = FSMain.ExePath + business_name + @"\PDFDay\" + workid_ + "_" + cnt.ToString() + ".PDF";
                        sheet_SaveToPdf(pdfN, false);
                    }
                    cnt++;
                    addSheet_new(workid_, workid_ + "_" + cnt.ToString());
                    makerow = 6;

                }
                sheet.Range[makerow, 1].Text = no__.ToString();
                if (FieldNMVal.Length.Equals(9))
                {
                    sheet.Range[makerow, getCol(0)].Text = FSMain.sReportA[i].field1.ToString();
                    sheet.Range[makerow, getCol(1)].Text = FSMain.sReportA[i].field2.ToString();
                    sheet.Range[makerow, getCol(2)].Text = FSMain.sReportA[i].field3.ToString();
                    sheet.Range[makerow, getCol(3)].Text = FSMain.sReportA[i].field4.ToString();
                    sheet.Range[makerow, getCol(4)].Text = FSMain.sReportA[i].field5.ToString();
                    sheet.Range[makerow, getCol(5)].Text = FSMain.sReportA[i].field6.ToString();
                    sheet.Range[makerow, getCol(6)].Text = FSMain.sReportA[i].field7.ToString();
                    sheet.Range[makerow, getCol(7)].Text = FSMain.sReportA[i].field8.ToString();
                    sheet.Range[makerow, getCol(8)].Text = FSMain.sReportA[i].field9.ToString();
                }
                if (FieldNMVal.Length.Equals(8))
                {
                    sheet.Range[makerow, getCol(0)].Text = FSMain.sReportA[i].field1.ToString();
                    sheet.Range[makerow, getCol(1)].Text = FSMain.sReportA[i].field2.ToString();
                    sheet.Range[makerow, getCol(2)].Text = FSMain.sReportA[i].field3.ToString();
                    sheet.Range[makerow, getCol(3)].Text = FSMain.sReportA[i].field4.ToString();
                    sheet.Range[makerow, getCol(4)].Text = FSMain.sReportA[i].field5.ToString();
                    sheet.Range[makerow, getCol(5)].Text = FSMain.sReportA[i].field6.ToString();
                    sheet.Range[makerow, getCol(6)].Text = FSMain.sReportA[i].field7.ToString();
                    sheet.Range[makerow, getCol(7)].Text = FSMain.sReportA[i].field8.ToString();
                }
                if (FieldNMVal.Length.Equals(7))
                {
                    sheet.Range[makerow, getCol(0)].Text = FSMain.sReportA[i].field1.ToString();
                    sheet.Range[makerow, getCol(1)].Text = FSMain.sReportA[i].field2.ToString();
                    sheet.Range[makerow, getCol(2)].Text = FSMain.sReportA[i].field3.ToString();
                    sheet.Range[makerow, getCol(3)].Text = FSMain.sReportA[i].field4.ToString();
                    sheet.Range[makerow, getCol(4)].Text = FSMain.sReportA[i].field5.ToString();
                    sheet.Range[makerow, getCol(5)].Text = FSMain.sReportA[i].field6.ToString();
                    sheet.Range[makerow, getCol(6)].Text = FSMain.sReportA[i].field7.ToString();
                }
                if (FieldNMVal.Length.Equals(6))
                {
                    sheet.Range[makerow, getCol(0)].Text = FSMain.sReportA[i].field1.ToString();
                    sheet.Range[makerow, getCol(1)].Text = FSMain.sReportA[i].field2.ToString();
                    sheet.Range[makerow, getCol(2)].Text = FSMain.sReportA[i].field3.ToString();
                    sheet.Range[makerow, getCol(3)].Text = FSMain.sReportA[i].field4.ToString();
                    sheet.Range[makerow, getCol(4)].Text = FSMain.sReportA[i].field5.ToString();
                    sheet.Range[makerow, getCol(5)].Text = FSMain.sReportA[i].field6.ToString();
                }
                if (FieldNMVal.Length.Equals(5))
                {
                    sheet.Range[makerow, getCol(0)].Text = FSMain.sReportA[i].field1.ToString();
                    sheet.Range[makerow, getCol(1)].Text = FSMain.sReportA[i].field2.ToString();
                    sheet.Range[makerow, getCol(2)].Text = FSMain.sReportA[i].field3.ToString();
                    sheet.Range[makerow, getCol(3)].Text = FSMain.sReportA[i].field4.ToString();
                    sheet.Range[makerow, getCol(4)].Text = FSMain.sReportA[i].field5.ToString();
                }
                if (FieldNMVal.Length.Equals(4))
                {
                    sheet.Range[makerow, getCol(0)].Text = FSMain.sReportA[i].field1.ToString();
                    sheet.Range[makerow, getCol(1)].Text = FSMain.sReportA[i].field2.ToString();
                    sheet.Range[makerow, getCol(2)].Text = FSMain.sReportA[i].field3.ToString();
                    sheet.Range[makerow, getCol(3)].Text = FSMain.sReportA[i].field4.ToString();
                }
                makerow++;
                no__++;
            }
            if (pdf__.Equals("PDF"))
            {
                string pdfN = FSMain.ExePath + business_name + @"\PDFDay\" + workid_ + "_" + cnt.ToString() + ".PDF";
                sheet_SaveToPdf(pdfN, false);
            }
            else
            {
                deleteSheet(workid_);
                workbook.SaveToFile(InputFile, Spire.Xls.ExcelVersion.Version2013);
            }
            InputFilePDF = FSMain.ExePath + business_name + @"\Report\" + Title + @"\" + Title + "대장" + ".pdf";
            // A row adds attachments only when file1 contains ".pdf": file1 first, then each
            // ".pdf" entry of file2 (case-insensitive), taken from Report\<Title>\ and skipped
            // when missing.
            for (int i = 0; i < FSMain.sReportA.Count(); i++)
            {
                InputFilePDF = "";
                if (FSMain.sReportA[i].file1.Contains(".pdf"))
                {
                    InputFilePDF = FSMain.ExePath + business_name + @"\Report\" + Title + @"\" + FSMain.sReportA[i].file1;
                    if (File.Exists(InputFilePDF))
                    {
                        sDayPdf.Add(InputFilePDF);
                    }
                    string[] hp = FSMain.sReportA[i].file2.Split(new string[] { "," }, StringSplitOptions.None);
                    for (int kk = 0; kk < hp.Length; kk++)
                    {
                        if (hp[kk].ToLower().Contains(".pdf"))
                        {
                            InputFilePDF = FSMain.ExePath + business_name + @"\Report\" + Title + @"\" + hp[kk].Trim();
                            if (File.Exists(InputFilePDF))
                            {
                                sDayPdf.Add(InputFilePDF);
                            }
                        }
                    }
                }
            }
            // The target folder is created before the merge writes into it.
            InputFilePDF = SaveFolder + @"\" + business_name + "_" + Title + ".pdf";
            Util.CreateDirM(SaveFolder);
            if (pdf__.Equals("PDF"))
            {
                DevPdf.PDFFile_Union(sDayPdf, InputFilePDF);
                if (pdfshow)
                {
                    View_PDF(InputFilePDF);
                }
            }
        }
        //공사개요보고서 만들기.
        public void fmInsWork_WorkSum(string workid_)
        {
            // Builds the overview report from three template sheets (site photos, project outline,
            // supervision outline), each rendered to PDFDay as parts 1 to 3 and merged in that
            // order.
            showPro.showDes(pgid, workid_);
            ExcelDir_Output = FSMain.execelpath;
            Util.CreateDir_Business(business_name);
            OriginalFile = FSMain.ExePath + @"ReadExcel2\01A_사업개요및감리개요.xlsx";
            InputFile = FSMain.ExePath + business_name + ReportDir + @"\Excel\" + business_name + "_" + "01A_사업개요및감리개요" + ".xlsx";
            if (!pdf__.Equals("PDF"))
            {
                InputFile = getRptNM(workid_, "XLS");
            }
            InputFilePDF = getRptNM(workid_, "PDF");
            Util.FileCopy(OriginalFile, InputFile);
            workbook = new Spire.Xls.Workbook();
            workbook.LoadFromFile(InputFile);
            xlWorkSheet = workbook.Worksheets[0];
            sheet = workbook.Worksheets[0];
            // workcnt2.jpg and workcnt3.jpg are taken from the business folder when present and
            // placed over rows 1..18 and 21..39.
            string imgnm = FSMain.ExePath + business_name + @"\workcnt2.jpg";
            if (File.Exists(imgnm))
            {
                sheet.Pictures.Add(1, 1, 18, 9, imgnm);
            }
            string imgnm2 = FSMain.ExePath + business_name + @"\workcnt3.jpg";
            if (File.Exists(imgnm2))
            {
                sheet.Pictures.Add(21, 1, 39, 9, imgnm2);
            }
            sheet.Range[20, 5].Text = "전경사진1";
            sheet.Range[41, 5].Text = "전경사진2";
            sDayPdf.Clear();
            if (pdf__.Equals("PDF"))
            {
                string pdfN = FSMain.ExePath + business_name + @"\PDFDay\" + workid_ + "_" + 1.ToString() + ".PDF";
                sheet_SaveToPdf(pdfN, false);
            }

            sheet = workbook.Worksheets[1];
            sheet.Range[5, 3].Text = worksum.w01_business_name_full;
            sheet.Range[6, 3].Text = worksum.w02_site_location;
            sheet.Range[7, 3].Text = worksum.w24_scale;
            // Units and percent signs are appended to the stored values as text.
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
            sheet.Range[19, 3].Text = worksum.w17_start_day;
            sheet.Range[20, 3].Text = worksum.w18_tobe_completed_day;
            string email3 = "";
            string ee5 = get_emp_name("시  공  사", "", ref email3);
            sheet.Range[21, 3].Text = ee5;
            if (pdf__.Equals("PDF"))
            {
                string pdfN = FSMain.ExePath + business_name + @"\PDFDay\" + workid_ + "_" + 2.ToString() + ".PDF";
                sheet_SaveToPdf(pdfN, false);
            }
            string dt1 = "";
            string dt2 = "";
            // The supervision period runs from the pre-construction stage start to the completion
            // stage end, joined with " ~~ ".
            get_stepw_dt(ref dt1, ref dt2);
            sheet = workbook.Worksheets[2];
            sheet.Range[5, 3].Text = worksum.w01_business_name_full;
            sheet.Range[6, 3].Text = worksum.w02_site_location;
            sheet.Range[7, 3].Text = worksum.w89_bang;
            sheet.Range[8, 3].Text = worksum.w87_amt;
            sheet.Range[9, 3].Text = worksum.w88_amt;
            sheet.Range[10, 3].Text = dt1 + " ~~ " + dt2;
            sheet.Range[11, 3].Text = worksum.w19_supervisor;

            string morning = worksum.w88_amt;
            string dt9 = "";
            // All five lookups share dt9 as their e-mail output, so only the names are used from
            // them.
            string ee1 = get_emp_name("총괄감리자", morning, ref dt9);
            string ee2 = get_emp_name("건축감리원", morning, ref dt9);
            string ee3 = get_emp_name("토목감리원", morning, ref dt9);
            string ee4 = get_emp_name("기계감리원", morning, ref dt9);
            string ee5_ = get_emp_name("조경감리원", morning, ref dt9);

            sheet.Range[17, 7].Text = ee1;
            sheet.Range[21, 2].Text = ee2;
            sheet.Range[21, 5].Text = ee3;
            sheet.Range[21, 9].Text = ee4;
            sheet.Range[21, 12].Text = ee5_;
            if (pdf__.Equals("PDF"))
            {
                string pdfN = FSMain.ExePath + business_name + @"\PDFDay\" + workid_ + "_" + 3.ToString() + ".PDF";
                sheet_SaveToPdf(pdfN, false);
            }

            if (pdf__.Equals("PDF"))
            {
                DevPdf.PDFFile_Union(sDayPdf, InputFilePDF);
                if (pdfshow)
                {
                    View_PDF(InputFilePDF);
                }
            }
        }
        /// <summary>
        /// Scans FSMain.sStepw2 for the pre-construction start and the completion end; later
        /// matches overwrite earlier ones and a missing stage leaves the caller's value. Returns ""
        /// and increments the shared cnt once per stage.
        /// </summary>
        private string get_stepw_dt(ref string dt1_, ref string dt2_)
        {
            string ssNM = "";
            for (int i = 0; i < FSMain.sStepw2.Count; i++)
            {
                stepw2 = FSMain.sStepw2[i];
                if (stepw2.kong_key.Contains("1공사전단계"))
                {
                    dt1_ = stepw2.filenameUri1;
                }
                if (stepw2.kong_key.Contains("3공사완료단계"))
                {
                    dt2_ = stepw2.filenameUri2;
                }
                cnt++;
            }
            return ssNM;
        }

        //시트단건마다.. PDF변환 방식..
        public void sheet_SaveToPdf(string folder_, bool cpdf_, bool saveList_ = true)
        {
            // Does nothing outside PDF mode. Otherwise the path is queued when saveList_ is true,
            // and the sheet is rendered when cpdf_ is false, or when cpdf_ is true and the file
            // does not exist yet.
            if (pdf__.Equals("PDF"))
            {
                if (saveList_)
                {
                    sDayPdf.Add(folder_);
                }
                // With cpdf_ true an existing file acts as a cache; the next test fires whenever
                // cpdf_ is false, so at most one of the two renders runs.
                if (!File.Exists(folder_) & cpdf_)
                {
                    sheet.SaveToPdf(folder_);
                }
                if (!pdf__.Equals("PDF") || !cpdf_)
                {
                    sheet.SaveToPdf(folder_);
                }
            }
        }
        //전발행
        public async void fmReportA_FinishList(string workid_, int tag)
        {
            // Batch output for the selected report types, each into its own folder from
            // Util.rpt_initialDir; the method is async void, so callers cannot await it and it
            // returns to them at its first await.
            string pgid = "fmReportA_FinishList";
            //현황보고서 만들기..
            showPro.show(pgid);
            showPro.showProgressMax(pgid, selectedRowHandlesFin.Length);
            string sfolder = SaveFolder;
            // pdfshow is switched off for the whole batch, so no viewer opens per report.
            pdfshow = false;
            for (int i = 0; i < selectedRowHandlesFin.Length; i++)
            {
                int astart = selectedRowHandlesFin[i];
                // ProgramID gets an "Rpt" prefix for the ReportA load, while the dispatch below
                // compares the table's unprefixed id.
                ProgramID = "Rpt" + (FSMain.sRptTable[astart].ProgramID).ToString();
                Title = FSMain.sRptTable[astart].Title.ToString();
                FSMain.sRptTable[astart].Title2.ToString();
                string a1 = FSMain.sRptTable[astart].FieldNM.ToString();
                string a2 = FSMain.sRptTable[astart].FieldSize.ToString();
                string a3 = FSMain.sRptTable[astart].div3.ToString();
                // These three comma lists drive fmReportAList_PDF: the names set the field count
                // and div3 the columns.
                FieldNMVal = a1.Split(new string[] { "," }, StringSplitOptions.None);
                FieldSizeVal = a2.Split(new string[] { "," }, StringSplitOptions.None);
                div3Val = a3.Split(new string[] { "," }, StringSplitOptions.None);
                // SaveFolder is replaced per report and restored from sfolder after the loop.
                SaveFolder = Util.rpt_initialDir(sfolder, (FSMain.sRptTable[astart].ProgramID).ToString(), Title);
                showPro.showDes(pgid, Title + ".. " + i.ToString() + "/" + selectedRowHandlesFin.Length.ToString());
                showPro.showProgress(pgid, i);
                if (FSMain.sRptTable[astart].ProgramID.ToString().Equals("01A"))
                {
                    Title = "01A_사업개요및감리개요";
                    showPro.showDes(pgid, "작업중=>01A_사업개요및감리개요.." + i.ToString() + " / " + selectedRowHandlesFin.Length.ToString());
                    fmInsWork_WorkSum("01A_사업개요및감리개요");
                }
                else if (FSMain.sRptTable[astart].ProgramID.ToString().Equals("03C"))
                {
                    Title = "03C_공사감리기록대장";
                    showPro.showDes(pgid, "작업중=>03C_공사감리기록대장.." + i.ToString() + " / " + selectedRowHandlesFin.Length.ToString());
                    // 03C runs five reports in order, switching Title for the day list and
                    // restoring it afterwards; only the stage checklist is awaited.
                    fmReportA_DayList("03C_공사감리기록대장", 1);
                    Title = FSMain.sRptTable[astart].Title.ToString();
                    showPro.showDes(pgid, "작업중=>03C 감리일지.." + i.ToString() + " / " + selectedRowHandlesFin.Length.ToString());
                    fmInsWork_kong_check_day("03C_공사감리일지");
                    showPro.showDes(pgid, "작업중=>03C 공종별체크리스트.." + i.ToString() + " / " + selectedRowHandlesFin.Length.ToString());
                    fmInsWork_kong_check("03C_공종별_상주공사감리체크리스트");
                    showPro.showDes(pgid, "작업중=>03C 공사감리사진대장.." + i.ToString() + " / " + selectedRowHandlesFin.Length.ToString());
                    fmInsWork_photo_day("03C_공사감리사진대장");
                    showPro.showDes(pgid, "작업중=>03C 단계별감리업무체크리스트.." + i.ToString() + " / " + selectedRowHandlesFin.Length.ToString());
                    await fmInsStepw_checkList("03C_단계별감리업무체크리스트");
                }
                else if (FSMain.sRptTable[astart].ProgramID.ToString().Equals("03B"))
                {
                    showPro.showDes(pgid, "작업중=>03B_감리업무출근상황부.. " + i.ToString() + "/" + selectedRowHandlesFin.Length.ToString());
                    // Day and check records are reloaded for this summary before attendance;
                    // WhenAny waits for each load but does not rethrow its failure.
                    await Task.WhenAny(FSMain.GetAllDocuments_workday(worksummaryid, divimg));    //특정 조건만 가져오기
                    await Task.WhenAny(FSMain.GetAllDocuments_workcheck(worksummaryid));    //특정 조건만 가져오기
                    Title = "03B_감리업무출근상황부";
                    // Disciplines 1..3 run first and "건축" with tag 0 last, because only the tag 0
                    // call merges the queued pages.
                    fmReportA_ChulList("토목", 1);
                    fmReportA_ChulList("기계", 2);
                    fmReportA_ChulList("조경", 3);

                    fmReportA_ChulList("건축", 0);
                }
                else
                {
                    // Other report types need a SavePath longer than one character; they load
                    // their ReportA rows for FDT1..FDT2 and build the PDF list.
                    if (SavePath.Length > 1)
                    {
                        await Task.WhenAny(FSMain.GetAllDocuments_ReportA(worksummaryid, ProgramID, FDT1, FDT2));    //특정 조건만 가져오기
                        fmReportAList_PDF(Title);
                    }
                }
            }
            SaveFolder = sfolder;
            // Opens the parent folder of the restored SaveFolder, then waits through
            // Util.Delay(3000) before closing the progress window.
            Process.Start(Path.GetDirectoryName(SaveFolder));
            Util.Delay(3000);
            showPro.close(pgid);
        }
        /// <summary>
        /// Returns the first row from 2 whose first column has fewer than two characters, scanning
        /// at most 1720 rows and returning 1721 when all hold data. Example: data in rows 2..10
        /// gives 11.
        /// </summary>
        private int mu()
        {
            int rowNo = 1;
            for (int i = 0; i < 1720; i++)
            {
                rowNo++;
                string s1 = getConvtype(rowNo, 1);
                if (s1 == null || s1.Length < 2)
                {
                    return rowNo;
                }
            }
            return rowNo;
        }
        /// <summary>
        /// Same as mu but limited to 280 rows, returning 281 when all hold data.
        /// </summary>
        private int mv()
        {
            int rowNo = 1;
            for (int i = 0; i < 280; i++)
            {
                rowNo++;
                string s1 = getConvtype(rowNo, 1);
                if (s1 == null || s1.Length < 2)
                {
                    return rowNo;
                }
            }
            return rowNo;
        }
        /// <summary>
        /// Same as mv; FormExcel_Import5 takes its bound from it.
        /// </summary>
        private int mw()
        {
            int rowNo = 1;
            for (int i = 0; i < 280; i++)
            {
                rowNo++;
                string s1 = getConvtype(rowNo, 1); ;
                if (s1 == null || s1.Length < 2)
                {
                    return rowNo;
                }
            }
            return rowNo;
        }
    }
}
