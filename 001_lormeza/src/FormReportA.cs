/*
 * Edits and prints ReportA entries stored under one worksummary document, with a report list on
 * the left and the entries of the chosen report on the right. Choosing a report in gridView_rpt
 * sets ProgramID and the comma-separated field layout, then select_gridview queries FSMain and
 * SetGrid_ReportTypeA rebuilds gridView from FSMain.sReportA. Focusing an entry loads fullkey_,
 * the main file name (file1) and the attachment list (file2) into shared fields. The upload,
 * download, delete and view handlers build their storage and local paths from those fields. The
 * input/output radio buttons switch between editing one day and exporting a date range to Excel or
 * PDF.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using lormeza.Module2;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using lormeza.ExcelClass;

namespace lormeza
{
    public partial class FormReportA : Form
    {
        /// <summary>
        /// Attachment list for the focused entry. It holds two kinds of item: a full local path
        /// (contains a path separator) is a file picked but not yet uploaded, and a bare name is
        /// one already stored. ListToListBox turns it into the comma string saved as file2.
        /// </summary>
        List<String> lst = new List<string>();
        List<String> edtEventKey = new List<string>();
        List<String> comEventKey = new List<string>();
        /// <summary>
        /// Set by gridView_rpt_FocusedRowChanged as "Rpt" plus the report row's ProgramID. It is
        /// also sent to the queries and stored in each saved entry.
        /// </summary>
        public string ProgramID { get; set; }
        public string Title { get; set; }

        /// <summary>
        /// Key of the parent document under the "worksummary" collection; every query, write and
        /// delete of a ReportA entry goes under it.
        /// </summary>
        public string worksummaryid_ { get; set; }
        /// <summary>
        /// Index into FSMain.sWorksummary or sWorksummary2, depending on FSMain.BusiDiv, for the
        /// Excel/PDF exports.
        /// </summary>
        public int worksummaryid_index { get; set; }
        /// <summary>
        /// Comma-separated column names of the selected report; split into FieldNMVal on report
        /// focus.
        /// </summary>
        String FieldNM = "";
        /// <summary>
        /// Comma-separated column widths, one per entry in FieldNM; split into FieldSizeVal.
        /// </summary>
        String FieldSize = "";
        /// <summary>
        /// Comma-separated choices for one column's dropdown; used only when longer than two
        /// characters.
        /// </summary>
        String ComFieldNM = "";
        /// <summary>
        /// Grid column index (counting the four hidden columns) that gets the ComFieldNM dropdown.
        /// </summary>
        String ComFieldInd = "";
        String div3 = "";

        /// <summary>
        /// Key of the focused entry, refreshed on every focus change; file names and local paths
        /// for the main PDF and attachments are derived from it.
        /// </summary>
        String fullkey_ = "";

        /// <summary>
        /// Last file picked or being uploaded; passed as the source file to
        /// FireStoreUpload.file_updownload.
        /// </summary>
        string fName = "";
        /// <summary>
        /// Report column names; their count fixes how many user columns the grid and the saved
        /// field1..field9 carry.
        /// </summary>
        string[] FieldNMVal;
        string[] FieldSizeVal;
        string[] div3Val;


        public string businame_ { get; set; }
        /// <summary>
        /// Single date used in input mode; Load reads it with format "yyyy-mm-dd" and Post_All
        /// overwrites it from cdt in "yyyymmdd".
        /// </summary>
        public string dt_ { get; set; }
        /// <summary>
        /// Start and end of the output-mode range, read from fdt1 and fdt2 before each query.
        /// </summary>
        public string fdt1_ { get; set; }

        public string fdt2_ { get; set; }
        public string ReturnValue1 { get; set; }

        public FormReportA()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the report list, binds the left grid, runs the first query and sets the window
        /// title. ProgramID must be non-null by the length check, or it throws. When it is
        /// non-empty, input mode is forced and its panel layout applied before cdt is set from dt_.
        /// </summary>
        private async void FormReportA_Load(object sender, EventArgs e)
        {
            // The list load is awaited so that FSMain.sRptTable is read only after this call
            // finishes.
            await Task.WhenAny(FSMain.GetAllDocuments_RptTable("list2", "1"));

            lst.Clear();
            SetGrid_RptTable("");

            FSMain.IsCache = false;
            // The first entry query runs with whatever ProgramID and dates are set at this point.
            btnQuery_Click(sender, e);
            this.Text = businame_;
            if (ProgramID.Length > 0)
            {
                rb1.Checked = true;
                rb1_CheckedChanged();
            }
            Util.SetStringDateTimePicker(ref cdt, dt_, "yyyy-mm-dd");
            this.AutoScroll = true;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Re-queries and keeps the currently focused row index.
            select_gridview(gridView.FocusedRowHandle);
        }
        /// <summary>
        /// Reruns the entry query and rebuilds gridView, then focuses row fin again. Input mode
        /// (rb1) asks for the single day dt_ to dt_ and makes the grid editable; output mode asks
        /// for fdt1_ to fdt2_ read-only. Callers pass the row to restore: 0 after a report change,
        /// RowCount after adding, FocusedRowHandle otherwise.
        /// </summary>
        private async void select_gridview(int fin)
        {
            // Both range values are always refreshed, even in input mode, so later calls see the
            // pickers' current dates.
            fdt1_ = FSMain.get_dateTime(fdt1);
            fdt2_ = FSMain.get_dateTime(fdt2);

            if (ProgramID.Length > 1)
            {
                if (rb1.Checked)
                {
                    ((ColumnViewOptionsBehavior)gridView.OptionsBehavior).Editable = true;
                    await Task.WhenAny(FSMain.GetAllDocuments_ReportA(worksummaryid_, ProgramID, dt_, dt_));
                }
                else
                {
                    ((ColumnViewOptionsBehavior)gridView.OptionsBehavior).Editable = false;
                    await Task.WhenAny(FSMain.GetAllDocuments_ReportA(worksummaryid_, ProgramID, fdt1_, fdt2_));
                }
            }
            else
            {
                if (rb1.Checked)
                {
                    ((ColumnViewOptionsBehavior)gridView.OptionsBehavior).Editable = true;
                    await Task.WhenAny(FSMain.GetAllDocuments_ReportA(worksummaryid_, ProgramID, dt_, dt_));
                }
                else
                {
                    ((ColumnViewOptionsBehavior)gridView.OptionsBehavior).Editable = false;
                    await Task.WhenAny(FSMain.GetAllDocuments_ReportA(worksummaryid_, ProgramID, fdt1_, fdt2_));
                }
            }
            // SetGrid_ReportTypeA always returns true, so the refocus below runs whenever the
            // rebuilt grid has a focused row.
            bool fin2 = SetGrid_ReportTypeA("");
            if (gridView.FocusedRowHandle < 0)
            {
                return;
            }
            if (fin2)
            {
                // 해당 포커스
                gridView.ClearSelection();
                // If fin is past the last row, the grid control decides which row ends up focused.
                gridView.FocusedRowHandle = fin;
                gridView.SelectRow(fin);
            }

        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            // Adds a new blank entry for the date in cdt; "1" is not read by Post_All.
            Post_All("1");
        }

        /// <summary>
        /// Rebinds gridView to a fresh DataTable for the current report layout. Columns 0 to 3
        /// (fullkey, file1, file2, dt) are hidden, and user column i takes width FieldSizeVal[i] at
        /// grid column i+4. For example, FieldSize "100,80" makes columns 4 and 5 100 and 80 wide.
        /// Any exception is shown in a message box and the method still returns true.
        /// </summary>
        private bool SetGrid_ReportTypeA(string div)
        {
            try
            {
                gridControl2.DataSource = null;
                // Columns are cleared so that a report with a different field count does not keep
                // the previous report's columns.
                gridView.Columns.Clear();

                DataTable dt = Datatable_ReportTypeA();
                gridControl2.DataSource = dt;

                // hidden
                gridView.Columns[0].Width = 0;//fullkey
                gridView.Columns[1].Width = 0;//file1
                gridView.Columns[2].Width = 0;//file2
                gridView.Columns[3].Width = 0;//dt

                for (int i = 0; i < FieldSizeVal.Length; i++)
                {
                    gridView.Columns[i + 4].Width = Util.ToInt32(FieldSizeVal[i]);
                }


                gridView.Columns[0].Visible = false;//fullkey
                gridView.Columns[1].Visible = false;//file1
                gridView.Columns[2].Visible = false;//file2
                gridView.Columns[3].Visible = false;//dt

                // Forces the grid to create its columns now so the combo editor can be attached by
                // index.
                gridControl2.ForceInitialize();
                // ComFieldNM must be longer than two characters to count as a choice list; "" or
                // "A" leaves every column a plain text editor.
                if (ComFieldNM.Length > 2)
                {
                    setStringToCombo(ComFieldNM, Util.ToInt32(ComFieldInd));
                }

                Util.ChangeFontSize(gridView, new Font("굴림체", 9, FontStyle.Regular));
                if (rb1.Checked)
                {
                    ((ColumnViewOptionsBehavior)gridView.OptionsBehavior).Editable = true;
                }
                else
                {
                    ((ColumnViewOptionsBehavior)gridView.OptionsBehavior).Editable = false;
                }

                gridView.Appearance.FocusedRow.BackColor = FSMain.FocusedRow;
                gridView.Appearance.SelectedRow.BackColor = FSMain.SelectedRow;
                gridView.Appearance.HideSelectionRow.BackColor = FSMain.HideSelectionRow;
                gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
                gridView.OptionsSelection.MultiSelect = true;

            }
            catch (Exception e)
            {
                this.gridControl1.DataSource = null;
                MessageBox.Show("error=>" + e.Message.ToString());
            }
            finally
            {
                // Re-enables the query button whether binding succeeded or failed.
                this.btnQuery.Enabled = true;
            }
            return true;
        }
        /// <summary>
        /// Attaches a dropdown editor to gridView column ind. Split keeps empty items, so "Y,,N"
        /// gives three choices, one blank. Each call adds another repository item to gridControl2.
        /// </summary>
        public RepositoryItemComboBox setStringToCombo(String str, int ind)
        {
            String[] str2;
            str2 = str.Split(new string[] { "," }, StringSplitOptions.None);

            RepositoryItemComboBox combo = new RepositoryItemComboBox();
            combo.Items.AddRange(str2);
            gridControl2.RepositoryItems.Add(combo);

            gridView.Columns[ind].ColumnEdit = combo;
            return combo;
        }

        /// <summary>
        /// Builds the table behind gridView: four fixed columns, then one string column per
        /// FieldNMVal name, and one row per FSMain.sReportA item. Rows are added only when
        /// FieldSizeVal has 4 to 8 entries; with any other count the table has columns but no rows.
        /// The number of row values follows FieldSizeVal while the number of columns follows
        /// FieldNMVal, so FieldNM and FieldSize must list the same number of entries.
        /// </summary>
        public DataTable Datatable_ReportTypeA()
        {
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("fullkey", typeof(string));
            dataTable.Columns.Add("file1", typeof(string));
            dataTable.Columns.Add("file2", typeof(string));
            dataTable.Columns.Add("dt", typeof(string));
            for (int i = 0; i < FieldNMVal.Length; i++)
            {
                dataTable.Columns.Add(FieldNMVal[i], typeof(string));
            }

            dataTable.Rows.Clear();
            for (int i = 0; i < FSMain.sReportA.Count(); i++)
            {
                if (FieldSizeVal.Length.Equals(4))
                {
                    // Four user fields: row values are fullkey, file1, file2, dt, then field1 to
                    // field4.
                    dataTable.Rows.Add(FSMain.sReportA[i].fullkey.ToString(), FSMain.sReportA[i].file1.ToString(), FSMain.sReportA[i].file2.ToString(), FSMain.sReportA[i].dt.ToString(),
                        FSMain.sReportA[i].field1.ToString(), FSMain.sReportA[i].field2.ToString(), FSMain.sReportA[i].field3.ToString(), FSMain.sReportA[i].field4.ToString()
                        );
                }
                if (FieldSizeVal.Length.Equals(5))
                {
                    dataTable.Rows.Add(FSMain.sReportA[i].fullkey.ToString(), FSMain.sReportA[i].file1.ToString(), FSMain.sReportA[i].file2.ToString(), FSMain.sReportA[i].dt.ToString(),
                        FSMain.sReportA[i].field1.ToString(), FSMain.sReportA[i].field2.ToString(), FSMain.sReportA[i].field3.ToString(), FSMain.sReportA[i].field4.ToString(), FSMain.sReportA[i].field5.ToString()
                        );
                }
                if (FieldSizeVal.Length.Equals(6))
                {
                    dataTable.Rows.Add(FSMain.sReportA[i].fullkey.ToString(), FSMain.sReportA[i].file1.ToString(), FSMain.sReportA[i].file2.ToString(), FSMain.sReportA[i].dt.ToString(),
                        FSMain.sReportA[i].field1.ToString(), FSMain.sReportA[i].field2.ToString(), FSMain.sReportA[i].field3.ToString(), FSMain.sReportA[i].field4.ToString(), FSMain.sReportA[i].field5.ToString()
                        , FSMain.sReportA[i].field6.ToString()
                        );
                }
                if (FieldSizeVal.Length.Equals(7))
                {
                    dataTable.Rows.Add(FSMain.sReportA[i].fullkey.ToString(), FSMain.sReportA[i].file1.ToString(), FSMain.sReportA[i].file2.ToString(), FSMain.sReportA[i].dt.ToString(),
                        FSMain.sReportA[i].field1.ToString(), FSMain.sReportA[i].field2.ToString(), FSMain.sReportA[i].field3.ToString(), FSMain.sReportA[i].field4.ToString(), FSMain.sReportA[i].field5.ToString()
                        , FSMain.sReportA[i].field6.ToString(), FSMain.sReportA[i].field7.ToString()
                        );
                }
                if (FieldSizeVal.Length.Equals(8))
                {
                    dataTable.Rows.Add(FSMain.sReportA[i].fullkey.ToString(), FSMain.sReportA[i].file1.ToString(), FSMain.sReportA[i].file2.ToString(), FSMain.sReportA[i].dt.ToString(),
                        FSMain.sReportA[i].field1.ToString(), FSMain.sReportA[i].field2.ToString(), FSMain.sReportA[i].field3.ToString(), FSMain.sReportA[i].field4.ToString(), FSMain.sReportA[i].field5.ToString()
                        , FSMain.sReportA[i].field6.ToString(), FSMain.sReportA[i].field7.ToString(), FSMain.sReportA[i].field8.ToString()
                        );
                }

            }
            return dataTable;
        }
        public string[] setStringToField()
        {
            String[] str = new string[3 + FieldNMVal.Length];
            for (int i = 0; i < FieldNMVal.Length; i++)
            {
                str[i + 3] = FSMain.sReportA[i].field1.ToString();
            }
            return str;
        }

        private void gridView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
        }

        private void gridView_RowUpdated(object sender, RowObjectEventArgs e)
        {
        }

        /// <summary>
        /// Creates an empty entry for the date in cdt and stores it under
        /// worksummary/worksummaryid_/ReportA with a time-based key, then re-queries. The write
        /// runs only when ProgramID has more than three characters, which needs a non-empty ID
        /// after the "Rpt" prefix.
        /// </summary>
        private async void Post_All(String aTag)
        {
            dt_ = Util.CondateTimePicker_String(cdt, "yyyymmdd");

            // The key is dt_ plus the current HHmmss plus "_" plus ProgramID; at 14:03:09 with
            // ProgramID "Rpt01" it ends in "140309_Rpt01". Two adds in the same second produce the
            // same key.
            string fullkey_ = dt_ + DateTime.Now.ToString("HHmmss") + "_" + ProgramID;

            if (ProgramID.Length > 3) //insert
            {

                // A new entry starts with field1 set to the date, field2 and field3 "0", the other
                // fields empty and both file names "0".
                Dictionary<string, object> rData = new Dictionary<string, object>
                {
                    {"programid" , ProgramID},
                    {"gr_cd" , FSMain.Fgr_cd},
                    {"business_name" , businame_},
                    {"fullkey" , fullkey_},
                    {"dt",   dt_ },
                    {"field1",   dt_ },
                    {"field2",   "0" },
                    {"field3","0" },
                    {"field4",""},
                    {"field5",""},
                    {"field6",""},
                    {"field7",""},
                    {"field8",""},
                    {"field9",""},
                    {"file1",   "0"},
                    {"file2",   "0"}
                 };
                // async await 제거하면 오류 시작커서가 커서에 위치되어 오류
                Task<Boolean> Fin = await Task.WhenAny(FSMain.Add_Document_with_CustomID_4(FSMain.get_areauser(), FSMain.Fgr_cd, FSMain.get_groupsimg(), FSMain.Fgr_cd, "worksummary", worksummaryid_, "ReportA", fullkey_, rData));
                // Waits one second after the write before re-querying.
                Util.Delay(1000);
                if (Fin.Result)
                {
                    // Passes the old row count, which is the index the new row gets when it is
                    // listed after all existing rows.
                    select_gridview(gridView.RowCount);
                }
            }
            return;
        }

        /// <summary>
        /// Saves the focused grid row; does nothing when no row is focused. Also called internally
        /// before file uploads so the row's current edits are written first.
        /// </summary>
        private void btnPost_Click(object sender, EventArgs e)
        {
            if (gridView.FocusedRowHandle < 0) { return; }
            String fullkey1 = gridView.GetRowCellValue(gridView.FocusedRowHandle, "fullkey").ToString();
            Post_one(fullkey1);
            return;
        }
        /// <summary>
        /// Returns the focused row's value in the column named FieldNMVal[inx], or "" when inx is
        /// outside the field list. With four fields, get_Check_Field(3) returns the fourth column
        /// and get_Check_Field(5) returns "".
        /// </summary>
        private string get_Check_Field(int inx)
        {
            String retval = "";
            for (int i = 0; i < FieldNMVal.Length; i++)
            {
                if (inx.Equals(i))
                {
                    String chkfield = FieldNMVal[i];
                    retval = gridView.GetRowCellValue(gridView.FocusedRowHandle, chkfield).ToString();
                    break;
                }
            }
            return retval;
        }
        /// <summary>
        /// Writes the focused row back under its own fullkey. dt and field1 both take the first
        /// user column, and field2..field9 take columns 1..8, so unused fields are stored as "".
        /// file1 and file2 are taken from the text boxes, not from the grid, so attachment edits in
        /// the list box are saved too. Reports with fewer than two fields are not saved.
        /// </summary>
        private async void Post_one(String fullkey1)
        {
            List<String> gvField = new List<string>();
            gvField.Clear();

            String cFullkey = gridView.GetRowCellValue(gridView.FocusedRowHandle, "fullkey").ToString();
            gvField.Add(cFullkey); //======================================0
            for (int i = 0; i < FieldNMVal.Length; i++)
            {
                gvField.Add(gridView.GetRowCellValue(gridView.FocusedRowHandle, FieldNMVal[i]).ToString());
            }

            if (FieldNMVal.Length > 1) //insert
            {

                Dictionary<string, object> rData = new Dictionary<string, object>
                {
                    {"programid" , ProgramID},
                    {"gr_cd" , FSMain.Fgr_cd},
                    {"business_name" , businame_},
                    {"fullkey" , cFullkey},
                    {"dt",   get_Check_Field(0)},
                    {"field1",   get_Check_Field(0) },
                    {"field2",   get_Check_Field(1) },
                    {"field3",get_Check_Field(2) },
                    {"field4",get_Check_Field(3) },
                    {"field5",get_Check_Field(4) },
                    {"field6",get_Check_Field(5) },
                    {"field7",get_Check_Field(6) },
                    {"field8",get_Check_Field(7) },
                    {"field9",get_Check_Field(8) },
                    {"file1",   rptfilem.Text},
                    {"file2",   rptfile.Text }
                 };
                // async await 제거하면 오류 시작커서가 커서에 위치되어 오류
                Task<Boolean> Fin = await Task.WhenAny(FSMain.Add_Document_with_CustomID_4(FSMain.get_areauser(), FSMain.Fgr_cd, FSMain.get_groupsimg(), FSMain.Fgr_cd, "worksummary", worksummaryid_, "ReportA", cFullkey, rData));
                // Waits one second, then re-queries and keeps the same focused row.
                Util.Delay(1000);
                if (Fin.Result)
                {
                    select_gridview(gridView.FocusedRowHandle);
                }
            }
        }

        /// <summary>
        /// Picks a PDF as the focused entry's main file. The entry is saved first, then
        /// btnUpload_Click uploads and copies the file and records its name in file1. The chosen
        /// folder is remembered for the next dialog.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {

            if (gridView.FocusedRowHandle < 0) { return; }
            fullkey_ = gridView.GetRowCellValue(gridView.FocusedRowHandle, "fullkey").ToString();

            OpenFileDialog dlg = new OpenFileDialog();
            dlg.InitialDirectory = Util.get_initialDir_PDF();
            dlg.Title = "Select PDF";
            dlg.Filter = "PDF Files(*.PDF;)| *.pdf";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                btnPost_Click(sender, e);
                fName = dlg.FileName;
                btnUpload_Click(sender, e);
                Util.set_initialDir_PDF(Path.GetDirectoryName(dlg.FileName));
            }
        }

        /// <summary>
        /// Uploads fName as &lt;fullkey_&gt;.pdf to the caret-joined report path, copies it into
        /// the local report folder under the same name, and saves that name as file1 through
        /// post_pdf_one("1"). fullkey_ must already point at the target entry.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            String DownPath = "report" + "^" + FSMain.Fgr_cd + "^" + businame_ + "^" + Title;

            String DownFileName = fullkey_ + ".pdf";

            FireStoreUpload.file_updownload("upload", pictureBox1, DownPath, fName, DownFileName, "", false, "", true);

            String OutFile = FSMain.ExePath + businame_ + "\\Report\\" + Title + "\\" + fullkey_ + ".pdf";
            Util.CreateDir_Business_Rpt(businame_, Title, fullkey_);
            // Overwrites any earlier local copy for this entry.
            File.Copy(fName, OutFile, true);
            rptfilem.Text = fullkey_ + ".pdf";
            post_pdf_one("1");
        }

        private void btnDownLoad_Click(object sender, EventArgs e)
        {
            if (gridView.FocusedRowHandle < 0) { return; }
            btnDownLoad_("down", ".pdf");
        }
        /// <summary>
        /// Makes sure the local report folder exists and, for tag "down", downloads
        /// &lt;fullkey_&gt;.pdf into it. The ext argument is not used; any other tag only creates
        /// the folder.
        /// </summary>
        private void btnDownLoad_(String tag, String ext)
        {
            Util.CreateDir_Business(businame_);

            String OutPath = FSMain.ExePath + businame_ + "\\Report\\" + Title;
            if (!Directory.Exists(OutPath))
            {
                Directory.CreateDirectory(OutPath);
            }

            String DownPath = "report" + "^" + FSMain.Fgr_cd + "^" + businame_ + "^" + Title;
            String DownFileName = fullkey_ + ".pdf";
            pictureBox1.Image = null;
            String OutFile = FSMain.ExePath + businame_ + "\\Report\\" + Title + "\\" + fullkey_ + ".pdf";

            if (tag.Equals("down"))
            {
                FireStoreUpload.file_updownload("download3", pictureBox1, DownPath, fName, DownFileName, OutFile, false, "", true);
            }
        }

        /// <summary>
        /// Removes the focused entry's main PDF from storage, clears the file1 box, and deletes the
        /// local copy. It uses fullkey_ from the last focus change. file1 is saved as empty only
        /// when a local copy existed and was deleted.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (gridView.FocusedRowHandle < 0) { return; }

            String DownPath = "report" + "^" + FSMain.Fgr_cd + "^" + businame_ + "^" + Title;
            String DownFileName = fullkey_ + ".pdf";
            String OutFile = FSMain.ExePath + businame_ + "\\Report\\" + Title + "\\" + fullkey_ + ".pdf";
            FireStoreUpload.file_updownload("deleteStoreage3", pictureBox1, DownPath, fName, DownFileName, OutFile, false,"", true);

            rptfilem.Text = "";
            try
            {
                if (File.Exists(OutFile))
                {
                    File.Delete(OutFile);
                    post_pdf_one("1");
                }
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.Message.ToString());
            }
        }



        /// <summary>
        /// Adds a local PDF to the attachment list without uploading it. The path goes into lst,
        /// ListToListBox updates the file2 text, and the file is copied locally as
        /// &lt;fullkey_&gt;_&lt;name&gt;. btnUploadSub must be used afterwards to upload it and
        /// save file2.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (gridView.FocusedRowHandle < 0) { return; }
            fullkey_ = gridView.GetRowCellValue(gridView.FocusedRowHandle, "fullkey").ToString();

            OpenFileDialog dlg = new OpenFileDialog();
            dlg.InitialDirectory = Util.get_initialDir_PDF();
            dlg.Title = "Select PDF";
            dlg.Filter = "PDF Files(*.PDF;)| *.pdf";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                fName = dlg.FileName;
                lst.Add(fName); //신규 리스트 추가 =============================
                ListToListBox();


                String OutFile = FSMain.ExePath + businame_ + "\\Report\\" + Title + "\\" + fullkey_ + "_" + Path.GetFileName(fName);
                Util.CreateDir_Business_Rpt(businame_, Title, fullkey_);
                File.Copy(fName, OutFile, true);

                Util.set_initialDir_PDF(Path.GetDirectoryName(dlg.FileName));
            }
        }

        private void btnUploadSub_Click(object sender, EventArgs e)
        {
            if (gridView.FocusedRowHandle < 0) { return; }

            lst = lst.Distinct().ToList();
            for (int i = 0; i < lst.Count; i++)
            {
                // Only pending full paths are uploaded. Entries without a path separator are already
                // stored names.
                if (lst[i].IndexOfAny(new[] { '\\', Path.DirectorySeparatorChar }) >= 0 && lst[i].Length > 1)
                {
                    String DownPath = "report" + "^" + FSMain.Fgr_cd + "^" + businame_ + "^" + Title;
                    String DownFileName = fullkey_ + "_" + Path.GetFileName(lst[i]);//파일+확장명
                    fName = lst[i];
                    btnPost_Click(sender, e);
                    FireStoreUpload.file_updownload("upload", pictureBox1, DownPath, fName, DownFileName, "", false,"", true);
                }
            }
            post_pdf_one("2");
        }

        /// <summary>
        /// Removes the selected attachment. A stored name is deleted from storage and from the
        /// local folder; a pending path is only dropped from the list. Then file2 is rebuilt and
        /// saved. StrListClear runs first because listBox1 leaves out short entries, and
        /// SelectedIndex is used as an index into lst.
        /// </summary>
        private void btnDeleteSub_Click(object sender, EventArgs e)
        {
            if (gridView.FocusedRowHandle < 0) { return; }
            StrListClear();
            String fName5 = "";
            //리스트 박스에서 삭제
            int srow = listBox1.SelectedIndex;
            if (srow > -1)
            {
                fName5 = lst[srow];
                // Only a stored name (no path separator) is removed from storage and the local folder.
                // A pending path is just dropped from the list.
                if (fName5.IndexOfAny(new[] { '\\', Path.DirectorySeparatorChar }) < 0 && fName5.Length > 1)
                {
                    String DownPath = "report" + "^" + FSMain.Fgr_cd + "^" + businame_ + "^" + Title;
                    String DownFileName = fName5;//파일+확장명
                    FireStoreUpload.file_updownload("deleteStoreage3", pictureBox1, DownPath, fName, DownFileName, "", false,"", true);

                    String OutFile = FSMain.ExePath + businame_ + "\\Report\\" + Title + "\\" + lst[srow];
                    if (File.Exists(OutFile))
                    {
                        File.Delete(OutFile);
                    }
                }
                // 리스트에서 제거
                lst.RemoveAt(srow); //====================================
                // Rebuilding the list box also rewrites rptfile.Text, which post_pdf_one("2")
                // saves next.
                string fName2 = ListToListBox();

                post_pdf_one("2");
            }
            else
            {
                MessageBox.Show("선택을 먼저 하고 삭제 하세요");
            }

        }
        /// <summary>
        /// Rebuilds lst from the comma string in rptfile. An empty file2 gives one "" item, which
        /// ListToListBox leaves out.
        /// </summary>
        private void StringToList()
        {
            lst.Clear(); //문자열에서 리스트로
            String[] str = rptfile.Text.Split(new string[] { "," }, StringSplitOptions.None);
            for (int i = 0; i < str.Length; i++)
            {
                lst.Add(str[i]);
            }
            ListToListBox();
        }
        /// <summary>
        /// Removes duplicates from lst, fills listBox1 with every entry longer than one character,
        /// and writes the comma string that will be stored as file2. A path is written as its
        /// future stored name. For example, with fullkey_ "K" and lst ["C:\docs\a.pdf", "K_b.pdf"],
        /// the result is "K_a.pdf,K_b.pdf". The trailing comma is cut whenever any entry was
        /// written.
        /// </summary>
        private String ListToListBox()
        {
            listBox1.Items.Clear();//리스트에서 표시부분
            string fName2 = "";
            lst = lst.Distinct().ToList();
            for (int i = 0; i < lst.Count; i++)
            {
                if (lst[i].Length > 1)
                {
                    listBox1.Items.Add(lst[i]); //리스트 박스
                    if (lst[i].IndexOfAny(new[] { '\\', Path.DirectorySeparatorChar }) >= 0)
                    {
                        fName2 = fName2 + fullkey_ + "_" + Path.GetFileName(lst[i]) + ",";
                    }
                    else
                    {
                        fName2 = fName2 + lst[i] + ",";
                    }

                }
            }
            if (fName2.Length > 2)
            {
                fName2 = fName2.Remove(fName2.Length - 1);
            }
            rptfile.Text = fName2; //fireStore에 업로드 시키기
            return fName2;
        }
        /// <summary>
        /// Downloads every stored attachment (entries with no path separator) into the local report
        /// folder under the same name. Pending paths are skipped.
        /// </summary>
        private void btnDownSub_Click(object sender, EventArgs e)
        {
            if (gridView.FocusedRowHandle < 0) { return; }

            lst = lst.Distinct().ToList();
            for (int i = 0; i < lst.Count; i++)
            {
                if (lst[i].IndexOfAny(new[] { '\\', Path.DirectorySeparatorChar }) < 0 && lst[i].Length > 1)
                {
                    Util.CreateDir_Business(businame_);

                    String OutPath = FSMain.ExePath + businame_ + "\\Report\\" + Title;
                    if (!Directory.Exists(OutPath))
                    {
                        Directory.CreateDirectory(OutPath);
                    }

                    OutPath = FSMain.ExePath + businame_ + "\\Report\\" + Title;
                    if (!Directory.Exists(OutPath))
                    {
                        Directory.CreateDirectory(OutPath);
                    }

                    String DownPath = "report" + "^" + FSMain.Fgr_cd + "^" + businame_ + "^" + Title;
                    String DownFileName = lst[i];//파일+확장명
                    String OutFile = FSMain.ExePath + businame_ + "\\Report\\" + Title + "\\" + lst[i];

                    FireStoreUpload.file_updownload("download3", pictureBox1, DownPath, fName, DownFileName, OutFile, false,"", true);
                }
            }
        }
        /// <summary>
        /// Loads the focused entry into the shared state other handlers use: fullkey_, the main
        /// file name (file1) and the attachment list (file2). It also stops the media player and
        /// points ePath at the main file's local copy. An empty file1 leaves ePath ending in the
        /// folder separator.
        /// </summary>
        private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0)
            {
                return;
            }

            fullkey_ = gridView.GetRowCellValue(gridView.FocusedRowHandle, "fullkey").ToString();
            rptfilem.Text = gridView.GetRowCellValue(gridView.FocusedRowHandle, "file1").ToString();
            rptfile.Text = gridView.GetRowCellValue(gridView.FocusedRowHandle, "file2").ToString();
            StringToList();
            axWindowsMediaPlayer1.close();
            ePath.Text = FSMain.ExePath + businame_ + "\\Report\\" + Title + "\\" + rptfilem.Text;
        }
        /// <summary>
        /// Saves one file field of the entry named by fullkey_: tag "1" writes file1 from rptfilem,
        /// and tag "2" writes file2 from rptfile. Any other tag writes nothing and skips the
        /// refresh.
        /// </summary>
        private async void post_pdf_one(String tag)
        {
            Dictionary<string, object> rData = new Dictionary<string, object>
            {
            };
            if (tag.Equals("1"))
            {
                rData.Add("file1", rptfilem.Text);
            }
            if (tag.Equals("2"))
            {
                rData.Add("file2", rptfile.Text);
            }
            if (rData.Count > 0)
            {
                // async await 제거하면 오류 시작커서가 커서에 위치되어 오류
                Task<Boolean> Fin = await Task.WhenAny(FSMain.Update_Field_4(FSMain.get_areauser(), FSMain.Fgr_cd, FSMain.get_groupsimg(), FSMain.Fgr_cd, "worksummary", worksummaryid_, "ReportA", fullkey_, rData));
                select_gridview(gridView.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Binds the report list and shows only the Title column. Columns are addressed by index,
        /// so the column order in Datatable_RptTable must stay as it is.
        /// </summary>
        private bool SetGrid_RptTable(string div)
        {
            try
            {
                this.gridControl1.DataSource = null;

                DataTable dt = Datatable_RptTable();
                gridControl1.DataSource = dt;

                this.gridView_rpt.Columns[0].Visible = false;
                this.gridView_rpt.Columns[1].Visible = true;
                this.gridView_rpt.Columns[2].Visible = false;
                this.gridView_rpt.Columns[3].Visible = false;
                this.gridView_rpt.Columns[4].Visible = false;
                this.gridView_rpt.Columns[5].Visible = false;
                this.gridView_rpt.Columns[6].Visible = false;
                this.gridView_rpt.Columns[7].Visible = false;

                ((ColumnViewOptionsBehavior)gridView_rpt.OptionsBehavior).Editable = false; //false 편집기능 사라짐

                gridView_rpt.Appearance.FocusedRow.BackColor = FSMain.FocusedRow;
                gridView_rpt.Appearance.SelectedRow.BackColor = FSMain.SelectedRow;
                gridView_rpt.Appearance.HideSelectionRow.BackColor = FSMain.HideSelectionRow;
                gridView_rpt.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridView_rpt.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
                gridView_rpt.OptionsSelection.MultiSelect = true;

                gridControl1.ForceInitialize();
                Util.ChangeFontSize(gridView_rpt, new Font("굴림체", 9, FontStyle.Regular));

            }
            catch (Exception e)
            {
                this.gridControl1.DataSource = null;
                MessageBox.Show("error=>" + e.Message.ToString());
            }
            finally
            {
                this.btnQuery.Enabled = true;
            }
            return true;
        }
        /// <summary>
        /// One row per FSMain.sRptTable item, in the fixed eight-column order that SetGrid_RptTable
        /// and the focus handler rely on.
        /// </summary>
        public DataTable Datatable_RptTable()
        {
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("ProgramID", typeof(string));
            dataTable.Columns.Add("Title", typeof(string));
            dataTable.Columns.Add("FieldNM", typeof(string));
            dataTable.Columns.Add("FieldSize", typeof(string));

            dataTable.Columns.Add("ComFieldNM", typeof(string));
            dataTable.Columns.Add("ComFieldInd", typeof(string));
            dataTable.Columns.Add("Title2", typeof(string));
            dataTable.Columns.Add("div3", typeof(string));

            dataTable.Rows.Clear();
            for (int i = 0; i < FSMain.sRptTable.Count(); i++)
            {
                dataTable.Rows.Add(FSMain.sRptTable[i].ProgramID.ToString(), FSMain.sRptTable[i].Title.ToString(), FSMain.sRptTable[i].FieldNM.ToString(),
                    FSMain.sRptTable[i].FieldSize.ToString(), FSMain.sRptTable[i].ComFieldNM.ToString(), FSMain.sRptTable[i].ComFieldInd.ToString(), FSMain.sRptTable[i].Title2.ToString(),
                    FSMain.sRptTable[i].div3.ToString()
                    );
            }
            return dataTable;
        }

        /// <summary>
        /// Switches to the focused report. It prefixes the ID with "Rpt", splits the field names,
        /// widths and div3 lists on commas, retitles the two section buttons, and re-queries with
        /// row 0 focused. The video panel is shown only for IDs containing "90A"; the file panel is
        /// always shown.
        /// </summary>
        private void gridView_rpt_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (gridView_rpt.FocusedRowHandle < 0) { return; }
            ProgramID = "Rpt" + gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "ProgramID").ToString();
            Title = gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "Title").ToString();
            FieldNM = gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "FieldNM").ToString();
            FieldSize = gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "FieldSize").ToString();
            ComFieldNM = gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "ComFieldNM").ToString();
            ComFieldInd = gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "ComFieldInd").ToString();
            div3 = gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "div3").ToString();
            string Title2 = gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "Title2").ToString();
            btnt1.Text = Title2 + " 별지 서식올리기";
            btnt2.Text = Title2 + " 별첨파일 올리기";

            FieldNMVal = FieldNM.Split(new string[] { "," }, StringSplitOptions.None);
            FieldSizeVal = FieldSize.Split(new string[] { "," }, StringSplitOptions.None);
            div3Val = div3.Split(new string[] { "," }, StringSplitOptions.None);
            // The field arrays must be split before this call, because the grid build reads them.
            select_gridview(0); //==============================

            if (ProgramID.Contains("90A")) //동영상과 자막
            {
                panelVid.Visible = true;
                panelMes.Visible = true;
            }
            else
            {
                panelVid.Visible = false;
                panelMes.Visible = true;
            }
        }
        /// <summary>
        /// Drops entries under two characters, the ones ListToListBox never shows.
        /// </summary>
        private void StrListClear()
        {
            for (int i = 0; i < lst.Count; i++)
            {
                if (lst[i].Length < 2)
                {
                    lst.RemoveAt(i);
                }
            }
        }
        /// <summary>
        /// Fires when rb1 is checked and when it is unchecked, so it handles both mode switches. In
        /// input mode it copies the focused row's date into cdt, then re-queries and applies the
        /// panel and button layout.
        /// </summary>
        private void rb1_CheckedChanged(object sender, EventArgs e)
        {
            if (gridView.FocusedRowHandle >= 0) //dt를 설정
            {
                String dt_ = gridView.GetRowCellValue(gridView.FocusedRowHandle, "dt").ToString();
                Util.SetStringDateTimePicker(ref cdt, dt_, "yyyy-mm-dd");
            }
            select_gridview(gridView.FocusedRowHandle);
            rb1_CheckedChanged();
        }
        /// <summary>
        /// Places the date panel for the current mode 120 pixels right of the mode group box.
        /// Output mode restores the saved range from opt.ini (section "Login", keys fdt1 and fdt2,
        /// default "1"). In input mode it also shows the editing buttons and hides Excel/PDF. The
        /// opposite visibility is set in rb2_CheckedChanged.
        /// </summary>
        private void rb1_CheckedChanged()
        {
            if (rb1.Checked)
            {
                pn_dt2.Location = new Point(gb.Location.X + 120, pn_dt1.Location.Y);
                pn_dt1.Visible = false;
                pn_dt2.Visible = true;
            }
            else
            {
                String str1 = Util.read_ini("Login", "fdt1", "1", 132, FSMain.ExePath + "opt.ini").ToString();
                String str2 = Util.read_ini("Login", "fdt2", "1", 132, FSMain.ExePath + "opt.ini").ToString();

                Util.SetStringDateTimePicker(ref fdt1, str1, "yyyymmdd");
                Util.SetStringDateTimePicker(ref fdt2, str2, "yyyymmdd");

                pn_dt1.Visible = true;
                pn_dt2.Visible = false;

                pn_dt1.Location = new Point(gb.Location.X + 120, pn_dt1.Location.Y);
            }
            if (rb1.Checked)
            {
                btnAdd.Visible = true;
                btnPost.Visible = true;
                btnDel.Visible = true;
                btnExcel.Visible = false;
                btnPDF.Visible = false;

                btnSelect.Visible = true;
                btnDelete.Visible = true;

                btnUploadSub.Visible = true;
                btnDeleteSub.Visible = true;
            }
        }

        /// <summary>
        /// Acts only when rb2 becomes checked: it hides the editing and file buttons and shows
        /// Excel and PDF export.
        /// </summary>
        private void rb2_CheckedChanged(object sender, EventArgs e)
        {
            if (rb2.Checked)
            {
                btnAdd.Visible = false;
                btnPost.Visible = false;
                btnDel.Visible = false;


                btnSelect.Visible = false;
                btnDelete.Visible = false;



                btnUploadSub.Visible = false;
                btnDeleteSub.Visible = false;

                btnExcel.Visible = true;
                btnPDF.Visible = true;
            }
        }

        /// <summary>
        /// Re-queries the single chosen day and rebuilds the grid, without refocusing a row.
        /// </summary>
        private async void cdt_ValueChanged(object sender, EventArgs e)
        {
            string dt = FSMain.get_dateTime(cdt);
            dt_ = dt;
            // async await 제거하면 오류 시작커서가 커서에 위치되어 오류
            await Task.WhenAny(FSMain.GetAllDocuments_ReportA(worksummaryid_, ProgramID, dt, dt));
            bool fin2 = SetGrid_ReportTypeA("");


        }

        /// <summary>
        /// Handles both range pickers. It re-queries fdt1_..fdt2_, rebuilds the grid, and saves
        /// both dates to opt.ini, which rb1_CheckedChanged reads when output mode is turned on
        /// again.
        /// </summary>
        private async void fdt1_ValueChanged(object sender, EventArgs e)
        {
            fdt1_ = FSMain.get_dateTime(fdt1);
            fdt2_ = FSMain.get_dateTime(fdt2);
            // async await 제거하면 오류 시작커서가 커서에 위치되어 오류
            await Task.WhenAny(FSMain.GetAllDocuments_ReportA(worksummaryid_, ProgramID, fdt1_, fdt2_));
            bool fin2 = SetGrid_ReportTypeA("");

            Util.add_ini("Login", "fdt1", fdt1_, FSMain.ExePath + "opt.ini");
            Util.add_ini("Login", "fdt2", fdt2_, FSMain.ExePath + "opt.ini");
        }

        /// <summary>
        /// After a Yes/No confirmation, deletes the focused entry, its main PDF (through
        /// btnDelete_Click) and every stored attachment in lst, both in storage and locally.
        /// Pending paths are not touched. The file boxes and list are cleared, and focus moves to
        /// row 0.
        /// </summary>
        private async void btnDel_Click(object sender, EventArgs e)
        {
            if (gridView.FocusedRowHandle < 0) { return; }
            if (MessageBox.Show("  " + "정말로 삭제 하겠습니까? \n 삭제하면 관련자료등이 전부 같이 삭제 됩니다 \n 그래도 삭제 하겠습니까?", "YesOrNo", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                String fullkey = gridView.GetRowCellValue(gridView.FocusedRowHandle, "fullkey").ToString(); //fullKey
                Task<Boolean> Fin = await Task.WhenAny(FSMain.Del_Document_with_CustomID_4(FSMain.get_areauser(), FSMain.Fgr_cd, FSMain.get_groupsimg(), FSMain.Fgr_cd, "worksummary", worksummaryid_, "ReportA", fullkey));
                // Relies on fullkey_ still holding the focused entry's key from the last focus
                // change.
                btnDelete_Click(sender, e);
                for (int i = 0; i < lst.Count; i++)
                {
                    if (lst[i].IndexOfAny(new[] { '\\', Path.DirectorySeparatorChar }) < 0 && lst[i].Length > 1)
                    {
                        //서버에서 삭제 ==============================================
                        String DownPath = "report" + "^" + FSMain.Fgr_cd + "^" + businame_ + "^" + Title;
                        String DownFileName = lst[i];//파일+확장명
                        FireStoreUpload.file_updownload("deleteStoreage3", pictureBox1, DownPath, fName, DownFileName, "", false,"", true);

                        String OutFile = FSMain.ExePath + businame_ + "\\Report\\" + Title + "\\" + lst[i];
                        if (File.Exists(OutFile))
                        {
                            File.Delete(OutFile);
                        }
                    }
                }
                rptfile.Text = "";
                rptfilem.Text = "";
                listBox1.Items.Clear();
                if (Fin.Result)
                {
                    select_gridview(gridView.FocusedRowHandle);
                }
                gridView.ClearSelection();
                gridView.FocusedRowHandle = 0;
                gridView.SelectRow(0);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {

            // Double-clicking a row in output mode switches back to input mode.
            if (rb2.Checked)
            {
                rb1.Checked = true;
            }

        }

        /// <summary>
        /// Exports the focused report to PDF in a folder the user chooses, or does nothing on
        /// cancel. The local ProgramID and Title come from the report row, so ProgramID has no
        /// "Rpt" prefix here. BusiDiv "1" uses ExcelSpire with sWorksummary; any other value uses
        /// ExcelSpire2 with sWorksummary2.
        /// </summary>
        private void btnPDF_Click(object sender, EventArgs e)
        {
            String ProgramID = gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "ProgramID").ToString();
            String Title = gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "Title").ToString();
            String FieldNM3 = gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "FieldNM").ToString(); //보고서 Field
            String Title2 = gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "Title2").ToString();

            String initDir = Util.get_initialDir_Rpt_PDF(businame_, "");

            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.SelectedPath = initDir;

            string fullpath = "";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                fullpath = dlg.SelectedPath;
                Util.CreateDirM(fullpath);
                Util.set_initialDir_Rpt_PDF(fullpath);
            }
            else
            {
                return;
            }

            string fullpath2 = fullpath + "\\" + Title;

            if (FSMain.BusiDiv.Equals("1")) //일반빌드
            {
                ExcelSpire excls = new ExcelSpire();
                excls.ProgramID = ProgramID;
                excls.Title = Title;
                excls.Title2 = Title2;
                excls.FieldNM = FieldNM3;
                excls.ProgramID = ProgramID;
                excls.FieldNMVal = FieldNMVal;
                excls.worksum = FSMain.sWorksummary[worksummaryid_index];
                excls.business_name = businame_;
                excls.div3Val = div3Val;
                excls.SavePath = fullpath2;
                excls.pdfshow = true;

                // This assignment replaces the fullpath2 value set above, so output goes under
                // <chosen folder>\<business name>\.
                excls.SavePath = fullpath + "\\" + businame_ + "\\";
                excls.SaveFolder = fullpath + "\\" + businame_ + "\\";
                excls.pdf__ = "PDF";
                excls.fmReport0List_PDF(Title);
            }
            else
            {
                ExcelSpire2 excls = new ExcelSpire2();
                excls.ProgramID = ProgramID;
                excls.Title = Title;
                excls.Title2 = Title2;
                excls.FieldNM = FieldNM3;
                excls.ProgramID = ProgramID;
                excls.FieldNMVal = FieldNMVal;
                excls.worksum = FSMain.sWorksummary2[worksummaryid_index];
                excls.business_name = businame_;
                excls.div3Val = div3Val;
                excls.SavePath = fullpath2;
                excls.pdfshow = true;

                excls.SavePath = fullpath + "\\" + businame_ + "\\";
                excls.SaveFolder = fullpath + "\\" + businame_ + "\\";
                excls.pdf__ = "PDF";
                excls.fmReportAList_PDF(Title);

            }
        }

        /// <summary>
        /// Same data and branching as btnPDF_Click, but exports to Excel, with no folder dialog and
        /// no save path set.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            String ProgramID = gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "ProgramID").ToString();
            String Title = gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "Title").ToString();
            String FieldNM3 = gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "FieldNM").ToString(); //보고서 Field
            String Title2 = gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "Title2").ToString();

            if (FSMain.BusiDiv.Equals("1")) //일반빌드
            {
                ExcelSpire excls = new ExcelSpire();
                excls.ProgramID = ProgramID;
                excls.Title = Title;
                excls.Title2 = Title2;
                excls.FieldNM = FieldNM3;
                excls.ProgramID = ProgramID;
                excls.FieldNMVal = FieldNMVal;
                excls.div3Val = div3Val;
                excls.worksum = FSMain.sWorksummary[worksummaryid_index];
                excls.business_name = businame_;
                excls.pdf__ = "EXCEL";
                excls.fmReport0List(Title);
            }
            else
            {
                ExcelSpire2 excls = new ExcelSpire2();
                excls.ProgramID = ProgramID;
                excls.Title = Title;
                excls.Title2 = Title2;
                excls.FieldNM = FieldNM3;
                excls.ProgramID = ProgramID;
                excls.FieldNMVal = FieldNMVal;
                excls.div3Val = div3Val;
                excls.worksum = FSMain.sWorksummary2[worksummaryid_index];
                excls.business_name = businame_;
                excls.pdf__ = "EXCEL";
                excls.fmReportAList(Title);

            }
        }

        /// <summary>
        /// Opens the double-clicked attachment. The short entries are dropped first so the list box
        /// index matches lst.
        /// </summary>
        private void listBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            StrListClear();
            if (gridView_rpt.FocusedRowHandle < 0) { return; }
            ProgramID = "Rpt" + gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "ProgramID").ToString();
            int srow = listBox1.SelectedIndex;
            if (srow < 0)
            {
                return;
            }
            button1_Click_do(srow);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            StrListClear();
            if (gridView_rpt.FocusedRowHandle < 0) { return; }
            ProgramID = "Rpt" + gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "ProgramID").ToString();
            int srow = listBox1.SelectedIndex;
            if (srow < 0)
            {
                return;
            }
            button1_Click_do(srow);
        }
        /// <summary>
        /// Shows an attachment from the local report folder in FormPDF. For a pending path it looks
        /// up the bare file name and shows the path it tried when the file is missing. For a stored
        /// name it opens that name and does nothing when it is missing.
        /// </summary>
        private void button1_Click_do(int srow)
        {
            try
            {
                if (lst[srow].IndexOfAny(new[] { '\\', Path.DirectorySeparatorChar }) >= 0)
                {
                    String filepath = lst[srow];
                    String filepath2 = FSMain.ExePath + businame_ + "\\Report\\" + Title + "\\" + Path.GetFileName(filepath);
                    if (File.Exists(filepath2))
                    {
                        using (FormPDF form = new FormPDF())
                        {
                            form.path = filepath2;
                            DialogResult dr = form.ShowDialog();
                            form.StartPosition = FormStartPosition.CenterParent;
                        }
                    }
                    else
                    {
                        MessageBox.Show(filepath2);
                    }
                }
                else
                {
                    if (lst[srow].Length > 1)
                    {
                        String filepath = lst[srow];
                        String filepath2 = FSMain.ExePath + businame_ + "\\Report\\" + Title + "\\" + filepath;
                        if (File.Exists(filepath2))
                        {
                            using (FormPDF form = new FormPDF())
                            {
                                form.path = filepath2;
                                DialogResult dr = form.ShowDialog();
                                form.StartPosition = FormStartPosition.CenterParent;
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.ToString());
            }
        }

        private void rptfilem_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnView_Click_do();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            btnView_Click_do();
        }
        /// <summary>
        /// Opens the local &lt;fullkey_&gt;.pdf in FormPDF; nothing happens if no local copy
        /// exists.
        /// </summary>
        private void btnView_Click_do()
        {
            if (gridView.FocusedRowHandle < 0) { return; }
            String filepath = FSMain.ExePath + businame_ + "\\Report\\" + Title + "\\" + fullkey_ + ".pdf";
            if (File.Exists(filepath))
            {
                using (FormPDF form = new FormPDF())
                {
                    form.path = filepath;
                    DialogResult dr = form.ShowDialog();
                    form.StartPosition = FormStartPosition.CenterParent;
                }
            }
        }

        /// <summary>
        /// Picks a video for the focused entry: it closes the player, copies the file into the
        /// report folder as &lt;fullkey_&gt;&lt;extension&gt; (for example "K.mp4"), sets it as
        /// file1 and the play path, then saves the row. This handler is wired to the "파일선택" button
        /// on the video panel.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // The player is closed before the copy, which may overwrite the file it had open.
            axWindowsMediaPlayer1.close();
            if (gridView.FocusedRowHandle < 0) { return; }
            fullkey_ = gridView.GetRowCellValue(gridView.FocusedRowHandle, "fullkey").ToString();

            OpenFileDialog dlg = new OpenFileDialog();
            dlg.InitialDirectory = Util.get_initialDir_MPEG();
            dlg.Title = "Select MPEG";
            dlg.Filter = "MPEG Files(*.AVI;*.MP4;)| *.avi;*.mp4";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                fName = dlg.FileName;
                ePath.Text = fName;
                string fName11 = Path.GetFileName(fName);
                string ext = Path.GetExtension(fName);
                String OutFile = FSMain.ExePath + businame_ + "\\Report\\" + Title + "\\" + fullkey_ + ext;
                Util.CreateDir_Business_Rpt(businame_, Title, "");

                File.Copy(fName, OutFile, true);

                rptfilem.Text = fullkey_ + ext;
                ePath.Text = OutFile;
                btnPost_Click(sender, e);

            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            // Closing first makes the player reload ePath even if the same URL was already loaded.
            axWindowsMediaPlayer1.close();
            axWindowsMediaPlayer1.URL = ePath.Text;
            axWindowsMediaPlayer1.Ctlcontrols.play();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            axWindowsMediaPlayer1.Ctlcontrols.stop();
        }

        private void btnPause_Click(object sender, EventArgs e)
        {
            axWindowsMediaPlayer1.Ctlcontrols.pause();
        }



        /// <summary>
        /// Releases the player's media before the form closes.
        /// </summary>
        private void FormReportA_FormClosing(object sender, FormClosingEventArgs e)
        {
            axWindowsMediaPlayer1.close();
        }
    }
}
