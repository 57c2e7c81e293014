/*
 * Shows a list of report types on the left and, for the chosen type, a grid of records whose
 * columns come from that type's comma-separated field names and widths. Picking a type sets
 * ProgramID, Title and the field arrays, then select_gridview queries FSMain and rebuilds the grid
 * from FSMain.sReportA. Records are written under
 * groups/Fgr_cd/worksummary/worksummaryid_/Report0/fullkey, and each has one main PDF (file1) plus
 * a comma-separated attachment list (file2), uploaded through FireStoreUpload.file_updownload and
 * copied under FSMain.ExePath + businame_ + "\Report\" + Title. fullkey_, lst and fName carry
 * state between handlers, so the focused row must be set before any file action.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using lormeza.ExcelClass;
using lormeza.Module2;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace lormeza
{
    public partial class FormReport0 : Form
    {
        /// <summary>
        /// Set by gridView_rpt_FocusedRowChanged to "Rpt" + the report type's ProgramID, so a
        /// chosen type always yields more than three characters.
        /// </summary>
        public string ProgramID { get; set; }
        public string Title { get; set; }

        /// <summary>
        /// Document id under worksummary; every read, write and delete path in this form uses it.
        /// </summary>
        public string worksummaryid_ { get; set; }

        /// <summary>
        /// Index into FSMain.sWorksummary that the Excel and PDF exports receive.
        /// </summary>
        public int worksummaryid_index { get; set; }
        /// <summary>
        /// Becomes the window title and a segment of both the storage folder key and the local
        /// folder path.
        /// </summary>
        public string businame_ { get; set; }
        /// <summary>
        /// Single day used in input mode; queries use it as both range ends, and new records take
        /// it as dt and field1. cdt_ValueChanged replaces it.
        /// </summary>
        public string dt_ { get; set; }

        /// <summary>
        /// Range start and end read from fdt1/fdt2 through FSMain.get_dateTime; fdt1_ValueChanged
        /// writes both to opt.ini after a reload.
        /// </summary>
        public string fdt1_ { get; set; }

        public string fdt2_ { get; set; }
        /// <summary>
        /// Key of the record that file actions apply to, set by a focus change, btnSelect or
        /// btnAdd. The main PDF is named fullkey_ + ".pdf" and attachments are prefixed with
        /// fullkey_ + "_".
        /// </summary>
        string fullkey_;
        public string ReturnValue1 { get; set; }

        /// <summary>
        /// Attachments of the focused row. An entry with a path separator is a local path picked in
        /// this session and not yet uploaded. An entry without one is a stored name of the form fullkey_
        /// + "_" + file name, read back from the row's file2 field. Most file handlers branch on
        /// this separator test.
        /// </summary>
        List<string> lst = new List<string>();
        List<string> edtEventKey = new List<string>();
        List<string> comEventKey = new List<string>();

        /// <summary>
        /// Comma-separated user column names of the chosen report type; split into FieldNMVal.
        /// </summary>
        string FieldNM = "";
        /// <summary>
        /// Comma-separated column widths, split into FieldSizeVal; its entry count also picks how
        /// many fieldN values each row receives.
        /// </summary>
        string FieldSize = "";
        /// <summary>
        /// Comma-separated items for a drop-down editor; ignored unless longer than two characters.
        /// </summary>
        string ComFieldNM = "";
        /// <summary>
        /// Grid column index for that drop-down, counted including the four hidden system columns.
        /// </summary>
        string ComFieldInd = "";

        /// <summary>
        /// Assigned only in gridView_rpt_FocusedRowChanged, so grid building and saving need a
        /// report type to have been focused first.
        /// </summary>
        string[] FieldNMVal;
        string[] FieldSizeVal;
        /// <summary>
        /// Last local file path picked; the upload calls pass it as the source file.
        /// </summary>
        string fName="";

        public FormReport0()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Loads the report-type list, binds it, queries records for the current settings, then
        /// lays out the input mode and sets the single-day picker from dt_.
        /// </summary>
        private async void FormReport0_Load(object sender, EventArgs e)
        {
            // Awaiting Task.WhenAny over one task waits for the load to finish but does not
            // rethrow its exception.
            await Task.WhenAny(FSMain.GetAllDocuments_RptTable("list0", "1"));
          
            lst.Clear();

            SetGrid_RptTable("");

            FSMain.IsCache = false;

            btnQuery_Click(sender, e);

            this.Text = businame_;

            // rb1 starts checked, so setting Checked again raises no CheckedChanged; the
            // parameterless overload is called directly to place the date panels and buttons.
            if (ProgramID.Length > 0)
            {
                rb1.Checked = true;

                rb1_CheckedChanged();
            }

            Util.SetStringDateTimePicker(ref cdt, dt_, "yyyy-mm-dd");

            this.AutoScroll = true;
        }

        /// <summary>
        /// Re-queries and tries to keep the currently focused row.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            select_gridview(gridView.FocusedRowHandle);
        }
        /// <summary>
        /// fin is the row handle to refocus after the reload. Input mode (rb1) queries the single
        /// day dt_ with an editable grid; output mode queries the fdt1–fdt2 range read-only. Both
        /// date strings are read from the pickers first, whatever the mode. Because this is async
        /// void, callers continue as soon as the first query is awaited.
        /// </summary>
        private async void select_gridview(int fin)
        {
            fdt1_ = FSMain.get_dateTime(fdt1);
            fdt2_ = FSMain.get_dateTime(fdt2);

            if (ProgramID.Length > 1)
            {
                if (rb1.Checked)
                {
                    gridView.OptionsBehavior.Editable = true;

                    await Task.WhenAny(FSMain.GetAllDocuments_Report0(worksummaryid_, ProgramID, dt_, dt_));
                }
                else
                {
                    gridView.OptionsBehavior.Editable = false;

                    await Task.WhenAny(FSMain.GetAllDocuments_Report0(worksummaryid_, ProgramID, fdt1_, fdt2_));
                }
            }
            else
            {
                if (rb1.Checked)
                {
                    gridView.OptionsBehavior.Editable = true;

                    await Task.WhenAny(FSMain.GetAllDocuments_Report0(worksummaryid_, ProgramID, dt_, dt_));
                }
                else
                {
                    gridView.OptionsBehavior.Editable = false;

                    await Task.WhenAny(FSMain.GetAllDocuments_Report0(worksummaryid_, ProgramID, fdt1_, fdt2_));
                }
            }

            // SetGrid_ReportTypeA returns true on every path, so shown only gates nothing when the
            // rebuilt grid has no focused row, which the check below handles.
            bool shown = SetGrid_ReportTypeA("");
            if (gridView.FocusedRowHandle < 0)
            {
                return;
            }

            if (shown)
            {
                gridView.ClearSelection();
                gridView.FocusedRowHandle = fin;
                gridView.SelectRow(fin);
            }
        }
        /// <summary>
        /// Creates a blank record for the chosen report type.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            Post_All("1");
        }

        /// <summary>
        /// Rebuilds the record grid from scratch: data source and columns are dropped, a new table
        /// is bound, the four system columns (fullkey, file1, file2, dt) are hidden, and user
        /// column i + 4 gets width FieldSizeVal[i]. For FieldSize "100,80,200", columns 4, 5 and 6
        /// get widths 100, 80 and 200. Any exception clears the grid and shows its message;
        /// btnQuery is re-enabled either way.
        /// </summary>
        bool SetGrid_ReportTypeA(string div)
        {
            try
            {
                gridControl2.DataSource = null;

                gridView.Columns.Clear();

                DataTable dt1 = Datatable_ReportTypeA();

                gridControl2.DataSource = dt1;

                gridView.Columns[0].Width = 0;
                gridView.Columns[1].Width = 0;
                gridView.Columns[2].Width = 0;
                gridView.Columns[3].Width = 0;

                // If FieldSizeVal has more entries than the table has user columns, Columns[i + 4]
                // fails and the catch branch empties the grid.
                for (int i = 0; i < FieldSizeVal.Length; i++)
                {
                    gridView.Columns[i + 4].Width = Util.ToInt32(FieldSizeVal[i]);
                }

                gridView.Columns[0].Visible = false;
                gridView.Columns[1].Visible = false;
                gridView.Columns[2].Visible = false;
                gridView.Columns[3].Visible = false;

                gridControl2.ForceInitialize();

                if (ComFieldNM.Length > 2)
                {
                    setStringToCombo(ComFieldNM, Util.ToInt32(ComFieldInd));
                }

                Util.ChangeFontSize(gridView, new Font("굴림체", 9, FontStyle.Regular));

                if (rb1.Checked)
                {
                    gridView.OptionsBehavior.Editable = true;
                }
                else
                {
                    gridView.OptionsBehavior.Editable = false;
                }

                gridView.Appearance.FocusedRow.BackColor = FSMain.FocusedRow;
                gridView.Appearance.SelectedRow.BackColor = FSMain.SelectedRow;
                gridView.Appearance.HideSelectionRow.BackColor = FSMain.HideSelectionRow;
                gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridView.FocusRectStyle = DrawFocusRectStyle.RowFocus;

                // Multi-select lets select_gridview highlight the refocused row with SelectRow.
                gridView.OptionsSelection.MultiSelect = true;

            }
            catch (Exception e)
            {
                gridControl2.DataSource = null;
                gridView.Columns.Clear();
                MessageBox.Show("error=>" + e.Message.ToString());
            }
            finally
            {
                btnQuery.Enabled = true;
            }

            return true;
        }
        /// <summary>
        /// Splits str on commas into combo items, registers the editor with gridControl2 and
        /// assigns it to column ind. With "A,B,C" and ind 5, the second user column gets a
        /// drop-down of A, B and C. Every grid rebuild registers a further editor.
        /// </summary>
        public RepositoryItemComboBox setStringToCombo(string str, int ind)
        {
            string[] strlist = str.Split(',');
            RepositoryItemComboBox combo = new RepositoryItemComboBox();
            combo.Items.AddRange(strlist);
            this.gridControl2.RepositoryItems.Add(combo);
            gridView.Columns[ind].ColumnEdit = combo;

            return combo;
        }

        /// <summary>
        /// Builds four fixed string columns plus one per FieldNMVal entry, then copies each loaded
        /// record. The row shape follows FieldSizeVal.Length: with 5 entries a row gets fullkey,
        /// file1, file2, dt and field1 to field5, nine values in all. Counts outside 4 to 8 add no
        /// rows, so the grid shows columns but no data.
        /// </summary>
        public DataTable Datatable_ReportTypeA()
        {
            DataTable newDt = new DataTable();

            newDt.Columns.Add("fullkey", typeof(string));
            newDt.Columns.Add("file1", typeof(string));
            newDt.Columns.Add("file2", typeof(string));
            newDt.Columns.Add("dt", typeof(string));

            for (int i = 0; i < FieldNMVal.Length; i++)
            {
                newDt.Columns.Add(FieldNMVal[i], typeof(string));
            }

            newDt.Rows.Clear();

            for (int i = 0; i < FSMain.sReportA.Count(); i++)
            {
                if (FieldSizeVal.Length.Equals(4))
                {
                    newDt.Rows.Add(FSMain.sReportA[i].fullkey.ToString(), FSMain.sReportA[i].file1.ToString(), FSMain.sReportA[i].file2.ToString(),
               FSMain.sReportA[i].dt.ToString(),
               FSMain.sReportA[i].field1.ToString(), FSMain.sReportA[i].field2.ToString(), FSMain.sReportA[i].field3.ToString(), FSMain.sReportA[i].field4.ToString());
                }
                if (FieldSizeVal.Length.Equals(5))
                {
                    newDt.Rows.Add(FSMain.sReportA[i].fullkey.ToString(), FSMain.sReportA[i].file1.ToString(), FSMain.sReportA[i].file2.ToString(),
               FSMain.sReportA[i].dt.ToString(),
               FSMain.sReportA[i].field1.ToString(), FSMain.sReportA[i].field2.ToString(), FSMain.sReportA[i].field3.ToString(), FSMain.sReportA[i].field4.ToString(), FSMain.sReportA[i].field5.ToString());
                }

                if (FieldSizeVal.Length.Equals(6))
                {
                    newDt.Rows.Add(FSMain.sReportA[i].fullkey.ToString(), FSMain.sReportA[i].file1.ToString(), FSMain.sReportA[i].file2.ToString(),
               FSMain.sReportA[i].dt.ToString(),
               FSMain.sReportA[i].field1.ToString(), FSMain.sReportA[i].field2.ToString(), FSMain.sReportA[i].field3.ToString(), FSMain.sReportA[i].field4.ToString(), FSMain.sReportA[i].field5.ToString(),
               FSMain.sReportA[i].field6.ToString());
                }

                if (FieldSizeVal.Length.Equals(7))
                {
                    newDt.Rows.Add(FSMain.sReportA[i].fullkey.ToString(), FSMain.sReportA[i].file1.ToString(), FSMain.sReportA[i].file2.ToString(),
               FSMain.sReportA[i].dt.ToString(),
               FSMain.sReportA[i].field1.ToString(), FSMain.sReportA[i].field2.ToString(), FSMain.sReportA[i].field3.ToString(), FSMain.sReportA[i].field4.ToString(), FSMain.sReportA[i].field5.ToString(),
               FSMain.sReportA[i].field6.ToString(), FSMain.sReportA[i].field7.ToString());
                }

                if (FieldSizeVal.Length.Equals(8))
                {
                    newDt.Rows.Add(FSMain.sReportA[i].fullkey.ToString(), FSMain.sReportA[i].file1.ToString(), FSMain.sReportA[i].file2.ToString(),
               FSMain.sReportA[i].dt.ToString(),
               FSMain.sReportA[i].field1.ToString(), FSMain.sReportA[i].field2.ToString(), FSMain.sReportA[i].field3.ToString(), FSMain.sReportA[i].field4.ToString(), FSMain.sReportA[i].field5.ToString(),
               FSMain.sReportA[i].field6.ToString(), FSMain.sReportA[i].field7.ToString(), FSMain.sReportA[i].field8.ToString());
                }
            }

            return newDt;
        }
        /// <summary>
        /// Returns an array of 3 + FieldNMVal.Length slots; slots 0 to 2 stay null and slot i + 3
        /// takes field1 of the i-th loaded record, so sReportA needs at least FieldNMVal.Length
        /// entries.
        /// </summary>
        public string[] setStringToField()
        {
            string[] DispField = new string[3 + FieldNMVal.Length];

            for (int i = 0; i < FieldNMVal.Length; i++)
            {
                DispField[i + 3] = FSMain.sReportA[i].field1.ToString();
            }

            return DispField;
        }


        private void gridView_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        private void gridView_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
        }
     
        /// <summary>
        /// Writes a new record whose key is the current time as "yyyyMMdd_HHmmss" plus "_" and
        /// ProgramID; at 14:05:09 the key ends in "_140509_" followed by ProgramID. Two records
        /// created in the same second under one ProgramID get the same key and target the same
        /// document.
        /// </summary>
        private async void Post_All(string aTag)
        {
            string aYMD = DateTime.Now.ToString("yyyyMMdd");
            string aYMDHMS = DateTime.Now.ToString("yyyyMMdd_HHmmss") + "_" + ProgramID;

            // "Rpt" alone is three characters, so a record is only created once a report type with
            // a non-empty id has been chosen.
            if (ProgramID.Length > 3)
            {
                // Defaults: dt and field1 take dt_, field2 and field3 are "0", the rest empty, and
                // both file fields "0". The one-character "0" is why the attachment code skips
                // entries of length one or less.
                var addTask = new Dictionary<string, object>()
           {
                        { "programid", ProgramID },
                         { "gr_cd", FSMain.Fgr_cd },
                         { "business_name", businame_ },
                         { "fullkey", aYMDHMS},
                        { "dt", dt_},
                        { "field1", dt_ },
                        { "field2", "0" },
                        { "field3", "0" },
                        { "field4", "" },
                        { "field5", "" },
                        { "field6", "" },
                        { "field7", "" },
                        { "field8", "" },
                        { "field9", "" },
                        { "file1", "0" },
                        { "file2", "0" },

            };

                var docTask = await Task.WhenAny(FSMain.Add_Document_with_CustomID_4(FSMain.get_areauser(), FSMain.Fgr_cd, "groups", FSMain.Fgr_cd, "worksummary", worksummaryid_, "Report0", aYMDHMS, addTask));
                Util.Delay(1000);
                if (docTask.Result)
                {
                    // Refocuses handle RowCount, one past the old last row; that is the new record
                    // only if the query returns it last.
                    select_gridview(gridView.RowCount);
                }
            }
        }
        /// <summary>
        /// Saves the focused row; nothing happens when no row is focused.
        /// </summary>
        private void btnPost_Click(object sender, EventArgs e)
        {
            if (gridView.FocusedRowHandle < 0)
            {
                return;
            }

            Post_one((gridView.GetRowCellValue(gridView.FocusedRowHandle, "fullkey")).ToString());
        }
        /// <summary>
        /// Returns the focused row's value in the inx-th user column, or "" when inx is past
        /// FieldNMVal, so with five user fields field6 to field9 are saved empty.
        /// </summary>
        string get_Check_Field(int inx)
        {
            string aStr = "";
            for (int i = 0; i < FieldNMVal.Length; i++)
            {
              if(inx.Equals(i))
                {
                    string aNm = FieldNMVal[i];
                    aStr= gridView.GetRowCellValue(gridView.FocusedRowHandle, aNm).ToString();
                    break;
                }
            }

            return aStr;
        }
        /// <summary>
        /// Overwrites the focused row's document under its existing fullkey with all nine fields
        /// and both file names, reading the key from the grid again. dt is copied from the first
        /// user column, so that column serves as the record date. Nothing is saved when the report
        /// type has fewer than two fields.
        /// </summary>
        private async void Post_one(string fullkey1)
        {

            List<string> aList = new List<string>();

            aList.Clear(); 
            string fullkey= gridView.GetRowCellValue(gridView.FocusedRowHandle, "fullkey").ToString(); 
            aList.Add(fullkey);

            for (int i = 0; i < FieldNMVal.Length; i++)
            {
                aList.Add(gridView.GetRowCellValue(gridView.FocusedRowHandle, FieldNMVal[i]).ToString());
            }
          
            if (FieldNMVal.Length > 1)
            {
                // file1 and file2 come from the text boxes, which the focus change and the
                // attachment handlers keep in step with the row.
                var addTask = new Dictionary<string, object>()
           {
                        { "programid", ProgramID },
                         { "gr_cd", FSMain.Fgr_cd },
                         { "business_name", businame_ },
                         { "fullkey", fullkey},
                        { "dt", get_Check_Field(0) },
                        { "field1",get_Check_Field(0)},
                        { "field2", get_Check_Field(1) },
                        { "field3", get_Check_Field(2) },
                        { "field4", get_Check_Field(3) },
                        { "field5", get_Check_Field(4) },
                        { "field6", get_Check_Field(5) },
                        { "field7", get_Check_Field(6) },
                        { "field8", get_Check_Field(7) },
                        { "field9", get_Check_Field(8) },
                        { "file1", rptfilem.Text.ToString() },
                         { "file2", rptfile.Text.ToString() },
            };

                var docTask = await Task.WhenAny(FSMain.Add_Document_with_CustomID_4(FSMain.get_areauser(), FSMain.Fgr_cd, "groups", FSMain.Fgr_cd, "worksummary", worksummaryid_, "Report0", fullkey, addTask));
                Util.Delay(1000);
                if (docTask.Result)
                {

                    select_gridview(gridView.FocusedRowHandle);
                }
            }
        }
        /// <summary>
        /// Picks the main PDF for the focused row, records fullkey_ and fName, uploads at once
        /// through btnUpload_Click, then stores the folder for the next dialog.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (gridView.FocusedRowHandle >= 0)
            {
                fullkey_ = gridView.GetRowCellValue(gridView.FocusedRowHandle, "fullkey").ToString();


                OpenFileDialog open = new OpenFileDialog();

                open.InitialDirectory = Util.get_initialDir_PDF();
                open.Title = "Select PDF";
                open.Filter = "PDF Files(*.PDF;)| *.pdf";

                if (open.ShowDialog() == DialogResult.OK)
                {
                    fName = open.FileName;
                    btnUpload_Click(sender, e);
                    Util.set_initialDir_PDF(Path.GetDirectoryName(open.FileName));
                }
            }
        }
        /// <summary>
        /// Uploads fName as fullkey_ + ".pdf" to the folder key
        /// "report^&lt;Fgr_cd&gt;^&lt;businame_&gt;^&lt;Title&gt;", copies it locally and saves
        /// only file1. With Fgr_cd "G1", businame_ "B", Title "T" and fullkey_ "K", the key is
        /// "report^G1^B^T", the object "K.pdf", and the copy ExePath + "B\Report\T\K.pdf".
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            string path = "report" + "^" + FSMain.Fgr_cd + "^" + businame_ + "^" + Title;

            string path1 = fullkey_ + ".pdf";

            FireStoreUpload.file_updownload("upload", pictureBox1, path, fName, path1, "", false, "", true);

            string aFilePath = FSMain.ExePath + businame_ + "\\Report" + "\\" + Title + "\\" + fullkey_ + ".pdf";

            Util.CreateDir_Business_Rpt(businame_, Title, fullkey_);

            // Overwrite is on, so picking a new main PDF replaces the local copy.
            File.Copy(fName, aFilePath, true);

            rptfilem.Text = fullkey_ + ".pdf";

            post_pdf_one("1");
        }

        /// <summary>
        /// Downloads the main PDF of fullkey_ to its local path; needs a focused row.
        /// </summary>
        private void btnDownLoad_Click(object sender, EventArgs e)
        {
            if (gridView.FocusedRowHandle >= 0)
            {
                btnDownLoad_("down", ".pdf");
            }
        }
        /// <summary>
        /// Creates the local report folder when missing; any tag other than "down" only prepares
        /// folders and clears the picture box.
        /// </summary>
        private void btnDownLoad_(string tag, string ext)
        {
            Util.CreateDir_Business(businame_);

            string fol = FSMain.ExePath + businame_ + "\\Report" + "\\" + Title;

            if (!Directory.Exists(fol))
            {
                Directory.CreateDirectory(fol);
            }

            string path = "report" + "^" + FSMain.Fgr_cd + "^" + businame_ + "^" + Title;

            string path1 = fullkey_ + ".pdf";

            pictureBox1.Image = null;

            string aFilePath = FSMain.ExePath + businame_ + "\\Report" + "\\" + Title + "\\" + fullkey_ + ".pdf";

            if (tag.Equals("down"))
            {
                FireStoreUpload.file_updownload("download3", pictureBox1, path, fName, path1, aFilePath, false, "", true);
            }
        }

        /// <summary>
        /// Removes the stored main PDF of fullkey_, saves file1 as empty, then deletes the local
        /// copy; a failed local delete is shown in a message box.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (gridView.FocusedRowHandle >= 0)
            {
                string pathL = "report" + "^" + FSMain.Fgr_cd + "^" + businame_ + "^" + Title;

                string path1 = fullkey_ + ".pdf";

                string aFilePath = FSMain.ExePath + businame_ + "\\Report" + "\\" + Title + "\\" + fullkey_ + ".pdf";

                FireStoreUpload.file_updownload("deleteStoreage3", pictureBox1, pathL, fName, path1, aFilePath, false, "", true);
                rptfilem.Text = "";

                post_pdf_one("1");

                try
                {
                    if (File.Exists(aFilePath))
                    {
                        File.Delete(aFilePath);
                    }
                }
                catch (Exception E)
                {
                    System.Windows.Forms.MessageBox.Show(E.Message.ToString());
                }
            }
        }

        /// <summary>
        /// Adds a local PDF as an attachment without uploading it: the full path goes into lst, the
        /// list text turns it into its stored name, and a copy goes to fullkey_\fullkey_ + "_" +
        /// file name under the report folder.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (gridView.FocusedRowHandle >= 0)
            {
                fullkey_ = gridView.GetRowCellValue(gridView.FocusedRowHandle, "fullkey").ToString();


                OpenFileDialog open = new OpenFileDialog();

                open.InitialDirectory = Util.get_initialDir_PDF();
                open.Title = "Select PDF";
                open.Filter = "PDF Files(*.PDF;)| *.pdf";

                if (open.ShowDialog() == DialogResult.OK)
                {
                    fName = open.FileName;

                    lst.Add(fName);
                    ListToListBox();

                    string aFilePath = FSMain.ExePath + businame_ + "\\Report" + "\\" + Title + "\\" + fullkey_ +"\\"+ fullkey_ + "_" + Path.GetFileName(fName);

                    Util.CreateDir_Business_Rpt(businame_, Title, fullkey_);

                    File.Copy(fName, aFilePath, true);

                    Util.set_initialDir_PDF(Path.GetDirectoryName(open.FileName));
                }
            }
        }
        /// <summary>
        /// Uploads every lst entry that is still a local path as fullkey_ + "_" + file name, then
        /// saves file2 from the list text. Each upload first saves the focused row through
        /// btnPost_Click, so edits in the grid are written too.
        /// </summary>
        private void btnUploadSub_Click(object sender, EventArgs e)
        {
            if (gridView.FocusedRowHandle >= 0)
            {
                lst = lst.Distinct().ToList();

                for (int i = 0; i < lst.Count; i++)
                {
                    // The separator test keeps already stored names, the empty string and "0" from
                    // being uploaded.
                    if (lst[i].IndexOfAny(new[] { '\\', Path.DirectorySeparatorChar }) >= 0 && lst[i].Length>1)
                    {
                        string path = "report" + "^" + FSMain.Fgr_cd + "^" + businame_ + "^" + Title;

                        string path1 = fullkey_ + "_" + Path.GetFileName(lst[i]);
                        fName = lst[i];

                        btnPost_Click( sender,  e);

                        FireStoreUpload.file_updownload("upload", pictureBox1, path, fName, path1, "", false, "", true);
                    }
                }

                post_pdf_one("2");
            }
        }

        /// <summary>
        /// Deletes the attachment selected in the list box; a stored name is removed from storage
        /// and the local folder, a local path is only dropped from lst. file2 is then rewritten
        /// from the remaining list.
        /// </summary>
        private void btnDeleteSub_Click(object sender, EventArgs e)
        {
            if (gridView.FocusedRowHandle >= 0)
            {
                if (listBox1.SelectedIndex > (-1))
                {
                    // listBox1 shows only distinct entries longer than one character; removing
                    // short ones first lets the list box index address the same lst entry.
                    lst.RemoveAll(x => x.Length < 2);
                    int tag = listBox1.SelectedIndex;

                  
                        if (lst[tag].IndexOfAny(new[] { '\\', Path.DirectorySeparatorChar }) < 0 && lst[tag].Length > 1)
                        {
                            string path = "report" + "^" + FSMain.Fgr_cd + "^" + businame_ + "^" + Title;

                            string path1 = lst[tag];

                            FireStoreUpload.file_updownload("deleteStoreage3", pictureBox1, path, fName, path1, "", false, "", true);

                            string fol = FSMain.ExePath + businame_ + "\\Report" + "\\" + Title + "\\" + fullkey_ + "\\" + lst[tag];

                            if (File.Exists(fol))
                            {
                                File.Delete(fol);
                            }
                        }

                    lst.RemoveAt(tag);

                    rptfile.Text = ListToListBox();

                    post_pdf_one("2");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("선택을 먼저 하고 삭제 하세요");
                }
            }
        }
        /// <summary>
        /// Rebuilds lst from the comma-separated file2 text; "" yields one empty entry and "0" one
        /// "0" entry, both skipped later by the length checks.
        /// </summary>
        void StringToList()
        {
            lst.Clear();
            string[] aArr = rptfile.Text.Split(',');

            for (int i = 0; i < aArr.Length; i++)
            {
                lst.Add(aArr[i]);
            }

            ListToListBox();
        }
        /// <summary>
        /// Fills the list box with distinct entries longer than one character and returns them
        /// joined by commas, a local path in its stored form. With fullkey_ "K" and lst ["K_a.pdf",
        /// "C:\x\b.pdf"] the text is "K_a.pdf,K_b.pdf". The result is also written to rptfile.
        /// </summary>
        string ListToListBox()
        {
            listBox1.Items.Clear();
            string aStr = "";

            lst = lst.Distinct().ToList();

            for (int i = 0; i < lst.Count; i++)
            {
                if (lst[i].Length > 1)
                {
                    listBox1.Items.Add(lst[i]);
                    if (lst[i].IndexOfAny(new[] { '\\', Path.DirectorySeparatorChar }) >= 0)
                    {
                        aStr += fullkey_ + "_" + Path.GetFileName(lst[i]) + ",";
                    }
                    else
                    {
                        aStr += lst[i] + ",";
                    }
                }
            }

            // Every non-empty result is at least three characters (an entry of two or more plus a
            // comma), so the trailing comma is always removed.
            if (aStr.Length > 2)
            {
                aStr = aStr.Remove(aStr.Length - 1);
            }

            rptfile.Text = aStr;

            return aStr;
        }

        /// <summary>
        /// Downloads every stored attachment of fullkey_ into
        /// ExePath\businame_\Report\Title\fullkey_\, creating the folders first; local-path entries
        /// are skipped.
        /// </summary>
        private void btnDownSub_Click(object sender, EventArgs e)
        {
            if (gridView.FocusedRowHandle >= 0)
            {
                lst = lst.Distinct().ToList();
                for (int i = 0; i < lst.Count; i++)
                {
                    if (lst[i].IndexOfAny(new[] { '\\', Path.DirectorySeparatorChar }) < 0 && lst[i].Length>1)
                    {
                        Util.CreateDir_Business(businame_);

                        string fol = FSMain.ExePath + businame_ + "\\Report" + "\\" + Title;

                        if (!Directory.Exists(fol))
                        {
                            Directory.CreateDirectory(fol);
                        }

                        fol = FSMain.ExePath + businame_ + "\\Report" + "\\" + Title + "\\" + fullkey_;

                        if (!Directory.Exists(fol))
                        {
                            Directory.CreateDirectory(fol);
                        }

                        string path = "report" + "^" + FSMain.Fgr_cd + "^" + businame_ + "^" + Title;

                        string path1 = lst[i];

                        string aFilePath = FSMain.ExePath + businame_ + "\\Report" + "\\" + Title + "\\" + fullkey_ + "\\" + lst[i];

                        FireStoreUpload.file_updownload("download3", pictureBox1, path, fName, path1, aFilePath, false, "", true);
                    }
                }
            }
        }

        /// <summary>
        /// Loads the focused record's key and file fields and rebuilds lst from file2, so local
        /// paths added but not yet uploaded are dropped here.
        /// </summary>
        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gridView.FocusedRowHandle < 0)
            {
                return;
            }

            fullkey_ = gridView.GetRowCellValue(gridView.FocusedRowHandle, "fullkey").ToString();

            rptfilem.Text = gridView.GetRowCellValue(gridView.FocusedRowHandle, "file1").ToString();
            rptfile.Text = gridView.GetRowCellValue(gridView.FocusedRowHandle, "file2").ToString();

            StringToList();
        }

        /// <summary>
        /// Tag "1" updates only file1 from rptfilem, tag "2" only file2 from rptfile; any other tag
        /// writes nothing and skips the reload. The update targets fullkey_, not the grid's focused
        /// row.
        /// </summary>
        private async void post_pdf_one(string tag)
        {
            var addTask = new Dictionary<string, object>();

            if (tag.Equals("1"))
            {
                addTask.Add("file1", rptfilem.Text);
            }

            if (tag.Equals("2"))
            {
                addTask.Add("file2", rptfile.Text);
            }

            if (addTask.Count > 0)
            {
                await Task.WhenAny(FSMain.Update_Field_4(FSMain.get_areauser(), FSMain.Fgr_cd, "groups",
                    FSMain.Fgr_cd, "worksummary", worksummaryid_, "Report0", fullkey_, addTask));

                select_gridview(gridView.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Binds the report-type list with only Title shown; the column indices follow
        /// Datatable_RptTable's order ProgramID, Title, FieldNM, FieldSize, ComFieldNM,
        /// ComFieldInd, Title2. Like the record grid it returns true on every path.
        /// </summary>
        bool SetGrid_RptTable(string div)
        {
            try
            {
                gridControl1.DataSource = null;

                DataTable dt1 = Datatable_RptTable();

                gridControl1.DataSource = dt1;

                gridView_rpt.Columns[0].Visible = false;
                gridView_rpt.Columns[1].Visible = true;
                gridView_rpt.Columns[2].Visible = false;
                gridView_rpt.Columns[3].Visible = false;
                gridView_rpt.Columns[4].Visible = false;
                gridView_rpt.Columns[5].Visible = false;
                gridView_rpt.Columns[6].Visible = false;

                gridView_rpt.OptionsBehavior.Editable = false;

                gridView_rpt.Appearance.FocusedRow.BackColor = FSMain.FocusedRow;
                gridView_rpt.Appearance.SelectedRow.BackColor = FSMain.SelectedRow;
                gridView_rpt.Appearance.HideSelectionRow.BackColor = FSMain.HideSelectionRow;
                gridView_rpt.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridView_rpt.FocusRectStyle = DrawFocusRectStyle.RowFocus;

                gridView_rpt.OptionsSelection.MultiSelect = true;

                gridControl1.ForceInitialize();

                Util.ChangeFontSize(gridView_rpt, new Font("굴림체", 9, FontStyle.Regular));
            }
            catch (Exception e)
            {
                gridControl1.DataSource = null;
                MessageBox.Show("error=>" + e.Message.ToString());
            }
            finally
            {
                btnQuery.Enabled = true;
            }

            return true;
        }

        /// <summary>
        /// Copies each FSMain.sRptTable entry into a seven-column string table whose column names
        /// the focus handler reads back.
        /// </summary>
        public DataTable Datatable_RptTable()
        {
            DataTable newDt = new DataTable();

            newDt.Columns.Add("ProgramID", typeof(string));
            newDt.Columns.Add("Title", typeof(string));
            newDt.Columns.Add("FieldNM", typeof(string));
            newDt.Columns.Add("FieldSize", typeof(string));
            newDt.Columns.Add("ComFieldNM", typeof(string));
            newDt.Columns.Add("ComFieldInd", typeof(string));
            newDt.Columns.Add("Title2", typeof(string));

            newDt.Rows.Clear();

            for (int i = 0; i < FSMain.sRptTable.Count(); i++)
            {
                newDt.Rows.Add(FSMain.sRptTable[i].ProgramID.ToString(), FSMain.sRptTable[i].Title.ToString(), FSMain.sRptTable[i].FieldNM.ToString(), FSMain.sRptTable[i].FieldSize.ToString(),
                    FSMain.sRptTable[i].ComFieldNM.ToString(), FSMain.sRptTable[i].ComFieldInd.ToString(),
                    FSMain.sRptTable[i].Title2.ToString());
            }


            return newDt;
        }

        /// <summary>
        /// Switches report type: ProgramID "3" becomes "Rpt3", the field lists are split, the two
        /// disabled header buttons get Title2-based captions, and records reload with row 0
        /// focused.
        /// </summary>
        private void gridView_rpt_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gridView_rpt.FocusedRowHandle < 0)
            {
                return;
            }

            this.ProgramID = "Rpt" + gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "ProgramID").ToString();
            this.Title = gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "Title").ToString();
            FieldNM = gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "FieldNM").ToString();
            FieldSize = gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "FieldSize").ToString();
            ComFieldNM = gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "ComFieldNM").ToString();
            ComFieldInd = gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "ComFieldInd").ToString();
            var Title2 = gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "Title2").ToString();

            btnt1.Text = Title2 + " 별지 서식올리기";
            btnt2.Text = Title2 + " 별첨파일 올리기";

              FieldNMVal = FieldNM.Split(',');
              FieldSizeVal = FieldSize.Split(',');

            select_gridview(0);
        }

        /// <summary>
        /// Walks lst and removes entries shorter than two characters before an attachment is opened
        /// by list index.
        /// </summary>
        void StrListClear()
        {
            for (int i = 0; i < lst.Count; i++)
            {
                if(lst[i].Length<2)
                {
                    lst.RemoveAt(i);
                }
            }
        }
        /// <summary>
        /// Fires when rb1 gains or loses its check, so switching to rb2 runs it too. In either case
        /// it copies the focused row's dt into cdt, reloads the records and redoes the date panel
        /// layout.
        /// </summary>
        private void rb1_CheckedChanged(object sender, EventArgs e)
        {
            if (gridView.FocusedRowHandle >= 0)
            {
                var dt = (gridView.GetRowCellValue(gridView.FocusedRowHandle, "dt")).ToString();

                Util.SetStringDateTimePicker(ref cdt, dt, "yyyy-mm-dd");
            }

            select_gridview(gridView.FocusedRowHandle);

            rb1_CheckedChanged();
        }

        /// <summary>
        /// Input mode shows the single-day panel; output mode restores the range from opt.ini
        /// section Login (default "1") and shows the range panel. Both panels go 120 pixels right
        /// of the mode box. Edit buttons are made visible here; rb2_CheckedChanged hides them.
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
                string aYear1 = Util.read_ini("Login", "fdt1", "1", 132, FSMain.ExePath + "opt.ini").ToString();
                string aYear2 = Util.read_ini("Login", "fdt2", "1", 132, FSMain.ExePath + "opt.ini").ToString();

                Util.SetStringDateTimePicker(ref fdt1, aYear1, "yyyymmdd");
                Util.SetStringDateTimePicker(ref fdt2, aYear2, "yyyymmdd");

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
        /// Output mode hides every edit and upload button and shows the Excel and PDF exports.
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
        /// Makes the picked day the new dt_, queries that single day and rebuilds the grid without
        /// refocusing a row.
        /// </summary>
        private async void cdt_ValueChanged(object sender, EventArgs e)
        {
            var dt1 = FSMain.get_dateTime(cdt);

            dt_ = dt1;
            await Task.WhenAny(FSMain.GetAllDocuments_ReportA(worksummaryid_, ProgramID, dt1, dt1));
            SetGrid_ReportTypeA("");
        }

        /// <summary>
        /// Shared by both range pickers, so both ends are read on every change; the range is stored
        /// in opt.ini after the rebuild, which always reports success.
        /// </summary>
        private async void fdt1_ValueChanged(object sender, EventArgs e)
        {
            fdt1_ = FSMain.get_dateTime(fdt1);
            fdt2_ = FSMain.get_dateTime(fdt2);

            await Task.WhenAny(FSMain.GetAllDocuments_ReportA(worksummaryid_, ProgramID, fdt1_, fdt2_));

            if (SetGrid_ReportTypeA(""))
            {
                Util.add_ini("Login", "fdt1", fdt1_, FSMain.ExePath + "opt.ini");
                Util.add_ini("Login", "fdt2", fdt2_, FSMain.ExePath + "opt.ini");
            }
        }

        /// <summary>
        /// After confirmation deletes the focused record's document, its main PDF through
        /// btnDelete_Click and every stored attachment in lst, then clears the file fields. The
        /// confirmation is asked before checking that a row is focused.
        /// </summary>
        private async void btnDel_Click(object sender, EventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("  정말로 삭제 하겠습니까? \n 삭제하면 관련자료등이 전부 같이 삭제 됩니다 \n 그래도 삭제 하겠습니까?", "YesOrNo",
             System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                if (gridView.FocusedRowHandle < 0)
                {
                    return;
                }

                string copykey = gridView.GetRowCellValue(gridView.FocusedRowHandle, "fullkey").ToString();

                // The main PDF and attachments use fullkey_ and lst, which match the focused row
                // only as of the last focus change.
                var addTask = await Task.WhenAny(FSMain.Del_Document_with_CustomID_4(FSMain.get_areauser(), FSMain.Fgr_cd, "groups", FSMain.Fgr_cd, "worksummary", worksummaryid_, "Report0", copykey));
                btnDelete_Click(sender, e);

                for (int i = 0; i < lst.Count; i++)
                {
                    if (lst[i].IndexOfAny(new[] { '\\', Path.DirectorySeparatorChar }) < 0 && lst[i].Length > 1)
                    {
                        string pathL = "report" + "^" + FSMain.Fgr_cd + "^" + businame_ + "^" + Title;

                        string path1 = lst[i];

                        FireStoreUpload.file_updownload("deleteStoreage3", pictureBox1, pathL, fName, path1, "", false, "", true);

                        string fol = FSMain.ExePath + businame_ + "\\Report" + "\\" + Title + "\\" + fullkey_ + "\\" + lst[i];

                        if (File.Exists(fol))
                        {
                            File.Delete(fol);
                        }
                    }
                }

                rptfile.Text = "";
                rptfilem.Text = "";
                listBox1.Items.Clear();


                if (addTask.Result)
                {
                    select_gridview(gridView.FocusedRowHandle);
                }

                // select_gridview returns at its first await, so row 0 is focused here before the
                // reload has finished.
                gridView.ClearSelection();
                gridView.FocusedRowHandle = 0;
                gridView.SelectRow(0);


            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// In output mode a double-click switches to input mode, which lets the CheckedChanged
        /// handlers reload and re-lay the form.
        /// </summary>
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            if (rb2.Checked)
            {
                rb1.Checked = true;
            }
        }

        /// <summary>
        /// Exports the listed records to Excel through ExcelSpire, passing the report type's raw
        /// ProgramID without the "Rpt" prefix, the current field names and the selected worksummary
        /// entry.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            string aProgramID = gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "ProgramID").ToString();
            string aTitle = gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "Title").ToString();

            string aTitle02 = gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "Title2").ToString();
            string aFieldNM = gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "FieldNM").ToString();

            ExcelSpire exc = new ExcelSpire();

            exc.ProgramID = aProgramID;
            exc.Title = aTitle;
            exc.Title2 = aTitle02;
            exc.FieldNM = aFieldNM;
            exc.ProgramID = aProgramID;
            exc.FieldNMVal = FieldNMVal;
            exc.worksum = FSMain.sWorksummary[worksummaryid_index];
            exc.business_name = businame_;
            exc.pdf__ = "EXCEL";
            exc.fmReport0List(aTitle);
        }

        /// <summary>
        /// Same export as Excel but as PDF, saved to the local report folder of the type and shown
        /// afterwards.
        /// </summary>
        private void btnPDF_Click(object sender, EventArgs e)
        {
            string aProgramID = gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "ProgramID").ToString();
            string aTitle = gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "Title").ToString();

            string aTitle02 = gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "Title2").ToString();
            string aFieldNM = gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "FieldNM").ToString();

            ExcelSpire exc = new ExcelSpire();

            exc.ProgramID = aProgramID;
            exc.Title = aTitle;
            exc.Title2 = aTitle02;
            exc.FieldNM = aFieldNM;
            exc.ProgramID = aProgramID;
            exc.FieldNMVal = FieldNMVal;
            exc.worksum = FSMain.sWorksummary[worksummaryid_index];
            exc.business_name = businame_;
            exc.SaveFolder = FSMain.ExePath + businame_ + "\\Report\\" + aTitle;
            exc.pdfshow = true;
            exc.pdf__ = "PDF";
            exc.fmReport0List_PDF(aTitle);
        }

        /// <summary>
        /// Opens the attachment double-clicked in the list after dropping short entries and
        /// refreshing ProgramID from the report-type row.
        /// </summary>
        private void listBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            StrListClear();
            if (gridView_rpt.FocusedRowHandle < 0)
            {
                return;
            }

            this.ProgramID = "Rpt" + gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "ProgramID").ToString();

            int aInd = listBox1.SelectedIndex;
            if (aInd<0)
            {
                return;
            }
            button1_Click_do(aInd);
        }

        /// <summary>
        /// Same as the list double-click, for the view button under the attachment list.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            StrListClear();
            if (gridView_rpt.FocusedRowHandle < 0)
            {
                return;
            }

            this.ProgramID = "Rpt" + gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "ProgramID").ToString();

            int aInd = listBox1.SelectedIndex;
            if (aInd < 0)
            {
                return;
            }
            button1_Click_do(aInd);
        }

        /// <summary>
        /// A local-path entry opens the copy btnAdd placed at fullkey_\fullkey_ + "_" + file name,
        /// or shows that path when it is missing. A stored name opens fullkey_\name only if it
        /// exists locally, after btnAdd or btnDownSub; otherwise nothing is shown. Any exception,
        /// such as a bad index, appears in a message box.
        /// </summary>
        private void button1_Click_do(int srow)
        {
            try
            {
                if (lst[srow].IndexOfAny(new[] { '\\', Path.DirectorySeparatorChar }) >= 0)
                {
                    string filel = lst[srow];

                    string fullfilel = FSMain.ExePath + businame_ + "\\Report" + "\\" + Title + "\\" + fullkey_ + "\\" + fullkey_ + "_" + Path.GetFileName(filel);

                    if (File.Exists(fullfilel))
                    {
                        using (FormPDF viewer = new FormPDF())
                        {
                            viewer.path = fullfilel;

                            DialogResult dialogResult = viewer.ShowDialog();
                            viewer.StartPosition = FormStartPosition.CenterParent;
                        }
                    }
                    else
                    {
                        MessageBox.Show(fullfilel);
                    }
                }
                else
                {

                    if (lst[srow].Length > 1)
                    {
                        string filel1 = lst[srow];

                        string fullfilel1 = FSMain.ExePath + businame_ + "\\Report" + "\\" + Title + "\\" + fullkey_ + "\\" + filel1;
                        if (File.Exists(fullfilel1))
                        {
                            using (FormPDF viewer = new FormPDF())
                            {
                                viewer.path = fullfilel1;

                                DialogResult dialogResult = viewer.ShowDialog();
                                viewer.StartPosition = FormStartPosition.CenterParent;

                            }
                        }
                    }
                }
            }
            catch (Exception e2)
            {
                System.Windows.Forms.MessageBox.Show(e2.Message.ToString());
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
        /// Opens the main PDF from its local copy only; when no local file exists nothing is shown,
        /// so it must be uploaded or downloaded first.
        /// </summary>
        private void btnView_Click_do()
        {

            if (gridView.FocusedRowHandle >= 0)
            {


                string filel = FSMain.ExePath + businame_ + "\\Report" + "\\" + Title + "\\" + fullkey_ + ".pdf";

                if (File.Exists(filel))
                {
                    using (FormPDF viewer = new FormPDF())
                    {
                        viewer.path = filel;

                        DialogResult dialogResult = viewer.ShowDialog();
                        viewer.StartPosition = FormStartPosition.CenterParent;
                    }
                }


            }
        }
    }
}
