/*
 * Lets the user choose a date range and turn stored work records into report files, saved as PDF
 * or Excel through ExcelSpire. On load it fetches documents, sets both date pickers, and fills a
 * checkbox grid with rows from FSMain.sRptTable. Each report button first runs sel_addIndex to
 * collect the FSMain.sWork indexes whose workid date lies in the range. It then asks for an output
 * folder, copies this form's state into a new ExcelSpire and calls one generation method. The
 * completion report also needs at least one checked grid row, and the picker values are mirrored
 * into fdt1_, fdt2_ and opt.ini.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace lormeza
{
    public partial class FormSelReport : Form
    {
        /// <summary>
        /// Holds indexes into FSMain.sWork, not grid row handles; sel_addIndex rebuilds it before
        /// every report, and ExcelSpire receives it as is.
        /// </summary>
        public int[] selectedRowHandles;
        public string worksummaryid { get; set; }

        public string business_name { get; set; }

        /// <summary>
        /// Index into FSMain.sWorksummary; Load and every report path read that entry, so it and
        /// worksummaryid must be set before the form is shown.
        /// </summary>
        public int worksummaryid_index { get; set; }

        public string dt_ { get; set; }


        public string fdt1_ { get; set; }

        public string fdt2_ { get; set; }

        public string filename1 { get; set; }

        public string lDongName { get; set; }

        public string fullkey { get; set; }

        public int cdongSelectedIndex { get; set; }

        public string divimg { get; set; }


        public FormSelReport()
        {
            InitializeComponent();
        }

        private async void FormSelReport_Load(object sender, EventArgs e)
        {
            // WhenAny returns the finished inner task, so task.Result is the value returned by
            // GetAllDocuments_emp; the pickers are set only when it is true.
            var task = await Task.WhenAny(FSMain.GetAllDocuments_emp(worksummaryid, ""));
            if (task.Result == true)
            {
                // Each assignment that changes a picker's value raises fdt1_ValueChanged, so these
                // lines also refresh fdt1_, fdt2_ and the opt.ini entries.
                fdt1.Value = DateTime.Now;
                fdt2.Value = DateTime.Now;
                // Dashes are removed so the start day is a plain digit string before being parsed
                // into fdt1.
                string wday = FSMain.sWorksummary[worksummaryid_index].w17_start_day.Replace("-", "");
                Util.SetStringDateTimePicker(ref fdt1, wday, "yyyymmdd");
            }
            // The report table must be loaded before SetGrid_RptTable, because Datatable_RptTable
            // copies FSMain.sRptTable.
            var Rt1 = await Task.WhenAny(FSMain.GetAllDocuments_RptTable("list", "all"));
            SetGrid_RptTable("");
        }

        public void InitGridControl()
        {
            //체크표시 보이게
            gridView_rpt.OptionsSelection.MultiSelect = true;
            // CheckBoxRowSelect adds a checkbox column; the rows checked there are what
            // btnFinish_Click reads through GetSelectedRows.
            gridView_rpt.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            gridView_rpt.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            gridView_rpt.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
        }

        private bool SetGrid_RptTable(string div)
        {
            try
            {
                gridControl1.DataSource = null;
                DataTable dt = new DataTable();
                dt = this.Datatable_RptTable();
                gridControl1.DataSource = dt;

                // Column indexes follow the column order in Datatable_RptTable, so only Title
                // (index 1) stays visible; reordering those columns changes which field is shown.
                gridView_rpt.Columns[0].Visible = false;
                gridView_rpt.Columns[1].Visible = true;
                gridView_rpt.Columns[2].Visible = false;
                gridView_rpt.Columns[3].Visible = false;
                gridView_rpt.Columns[4].Visible = false;
                gridView_rpt.Columns[5].Visible = false;
                gridView_rpt.Columns[6].Visible = false;
                gridView_rpt.Columns[7].Visible = false;

                gridView_rpt.OptionsBehavior.Editable = false;

                this.gridView_rpt.Appearance.FocusedRow.BackColor = FSMain.FocusedRow;
                this.gridView_rpt.Appearance.SelectedRow.BackColor = FSMain.SelectedRow;
                this.gridView_rpt.Appearance.HideSelectionRow.BackColor = FSMain.HideSelectionRow;
                gridView_rpt.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridView_rpt.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;

                //체크표시 보이게
                gridView_rpt.OptionsSelection.MultiSelect = true;

                InitGridControl();
                this.gridControl1.ForceInitialize();
                Util.ChangeFontSize(gridView_rpt, new Font("굴림체", 9, FontStyle.Regular));

            }
            catch (Exception ex)
            {
                gridControl1.DataSource = null;
                // After this the view field is null, which is why btnFinish_Click checks
                // gridView_rpt for null before reading its selection.
                this.gridView_rpt = null;
                MessageBox.Show("error=>" + ex.Message.ToString());
            }
            // True is returned whether or not an exception was caught above.
            return true;
        }

        public DataTable Datatable_RptTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ProgramID", typeof(string));
            dt.Columns.Add("Title", typeof(string));
            dt.Columns.Add("FieldNM", typeof(string));
            dt.Columns.Add("FieldSize", typeof(string));
            dt.Columns.Add("ComFieldNM", typeof(string));
            dt.Columns.Add("ComFieldInd", typeof(string));
            dt.Columns.Add("Title2", typeof(string));
            dt.Columns.Add("div3", typeof(string));
            dt.Rows.Clear();
            int cnt = FSMain.sRptTable.Count();
            for (int i = 0; i < cnt; i++)
            {
                // Values are added in the same order as the eight columns; ToString on a null
                // field throws, and SetGrid_RptTable's catch then clears the grid.
                dt.Rows.Add(new object[]
                {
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
            return dt;
        }

        /// <summary>
        /// Shared ValueChanged handler for both pickers, so either change rewrites both values
        /// under the Login section of opt.ini.
        /// </summary>
        private void fdt1_ValueChanged(object sender, EventArgs e)
        {
            fdt1_ = FSMain.get_dateTime(fdt1);
            fdt2_ = FSMain.get_dateTime(fdt2);
            Util.add_ini("Login", "fdt1", fdt1_, FSMain.ExePath + "opt.ini");
            Util.add_ini("Login", "fdt2", fdt2_, FSMain.ExePath + "opt.ini");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Fills selectedRowHandles with the index of each FSMain.sWork entry whose date part lies
        /// between fdt1_ and fdt2_, both ends inclusive.
        /// </summary>
        private void sel_addIndex()
        {
            List<int> vid = new List<int>();
            fdt1_ = FSMain.get_dateTime(fdt1);
            fdt2_ = FSMain.get_dateTime(fdt2);
            for (int i = 0; i < FSMain.sWork.Count; i++)
            {
                // The date part is taken from the workid pieces split on underscores: "1234_x"
                // yields "1234", while "x_5678" yields "5678".
                string[] workid = FSMain.sWork[i].workid.Split(new string[] { "_" }, StringSplitOptions.None);
                string dday = "";
                // A workid without an underscore leaves dday empty; "_x" also gives an empty dday,
                // since All on an empty first part is true.
                if (workid.Length > 1)
                {
                    if (workid[0].All(Char.IsDigit) == true) dday = workid[0];
                    else dday = workid[1];
                }
                // Both bounds and the workid date are compared as integers after Util.ToInt32, so
                // they need the same digit layout to order correctly.
                int idt = Util.ToInt32(dday);
                int dtf = Util.ToInt32(fdt1_);
                int dtt = Util.ToInt32(fdt2_);
                if (idt >= dtf && idt <= dtt)
                {
                    vid.Add(i);
                }
            }
            selectedRowHandles = vid.ToArray();
        }

        private async void btnChulgn_Click(object sender, EventArgs e)
        {
            sel_addIndex();
            if (selectedRowHandles.Length < 1) return;
            try
            {
                var task = await Task.WhenAny(FSMain.GetAllDocuments_workday(worksummaryid, divimg));
                var task2 = await Task.WhenAny(FSMain.GetAllDocuments_workcheck(worksummaryid));
                // Cleared after both loads finish.
                FSMain.IsCache = false;

                lormeza.ExcelClass.ExcelSpire excel = new lormeza.ExcelClass.ExcelSpire();
                excel.ReportDir = "";
                excel.selectedRowHandles = this.selectedRowHandles;
                excel.worksum = FSMain.sWorksummary[worksummaryid_index];
                excel.OUTEXCEL = true;
                excel.business_name = this.business_name;
                excel.DongName = filename1;
                excel.DongName2 = lDongName;
                excel.workid__ = this.fullkey;
                excel.dongindex = this.cdongSelectedIndex;
                // A negative selected index such as -1 is raised to 0.
                if (excel.dongindex < 0) excel.dongindex = 0;
                if (cPDF.Checked == true) excel.pdf__ = "PDF";
                else excel.pdf__ = "EXCEL";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void btnDayList_Click(object sender, EventArgs e)
        {
            // Each report button passes a report number, which picks the generator in
            // btnSelect_rpt, and the title string handed to that generator.
            btnSelect_rpt("1", "03C_공사감리기록대장");
        }

        private void btnExcelGamDay_Click(object sender, EventArgs e)
        {
            btnSelect_rpt("2", "03C_공사감리일지");
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            btnSelect_rpt("3", "03C_공종별_비상주공사감리체크리스트");
        }
        private void btnExcel_photo_Click(object sender, EventArgs e)
        {
            btnSelect_rpt("4", "03C_공사감리사진대장");
        }

        private void btnJaje_Click(object sender, EventArgs e)
        {
            btnSelect_rpt("5", "KS자재및국토교통부장관인정자재사용총괄표_");
        }

        /// <summary>
        /// Runs as async void, so exceptions are caught here and shown in a message box.
        /// </summary>
        private async void btnSelect_rpt(string pgid, string Title)
        {
            sel_addIndex();
            // With no work entry in the range it returns silently, before any dialog or progress
            // window opens.
            if (selectedRowHandles.Length < 1) return;
            string iPath = Util.get_initialDir_Rpt_PDF(business_name, "");
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.SelectedPath = iPath; //특정 폴더를 기본으로 열게 할 때 
            string saveFolder_ = "";
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                saveFolder_ = fbd.SelectedPath;
                Util.CreateDirM(saveFolder_);
                // The chosen folder is stored so the next dialog opens there; cancelling returns
                // before showPro.show, so no progress window is left open.
                Util.set_initialDir_Rpt_PDF(saveFolder_);
            }
            else
            {
                return;
            }
            string savePath = saveFolder_;
            Util.CreateDirM(savePath);

            // Opened outside the try, and closed in the finally below, so it closes after success
            // or an exception.
            showPro.show(pgid);
            try
            {
                // Refreshes the work steps for this summary before any generator runs.
                var task = await Task.WhenAny(FSMain.GetAllDocuments_stepw(FSMain.get_areauser(), FSMain.get_groupsimg(), "worksummary", worksummaryid));
                lormeza.ExcelClass.ExcelSpire excel = new lormeza.ExcelClass.ExcelSpire();
                excel.ReportDir = "";
                excel.OUTEXCEL = true;
                excel.business_name = this.business_name;
                excel.business_name_full = this.business_name;
                excel.DongName = filename1;
                excel.DongName2 = lDongName;
                excel.workid__ = this.fullkey;
                excel.FDT1 = fdt1_;
                excel.FDT2 = fdt2_;
                excel.worksum = FSMain.sWorksummary[worksummaryid_index];

                excel.divimg = divimg;
                excel.SaveFolder = saveFolder_;
                excel.SavePath = savePath;
                excel.pdfshow = true;
                excel.selectedRowHandles = this.selectedRowHandles;
                excel.Title = Title;
                // Only cb1 to cb4 are passed here; cb5, which the designer keeps hidden, is passed
                // only by the completion report.
                excel.cpdf1 = cb1.Checked;
                excel.cpdf2 = cb2.Checked;
                excel.cpdf3 = cb3.Checked;
                excel.cpdf4 = cb4.Checked;
                excel.pgid = pgid;

                if (cPDF.Checked == true) excel.pdf__ = "PDF";
                else excel.pdf__ = "EXCEL";

                string Title1 = "";
                if (pgid.Equals("1")) Title1 = "03C_공사감리기록대장";
                if (pgid.Equals("2")) Title1 = "공사감리일지";
                if (pgid.Equals("3")) Title1 = "공종별체크리스트";
                if (pgid.Equals("4")) Title1 = "공사감리사진대장";
                if (pgid.Equals("5")) Title1 = "KS자재현황";
                showPro.showDes(pgid, Title1 + "작업중.. ");

                // Title is overwritten with the short label, while the full title from the button
                // is still passed as the method argument.
                excel.Title = Title1;
                if (pgid.Equals("1")) excel.fmReportA_DayList(Title, 1);
                if (pgid.Equals("2")) excel.fmInsWork_kong_check_day(Title);
                if (pgid.Equals("3")) excel.fmInsWork_kong_check(Title);
                if (pgid.Equals("4")) excel.fmInsWork_photo_day(Title);
                if (pgid.Equals("5"))
                {
                    // Goods documents are loaded only for report 5, just before fmInsGoods_List
                    // needs them.
                    await Task.WhenAny(FSMain.GetAllDocuments_goods1(FSMain.get_areauser(), FSMain.get_groupsimg(), "worksummary", worksummaryid));
                    excel.fmInsGoods_List(Title);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                showPro.close(pgid);
            }
        }

        private async void btnFinish_Click(object sender, EventArgs e)
        {
            sel_addIndex();
            if (selectedRowHandles.Length < 1) return;
            // Two selections are needed: work entries in the date range and at least one checked
            // row in the report grid.
            int[] selectedRowHandles_fin = gridView_rpt != null ? gridView_rpt.GetSelectedRows() : new int[0];
            if (selectedRowHandles_fin.Length < 1)
            {
                MessageBox.Show("출력할 기록대장을 선택하세요! ");
                return;
            }

            // Same folder flow as btnSelect_rpt, but with a default location built for the
            // completion report and no progress window.
            string iPath = Util.get_initialDir_Rpt_PDF(business_name, "완료보고서");
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.SelectedPath = iPath; //특정 폴더를 기본으로 열게 할 때 
            string saveFolder_ = "";
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                saveFolder_ = fbd.SelectedPath;
                Util.CreateDirM(saveFolder_);
                Util.set_initialDir_Rpt_PDF(saveFolder_);
            }
            else
            {
                return;
            }

            try
            {
                var task = await Task.WhenAny(FSMain.GetAllDocuments_stepw(FSMain.get_areauser(), FSMain.get_groupsimg(), "worksummary", worksummaryid));
                FSMain.IsCache = false;

                lormeza.ExcelClass.ExcelSpire excel = new lormeza.ExcelClass.ExcelSpire();
                excel.ReportDir = "";
                excel.selectedRowHandlesFin = selectedRowHandles_fin;
                excel.selectedRowHandles = this.selectedRowHandles;
                excel.OUTEXCEL = true;
                excel.business_name = this.business_name;
                excel.DongName = filename1;
                excel.DongName2 = lDongName;
                excel.workid__ = this.fullkey;
                excel.dongindex = this.cdongSelectedIndex;
                excel.worksummaryid = this.worksummaryid;
                excel.FDT1 = fdt1_;
                excel.FDT2 = fdt2_;
                excel.SavePath = saveFolder_;

                excel.SaveFolder = saveFolder_;
                excel.divimg = divimg;

                // The completion report sets pdfshow to false, unlike the single reports, which
                // set it to true.
                excel.pdfshow = false;
                excel.worksum = FSMain.sWorksummary[worksummaryid_index];

                excel.cpdf1 = cb1.Checked;
                excel.cpdf2 = cb2.Checked;
                excel.cpdf3 = cb3.Checked;
                excel.cpdf4 = cb4.Checked;
                // All five checkboxes are passed here, including the hidden cb5.
                excel.cpdf5 = cb5.Checked;

                if (excel.dongindex < 0) excel.dongindex = 0;
                if (cPDF.Checked == true) excel.pdf__ = "PDF";
                else excel.pdf__ = "EXCEL";

                excel.Title = "완료보고서";
                excel.fmReportA_FinishList("완료보고서", 1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }
    }
}
