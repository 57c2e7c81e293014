/*
 * Maintains the goods records stored under a chosen work summary in Firestore: the user picks a
 * project in worksumDiv, sees its goods in a read-only grid, and edits one record through a column
 * of fields whose combo boxes cascade from one to the next. Two shared lists drive the data:
 * FSMain.sGoodsU supplies the choices for the combo boxes, and FSMain.sGoods holds the grid rows.
 * Focusing a row copies a record into the fields. Every edit records the control's name so that
 * saving writes only those fields. Add, save and delete each write to Firestore, reload the one
 * affected record into FSMain.sGoods, and then rebuild the grid. isName is raised while code fills
 * the fields, which stops the cascade handlers from rebuilding lists part-way through.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Google.Cloud.Firestore;
using lormeza.JSON;
using lormeza.Module;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace lormeza
{
    public partial class FormInsGoods : Form
    {
        /// <summary>
        /// Id of the project selected in worksumDiv, set in worksumDiv_SelectedIndexChanged; it is
        /// the worksummary segment of the document path used by save, add and delete.
        /// </summary>
        string worksummaryid;
        /// <summary>
        /// Id of the goods record in focus, read from the grid's 품번 cell, or the timestamp id that
        /// btnNew_Click creates.
        /// </summary>
        string a_goods_id_;
        Common com = new Common();
        /// <summary>
        /// While true, the SelectedIndexChanged handlers skip their cascade; it does not stop
        /// goods_nm_TextChanged from recording names.
        /// </summary>
        private bool isName = false;
        /// <summary>
        /// Searched by GetworkSum; if it is null, the loop throws and the catch there shows the
        /// message.
        /// </summary>
        QuerySnapshot snapworksummary;
        /// <summary>
        /// Built for the selected project from its name, its id and "goods".
        /// </summary>
        FSJson fsjson;
        /// <summary>
        /// Names of changed TextBoxes. The list can hold duplicates until btnPost_Click runs
        /// Distinct on it; in this class it is emptied only after a successful delete.
        /// </summary>
        private List<string> edtEventKey = new List<string>();//특정 이벤트만 처리 
        /// <summary>
        /// Same as edtEventKey, but for ComboBoxes; it is kept apart so btnPost_Click can look each
        /// name up as the right control type.
        /// </summary>
        private List<string> comEventKey = new List<string>();//특정 이벤트만 처리 
        /// <summary>
        /// SQL helper used by request_goods and request_goods2 to run a stored procedure.
        /// </summary>
        dbconn_sql dsql = new dbconn_sql("");
        public FormInsGoods()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: btn1_Click_do("btn1") builds the goods_no list from FSMain.sGoodsU,
        /// so that list is loaded first if it is empty.
        /// </summary>
        private async void FormInsGoods_Load(object sender, EventArgs e)
        {
            if (FSMain.sGoodsU.Count < 1)
            {
                await FSMain.GetAllDocuments_Goods();
            }

            FSMain.IsCache = false;

            // btnQuery_Click is async void, so this call returns at its first incomplete await,
            // and the goods_no list is built before the work summaries finish loading.
            this.btnQuery_Click(sender, e);
            btn1_Click_do("btn1");
            goods_no.Select();
            goods_no.DroppedDown = true;
        }
        #region 품번
        /// <summary>
        /// Awaiting WhenAny over a single task just waits for that task; .Result then reads its
        /// bool, and if the task faulted, .Result throws an AggregateException here.
        /// </summary>
        private async void btnQuery_Click(object sender, EventArgs e)
        {
            if ((await System.Threading.Tasks.Task.WhenAny(new Task<bool>[] { FSMain.GetAllDocuments_worksum(FSMain.get_areauser(), "groups", "worksummary") })).Result == true)
            {
                SetGrid_worksummary("all");
            }
        }

        #endregion
        /// <summary>
        /// Raising isName keeps the combo handlers from cascading while the fields are blanked.
        /// Each Text assignment still raises TextChanged, so every edited field's name goes into
        /// the change lists.
        /// </summary>
        private void clear_text()
        {
            isName = true;
            a_goods_id.Text = "";
            gr_cd.Text = "";
            business_name.Text = "";
            goods_no.Text = "";
            goods_nm.Text = "";
            goods_kyu.Text = "";
            goods_kyu_ks.Text = "";
            goods_qty.Text = "";
            goods_company.Text = "";
            goods_addr.Text = "";
            goods_etc.Text = "";

            isName = false;
        }

        /// <summary>
        /// Shared TextChanged handler for every editable field. It files the control's Name into
        /// the list for its control type, and btnPost_Click later uses those names both as document
        /// field names and to find the controls again.
        /// </summary>
        private void goods_nm_TextChanged(object sender, EventArgs e)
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

        private void btnExcel_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Returns the first existing document whose Id matches, converted to Worksummary. It
        /// returns null when nothing matches or when the scan throws, after showing the error.
        /// </summary>
        private Worksummary GetworkSum(string worksummaryid_)
        {
            Worksummary sumcity = null;
            try
            {
                foreach (DocumentSnapshot documentSnapshot in snapworksummary.Documents)
                {
                    if (documentSnapshot.Exists && documentSnapshot.Id == worksummaryid_)
                    {
                        sumcity = documentSnapshot.ConvertTo<Worksummary>();
                        break;
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("자료없음!" + err.Message.ToString());
            }
            return sumcity;
        }
        #region 데이타 테이블 정의  그리드 표시
        private void cPDF_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills cb with the `field` column of each row returned by sp_goods_list_b for paramfield.
        /// When there are rows, it selects the first one, which raises cb's SelectedIndexChanged.
        /// </summary>
        private void request_goods(string paramfield, ref ComboBox cb, string field)
        {
            cb.Items.Clear();
   
            Goodsa goods = new Goodsa("r1", "r2", "r3");
            
            DataTable dt = dsql.request_select("sp_goods_list_b", paramfield, goods);
            //조회결과를 출력하는 프로그램
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                var field_1 = dt.Rows[i][field].ToString();
                cb.Items.Add(field_1);
            }
            if (cb.Items.Count > 0)
            {
                cb.SelectedIndex = 0;
            }

        }
        /// <summary>
        /// Same steps as request_goods: clear the list, run sp_goods_list_b, add the `field` column
        /// of each row, then select the first item if there is one.
        /// </summary>
        private void request_goods2(string paramfield, ref ComboBox cb, string field)
        {
            cb.Items.Clear();

            Goodsa goods = new Goodsa("r1", "r2", "r3");

            DataTable dt = dsql.request_select("sp_goods_list_b", paramfield, goods);
            //조회결과를 출력하는 프로그램
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                var field_1 = dt.Rows[i][field].ToString();
                cb.Items.Add(field_1);
            }
            if (cb.Items.Count > 0)
            {
                cb.SelectedIndex = 0;
            }
        }
        
        #endregion

        /// <summary>
        /// The confirmation box appears before the length checks, so goods_no and goods_nm must
        /// each hold at least two characters even after the user answers Yes. The
        /// Add_Document_with_CustomID result is awaited but not checked.
        /// </summary>
        private async void btnUpload_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("공유할 데이타로 업로드 삭제 하겠습니까?", "YesOrNo", MessageBoxButtons.YesNo) == DialogResult.Yes && goods_no.Text.Length > 1 && goods_nm.Text.Length > 1)
            {
                int fin = gridView_goods.FocusedRowHandle;
                // Copying the id into the textbox raises TextChanged, which records a_goods_id in
                // edtEventKey.
                a_goods_id.Text = a_goods_id_;
                if (goods_nm.Text.Length >= 0)
                {
                    Dictionary<string, object> docData = new Dictionary<string, object>
                    {
                        {"a_goods_id",a_goods_id_},
                        {"business_name",Util.ConSpaceZero(business_name.Text)},
                        {"goods_no", Util.ConSpaceZero(goods_no.Text)},
                        {"goods_nm",Util.ConSpaceZero(goods_nm.Text)},
                        {"goods_kyu",Util.ConSpaceZero(goods_kyu.Text)},
                        {"goods_kyu_ks",Util.ConSpaceZero(goods_kyu_ks.Text)},
                        {"goods_qty",Util.ConSpaceZero(goods_qty.Text)},
                        {"goods_company",Util.ConSpaceZero(goods_company.Text)},
                        {"goods_addr",Util.ConSpaceZero(goods_addr.Text)},
                        {"goods_etc",Util.ConSpaceZero(goods_etc.Text)},
                };
                    // Writes to the top-level "goods" collection under a_goods_id_, not to the
                    // per-project path that save and delete use.
                    await Task.WhenAny<bool>(new Task<bool>[] { FSMain.Add_Document_with_CustomID("goods", a_goods_id_, docData) });
                }
            }
        }
        /// <summary>
        /// Deletes the document at coll/docu/coll2/docu2/coll3/docu3/coll4/docu4. Callers pass area
        /// user, group code, "groups", group code, "worksummary", project id, "goods", goods id.
        /// Returns true only if DeleteAsync finishes; any exception is shown and gives false.
        /// </summary>
        public async Task<bool> DeleteSpecificData_Of_A_Goods(string coll, string docu, string coll2, string docu2, string coll3, string docu3, string coll4, string docu4)
        {
            bool flag = false;
            try
            {
                await FSMain.database.Collection(coll).Document(docu).Collection(coll2).Document(docu2)
                       .Collection(coll3).Document(docu3).Collection(coll4).Document(docu4)
                       .DeleteAsync(null, default(System.Threading.CancellationToken));
                flag = true;
                // Emptying both lists after a delete means a later save sends only fields edited
                // after this point.
                edtEventKey.Clear();
                comEventKey.Clear();
            }
            catch (Exception err)
            {
                flag = false;
                MessageBox.Show("error=>" + err.Message.ToString());
            }

            return flag;
        }

        /// <summary>
        /// Sets checkbox row selection, with a 30-pixel selector column and a select-all box in the
        /// header.
        /// </summary>
        public void InitGridControl(GridView gridView)
        {
            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gridView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            gridView.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
        }
        /// <summary>
        /// Datatable_worksummary matters here for refilling worksumDiv. The finally block
        /// re-enables querying and refreshes worksumDiv and the main form's buttons even after an
        /// error, and the method returns true either way.
        /// </summary>
        private bool SetGrid_worksummary(string div)
        {

            try
            {
                DataTable dt = Datatable_worksummary();
            }
            catch (Exception err)
            {
                MessageBox.Show("error=>" + err.Message.ToString());
            }
            finally
            {
                btnQuery.Enabled = true;
                com.get_worksum0_Value(ref worksumDiv);
                Util.ReSetButton(FormMain.formmain, true);
            }

            return true;
        }

        /// <summary>
        /// Items are added to worksumDiv in FSMain.sWorksummary order, which is why the handlers
        /// can index FSMain.sWorksummary directly with worksumDiv.SelectedIndex.
        /// </summary>
        public DataTable Datatable_worksummary()
        {
            DataTable table = new DataTable();
            table.Columns.Add("No", typeof(string));
            table.Columns.Add("사업명", typeof(string));

            table.Rows.Clear();

            worksumDiv.Items.Clear();

            for (int i = 0; i < FSMain.sWorksummary.Count(); i++)
            {

                table.Rows.Add(
                    FSMain.sWorksummary[i].worksummaryid.ToString(),
                    FSMain.sWorksummary[i].w01_business_name.ToString()
                );
                worksumDiv.Items.Add(FSMain.sWorksummary[i].w01_business_name.ToString());
            }
            return table;
        }

        /// <summary>
        /// Refreshes one record in FSMain.sGoods: it drops entries with this id, reads the document
        /// at nameOfCollenction/Fgr_cd/coll2/Fgr_cd/coll3/worksummaryid_/goods/a_goods_id_, and
        /// adds it back only if it exists. After a delete the record therefore stays out. The
        /// return value is the new count.
        /// </summary>
        private async Task<int> Update_goodc_onerecord(string nameOfCollenction, string coll2, string coll3, string worksummaryid_, string a_goods_id_, bool IsLast)
        {

            for (int i = 0; i < FSMain.sGoods.Count; i++)
            {
                if (FSMain.sGoods[i].a_goods_id.Equals(a_goods_id_))
                {
                    FSMain.sGoods.RemoveAt(i);
                }
            }
            Util.Delay(1000);
            try
            {
                DocumentSnapshot documentSnapshot = await FSMain.database.Collection(nameOfCollenction).Document(FSMain.Fgr_cd).Collection(coll2).Document(FSMain.Fgr_cd).Collection(coll3).Document(worksummaryid_).Collection("goods").Document(a_goods_id_).GetSnapshotAsync();
                if (documentSnapshot.Exists)
                {
                    Goods city = documentSnapshot.ConvertTo<Goods>();
                    if (documentSnapshot.Exists)
                    {
                        FSMain.sGoods.Add(city);
                        // Drops null ids, sorts by id and keeps the first entry of each id. For
                        // example, ids b, a, b become a, b. Ids made by btnNew_Click are
                        // fixed-width timestamps, so they sort in creation order.
                        FSMain.sGoods =
                           FSMain.sGoods.Where(p => p.a_goods_id != null)
                               .OrderBy(p => p.a_goods_id).GroupBy(p => p.a_goods_id)
                               .Select(grp => grp.FirstOrDefault()).ToList();
                    }

                }
            }
            catch (Exception err)
            {
                MessageBox.Show("자료없음!" + err.Message.ToString());
            }

            return FSMain.sGoods.Count();
        }


        /// <summary>
        /// Rebuilds the grid from FSMain.sGoods. Clearing DataSource first lets the new table's
        /// columns replace the old ones. On an exception the grid is left empty and false is
        /// returned.
        /// </summary>
        private bool SetGrid_goods(string worksummaryid_, string div)
        {

            try
            {
                
                gridControl2.DataSource = null;
                DataTable dt = Datatable_goodc();
                gridControl2.DataSource = dt;

                Util.Delay(100);
                // Indexes 0 and 1 are 품번 and 대분류, set by the column order in Datatable_goodc. A
                // hidden column stays in the view, so GetRowCellValue(..., "품번") still reads the
                // id.
                gridView_goods.Columns[0].Visible = false;
                gridView_goods.Columns[1].Visible = false;

                Util.ChangeFontSize(gridView_goods, new System.Drawing.Font("굴림체", 9, System.Drawing.FontStyle.Regular));

                gridView_goods.Appearance.FocusedRow.BackColor = FSMain.FocusedRow;
                gridView_goods.Appearance.SelectedRow.BackColor = FSMain.SelectedRow;
                gridView_goods.Appearance.HideSelectionRow.BackColor = FSMain.HideSelectionRow;
                gridView_goods.OptionsBehavior.Editable = false;
                gridView_goods.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridView_goods.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
                gridView_goods.OptionsSelection.MultiSelect = true;

            }
            catch (Exception err)
            {
                gridControl2.DataSource = null;

                MessageBox.Show("error=>" + err.Message.ToString());
                return false;
            }
            finally
            {
                btnQuery.Enabled = true;
            }

            return true;
        }

        /// <summary>
        /// Builds one row per FSMain.sGoods entry, in list order. Other code depends on that order:
        /// GetSpecificData_Of_Dis_Goods maps data-source row indexes back to this list, and
        /// SetGrid_goods hides columns by index.
        /// </summary>
        public DataTable Datatable_goodc()
        {
            DataTable table = new DataTable();
            table.Columns.Add("품번", typeof(string));
            table.Columns.Add("대분류", typeof(string));
            table.Columns.Add("품명", typeof(string));
            table.Columns.Add("규격", typeof(string));
            table.Columns.Add("수량", typeof(string));
            table.Columns.Add("K.S 규격번호", typeof(string));
            table.Rows.Clear();
            for (int i = 0; i < FSMain.sGoods.Count(); i++)
            {
                table.Rows.Add(
                    FSMain.sGoods[i].a_goods_id.ToString(),
                    FSMain.sGoods[i].goods_no.ToString(),
                    FSMain.sGoods[i].goods_nm.ToString(),
                    FSMain.sGoods[i].goods_kyu.ToString(),
                    FSMain.sGoods[i].goods_qty.ToString(),
                    FSMain.sGoods[i].goods_kyu_ks.ToString()
                    );
            }
            return table;
        }


        
        private void gridView_goods_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Negative handles mean no data row is in focus, so nothing is loaded.
            if (gridView_goods.FocusedRowHandle < 0)
            {
                return;
            }
            a_goods_id_ = gridView_goods.GetRowCellValue(gridView_goods.FocusedRowHandle, "품번").ToString(); ;
            GetSpecificData_Of_Dis_Goods(gridView_goods.FocusedRowHandle);
        }

        #region 품번
        private void GetSpecificData_Of_Dis_Goods(int m)
        {
            // Stops the combo cascade while the record is copied in; each assignment still adds
            // the field to the change lists.
            isName = true;

            // The grid row handle is mapped to its data source row, which Datatable_goodc builds
            // in the same order as FSMain.sGoods, so sorting the grid does not change the record.
            Goods goods = FSMain.sGoods[gridView_goods.GetDataSourceRowIndex(m)];
            a_goods_id.Text = goods.a_goods_id;
            gr_cd.Text = goods.gr_cd;
            business_name.Text = goods.business_name;
            goods_no.Text = goods.goods_no;
            goods_nm.Text = goods.goods_nm;
            goods_kyu.Text = goods.goods_kyu;
            goods_kyu_ks.Text = goods.goods_kyu_ks;
            goods_qty.Text = goods.goods_qty;
            goods_company.Text = goods.goods_company;
            goods_addr.Text = goods.goods_addr;
            goods_etc.Text = goods.goods_etc;

            isName = false;
        }

        #endregion
        /// <summary>
        /// Saves only the fields whose names were recorded since the lists were last emptied, to
        /// goods/a_goods_id.Text under the current project. It then reloads that record and
        /// restores the focused row. The finally block closes the progress window on every path,
        /// including the early return.
        /// </summary>
        private async void btnPost_Click(object sender, EventArgs e)
        {
            try
            {
                showPro.show(this.Text);
                showPro.showDes(this.Text, "저장중입니다..");
                isName = true;
                if (FSMain.auth_Token != null)
                {
                    int fin = gridView_goods.FocusedRowHandle;

                    Dictionary<string, object> docData = new Dictionary<string, object>();

                    // Distinct is required because Dictionary.Add throws on a duplicate key, and a
                    // field edited twice is recorded twice. The lists are not emptied here, so
                    // later saves include these fields again.
                    edtEventKey = edtEventKey.Distinct().ToList();
                    comEventKey = comEventKey.Distinct().ToList();

                    for (int i = 0; i < edtEventKey.Count; i++)
                    {
                        // Looks the control up by its recorded Name and takes the first match. For
                        // example, edits to goods_qty and goods_nm produce docData {goods_qty,
                        // goods_nm} holding their current text.
                        var textBoxes = Util.GetControlByName<TextBox>(this, edtEventKey[i], true);
                        docData.Add(edtEventKey[i], textBoxes[0].Text);
                    }
                    for (int i = 0; i < comEventKey.Count; i++)
                    {
                        var comboBoxes = Util.GetControlByName<ComboBox>(this, comEventKey[i], true);
                        docData.Add(comEventKey[i], comboBoxes[0].Text);
                    }

                    if (docData.Count > 0)
                    {
                        if ((await System.Threading.Tasks.Task.WhenAny(new Task<bool>[] { FSMain.Update_Field_4(FSMain.get_areauser(), FSMain.Fgr_cd, "groups", FSMain.Fgr_cd, "worksummary", worksummaryid, "goods", a_goods_id.Text, docData) })).Result == true)
                        {
                            if (worksumDiv.SelectedIndex < 0 || gridView_goods.FocusedRowHandle < 0)
                                return;

                            // The reload uses the project from the combo and the id from the
                            // focused grid row; the write used worksummaryid and a_goods_id.Text.
                            string No = FSMain.sWorksummary[worksumDiv.SelectedIndex].worksummaryid;
                            string fname = (gridView_goods.GetRowCellValue(gridView_goods.FocusedRowHandle, "품번")).ToString();

                            await Task.WhenAny<int>(new Task<int>[] { Update_goodc_onerecord(FSMain.get_areauser(), "groups", "worksummary", No, fname, true) });

                            if (SetGrid_goods(worksummaryid, "one"))
                            {
                                gridView_goods.ClearSelection();
                                // fin was saved before the write, so the same row position gets
                                // focus again after the grid is rebuilt.
                                gridView_goods.FocusedRowHandle = fin;
                                gridView_goods.SelectRow(fin);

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
                isName = false;
                showPro.close(this.Text);
            }

        }

        #region 품명
        /// <summary>
        /// Creates a document with a timestamp id and the blanked fields, under group code
        /// FSMain.Fgr_cd. It then reloads it, rebuilds the grid, and rebuilds the goods_no choices.
        /// </summary>
        private async void btnNew_Click(object sender, EventArgs e)
        {
            a_goods_id_ = DateTime.Now.ToString("yyyyMMdd_HHmmss");
            // clear_text also records every field name in the change lists, so the next save
            // writes all fields.
            clear_text();
            int fin = gridView_goods.FocusedRowHandle + 1;
            a_goods_id.Text = a_goods_id_;
            if (goods_nm.Text.Length >= 0)
            {
                Dictionary<string, object> docData = new Dictionary<string, object>
                {
                    { "gr_cd",FSMain.Fgr_cd},
                    { "a_goods_id",a_goods_id_},
                    { "business_name",Util.ConSpaceZero(business_name.Text)},
                    { "goods_no", Util.ConSpaceZero(goods_no.Text)},
                    { "goods_nm",Util.ConSpaceZero(goods_nm.Text)},
                    { "goods_kyu",Util.ConSpaceZero(goods_kyu.Text)},
                    { "goods_kyu_ks",Util.ConSpaceZero(goods_kyu_ks.Text)},
                    { "goods_qty",Util.ConSpaceZero(goods_qty.Text)},
                    { "goods_company",Util.ConSpaceZero(goods_company.Text)},
                    { "goods_addr",Util.ConSpaceZero(goods_addr.Text)},
                    { "goods_etc",Util.ConSpaceZero(goods_etc.Text)},
                };
                if ((await System.Threading.Tasks.Task.WhenAny(new Task<bool>[] { FSMain.Add_Document_with_CustomID_4(FSMain.get_areauser(), FSMain.Fgr_cd, "groups", FSMain.Fgr_cd, "worksummary", worksummaryid, "goods", a_goods_id_, docData) })).Result == true)
                {
                    string No = FSMain.sWorksummary[worksumDiv.SelectedIndex].worksummaryid;
                    await Task.WhenAny<int>(new Task<int>[] { Update_goodc_onerecord(FSMain.get_areauser(), "groups", "worksummary", No, a_goods_id_, true) });

                    if (SetGrid_goods(No, "one"))
                    {
                        gridView_goods.ClearSelection();
                        // The new id is the current time, and Update_goodc_onerecord sorts by id,
                        // so the new record normally ends up last in FSMain.sGoods; that last row
                        // gets focus.
                        fin = FSMain.sGoods.Count - 1;
                        gridView_goods.FocusedRowHandle = fin;
                        gridView_goods.SelectRow(fin);
                    }

                }
            }
            btn1_Click_do("btn1");
        }
        #endregion

        /// <summary>
        /// After confirmation, deletes the focused record under the current project, reloads that
        /// id (which removes it from FSMain.sGoods), and moves focus one row up.
        /// </summary>
        private async void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("정말로 삭제 하겠습니까?", "YesOrNo", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (gridView_goods.FocusedRowHandle < 0)
                    return;

                int removedIndex = gridView_goods.FocusedRowHandle - 1;

                // This local shadows the field a_goods_id_, so the field is left unchanged.
                string a_goods_id_ = (gridView_goods.GetRowCellValue(gridView_goods.FocusedRowHandle, "품번")).ToString();

                if ((await System.Threading.Tasks.Task.WhenAny(new Task<bool>[] { DeleteSpecificData_Of_A_Goods(FSMain.get_areauser(), FSMain.Fgr_cd, "groups", FSMain.Fgr_cd, "worksummary", worksummaryid, "goods", a_goods_id_) })).Result == true)
                {
                    if (worksumDiv.SelectedIndex < 0 || gridView_goods.FocusedRowHandle < 0)
                        return;

                    string No = FSMain.sWorksummary[worksumDiv.SelectedIndex].worksummaryid;

                    await Task.WhenAny<int>(new Task<int>[] { Update_goodc_onerecord(FSMain.get_areauser(), "groups", "worksummary", No, a_goods_id_, true) });

                    if (SetGrid_goods(No, "one"))
                    {
                        gridView_goods.ClearSelection();
                        gridView_goods.FocusedRowHandle = removedIndex;
                        gridView_goods.SelectRow(removedIndex);
                    }

                }
            }
        }

        #region 공통
        /// <summary>
        /// Click handler shared by btn1 through btn6; the button's Name picks which combo to
        /// refill.
        /// </summary>
        private void btn1_Click(object sender, EventArgs e)
        {
            btn1_Click_do((sender as Button).Name);
        }

        /// <summary>
        /// Refills one combo from FSMain.sGoodsU, removing duplicates with a HashSet, whose
        /// enumeration order is not guaranteed to follow list order. btn1 lists every goods_no.
        /// btn2 filters by the current goods_no. btn3 to btn6 filter by both goods_no and goods_nm.
        /// For example, entries (A,x,k1), (A,x,k2) and (A,y,k1) with A and x chosen give btn3 the
        /// values k1 and k2.
        /// </summary>
        private void btn1_Click_do(string tag)
        {
            List<string> iname = new List<string>();
            if (tag == "btn1")
            {
                goods_no.Items.Clear();
                for (int i = 0; i < FSMain.sGoodsU.Count; i++)
                {
                    iname.Add(FSMain.sGoodsU[i].goods_no);
                }
                List<string> iname_d = new HashSet<string>(iname).ToList();
                for (int i = 0; i < iname_d.Count; i++)
                {
                    goods_no.Items.Add(iname_d[i]);
                }
            }

            if (tag == "btn2")
            {
                goods_nm.Items.Clear();
                for (int i = 0; i < FSMain.sGoodsU.Count; i++)
                {
                    if (FSMain.sGoodsU[i].goods_no.Equals(goods_no.Text))
                    {
                        iname.Add(FSMain.sGoodsU[i].goods_nm);
                    }
                }
                List<string> iname_d = new HashSet<string>(iname).ToList();
                for (int i = 0; i < iname_d.Count; i++)
                {
                    goods_nm.Items.Add(iname_d[i]);
                }
            }

            if (tag == "btn3")
            {
                goods_kyu.Items.Clear();
                for (int i = 0; i < FSMain.sGoodsU.Count; i++)
                {
                    if (FSMain.sGoodsU[i].goods_no.Equals(goods_no.Text) && FSMain.sGoodsU[i].goods_nm.Equals(goods_nm.Text))
                    {
                        iname.Add(FSMain.sGoodsU[i].goods_kyu);
                    }
                }
                List<string> iname_d = new HashSet<string>(iname).ToList();
                for (int i = 0; i < iname_d.Count; i++)
                {
                    goods_kyu.Items.Add(iname_d[i]);
                }
            }

            if (tag == "btn4")
            {
                goods_kyu_ks.Items.Clear();
                for (int i = 0; i < FSMain.sGoodsU.Count; i++)
                {
                    if (FSMain.sGoodsU[i].goods_no.Equals(goods_no.Text) && FSMain.sGoodsU[i].goods_nm.Equals(goods_nm.Text))
                    {
                        iname.Add(FSMain.sGoodsU[i].goods_kyu_ks);
                    }
                }
                List<string> iname_d = new HashSet<string>(iname).ToList();
                for (int i = 0; i < iname_d.Count; i++)
                {
                    goods_kyu_ks.Items.Add(iname_d[i]);
                }
            }

            if (tag == "btn5")
            {
                goods_company.Items.Clear();
                for (int i = 0; i < FSMain.sGoodsU.Count; i++)
                {
                    if (FSMain.sGoodsU[i].goods_no.Equals(goods_no.Text) && FSMain.sGoodsU[i].goods_nm.Equals(goods_nm.Text))
                    {
                        iname.Add(FSMain.sGoodsU[i].goods_company);
                    }
                }
                List<string> iname_d = new HashSet<string>(iname).ToList();
                for (int i = 0; i < iname_d.Count; i++)
                {
                    goods_company.Items.Add(iname_d[i]);
                }
            }

            if (tag == "btn6")
            {
                goods_addr.Items.Clear();
                for (int i = 0; i < FSMain.sGoodsU.Count; i++)
                {
                    if (FSMain.sGoodsU[i].goods_no.Equals(goods_no.Text) && FSMain.sGoodsU[i].goods_nm.Equals(goods_nm.Text))
                    {
                        iname.Add(FSMain.sGoodsU[i].goods_addr);
                    }
                }
                List<string> iname_d = new HashSet<string>(iname).ToList();
                for (int i = 0; i < iname_d.Count; i++)
                {
                    goods_addr.Items.Add(iname_d[i]);
                }
            }
        }

        #endregion

        /// <summary>
        /// Switching projects stores the project id and name, loads that project's goods, and
        /// rebuilds the grid. If the name is empty, it stops before loading. Setting
        /// business_name.Text also records business_name in edtEventKey.
        /// </summary>
        private async void worksumDiv_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (worksumDiv.SelectedIndex < 0)
                return;

            // Indexing FSMain.sWorksummary by SelectedIndex relies on Datatable_worksummary adding
            // items in list order.
            worksummaryid = FSMain.sWorksummary[worksumDiv.SelectedIndex].worksummaryid;
            business_name.Text = FSMain.sWorksummary[worksumDiv.SelectedIndex].w01_business_name;

            if (business_name.Text.Length < 1)
                return;
            fsjson = new FSJson(business_name.Text, worksummaryid, "goods");

            await Task.WhenAny<int>(new Task<int>[] { FSMain.GetAllDocuments_goods1(FSMain.get_areauser(), "groups", "worksummary", worksummaryid) });


            SetGrid_goods(worksummaryid, "all");
        }

        /// <summary>
        /// First step of the cascade goods_no → goods_nm → goods_kyu → goods_kyu_ks → goods_company
        /// → goods_addr. Each step refills the next list, focuses it and opens its dropdown, unless
        /// code is filling the fields.
        /// </summary>
        private void goods_no_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isName)
            {
                btn1_Click_do("btn2");
                goods_nm.Select();
                goods_nm.DroppedDown = true;
            }

        }

        /// <summary>
        /// The goods_kyu choices depend on the goods_no and goods_nm already entered.
        /// </summary>
        private void goods_nm_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isName)
            {
                btn1_Click_do("btn3");

                goods_kyu.Select();
                goods_kyu.DroppedDown = true;
            }
        }

        /// <summary>
        /// The goods_kyu_ks list is filtered by goods_no and goods_nm only, not by the goods_kyu
        /// just picked.
        /// </summary>
        private void goods_kyu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isName)
            {
                btn1_Click_do("btn4");
                goods_kyu_ks.Select();
                goods_kyu_ks.DroppedDown = true;
            }
        }

        /// <summary>
        /// Fills goods_company using the same goods_no and goods_nm filter as the steps before it.
        /// </summary>
        private void goods_kyu_ks_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isName)
            {
                btn1_Click_do("btn5");
                goods_company.Select();
                goods_company.DroppedDown = true;
            }
        }

        /// <summary>
        /// Last step: fills goods_addr, which has no SelectedIndexChanged handler of its own.
        /// </summary>
        private void goods_company_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!isName)
            {
                btn1_Click_do("btn6");
                goods_addr.Select();
                goods_addr.DroppedDown = true;
            }
        }

        /// <summary>
        /// Passes the fixed key "KS자재" to Help.filereadpdf.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            Help.filereadpdf("KS자재");
        }

        /// <summary>
        /// Every field label shares this handler and passes its own text exactly as shown, internal
        /// spaces included, so "품   명" is passed with its spaces.
        /// </summary>
        private void lb_a_goods_id_MouseClick(object sender, MouseEventArgs e)
        {
            var lb = ((Label)sender).Text;
            Help.filereadpdf(lb);
        }
    }
}
