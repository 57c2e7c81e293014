/*
 * Builds report files (PDF or Excel) for one work summary over a chosen date range and writes them
 * to a folder the user picks. On load it fetches employee and report-table data, sets the two date
 * pickers, and fills the grid with report titles. Each numbered button calls btnSelect_rpt with a
 * program id. That method turns the date range into indices into FSMain.sWorkDay, asks for a
 * folder, refreshes the work-summary data, configures an ExcelSpire2 instance and runs the one
 * generator that matches the id. btnFinish1 follows the same path but also needs rows checked in
 * the grid. Load reads worksummaryid and worksummaryid_index, so the opener has to set them before
 * showing the form.
 */
using DevExpress.Data;
using DevExpress.Pdf.Native;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using lormeza.ExcelClass;
using lormeza.Module2;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static lormeza.FSMain;

namespace lormeza
{
    public partial class FormSelReport2 : Form
    {
        #region Module
        /// <summary>
        /// Values are supplied by the code that opens the form. worksummaryid_index is used to
        /// index FSMain.sWorksummary2, so it has to be a valid index into that list.
        /// </summary>
        public string worksummaryid { get; set; }
        public string business_name { get; set; }
        public int worksummaryid_index { get; set; }
        public string dt_ { get; set; }
        public string fdt1_ { get; set; }
        public string fdt2_ { get; set; }
        public string filename1 { get; set; }
        public string lDongName { get; set; }
        public string fullkey { get; set; }
        public int cdongSelectedIndex { get; set; }
        public string divimg { get; set; }
        #endregion Module
        /// <summary>
        /// Indices into FSMain.sWorkDay whose kong_key falls within the picker range. sel_addIndex
        /// rebuilds this before each report run.
        /// </summary>
        public int[] selectedRowHandles;


        public FormSelReport2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Task.WhenAny on a single task just waits for that task, and .Result is the task's bool.
        /// The pickers are set only when that result is true. Setting fdt1.Value raises
        /// fdt1_ValueChanged, which writes to opt.ini. The report table is loaded and the grid
        /// filled whether or not the employee fetch succeeded.
        /// </summary>
        private async void FormSelReport2_Load(object sender, EventArgs e)
        {
            var task_ = FSMain.GetAllDocuments_emp(worksummaryid, "");
            if ((await Task.WhenAny(task_)).Result)
            {
                fdt1.Value = DateTime.Now;
                fdt2.Value = DateTime.Now;
                // Strips the dashes so a "yyyy-MM-dd" value becomes eight digits for
                // SetStringDateTimePicker.
                string step2_start_date = FSMain.sWorksummary2[worksummaryid_index].w17_start_day.Replace("-", "");
                Util.SetStringDateTimePicker(ref fdt1, step2_start_date, "yyyymmdd");
            }
            var task4 = FSMain.GetAllDocuments_RptTable("list2", "all");
            await Task.WhenAny(task4);
            SetGrid_RptTable("");
        }
       

       
        /// <summary>
        /// Both pickers share this handler. Each change recomputes both date strings and writes
        /// them to the Login section of opt.ini, so the file is rewritten on every value change.
        /// </summary>
        private void fdt1_ValueChanged(object sender, EventArgs e)
        {
            fdt1_ = FSMain.get_dateTime(fdt1);
            fdt2_ = FSMain.get_dateTime(fdt2);
            Util.add_ini("Login", "fdt1", fdt1_, ExePath + "opt.ini");
            Util.add_ini("Login", "fdt2", fdt2_, ExePath + "opt.ini");
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Sub Routiene

        /// <summary>
        /// Compares dates as integers: kong_key, fdt1_ and fdt2_ are each parsed with Util.ToInt32,
        /// and the range includes both ends. This only orders correctly when all three use the same
        /// digit layout. For example, keys 5, 7 and 9 with a range of 5..7 select indices 0 and 1.
        /// If nothing matches, the array is empty.
        /// </summary>
        private void sel_addIndex()
        {
            var sel = new List<int>();
            fdt1_ = FSMain.get_dateTime(fdt1);
            fdt2_ = FSMain.get_dateTime(fdt2);
            for (int i = 0; i < FSMain.sWorkDay.Count; i++)
            {
                var c = Util.ToInt32(FSMain.sWorkDay[i].kong_key);
                var d1 = Util.ToInt32(fdt1_);
                var d2 = Util.ToInt32(fdt2_);
                if (c >= d1 && c <= d2)
                {
                    sel.Add(i);
                }
            }
            selectedRowHandles = sel.ToArray();
        }
        #endregion Sub Routiene


        #region Button
        /// <summary>
        /// Shared worker for buttons 1 to 6, where pgid selects the generator and Title is passed
        /// to it. It is async void, so callers cannot await it. Every exception is caught and
        /// dropped without a message.
        /// </summary>
        private async void btnSelect_rpt(string pgid,string Title)
        {
            sel_addIndex();
            // No work days in range means a silent return, before any dialog is shown.
            if (selectedRowHandles.Length < 1){  return; }
            
            string initialDir = Util.get_initialDir_Rpt_PDF(business_name, "");
            FolderBrowserDialog saveFolder = new FolderBrowserDialog();
            saveFolder.SelectedPath = initialDir;
            string saveFolder_ = "";
            // Cancelling the dialog ends the run before the progress window opens. A chosen folder
            // is created if needed and stored as the next initial directory.
            if (saveFolder.ShowDialog() == DialogResult.OK)
            {
                saveFolder_ = saveFolder.SelectedPath;
                Util.CreateDirM(saveFolder_);
                Util.set_initialDir_Rpt_PDF(saveFolder_);
            }
            else
            {
                return;
            }
         

            #region Datirectory Create
            string savePath = saveFolder_;
            Util.CreateDirM(savePath);
            #endregion Datirectory Create

            // The progress window opens before the try block. The finally block closes it by the
            // same pgid, on success and on error alike.
            showPro.show(pgid);

            try
            {
                // Refreshes the work-summary documents so that the sWorksummary2 entry read into
                // excel.worksum reflects current data.
                var task1 = FSMain.GetAllDocuments_stepw2(get_areauser(), get_groupsimg(), "worksummary", worksummaryid);
                await Task.WhenAny(task1);
                ExcelSpire2 excel = new ExcelSpire2();
                excel.ReportDir = "";
                excel.OUTEXCEL = true;
                excel.business_name = business_name;
                excel.business_name_full = business_name;
                excel.DongName = filename1;
                excel.DongName2 = lDongName;
                excel.workid__ = fullkey;
                excel.FDT1 = fdt1_;
                excel.FDT2 = fdt2_;
                excel.worksum =FSMain.sWorksummary2[worksummaryid_index];
                excel.divimg = divimg;
                excel.SaveFolder = saveFolder_;
                excel.SavePath = savePath;
                excel.pdfshow = true;
                excel.selectedRowHandles = selectedRowHandles;
                excel.Title = Title;
                // Each of the five "직전자료사용" checkboxes is passed through as cpdf1 to cpdf5.
                excel.cpdf1 = cb1.Checked ;
                excel.cpdf2 = cb2.Checked;
                excel.cpdf3 = cb3.Checked;
                excel.cpdf4 = cb4.Checked;
                excel.cpdf5 = cb5.Checked;
                excel.pgid = pgid;
                excel.init_emp("");
                // cPDF chooses between the "PDF" and "EXCEL" format strings given to the
                // generator.
                if (cPDF.Checked){excel.pdf__ = "PDF"; }else{excel.pdf__ = "EXCEL";}
                // Title2 supplies the progress text and replaces excel.Title. The Title argument
                // is still what gets passed to generators 1 to 4 and 6. For pgid "6" Title2 stays
                // empty, so only "작업중.. " is shown.
                string Title2 = "";
                if (pgid.Equals("1")) { Title2 = "03C_공사감리기록대장"; }
                if (pgid.Equals("2")) { Title2 = "공사감리일지"; }
                if (pgid.Equals("3")) { Title2 = "공종별체크리스트"; }
                if (pgid.Equals("4")) { Title2 = "공사감리사진대장"; }
                if (pgid.Equals("5")) { Title2 = "감리업무출근상황부"; }
                showPro.showDes(pgid, Title2 + "작업중.. ");

       
                excel.Title = Title2;
                if (pgid.Equals("1"))
                {
                    excel.fmReportA_DayList(Title, 1);
                }
                if (pgid.Equals("2"))
                {
                    excel.fmInsWork_kong_check_day(Title);
                }
                if (pgid.Equals("3"))
                {
                    excel.fmInsWork_kong_check(Title);
                }
                if (pgid.Equals("4"))
                {
                    excel.fmInsWork_photo_day(Title);
                }
                if (pgid.Equals("5"))
                {
                    #region 출근
                    // Attendance sheets are built per discipline: sDayPdf is cleared first,
                    // indices 1, 2 and 3 run, then there is a 3000 ms delay before index 0. The
                    // Title set here replaces Title2 for these calls.
                    excel.sDayPdf.Clear();
                    excel.Title = "03B_감리업무출근상황부";
                    excel.fmReportA_ChulList("토목", 1);
                    excel.fmReportA_ChulList("기계", 2);
                    excel.fmReportA_ChulList("조경", 3);
                    Util.Delay(3000);
                  
                    excel.fmReportA_ChulList("건축", 0);
                    #endregion 출근
                }
                if (pgid.Equals("6"))
                {
                    #region 자재현황
                    // The materials list needs goods documents, so they are fetched and awaited
                    // before fmInsGoods_List runs.
                    var task6 = FSMain.GetAllDocuments_goods1(get_areauser(), get_groupsimg(), "worksummary", worksummaryid);
                    await Task.WhenAny(task6);
                    excel.fmInsGoods_List(Title);
                    #endregion 자재현황
                }
                return;


            }
            catch (Exception)
            {
                return;
            }
            finally
            {
                showPro.close(pgid);
            }
        }
        #endregion Button




        #region Sub Routineㅊ
        /// <summary>
        /// Turns on checkbox row selection with no select-all box in the header. The rows checked
        /// here are what btnFinish1 reads through GetSelectedRows.
        /// </summary>
        public void InitGridControl()
        {
            this.gridView_rpt.OptionsSelection.MultiSelect = true;
            this.gridView_rpt.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView_rpt.OptionsSelection.CheckBoxSelectorColumnWidth = 30; // 제목행 checkbox폭
            this.gridView_rpt.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;

        }
        /// <summary>
        /// Rebinds the grid to a fresh table. Column indices 0 to 7 follow the column order in
        /// Datatable_RptTable, so only Title shows; adding or reordering columns there changes
        /// which one is visible. On an exception the grid is cleared, gridView_rpt is set to null
        /// and a message is shown; the method returns true in every case.
        /// </summary>
        private bool SetGrid_RptTable(string div)
        {
            try
            {
               
                this.gridControl1.DataSource = null;
                System.Data.DataTable displayData = this.Datatable_RptTable();

                this.gridControl1.DataSource = displayData;
                this.gridView_rpt.Columns[0].Visible = false;
                this.gridView_rpt.Columns[1].Visible = true;
                this.gridView_rpt.Columns[2].Visible = false;
                this.gridView_rpt.Columns[3].Visible = false;
                this.gridView_rpt.Columns[4].Visible = false;
                this.gridView_rpt.Columns[5].Visible = false;
                this.gridView_rpt.Columns[6].Visible = false;
                this.gridView_rpt.Columns[7].Visible = false;

             

                this.gridView_rpt.OptionsBehavior.Editable = false;
                this.gridView_rpt.Appearance.FocusedRow.BackColor = FSMain.FocusedRow;
                this.gridView_rpt.Appearance.SelectedRow.BackColor = FSMain.SelectedRow;
                this.gridView_rpt.Appearance.HideSelectionRow.BackColor = FSMain.HideSelectionRow;
                this.gridView_rpt.OptionsSelection.EnableAppearanceFocusedCell = false;              //포커스셀의 색반전을 금지한다
                this.gridView_rpt.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus; //포커스된 '행'위치를 표시


                this.gridView_rpt.OptionsSelection.MultiSelect = true;
                this.InitGridControl();
                // ForceInitialize builds the view's columns right away.
                this.gridControl1.ForceInitialize();


                Util.ChangeFontSize(this.gridView_rpt, new Font("굴림체", 9.0f, FontStyle.Regular));

            }
            catch (Exception ee)
            {
                this.gridControl1.DataSource = null;
                this.gridView_rpt = null;
                MessageBox.Show("error=>" + ee.Message.ToString());
            }
            return true;
        }
        
        /// <summary>
        /// Makes one row per FSMain.sRptTable entry with eight string columns. Each field is
        /// converted with ToString, so a null field throws, and SetGrid_RptTable catches that.
        /// </summary>
        public System.Data.DataTable Datatable_RptTable()
        {
            System.Data.DataTable displayData = new System.Data.DataTable();
            displayData.Columns.Add("ProgramID", typeof(String));
            displayData.Columns.Add("Title", typeof(String));
            displayData.Columns.Add("FieldNM", typeof(string));
            displayData.Columns.Add("FieldSize", typeof(string));
            displayData.Columns.Add("ComFieldNM", typeof(string));
            displayData.Columns.Add("ComFieldInd", typeof(string));
            displayData.Columns.Add("Title2", typeof(string));
            displayData.Columns.Add("div3", typeof(string));
            displayData.Rows.Clear();

            for (int i = 0; i < FSMain.sRptTable.Count(); i++)
            {

                displayData.Rows.Add(new object[] {
                 FSMain.sRptTable[i].ProgramID.ToString(),
                 FSMain.sRptTable[i].Title.ToString(),
                 FSMain.sRptTable[i].FieldNM.ToString(),
                 FSMain.sRptTable[i].FieldSize.ToString(),
                 FSMain.sRptTable[i].ComFieldNM.ToString(),
                 FSMain.sRptTable[i].ComFieldInd.ToString(),
                 FSMain.sRptTable[i].Title2.ToString(),
                 FSMain.sRptTable[i].div3.ToString()
                });
            }
            return displayData;
        }

      

       
       


        #endregion Sub Routineㅊ

        #region Button
       
      
        private void button3_Click(object sender, EventArgs e)
        {
        }
       

        /// <summary>
        /// Builds the completion report. It requires both work days in the date range and at least
        /// one row checked in the grid, but only a missing grid selection produces a message. The
        /// ?. and ?? handle a gridView_rpt that SetGrid_RptTable has set to null. No progress
        /// window is shown, and errors appear in a message box instead of being dropped.
        /// </summary>
        private async void btnFinish1_Click(object sender, EventArgs e)
        {
            sel_addIndex();
            if (selectedRowHandles.Length < 1) { return; }
            int[] selectedRowHandles_fin = gridView_rpt?.GetSelectedRows() ?? new int[0];
            if (selectedRowHandles_fin.Length < 1)
            {
                MessageBox.Show("출력할 기록대장을 선택하세요! ");
                return;
            }


            // Passes "완료보고서" as the second argument, whereas btnSelect_rpt passes an empty string.
            string initialDir = Util.get_initialDir_Rpt_PDF(business_name,"완료보고서");
            FolderBrowserDialog saveFolder = new FolderBrowserDialog();
            saveFolder.SelectedPath = initialDir;
            string saveFolder_ = "";
            if (saveFolder.ShowDialog() == DialogResult.OK)
            {
                saveFolder_ = saveFolder.SelectedPath;
                Util.CreateDirM(saveFolder_);
                Util.set_initialDir_Rpt_PDF(saveFolder_);
            }
            else
            {
                return;
            }


            try
            {
                var task1 = FSMain.GetAllDocuments_stepw2(get_areauser(), get_groupsimg(), "worksummary", worksummaryid);
                await Task.WhenAny(task1);
                // IsCache is turned off before the generator runs.
                IsCache = false;
                ExcelSpire2 excel = new ExcelSpire2();
                excel.ReportDir = "";
                // The checked grid rows and the date-range day indices are passed separately, as
                // selectedRowHandlesFin and selectedRowHandles.
                excel.selectedRowHandlesFin = selectedRowHandles_fin;
                excel.selectedRowHandles = selectedRowHandles;
                excel.OUTEXCEL = true;
                excel.business_name = business_name;
                excel.DongName = filename1;
                excel.DongName2 = lDongName;
                excel.workid__ = fullkey;
                excel.dongindex = cdongSelectedIndex;
                excel.worksummaryid = worksummaryid;
                excel.FDT1 = fdt1_;
                excel.FDT2 = fdt2_;
                excel.SavePath = saveFolder_;
                excel.SaveFolder = saveFolder_;
                excel.divimg = divimg;
                // Sets pdfshow to false, whereas btnSelect_rpt sets it to true.
                excel.pdfshow = false;
                excel.worksum = FSMain.sWorksummary2[worksummaryid_index];
                excel.cpdf1 = cb1.Checked;
                excel.cpdf2 = cb2.Checked;
                excel.cpdf3 = cb3.Checked;
                excel.cpdf4 = cb4.Checked;
                excel.cpdf5 = cb5.Checked;
                // A negative dong index, such as -1, is clamped to 0 before generation.
                if (excel.dongindex < 0) { excel.dongindex = 0; }
                if (cPDF.Checked) { excel.pdf__ = "PDF"; } else { excel.pdf__ = "EXCEL"; }

                
                    excel.Title = "완료보고서";
                    excel.fmReportA_FinishList("완료보고서", 1);
           
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
     
            }
        }
        #endregion Button

        /// <summary>
        /// Buttons 1 to 6 pass pgid "1" to "6" and a file title to btnSelect_rpt. Each call starts
        /// without being awaited.
        /// </summary>
        private void btnDayList_Click(object sender, EventArgs e)
        {
            btnSelect_rpt("1", "03C_공사감리기록대장");
        }

        private void btnExcelGamDay_Click(object sender, EventArgs e)
        {
            btnSelect_rpt("2", "03C_공사감리일지");
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            btnSelect_rpt("3", "03C_공종별_상주공사감리체크리스트");
        }

        private void btnExcel_photo_Click(object sender, EventArgs e)
        {
            btnSelect_rpt("4", "03C_공사감리사진대장");
        }

        private void btnChulgn_Click(object sender, EventArgs e)
        {
            btnSelect_rpt("5", "03B_감리업무출근상황부");
        }

        private void btnjaje_Click(object sender, EventArgs e)
        {
            btnSelect_rpt("6", "K.S자재현황");
        }
    }
}
