/*
 * Edits the report-table records cached in FSMain.sRptTable and written through FSMain's document
 * calls, showing them in a DevExpress grid beside a panel of edit boxes. A query loads the list
 * for the collection named in cdiv2, and SetGrid_RptTable rebuilds the grid from it. Focusing a
 * row copies that record into the boxes. Text changes on those boxes record control names in
 * edtEventKey and comEventKey, and btnPost_Click sends only those fields, keyed by the ProgramID
 * box, then reloads and refocuses the same row. Other buttons create, copy and delete records,
 * upload a form file, pass spreadsheets to ExcelSpire2, and update sign-in accounts from a text
 * file.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.VisualBasic;
using lormeza.ExcelClass;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace lormeza
{
    public partial class FormInsRptTable : Form
    {
        public FormInsRptTable()
        {
            InitializeComponent();
        }

        private void FormInsRptTable_Load(object sender, EventArgs e)
        {
            // Fills the grid as soon as the form opens, using whatever cdiv2 holds at that moment.
            btnQuery_Click(sender, e);
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // WhenAny over a single task completes when that task does, and never rethrows its
            // exception; a.Result is then the bool the load returned. The grid is rebuilt only on
            // true, and the record list is re-read with the "all" argument.
            var a = await Task.WhenAny(FSMain.GetAllDocuments_RptTable(cdiv2.Text, "all"));
            if (a.Result)
            {
                SetGrid_RptTable(0);
            }
        }

        /// <summary>
        /// Rebinds the grid to a fresh table built from FSMain.sRptTable and re-applies the view
        /// settings, then focuses and selects row fin if the list is long enough. It returns true
        /// even when the catch ran, so callers cannot tell a failed rebind from a good one.
        /// </summary>
        private bool SetGrid_RptTable(int fin)
        {
            try
            {
                // The source is cleared first so the grid drops the old table before the new one
                // is bound.
                gridControl1.DataSource = null;
                var dt = Datatable_RptTable();
                gridControl1.DataSource = dt;
                gridView_rpt.OptionsBehavior.Editable = false;

                //클릭시 행색상변경 2021-05-31 //클릭시 행색상변경 2021-05-31
                gridView_rpt.Appearance.FocusedRow.BackColor = FSMain.FocusedRow;
                gridView_rpt.Appearance.SelectedRow.BackColor = FSMain.SelectedRow;
                gridView_rpt.Appearance.HideSelectionRow.BackColor = FSMain.HideSelectionRow;
                gridView_rpt.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridView_rpt.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
                //클릭시 행색상변경 2021-05-31

                gridView_rpt.OptionsSelection.MultiSelect = true;
                gridControl1.ForceInitialize();


                Util.ChangeFontSize(gridView_rpt, new System.Drawing.Font("굴림체", 9, System.Drawing.FontStyle.Regular));

                // With 3 cached records, fin 0 to 2 is selected and fin 3 is skipped. With an
                // empty list, Count - 1 is -1, so even fin 0 selects nothing.
                if (FSMain.sRptTable.Count - 1 >= fin)
                {
                    gridView_rpt.ClearSelection();
                    gridView_rpt.FocusedRowHandle = fin;
                    gridView_rpt.SelectRow(fin);
                }
            }
            catch (Exception ex)
            {
                gridControl1.DataSource = null;
                MessageBox.Show("error=>" + ex.Message.ToString());
            }
            finally
            {
                // The finally block re-enables the query button and resets the buttons on both
                // main forms, whether or not the rebind succeeded.
                btnQuery.Enabled = true;
                //공통
                Util.ReSetButton(FormMain.formmain, true);
                Util.ReSetButton(FormMain2.formmain, true);
            }
            return true;
        }

        /// <summary>
        /// Columns follow the field names of the cached records in list order, and Title2 is always
        /// filled with an empty string. A null field makes ToString throw, which the catch in
        /// SetGrid_RptTable turns into a message box and an empty grid.
        /// </summary>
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
            dt.Rows.Clear();
            for (int i = 0; i < FSMain.sRptTable.Count(); i++)
            {
                dt.Rows.Add(FSMain.sRptTable[i].ProgramID.ToString(),
                    FSMain.sRptTable[i].Title.ToString(),
                    FSMain.sRptTable[i].FieldNM.ToString(),
                    FSMain.sRptTable[i].FieldSize.ToString(),
                    FSMain.sRptTable[i].ComFieldNM.ToString(),
                    FSMain.sRptTable[i].ComFieldInd.ToString(),
                    ""
                    );
            }
            return dt;
        }

        /// <summary>
        /// Shared by every edit box and by the div1 combo. It only records the sender's Name, so a
        /// name appears once per change and the list grows with each keystroke until btnPost_Click
        /// removes duplicates.
        /// </summary>
        private void Title_TextChanged(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                edtEventKey.Add(((TextBox)sender).Name);
            }
            else if (sender is ComboBox)
            {
                comEventKey.Add(((ComboBox)sender).Name);
            }
        }

        /// <summary>
        /// Control names double as field names: ProgramID, Title, FieldNM and div1 to div5 match
        /// the keys used in btnNew_DO, so a recorded name becomes the key of the field sent on
        /// save. The lists are not emptied after a save, so later saves resend every field recorded
        /// earlier.
        /// </summary>
        List<string> edtEventKey = new List<string>();
        List<string> comEventKey = new List<string>();
        string fName = "";
        /// <summary>
        /// Does nothing unless FSMain.auth_Token is set.
        /// </summary>
        private async void btnPost_Click(object sender, EventArgs e)
        {
            if (FSMain.auth_Token != null)
            {
                Dictionary<string, object> dict = new Dictionary<string, object>();
                // Duplicates must go before building dict, because Dictionary.Add throws on a
                // repeated key.
                edtEventKey = edtEventKey.Distinct().ToList();
                comEventKey = comEventKey.Distinct().ToList();

                for (int i = 0; i < edtEventKey.Count; i++)
                {
                    // Looks the control up by its recorded name and takes the first match; list[0]
                    // assumes the name still resolves to a control on this form.
                    List<TextBox> list = Util.GetControlByName<TextBox>(this, edtEventKey[i], true);
                    dict.Add(edtEventKey[i], list[0].Text);
                }
                for (int i = 0; i < comEventKey.Count; i++)
                {
                    List<ComboBox> list = Util.GetControlByName<ComboBox>(this, comEventKey[i], true);
                    dict.Add(comEventKey[i], list[0].Text);
                }
                if (dict.Count > 0)
                {
                    //ID를 키로 하여야 한다.=>Update_Field_2
                    Task<bool> t2 = await Task.WhenAny<bool>(FSMain.Update_Field_2("RptTable", cdiv2.Text, cdiv2.Text, ProgramID.Text, dict));
                    // The focused handle is read before the reload so SetGrid_RptTable can put
                    // focus back on the same position.
                    int fin = gridView_rpt.FocusedRowHandle;
                    if (t2.Result)
                    {
                        // This reload passes "1" where the query button and btnNew_DO pass "all".
                        var a = await Task.WhenAny(FSMain.GetAllDocuments_RptTable(cdiv2.Text, "1"));
                        if (a.Result)
                        {
                            SetGrid_RptTable(fin);
                        }
                    }
                }
            }
        }

        private void gridView_rpt_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Negative handles mean no data row is focused, so there is no record to copy into the
            // boxes.
            if (gridView_rpt.FocusedRowHandle < 0)
            {
                return;
            }
            //pdf,image 관련
            if (cdiv2.Text.Equals("form"))
            {
                this.btnSelect.Visible = true;
                this.btnUpload.Visible = true;
            }
            else
            {
                this.btnSelect.Visible = false;
                this.btnUpload.Visible = false;
            }
            // The focused row's data source index is used as an index into FSMain.sRptTable. The
            // data table rows are built in list order, so sorting or filtering does not change it.
            GetSpecificData_Of_A(gridView_rpt.GetDataSourceRowIndex(gridView_rpt.FocusedRowHandle));
        }

        /// <summary>
        /// ind must be a valid index into FSMain.sRptTable. Each assignment that changes a text
        /// box's text raises its TextChanged, so loading a row marks those fields as edited for the
        /// next save.
        /// </summary>
        private void GetSpecificData_Of_A(int ind)
        {
            Module2.RptTable smember = FSMain.sRptTable[ind];
            this.ProgramID.Text = smember.ProgramID;
            this.Title.Text = smember.Title;
            this.FieldNM.Text = smember.FieldNM;
            this.FieldSize.Text = smember.FieldSize;
            this.ComFieldNM.Text = smember.ComFieldNM;
            this.ComFieldInd.Text = smember.ComFieldInd;
            this.div1.Text = smember.div1;
            this.div2.Text = smember.div2;
            this.div3.Text = smember.div3;
            this.div4.Text = smember.div4;
            this.div5.Text = smember.div5;
        }

        /// <summary>
        /// Builds its own dialog, which leaves the designer's openFileDialog1 to the import
        /// buttons. The chosen path is kept in fName for btnUpload_Click and shown in div2, and its
        /// folder becomes the next starting folder.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.InitialDirectory = Util.get_initialDir_PDF();
            openFileDialog1.Title = "Select xlsx";
            openFileDialog1.Filter = @"xlsx Files(*.xlsx;)| *.xlsx|*.docx|*.pdf";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                fName = openFileDialog1.FileName;
                div2.Text = fName;
                Util.set_initialDir_PDF(System.IO.Path.GetDirectoryName(openFileDialog1.FileName));
            }
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            string folder = "Form";
            // The remote name comes from div2 while the local file comes from fName. fName is set
            // only by btnSelect_Click, so an upload in this session needs a selection first, and
            // hand-editing div2 changes only the remote name.
            string tName = System.IO.Path.GetFileName(this.div2.Text);
            FireStoreUpload.file_updownload("upload", this.pictureBox1, folder, fName, tName, "", false, "", true);
        }

        private async void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("  정말로 삭제 하겠습니까? ", "YesOrNo", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The document ID is read from the focused grid row's ProgramID cell, not from the
                // ProgramID box, so unsaved edits to the box do not change which record is
                // deleted.
                string documentID = this.gridView_rpt.GetRowCellValue(gridView_rpt.FocusedRowHandle, "ProgramID").ToString();
                string folder = "Form";
                string tName = System.IO.Path.GetFileName(this.div2.Text);
                // The stored file is removed after the document, under the name in div2 inside the
                // "Form" folder. The grid is not reloaded here.
                await Task.WhenAny<bool>(FSMain.Del_Document_with_CustomID_2("RptTable", cdiv2.Text, cdiv2.Text, documentID));
                FireStoreUpload.file_updownload("deleteStoreage3", this.pictureBox1, folder, fName, tName, "", false, "", true);
            }
        }

        private async void btnCheck_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = FSMain.ExePath;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The local fName hides the field of the same name, so this import does not change
                // the file btnUpload_Click sends.
                string fName = openFileDialog1.FileName;
                ExcelSpire2 myep = new ExcelSpire2();
                // Wrapped in WhenAny, so an exception from this import is not rethrown here,
                // unlike the direct awaits in button2_Click, btnCheck2_Click and button3_Click.
                await Task.WhenAny(myep.FormExcel_Import1(fName, "비상주체크리스트", "1", "1"));
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private async void button2_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = FSMain.ExePath;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string fName = openFileDialog1.FileName;
                ExcelSpire2 myep = new ExcelSpire2();
                await myep.FormExcel_Import2(fName, "감리착안사항", "1", "1");
            }
        }

        private async void btnCheck2_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = FSMain.ExePath;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string fName = openFileDialog1.FileName;
                ExcelSpire2 myep = new ExcelSpire2();
                await myep.FormExcel_Import3(fName, "상주체크리스트", "1", "1");
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            btnNew_DO(ProgramID.Text);
        }
        /// <summary>
        /// Builds a full record from the boxes, with pid as its document ID. Title2 and div1 are
        /// both taken from cdiv2 rather than the div1 combo. After a successful add it reloads
        /// everything and focuses row 0.
        /// </summary>
        private async void btnNew_DO(string pid)
        {
            Dictionary<string, object> m1 = new Dictionary<string, object>
                {
                    {"ProgramID", pid},
                    {"Title", this.Title.Text},
                    {"FieldNM", this.FieldNM.Text},
                    {"FieldSize", this.FieldSize.Text},
                    {"ComFieldNM", this.ComFieldNM.Text},
                    {"ComFieldInd", this.ComFieldInd.Text},
                    {"Title2", cdiv2.Text},
                    {"div1", cdiv2.Text},
                    {"div2", this.div2.Text},
                    {"div3", this.div3.Text},
                    {"div4", this.div4.Text},
                    {"div5", this.div5.Text}
                };
            var t1 = await Task.WhenAny<bool>(FSMain.Add_Document_with_CustomID_2("RptTable", cdiv2.Text, cdiv2.Text, pid, m1));
            if (t1.Result)
            {
                var a = await Task.WhenAny(FSMain.GetAllDocuments_RptTable(cdiv2.Text, "all"));
                if (a.Result)
                {
                    SetGrid_RptTable(0);
                }
            }
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            string input = Interaction.InputBox("프로그램ID 입력키부분을 입력", "기록대장 복사", "", -1, -1);
            // btnNew_DO returns at its first await, so btnQuery_Click runs while the add is still
            // pending; btnNew_DO refreshes the grid again once the add finishes.
            btnNew_DO(input);
            btnQuery_Click(sender, e);
        }

        /// <summary>
        /// Handler of a hidden button. It rewrites every cached record into the "list" collection
        /// with Title2 and div1 forced to "list", awaiting each add before the next, and it ignores
        /// each add's result.
        /// </summary>
        private async void button1_Click_1(object sender, EventArgs e)
        {
            for (int i = 0; i < FSMain.sRptTable.Count(); i++)
            {
                Dictionary<string, object> m1 = new Dictionary<string, object>
                {
                    {"ProgramID", FSMain.sRptTable[i].ProgramID.ToString()},
                    {"Title", FSMain.sRptTable[i].Title.ToString()},
                    {"FieldNM", FSMain.sRptTable[i].FieldNM.ToString()},
                    {"FieldSize", FSMain.sRptTable[i].FieldSize.ToString()},
                    {"ComFieldNM", FSMain.sRptTable[i].ComFieldNM.ToString()},
                    {"ComFieldInd", FSMain.sRptTable[i].ComFieldInd.ToString()},
                    {"Title2", "list"},
                    {"div1", "list"},
                    {"div2", FSMain.sRptTable[i].div2.ToString()},
                    {"div3", FSMain.sRptTable[i].div3.ToString()},
                    {"div4", FSMain.sRptTable[i].div4.ToString()},
                    {"div5", FSMain.sRptTable[i].div5.ToString()}
                };
                var t1 = await Task.WhenAny<bool>(FSMain.Add_Document_with_CustomID_2("RptTable",
                    "list", "list", FSMain.sRptTable[i].ProgramID.ToString(), m1));
            }
        }

        private async void button3_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = FSMain.ExePath;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string fName = openFileDialog1.FileName;
                ExcelSpire2 myep = new ExcelSpire2();
                await myep.FormExcel_Import5(fName, "비상주단계세부사항", "1", "1");
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            string fContents = Util.read_txt(@"c:\11\kbold.txt");

            string[] name;
            // Splitting on "\n" alone leaves any "\r" at the end of a line's last field. Mod_Auth
            // trims the email and password but not the name or phone fields.
            name = fContents.Split(new string[] { "\n" }, StringSplitOptions.None);
            if (name.Length != 0)
            {
                for (int i = 0; i < name.Count(); i++)
                {
                    string[] subs = name[i].Split(new string[] { ";" }, StringSplitOptions.None);
                    // A line needs at least five ';'-separated fields, and field 0 is ignored.
                    // "0;e;p;n;t" gives email e, password p, name n and phone t, while "0;e;p" is
                    // skipped.
                    if (subs.Length < 5)
                    {
                        continue;
                    }
                    // Mod_Auth is async void and not awaited, so the lines run concurrently and
                    // all of them share FSMain's static Fuserid5 and FName5.
                    Mod_Auth(subs[1], subs[2], subs[3], subs[4]);
                }
            }
        }
        private async void Mod_Auth(string emp_email, string emp_pw, string emp_name, string emp_tel)
        {
            Task<bool> t2 = await Task.WhenAny<bool>(FSMain.Sign_EmaisExist(emp_email.Trim(), FireStoreUpload.ApiKey));
            // Cleared before signing in, so a value left from an earlier account cannot satisfy
            // the length check below.
            FSMain.Fuserid5 = "";
            if (t2.Result)
            {
                Object userid1 = FSMain.SignFirestoreDbWithEmailAuthentication5(emp_email.Trim(), emp_pw.Trim(), FireStoreUpload.ApiKey, FireStoreUpload.ProjectId);
                // The profile is updated only when the sign-in returned an object, Fuserid5 is
                // longer than 10 characters, and FName5 contains the marker text.
                if ((userid1 != null) && (FSMain.Fuserid5.Length > 10) && FSMain.FName5.Contains("userskb054"))
                {
                    FSMain.UpdateProfile(FireStoreUpload.ApiKey, FireStoreUpload.ProjectId, "kb054_1_" + emp_name + "_" + emp_tel, emp_tel + "_" + emp_tel);
                }
            }
        }
        /// <summary>
        /// Signs in when the email is already registered and otherwise creates the account with a
        /// display name built from name and phone. A verification email is sent only after a
        /// creation that set Fuserid5 to more than 10 characters.
        /// </summary>
        private async void Create_Auth(string emp_email, string emp_pw, string emp_name, string emp_tel)
        {
            Task<bool> t2 = await Task.WhenAny<bool>(FSMain.Sign_EmaisExist(emp_email.Trim(), FireStoreUpload.ApiKey));
            FSMain.Fuserid5 = "";
            if (t2.Result)
            {
                Object userid1 = FSMain.SignFirestoreDbWithEmailAuthentication5(emp_email.Trim(), emp_pw.Trim(), FireStoreUpload.ApiKey, FireStoreUpload.ProjectId);
                if ((userid1 != null) && (FSMain.Fuserid5.Length > 10))
                {
                }
            }
            else
            {
                Object userid2 = FSMain.CreateFirestoreDbWithEmailAuthentication5(emp_email, emp_pw, FireStoreUpload.ApiKey, FireStoreUpload.ProjectId, "kb054_1_" + emp_name + "_" + emp_tel);
                if ((userid2 != null) && (FSMain.Fuserid5.Length > 10))
                {
                    FSMain.SendEmailVerificationAsync(emp_email.Trim(), emp_pw.Trim(), FireStoreUpload.ApiKey);
                }
            }
        }
    }
}
