/*
 * Shows the records cached in FSMain.sCust in a read-only DevExpress grid and lets the user add,
 * edit and delete them in Firestore under get_areauser()/Fgr_cd/groups/Fgr_cd/cust. Focusing a
 * grid row copies that record into the editor controls. The TextChanged handlers then note which
 * controls the user changes, and saving writes only those fields, keyed by control name. Every
 * write is followed by Update_cust_onerecord, which refetches just that document into sCust and
 * re-sorts the list, and then by SetGrid_cust, which rebuilds the grid from the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static lormeza.Util;
using Google.Cloud.Firestore;
using DevExpress.XtraEditors;
using lormeza.ExcelClass;

namespace lormeza
{
    public partial class FormInsCust : Form
    {
        /// <summary>
        /// Code of the record last focused in the grid or last created here; btnDelete_Click
        /// deletes the document with this id.
        /// </summary>
        private string cust_cd_ = "";
        private dbconn_sql dsql = new dbconn_sql("");
        public int fIndex;
        /// <summary>
        /// Names of edited controls, grouped by control type, each read when saving.
        /// </summary>
        List<string> medtEventKey = new List<string>();
        /// <summary>
        /// Plain TextBox names go here and ComboBox names go in comEventKey. MaskedTextBox does not
        /// derive from TextBox, so cust_sabun only ever lands in medtEventKey.
        /// </summary>
        List<string> edtEventKey = new List<string>();
        List<string> comEventKey = new List<string>();
        public FormInsCust()
        {
            InitializeComponent();
        }

        private void FormInsCust_Load(object sender, EventArgs e)
        {
            // Setting the mask here, before any record is loaded, means every later assignment to
            // cust_sabun.Text is parsed through the business-number layout.
            cust_sabun.Mask = "000-00-00000";
            // btnQuery_Click is async void, so button_Control below runs right away without
            // waiting for the data to arrive.
            btnQuery_Click(sender, e);
            button_Control();
        }
        private void button_Control()
        {
            // When BusiDiv3 is "2" the form becomes view-only: every button that writes to
            // Firestore is hidden, while Query stays.
            if (FSMain.BusiDiv3.Equals("2"))
            {
                btnNew.Visible = false;
                btnPost.Visible = false;
                btnDelete.Visible = false;
                btnGetMy.Visible = false;
            }
        }
        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // WhenAny over a single task completes with that same task, so this simply awaits the
            // load of all records into FSMain.sCust and rebuilds the grid only when it reports
            // true.
            if ((await Task.WhenAny(FSMain.GetAllDocuments_Cust())).Result == true)
            {
                SetGrid_cust();
            }
        }

        private bool SetGrid_cust()
        {
            try
            {
                // Clearing the source first makes the grid drop its old columns, so the new
                // table's columns are generated afresh.
                gridControl1.DataSource = null;
                DataTable oDataTable = Datatable_cust();

                gridControl1.DataSource = oDataTable;
                #region 옵션설정
                Util.Delay(100);
                // These names must match the column names created in Datatable_cust, or the
                // indexer returns null and the catch below runs.
                gridView_cust.Columns["관계자코드"].Width = 200;
                gridView_cust.Columns["사무소명"].Width = 300;
                gridView_cust.Columns["관계자명"].Width = 300;
                Util.ChangeFontSize(gridView_cust, new Font("굴림체", 9, FontStyle.Regular));
                gridView_cust.Appearance.FocusedRow.BackColor = FSMain.FocusedRow;
                gridView_cust.Appearance.SelectedRow.BackColor = FSMain.SelectedRow;
                gridView_cust.Appearance.HideSelectionRow.BackColor = FSMain.HideSelectionRow;
                gridView_cust.OptionsBehavior.Editable = false;
                gridView_cust.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridView_cust.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
                gridView_cust.OptionsSelection.MultiSelect = true;
                #endregion
            }
            catch (Exception err)
            {
                this.gridControl1.DataSource = null;
                MessageBox.Show("error=>" + err.Message.ToString());
                Util.ReSetButton(FormMain.formmain, true);
            }
            finally
            {
                this.btnQuery.Enabled = true;
                Util.ReSetButton(FormMain.formmain, true);
                Util.ReSetButton(FormMain2.formmain, true);
            }
            // Reached even after the catch block has run, so callers that test for true go ahead
            // with refocusing whatever the outcome.
            return true;
        }

        public DataTable Datatable_cust()
        {
            DataTable oDataTable = new DataTable();
            oDataTable.Columns.Add("관계자코드", typeof(string));
            oDataTable.Columns.Add("사무소명", typeof(string));
            // The third column is filled from cust_dae, the field edited in the control labelled
            // as the person's name.
            oDataTable.Columns.Add("관계자명", typeof(string));
            oDataTable.Rows.Clear();
            // Rows are added in sCust order, one per record, so a grid row's data-source index
            // equals its sCust index.
            for (int v_row = 0; v_row < FSMain.sCust.Count; v_row++)
            {
                oDataTable.Rows.Add(new object[] {
            FSMain.sCust[v_row].cust_cd.ToString() ,
            FSMain.sCust[v_row].cust_nm.ToString() ,
            FSMain.sCust[v_row].cust_dae.ToString() });
            }

            return oDataTable;
        }

        /// <summary>
        /// Wired only to cust_nm; records the sender's name in the list for its control type.
        /// Duplicates are allowed here and removed at save time.
        /// </summary>
        private void cust_nm_TextChanged(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                this.edtEventKey.Add(((TextBox)sender).Name);
            }
            if (sender is ComboBox)
            {
                this.comEventKey.Add(((ComboBox)sender).Name);
            }
            if (sender is MaskedTextBox)
            {
                this.medtEventKey.Add(((MaskedTextBox)sender).Name);
            }
        }

        /// <summary>
        /// Shared handler for most editors, with the same logic as cust_nm_TextChanged. Where it is
        /// also wired to TabIndexChanged, that event records the name too.
        /// </summary>
        private void cust_cd_TextChanged(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                this.edtEventKey.Add(((TextBox)sender).Name);
            }
            if (sender is ComboBox)
            {
                this.comEventKey.Add(((ComboBox)sender).Name);
            }
            if (sender is MaskedTextBox)
            {
                this.medtEventKey.Add(((MaskedTextBox)sender).Name);
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            ExcelSpire excelspire = new ExcelSpire();
            if (cPDF.Checked)
            {
                excelspire.pdf__ = "PDF";
            }
            else 
            {
                excelspire.pdf__ = "EXCEL";
            }
        }
        private void GetData_Of_A_Cust(int fIndex)
        {
            lormeza.Module.Cust custInfo = FSMain.sCust[fIndex];
            cust_div.Text = custInfo.cust_div;
            cust_div2.Text = custInfo.cust_div2;
            cust_cd.Text = custInfo.cust_cd;
            cust_nm.Text = custInfo.cust_nm;
            cust_dae.Text = custInfo.cust_dae;
            cust_gr_cd.Text = custInfo.cust_gr_cd;
            cust_dng1.Text = custInfo.cust_dng1;
            cust_dng2.Text = custInfo.cust_dng2;
            cust_dng3.Text = custInfo.cust_dng3;
            cust_dng4.Text = custInfo.cust_dng4;
            cust_dng5.Text = custInfo.cust_dng5;
            cust_license.Text = custInfo.cust_license;
            cust_sabun.Text = custInfo.cust_sabun;
            cust_lawno.Text = custInfo.cust_lawno;
            cust_tel.Text = custInfo.cust_tel;
            cust_addr1.Text = custInfo.cust_addr1;
            cust_addr2.Text = custInfo.cust_addr2;
            cust_addr3.Text = custInfo.cust_addr3;
            cust_addr4.Text = custInfo.cust_addr4;
            cust_addr5.Text = custInfo.cust_addr5;

            // Assigning Text above fires the TextChanged handlers and fills the key lists;
            // clearing them afterwards keeps a freshly loaded record from counting as edited.
            // Moving this before the assignments would make every save rewrite all fields.
            this.medtEventKey.Clear();
            this.edtEventKey.Clear();
            this.comEventKey.Clear();
        }

        private async void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("정말로 삭제 하겠습니까?", "YesOrNo", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                // The document id comes from cust_cd_, the last focused or created record, not
                // from the editor fields.
                var results = await Task.WhenAny(FSMain.Del_Document_with_CustomID_3(FSMain.get_areauser(), FSMain.Fgr_cd, "groups", FSMain.Fgr_cd, "cust",cust_cd_ ));
                var finedRow = 0;
                if (this.gridView_cust.FocusedRowHandle < 0) { return; }
                if (results.Result == true)
                {
                    // The document is gone now, so the refresh removes the local copy and adds
                    // nothing back; focus then moves to the first row.
                    await Task.WhenAny(Update_cust_onerecord(cust_cd_,true));
                    SetGrid_cust();
                    gridView_cust.ClearSelection();
                    gridView_cust.FocusedRowHandle = finedRow;
                    gridView_cust.SelectRow(finedRow);
                }
            }
        }
        private void gridView_cust_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (this.gridView_cust.FocusedRowHandle < 0) { return; }
            // Kept for btnDelete_Click, which reads the code from this field rather than from the
            // grid.
            cust_cd_ = gridView_cust.GetRowCellValue(gridView_cust.FocusedRowHandle, "관계자코드").ToString();
            // The grid's rows are built from FSMain.sCust in list order (Datatable_cust), so the
            // row's data source index is its index there, whatever the grid's sort.
            GetData_Of_A_Cust(gridView_cust.GetDataSourceRowIndex(gridView_cust.FocusedRowHandle));
        }
        private async void btnNew_Click(object sender, EventArgs e)
        {
            // The timestamp code is 15 characters long, so the length check below always passes.
            // Setting this Text also fires cust_cd_TextChanged and adds "cust_cd" to the edit
            // list.
            cust_cd.Text = System.DateTime.Now.ToString("yyyyMMdd_HHmmss");
            cust_cd_ = cust_cd.Text;

            if (cust_cd.Text.Length > 1)
            {
                // Only the code and the group code carry values; every other field starts empty
                // and is filled later through a save.
                Dictionary<string, object> uCust = new Dictionary<string, object>()
                {
                    { "cust_div",""},
                    { "cust_div2",""},
                    { "cust_cd", cust_cd.Text},
                    { "cust_nm", ""},
                    { "cust_dae",""},
                    { "cust_license",""},
                    { "cust_dng1",""},
                    { "cust_gr_cd",FSMain.Fgr_cd},
                    { "cust_addr5",""},
                    { "cust_dng5",""},
                    { "cust_sabun",""},
                    { "cust_lawno",""},
                    { "cust_tel",""},
                    { "cust_addr1",""},
                    { "cust_addr2",""},
                    { "cust_addr3",""},
                    { "cust_addr4",""},
                    { "cust_dng2",""},
                    { "cust_dng3",""},
                    { "cust_dng4",""}

                };
                if ((await Task.WhenAny(FSMain.Add_Document_with_CustomID_3(FSMain.get_areauser(), FSMain.Fgr_cd, "groups", FSMain.Fgr_cd, "cust",cust_cd_, uCust))).Result == true)
                {
                    Util.Delay(1000);
                    if ((await Task.WhenAny(Update_cust_onerecord(cust_cd_,true))).Result > 0 && SetGrid_cust() == true)
                    {
                        // Update_cust_onerecord sorts sCust by cust_cd, and the grid follows sCust
                        // order, so the last row holds the greatest code.
                        var finedRow = FSMain.sCust.Count-1;
                        gridView_cust.ClearSelection();
                        gridView_cust.FocusedRowHandle = finedRow;
                        gridView_cust.SelectRow(finedRow);
                    }
                }
            }
        }
        private void btnPost_Click(object sender, EventArgs e)
        {
            if (gridView_cust.FocusedRowHandle < 0) { return; }
            // The document id is read from the grid row, so a save goes to the focused record even
            // if cust_cd has been typed over.
            var fullkey = gridView_cust.GetRowCellValue(gridView_cust.FocusedRowHandle, "관계자코드").ToString();
            btnPost_do(fullkey);
        }

        private async void btnPost_do(string fullkey)
        {
            try
            {
                showPro.show(this.Text);
                showPro.showDes(this.Text, "저장중입니다..");
                if (FSMain.auth_Token != null)
                {
                    Dictionary<string, object> ufield = new Dictionary<string, object>();
                    // Distinct is needed because a control is recorded on every keystroke, and
                    // Dictionary.Add throws on a repeated key.
                    edtEventKey = edtEventKey.Distinct().ToList();
                    comEventKey = comEventKey.Distinct().ToList();
                    medtEventKey = medtEventKey.Distinct().ToList();
                    for (int i = 0; i < edtEventKey.Count; i++)
                    {
                        var control = Util.GetControlByName<TextBox>(this, edtEventKey[i], true);
                        // Control names match the Firestore field names (cust_nm, cust_tel and so
                        // on), so each name serves directly as the field key. Only the first
                        // control found with that name is read.
                        ufield.Add(edtEventKey[i], control[0].Text);
                    }
                    for (int i = 0; i < comEventKey.Count; i++)
                    {
                        var control = Util.GetControlByName<ComboBox>(this, comEventKey[i], true);
                        ufield.Add(comEventKey[i], control[0].Text);
                    }
                    for (int i = 0; i < medtEventKey.Count; i++)
                    {
                        var control = Util.GetControlByName<MaskedTextBox>(this, medtEventKey[i], true);
                        ufield.Add(medtEventKey[i], control[0].Text);
                    }
                    // With no recorded edits nothing is sent and the grid is left as it was.
                    if (ufield.Count > 0)
                    {
                        var result = await Task.WhenAny(FSMain.Update_Field_3(FSMain.get_areauser(), FSMain.Fgr_cd, "groups", FSMain.Fgr_cd, "cust",fullkey, ufield));
                        // The handle is saved before the rebuild so the same row position can be
                        // refocused afterwards.
                        var finedRow = this.gridView_cust.FocusedRowHandle;
                        if (this.gridView_cust.FocusedRowHandle < 0) { return; }
                        if (result.Result == true)
                        {
                            await Task.WhenAny(Update_cust_onerecord(fullkey,true));
                            if (SetGrid_cust() == true) {
                                gridView_cust.ClearSelection();
                                gridView_cust.FocusedRowHandle = finedRow;
                                gridView_cust.SelectRow(finedRow);
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.ToString());
            }
            finally
            {
                showPro.close(this.Text);
            }
        }

        private async Task<int> Update_cust_onerecord(string a_cust_cd_, Boolean IsLast)
        {
            // Drops the cached entry for this code, so that when the document no longer exists
            // (after a delete) the record disappears from sCust.
            for (int i = 0; i < FSMain.sCust.Count; i++)
            {
                if (FSMain.sCust[i].cust_cd.Equals(a_cust_cd_))
                {
                    FSMain.sCust.RemoveAt(i);
                }
            }
            try
            {
                DocumentSnapshot documentSnapshot = await FSMain.database
                    .Collection(FSMain.get_areauser()).Document(FSMain.Fgr_cd)
                    .Collection("groups").Document(FSMain.Fgr_cd).Collection("cust")
                    .Document(a_cust_cd_)
                    .GetSnapshotAsync();
                if (documentSnapshot.Exists)
                {
                    var varcust = documentSnapshot.ConvertTo<lormeza.Module.Cust>();
                    if (documentSnapshot.Exists)
                    {
                        // After appending, records with a null code are dropped, the rest are
                        // sorted by cust_cd and only the first per code is kept. For example,
                        // codes [A, C] plus a refetched B become [A, B, C] and the method returns
                        // 3.
                        FSMain.sCust.Add(varcust);
                        FSMain.sCust = FSMain.sCust.Where(p => p.cust_cd != null).OrderBy(p => p.cust_cd).GroupBy(p => p.cust_cd).Select(grp => grp.FirstOrDefault()).ToList();
                    }
                }
            }
            catch (System.Exception ex)
            {
                // On a read failure the local entry has already been removed, so the returned
                // count leaves the record out.
                MessageBox.Show("자료없음!" + ex.Message.ToString());
            }
            // The caller treats a positive count as success before it rebuilds the grid.
            return FSMain.sCust.Count;
        }

        private void btnGetMy_Click(object sender, EventArgs e)
        {
           
            // The format adds a trailing literal 1 here and a 2 in the second block, so the two
            // codes differ even within the same second.
            cust_cd.Text = System.DateTime.Now.ToString("yyyyMMdd_HHmmss1");
            cust_gr_cd.Text = FSMain.Sgroup.gr_cd;
            cust_div.Text = "설계자";
            cust_div2.Text = "건축사";
            cust_nm.Text = FSMain.Sgroup.gr_name;
            cust_dae.Text = FSMain.Sgroup.dae;
            cust_license.Text = FSMain.Sgroup.license;
            cust_dng1.Text = FSMain.Sgroup.dng;
            cust_dng2.Text = "0";
            cust_dng3.Text = "0";
            cust_dng4.Text = "0";
            cust_dng5.Text = "0";
            cust_sabun.Text = FSMain.Sgroup.sabun;
            cust_lawno.Text = "0";
            cust_tel.Text = FSMain.Sgroup.tel;
            cust_addr1.Text = FSMain.Sgroup.addr;
            cust_addr2.Text = "0";
            cust_addr3.Text = "0";
            cust_addr4.Text = "0";
            cust_addr5.Text = "0";
            // btnNew_do builds its dictionary from the controls before its first await, so this
            // first set of values is captured before the block below overwrites the controls.
            btnNew_do();
            Util.Delay(1000);
            cust_cd.Text = System.DateTime.Now.ToString("yyyyMMdd_HHmmss2");
            cust_gr_cd.Text = FSMain.Sgroup.gr_cd;
            cust_div.Text = "감리자";
            cust_div2.Text = "건축사";
            cust_nm.Text = FSMain.Sgroup.gr_name;
            cust_dae.Text = FSMain.Sgroup.dae;
            cust_license.Text = FSMain.Sgroup.license;
            cust_dng1.Text = FSMain.Sgroup.dng;
            cust_dng2.Text = "0";
            cust_dng3.Text = "0";
            cust_dng4.Text = "0";
            cust_dng5.Text = "0";
            cust_sabun.Text = FSMain.Sgroup.sabun;
            cust_lawno.Text = "0";
            cust_tel.Text = FSMain.Sgroup.tel;
            cust_addr1.Text = FSMain.Sgroup.addr;
            cust_addr2.Text = "0";
            cust_addr3.Text = "0";
            cust_addr4.Text = "0";
            cust_addr5.Text = "0";
            btnNew_do();
            Util.Delay(1000);
        }

        private async void btnNew_do()
        {
            // Also overwritten by the second call from btnGetMy_Click before this call resumes,
            // which is why the refresh below reads the code from uCust.
            cust_cd_ = cust_cd.Text;

            if (cust_cd.Text.Length > 1)
            {
                // Unlike btnNew_Click, this takes every field from the controls as they are now;
                // only cust_gr_cd is forced to FSMain.Fgr_cd, ignoring the cust_gr_cd box.
                Dictionary<string, object> uCust = new Dictionary<string, object>()
                {
                    { "cust_div",cust_div.Text},
                    { "cust_div2",cust_div2.Text},
                    { "cust_cd", cust_cd.Text},
                    { "cust_nm", cust_nm.Text},
                    { "cust_dae",cust_dae.Text},
                    { "cust_license",cust_license.Text},
                    { "cust_dng1",cust_dng1.Text},
                    { "cust_gr_cd",FSMain.Fgr_cd},
                    { "cust_addr5",cust_addr5.Text},
                    { "cust_dng5",cust_dng5.Text},
                    { "cust_sabun",cust_sabun.Text},
                    { "cust_lawno",cust_lawno.Text},
                    { "cust_tel",cust_tel.Text},
                    { "cust_addr1",cust_addr1.Text},
                    { "cust_addr2",cust_addr2.Text},
                    { "cust_addr3",cust_addr3.Text},
                    { "cust_addr4",cust_addr4.Text},
                    { "cust_dng2",cust_dng2.Text},
                    { "cust_dng3",cust_dng3.Text},
                    { "cust_dng4",cust_dng4.Text}

                };
                if ((await Task.WhenAny(FSMain.Add_Document_with_CustomID_3(FSMain.get_areauser(), FSMain.Fgr_cd, "groups", FSMain.Fgr_cd, "cust",cust_cd_, uCust))).Result == true)
                {
                    Util.Delay(1000);

                    // uCust holds this call's own code, so the right document is refetched even
                    // when cust_cd_ now names a later record.
                    if ((await Task.WhenAny(Update_cust_onerecord(uCust["cust_cd"].ToString(),true))).Result > 0 && SetGrid_cust() == true)
                    {
                        // As in btnNew_Click, the last row holds the greatest cust_cd after the
                        // re-sort.
                        var finedRow = FSMain.sCust.Count-1;
                        gridView_cust.ClearSelection();
                        gridView_cust.FocusedRowHandle = finedRow;
                        gridView_cust.SelectRow(finedRow);
                    }
                }
            }

        }

    }
}
