/*
 * Edits the KS materials list ("goods") of one worksummary, reading and writing Firestore
 * documents through FSMain and keeping the FSMain.sGoods cache and the grid in step. On load the
 * shared catalog FSMain.sGoodsU is fetched if empty and the worksummary names fill worksumDiv.
 * Choosing a worksummary loads its goods into FSMain.sGoods and rebuilds the grid. Focusing a row
 * copies that record into the edit controls, and each TextChanged on the wired controls records
 * the control's name, so 저장 sends only those fields, keyed by name. 추가 and 삭제 change one document,
 * then refresh that single cached record through Update_goodc_onerecord before redrawing, while
 * the 대분류 → 품명 → 규격 → … combos cascade from sGoodsU unless isName marks a fill done by code.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Google.Cloud.Firestore;
using lormeza.JSON;
using lormeza.Module;
using lormeza.Module2;

#endregion

namespace lormeza
{
    public partial class FormInsGoods2 : Form
    {
        /// <summary>
        /// True while code rather than the user is setting the edit controls (row fill, save). The
        /// combo SelectedIndexChanged handlers check it, so a change made by code does not refill
        /// the next combo or open its drop-down.
        /// </summary>
        private bool isName;
        /// <summary>
        /// Firestore id of the worksummary chosen in worksumDiv. It is set only in
        /// worksumDiv_SelectedIndexChanged and is used as a path segment by save, new and delete,
        /// so those actions need a selection first.
        /// </summary>
        private string worksummaryid;

        #region 필드

        /// <summary>
        /// Helper whose get_worksum_Value and set_worksum_Value take worksumDiv by ref, after the
        /// list is filled and before a save.
        /// </summary>
        private readonly Common com = new Common();
        /// <summary>
        /// Names of TextBox controls whose text changed, in change order with repeats; btnPost
        /// dedupes them and sends each one as a field. The list is emptied only after a successful
        /// delete, so names recorded on earlier rows are still sent on a later save.
        /// </summary>
        private List<string> edtEventKey = new List<string>();
        /// <summary>
        /// 품번 of the row last focused, or the timestamp id made by btnNew; btnUpload uses it as the
        /// document id.
        /// </summary>
        private string a_goods_id_;
        /// <summary>
        /// ComboBox counterpart of edtEventKey, filled by the same handler and deduped and cleared
        /// at the same points.
        /// </summary>
        private List<string> comEventKey = new List<string>();
        private readonly dbconn_sql dsql = new dbconn_sql("");
        /// <summary>
        /// Rebuilt on each worksummary selection from the business name, the worksummary id and
        /// "goods".
        /// </summary>
        private lormeza.JSON.FSJson fsjson;
        /// <summary>
        /// Snapshot searched by GetworkSum; if it is null, the loop there throws and lands in its
        /// catch.
        /// </summary>
        private QuerySnapshot snapworksummary;

        #endregion

        #region 생성자

        public FormInsGoods2()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Loads the catalog if needed, then starts the worksummary query and applies the BusiDiv3
        /// button rule.
        /// </summary>
        private async void FormInsGoods2_Load(object sender, EventArgs e)
        {
            // FSMain.sGoodsU is static shared state, so the catalog is fetched only while it is
            // empty and is reused when the form is opened again.
            if (FSMain.sGoodsU.Count < 1) await FSMain.GetAllDocuments_Goods();
            FSMain.IsCache = false;
            // btnQuery_Click is async void, so this call returns at its first await and
            // button_Control below runs before the worksummary list is loaded.
            btnQuery_Click(sender, e);
            button_Control();
        }

        private void button_Control()
        {
            // When FSMain.BusiDiv3 is "2", 추가, 저장 and 삭제 are hidden, while 조회, Server Upload and
            // the Excel button stay visible.
            if (FSMain.BusiDiv3.Equals("2"))
            {
                btnNew.Visible = false;
                btnPost.Visible = false;
                btnDelete.Visible = false;
            }
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // Task.WhenAny over a single task completes when that task does and returns it, so
            // task1.Result is the bool from GetAllDocuments_worksum.
            var task1 = await Task.WhenAny(FSMain.GetAllDocuments_worksum(FSMain.get_areauser(), FSMain.get_groupsimg(),
                "worksummary"));
            // Only a true result refills the worksummary combo; on false the combo keeps its
            // previous entries.
            if (task1.Result) SetGrid_worksummary("all");
        }

        /// <summary>
        /// Blanking the fields raises TextChanged on every wired control whose text was not already
        /// empty, so their names go into the edit lists.
        /// </summary>
        private void clear_text()
        {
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
        }

        private void goods_nm_TextChanged(object sender, EventArgs e)
        {
            // Stores control names, not values, so btnPost reads the current text when it saves.
            // gr_cd and business_name never reach this handler because their TextChanged is not
            // wired to it.
            if (sender is TextBox)
                edtEventKey.Add(((TextBox)sender).Name);
            else if (sender is ComboBox) comEventKey.Add(((ComboBox)sender).Name);
        }

        /// <summary>
        /// Returns the worksummary whose document Id equals worksummaryid_, or null when none
        /// matches. Any exception shows "자료없음!" with its message and also returns null.
        /// </summary>
        private Worksummary GetworkSum(string worksummaryid_)
        {
            Worksummary sWorksummary = null;
            try
            {
                foreach (var document in snapworksummary.Documents)
                    if (document.Exists && document.Id == worksummaryid_)
                    {
                        sWorksummary = document.ConvertTo<Worksummary>();
                        break;
                    }
            }
            catch (Exception excpt)
            {
                MessageBox.Show("자료없음!" + excpt.Message.ToString());
            }
            return sWorksummary;
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
        }

        private void cPDF_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Refills cb from the stored procedure sp_goods_list_b, taking column field of each
        /// returned row as text. If at least one row comes back it selects index 0, which raises
        /// cb's SelectedIndexChanged and may start the combo cascade unless isName is true.
        /// </summary>
        private void request_goods(string paramfield, ref ComboBox cb, string field)
        {
            cb.Items.Clear();
            object pm = new Goodsa("r1", "r2", "r3");
            var dt = dsql.request_select("sp_goods_list_b", paramfield, pm);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                string field_ = dt.Rows[i][field].ToString();
                cb.Items.Add(field_);
            }
            if (cb.Items.Count > 0)
            {
                cb.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Same steps as request_goods.
        /// </summary>
        private void request_goods2(string paramfield, ref ComboBox cb, string field)
        {
            cb.Items.Clear();
            object pm = new Goodsa("r1", "r2", "r3");
            var dt = dsql.request_select("sp_goods_list_b", paramfield, pm);
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                string field_ = dt.Rows[i][field].ToString();
                cb.Items.Add(field_);
            }
            if (cb.Items.Count > 0)
            {
                cb.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// After a Yes answer, writes the current fields as a document in the top-level "goods"
        /// collection, with a_goods_id_ as its id.
        /// </summary>
        private async void btnUpload_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("공유할 데이타로 업로드 삭제 하겠습니까?", "YesOrNo", MessageBoxButtons.YesNo) ==
                DialogResult.Yes)
            {
                // Both 대분류 and 품명 need at least two characters; a one-character entry such as "A"
                // ends the upload with no message.
                if (goods_no.Text.Length <= 1) return;
                if (goods_nm.Text.Length <= 1) return;
                int fini = gridView_goods.FocusedRowHandle;
                a_goods_id.Text = a_goods_id_;

                // A length is never negative, so this block always runs once the checks above
                // pass.
                if (goods_nm.Text.Length >= 0)
                {
                    // Unlike btnNew, this payload has no gr_cd and is written to the top-level
                    // "goods" collection, not under the worksummary path.
                    var activeData2 = new Dictionary<string, object>
                    {
                        { "a_goods_id", a_goods_id_ },
                        { "business_name", Util.ConSpaceZero(business_name.Text) },

                        { "goods_no", Util.ConSpaceZero(goods_no.Text) },
                        { "goods_nm", Util.ConSpaceZero(goods_nm.Text) },
                        { "goods_kyu", Util.ConSpaceZero(goods_kyu.Text) },
                        { "goods_kyu_ks", Util.ConSpaceZero(goods_kyu_ks.Text) },
                        { "goods_qty", Util.ConSpaceZero(goods_qty.Text) },
                        { "goods_company", Util.ConSpaceZero(goods_company.Text) },
                        { "goods_addr", Util.ConSpaceZero(goods_addr.Text) },
                        { "goods_etc", Util.ConSpaceZero(goods_etc.Text) }
                    };
                    var task1 = await Task.WhenAny(
                        FSMain.Add_Document_with_CustomID("goods", a_goods_id_, activeData2));
                }
            }
        }

        /// <summary>
        /// Deletes the document at coll/docu/coll2/docu2/coll3/docu3/coll4/docu4. It returns true
        /// on success; on failure it shows the error and returns false.
        /// </summary>
        public async Task<bool> DeleteSpecificData_Of_A_Goods(
            string coll, string docu, string coll2, string docu2, string coll3, string docu3, string coll4, string docu4)
        {
            var result = false;

            try
            {
                // Firestore DeleteAsync removes only this document, not subcollections under it,
                // and also succeeds when the document is already absent.
                await FSMain.database.Collection(coll).Document(docu).Collection(coll2).Document(docu2)
                            .Collection(coll3).Document(docu3).Collection(coll4).Document(docu4).DeleteAsync();
                result = true;
                // A successful delete is the only place the pending field-name lists are emptied.
                edtEventKey.Clear(); comEventKey.Clear();
            }
            catch (Exception excpt)
            {
                result = false;
                MessageBox.Show("error=>" + excpt.Message.ToString());
            }
            return result;
        }
        /// <summary>
        /// Switches the view to check-box multi-selection, with a 30-pixel selector column and a
        /// select-all box in the header.
        /// </summary>
        public void InitGridControl(GridView gridView)
        {
            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gridView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            gridView.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
        }

        /// <summary>
        /// Rebuilds the worksummary combo; errors are shown in a message, and the finally block
        /// always re-enables 조회 and resets the main form's buttons.
        /// </summary>
        private bool SetGrid_worksummary(string div)
        {
            try
            {
                // Called for its side effect of refilling worksumDiv; the returned table is not
                // used here.
                Datatable_worksummary();
            }
            catch (Exception excpt)
            {
                MessageBox.Show("error=>" + excpt.Message.ToString());
            }
            finally
            {
                btnQuery.Enabled = true;
                com.get_worksum_Value(ref this.worksumDiv);
                Util.ReSetButton(FormMain2.formmain, true);
            }
            // Returns true even after the catch path.
            return true;
        }

        /// <summary>
        /// Items are added in FSMain.sWorksummary2 order, so worksumDiv.SelectedIndex doubles as an
        /// index into sWorksummary2 everywhere in this form. Skipping or reordering entries here
        /// would break that mapping.
        /// </summary>
        public DataTable Datatable_worksummary()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("No", typeof(string));
            dt.Columns.Add("사업명", typeof(string));
            dt.Rows.Clear();
            worksumDiv.Items.Clear();
            for (var i = 0; i < FSMain.sWorksummary2.Count(); i++)
            {
                dt.Rows.Add
                (
                    FSMain.sWorksummary2[i].worksummaryid.ToString(),
                    FSMain.sWorksummary2[i].w01_business_name.ToString()
                );
                this.worksumDiv.Items.Add(FSMain.sWorksummary2[i].w01_business_name.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Re-syncs one cached record. It drops entries with this id from FSMain.sGoods, reads the
        /// document back from Firestore, and if the document exists adds it and sorts and dedupes
        /// the list. Returns the new cache size.
        /// </summary>
        private async Task<int> Update_goodc_onerecord(string nameOfCollenction, string coll2, string coll3, string worksummaryid_, string a_goods_id_, bool IsLast)
        {
            // RemoveAt shifts the later entries down by one while i still moves forward.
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
                // The path is
                // nameOfCollenction/Fgr_cd/coll2/Fgr_cd/coll3/worksummaryid_/goods/a_goods_id_.
                // This is the same shape that Update_Field_4, Add_Document_with_CustomID_4 and the
                // delete call use with get_areauser(), get_groupsimg() and "worksummary".
                DocumentSnapshot coll = await FSMain.database.Collection(nameOfCollenction).Document(FSMain.Fgr_cd) //그룹코드로 지정
                    .Collection(coll2).Document(FSMain.Fgr_cd)
                                .Collection(coll3).Document(worksummaryid_)
                                .Collection("goods").Document(a_goods_id_).GetSnapshotAsync();
                // After a delete the document is gone, so nothing is added back and the record
                // just leaves the cache, with no re-sort.
                if (coll.Exists)
                {
                    Goods sbusin = coll.ConvertTo<Goods>();
                    if (coll.Exists)
                    {
                        FSMain.sGoods.Add(sbusin);
                        // Sorting by a_goods_id puts btnNew's yyyyMMdd_HHmmss ids in time order,
                        // so the newest record ends up last. Entries with a null id are dropped.
                        FSMain.sGoods = FSMain.sGoods
                                    .Where(p => p.a_goods_id != null)
                                    .OrderBy(p => p.a_goods_id)
                                .GroupBy(p => p.a_goods_id).Select(grp => grp.FirstOrDefault()).ToList(); //중복제거
                    }
                }
            }
            catch (Exception excpt)
            {
                MessageBox.Show("자료없음!" + excpt.Message.ToString());
            }
            return FSMain.sGoods.Count;
        }

        /// <summary>
        /// Rebinds the grid to a table rebuilt from FSMain.sGoods and reapplies the look and
        /// selection options. On error it clears the grid and shows the message.
        /// </summary>
        private bool SetGrid_goods(string worksummaryid_, string div)
        {
            try
            {
                gridControl2.DataSource = null;
                var dt = Datatable_goodc();
                gridControl2.DataSource = dt;
                Util.Delay(100);//최적화(지연이 없을시 오류 나옴)

                // Hides 품번 and 대분류. 품번 stays in the data source, where GetRowCellValue still reads
                // it by field name.
                gridView_goods.Columns[0].Visible = false;
                gridView_goods.Columns[1].Visible = false;

                Util.ChangeFontSize(gridView_goods, new Font("굴림체", 9, FontStyle.Regular));
                gridView_goods.Appearance.FocusedRow.BackColor = FSMain.FocusedRow;
                gridView_goods.Appearance.SelectedRow.BackColor = FSMain.SelectedRow;
                gridView_goods.Appearance.HideSelectionRow.BackColor = FSMain.HideSelectionRow;

                gridView_goods.OptionsBehavior.Editable = false;
                gridView_goods.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridView_goods.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
                gridView_goods.OptionsSelection.MultiSelect = true;
            }
            catch (Exception excpt)
            {
                gridControl2.DataSource = null;
                MessageBox.Show("error=>" + excpt.Message.ToString());
            }
            finally
            {
                btnQuery.Enabled = true;
                Util.ReSetButton(FormMain.formmain, true);
            }
            // Returns true even after the catch path, so the callers' focus-restoring blocks
            // always run.
            return true;
        }

        public DataTable Datatable_goodc()
        {
            // Every field is converted with ToString(), so a record with a null field throws here;
            // SetGrid_goods catches that and leaves the grid empty.
            DataTable dt = new DataTable();//!!이름이 매칭되지 않을시 오류 발생시킴 171031
            dt.Columns.Add("품번", typeof(string));
            dt.Columns.Add("대분류", typeof(string));
            dt.Columns.Add("품명", typeof(string));
            dt.Columns.Add("규격", typeof(string));
            dt.Columns.Add("수량", typeof(string));
            dt.Columns.Add("K.S 규격번호", typeof(string));
            dt.Rows.Clear();
            // Rows are added in FSMain.sGoods order. GetSpecificData_Of_Dis_Goods gets the list
            // index found by the row's 품번, so the grid may show rows in any order.
            for (var i = 0; i < FSMain.sGoods.Count(); i++)
            {
                dt.Rows.Add
                (
                    FSMain.sGoods[i].a_goods_id.ToString(),
            FSMain.sGoods[i].goods_no.ToString(),
            FSMain.sGoods[i].goods_nm.ToString(),
            FSMain.sGoods[i].goods_kyu.ToString(),
            FSMain.sGoods[i].goods_qty.ToString(),
            FSMain.sGoods[i].goods_kyu_ks.ToString()
                    );
            }
            return dt;
        }

        private void gridView_goods_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A negative handle means no data row, for example in an empty grid, so nothing is
            // loaded.
            if (gridView_goods.FocusedRowHandle < 0)
            {
                return;
            }
            // Kept in the field so that btnUpload can later reuse this id.
            a_goods_id_ = gridView_goods.GetRowCellValue(gridView_goods.FocusedRowHandle, "품번").ToString();
            GetSpecificData_Of_Dis_Goods(FSMain.sGoods.FindIndex(g => g.a_goods_id == a_goods_id_));
        }

        /// <summary>
        /// m must be a valid index into FSMain.sGoods, found by the focused row's 품번.
        /// </summary>
        private void GetSpecificData_Of_Dis_Goods(int m)
        {
            // isName stops the cascade handlers while the combos are set. TextChanged still fires
            // for each field whose text differs from the previous row's, so those names join the
            // edit lists.
            isName = true;
            Goods ss = FSMain.sGoods[m];
            a_goods_id.Text = ss.a_goods_id;
            gr_cd.Text = ss.gr_cd;
            business_name.Text = ss.business_name;
            goods_no.Text = ss.goods_no;
            goods_nm.Text = ss.goods_nm;
            goods_kyu.Text = ss.goods_kyu;
            goods_kyu_ks.Text = ss.goods_kyu_ks;
            goods_qty.Text = ss.goods_qty;
            goods_company.Text = ss.goods_company;
            goods_addr.Text = ss.goods_addr;
            goods_etc.Text = ss.goods_etc;
            isName = false;
        }

        /// <summary>
        /// Sends the changed fields of the current record to Firestore, then refreshes that record
        /// in the cache and grid and restores focus to the same row.
        /// </summary>
        private async void btnPost_Click(object sender, EventArgs e)
        {
            try
            {
                // Keeps the combo cascade idle during the save; the finally block resets the flag.
                isName = true;
                showPro.show(this.Text);
                showPro.showDes(this.Text, "저장중입니다..");

                // Without FSMain.auth_Token nothing is sent, and only the progress display is
                // opened and closed.
                if (FSMain.auth_Token != null)
                {
                    int fin = gridView_goods.FocusedRowHandle;
                    Dictionary<String, Object> activeData2 = new Dictionary<String, Object>();

                    // Repeated TextChanged events leave duplicate names, and without this step the
                    // Add calls below would throw on a duplicate key.
                    edtEventKey = edtEventKey.Distinct().ToList();
                    comEventKey = comEventKey.Distinct().ToList();
                    for (int i = 0; i < edtEventKey.Count(); i++)
                    {
                        // Finds the control by name with the search flag set to true and takes the
                        // first match's text. The key is the control name, which equals the
                        // Firestore field name: goods_qty gives {"goods_qty": its text}.
                        List<TextBox> a = Util.GetControlByName<TextBox>(this, edtEventKey[i], true);
                        activeData2.Add(edtEventKey[i], a[0].Text);
                    }
                    for (int i = 0; i < comEventKey.Count(); i++)
                    {
                        List<ComboBox> b = Util.GetControlByName<ComboBox>(this, comEventKey[i], true);
                        activeData2.Add(comEventKey[i], b[0].Text);
                    }

                    // With no recorded changes, no update is sent.
                    if (activeData2.Count() > 0)
                    {
                        com.set_worksum_Value(ref this.worksumDiv);
                        var task1 = await Task.WhenAny(FSMain.Update_Field_4(FSMain.get_areauser(),
                                        FSMain.Fgr_cd, FSMain.get_groupsimg(), FSMain.Fgr_cd, "worksummary",
                                        worksummaryid, "goods", a_goods_id.Text, activeData2));

                        if (task1.Result)
                        {
                            // The refresh needs both a worksummary selection, for the index into
                            // sWorksummary2, and a focused row, for its 품번.
                            if (this.worksumDiv.SelectedIndex < 0 || gridView_goods.FocusedRowHandle < 0)
                            {
                                return;
                            }
                            var No = FSMain.sWorksummary2[this.worksumDiv.SelectedIndex].worksummaryid;
                            var No2 =gridView_goods.GetRowCellValue(gridView_goods.FocusedRowHandle, "품번").ToString();
                            var task12 = await Task.WhenAny(Update_goodc_onerecord(FSMain.get_areauser(), FSMain.get_groupsimg(),
                "worksummary", No, No2, true));

                            // fin is the row handle that was focused before the save.
                            if (SetGrid_goods(worksummaryid, "one"))
                            {
                                gridView_goods.ClearSelection();
                                gridView_goods.FocusedRowHandle = fin;
                                gridView_goods.SelectRow(fin);
                            }
                        }
                    }
                }
                return;
            }
            catch (Exception excpt)
            {
                MessageBox.Show(excpt.Message.ToString());
            }
            finally
            {
                isName = false;
                showPro.close(this.Text);
            }
        }

        /// <summary>
        /// Creates a blank goods document under the selected worksummary, shows it as the last grid
        /// row, then opens the 대분류 list so the user can fill it in.
        /// </summary>
        private async void btnNew_Click(object sender, EventArgs e)
        {
            // The id is the local time in yyyyMMdd_HHmmss form, so two clicks within the same
            // second produce the same id.
            a_goods_id_ = DateTime.Now.ToString("yyyyMMdd_HHmmss");
            clear_text();
            int fini = gridView_goods.FocusedRowHandle + 1;

            a_goods_id.Text = a_goods_id_;
            // A length is never negative, so this block always runs.
            if (goods_nm.Text.Length >= 0)
            {
                // Apart from gr_cd (FSMain.Fgr_cd) and the new id, every value comes from the
                // controls that were just cleared, so the stored record starts blank and is filled
                // through 저장.
                Dictionary<String, Object> activeData2 = new Dictionary<String, Object>(){
                { "gr_cd", FSMain.Fgr_cd },
                { "a_goods_id", a_goods_id_ },
                { "business_name", Util.ConSpaceZero(business_name.Text) },

                { "goods_no", Util.ConSpaceZero(goods_no.Text) },
                { "goods_nm", Util.ConSpaceZero(goods_nm.Text) },
                { "goods_kyu", Util.ConSpaceZero(goods_kyu.Text) },
                { "goods_kyu_ks", Util.ConSpaceZero(goods_kyu_ks.Text) },
                { "goods_qty", Util.ConSpaceZero(goods_qty.Text) },
                { "goods_company", Util.ConSpaceZero(goods_company.Text) },
                { "goods_addr", Util.ConSpaceZero(goods_addr.Text) },
                { "goods_etc", Util.ConSpaceZero(goods_etc.Text) }
              };
                var task11 = await Task.WhenAny(FSMain.Add_Document_with_CustomID_4(
                        FSMain.get_areauser(), FSMain.Fgr_cd, FSMain.get_groupsimg(), FSMain.Fgr_cd, "worksummary",
                        worksummaryid, "goods", a_goods_id_,
                        activeData2));
                if (task11.Result)
                {
                    // Needs a selection in worksumDiv, whose index maps into sWorksummary2 as set
                    // up by Datatable_worksummary.
                    string No = FSMain.sWorksummary2[worksumDiv.SelectedIndex].worksummaryid;
                    var task12 = await Task.WhenAny(Update_goodc_onerecord(FSMain.get_areauser(), FSMain.get_groupsimg(),
                        "worksummary", No, a_goods_id_, true));

                    if (SetGrid_goods(No, "one"))
                    {
                        gridView_goods.ClearSelection();
                        fini = FSMain.sGoods.Count() - 1;
                        gridView_goods.FocusedRowHandle = fini;//최신정보는 아래에 있으므로 마지막 행으로 이동
                        gridView_goods.SelectRow(fini);
                    }
                }
            }
            // Fills 대분류 with the distinct catalog values and drops the list open, which starts the
            // cascade from the first combo.
            btn1_Click_do("btn1");
            goods_no.Select();
            goods_no.DroppedDown = true;
        }

        /// <summary>
        /// After a Yes answer, deletes the focused row's document, drops it from the cache,
        /// redraws, and focuses the row above.
        /// </summary>
        private async void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("정말로 삭제 하겠습니까?", "YesOrNo", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (gridView_goods.FocusedRowHandle < 0)
                {
                    return;
                }
                // Deleting the first row gives -1.
                int fin = gridView_goods.FocusedRowHandle - 1;
                // This local variable shadows the field, which keeps its previous value.
                string a_goods_id_ = gridView_goods.GetRowCellValue(gridView_goods.FocusedRowHandle, "품번").ToString();

                var task1 = await Task.WhenAny(
                    DeleteSpecificData_Of_A_Goods(FSMain.get_areauser(), FSMain.Fgr_cd, FSMain.get_groupsimg(), FSMain.Fgr_cd,
                    "worksummary", worksummaryid, "goods", a_goods_id_));

                if (task1.Result)
                {
                    if (this.worksumDiv.SelectedIndex < 0 || gridView_goods.FocusedRowHandle < 0)
                    {
                        return;
                    }
                    // The deleted document no longer exists, so Update_goodc_onerecord only
                    // removes it from FSMain.sGoods.
                    string No = FSMain.sWorksummary2[this.worksumDiv.SelectedIndex].worksummaryid;
                    var task13 = await Task.WhenAny(Update_goodc_onerecord(FSMain.get_areauser(), FSMain.get_groupsimg(),
                "worksummary", No, a_goods_id_, true));

                    if (SetGrid_goods(No, "one"))
                    {
                        gridView_goods.ClearSelection();
                        gridView_goods.FocusedRowHandle = fin;
                        gridView_goods.SelectRow(fin);
                    }
                }
            }
        }

        private void btn1_Click(object sender, EventArgs e)
        {
            // All six "?" buttons are wired here and hidden in the designer; the sender's Name
            // selects which combo btn1_Click_do refills.
            var tag = (sender as Button).Name;
            btn1_Click_do(tag);
        }

        /// <summary>
        /// Records the chosen worksummary, loads its goods into FSMain.sGoods, and rebuilds the
        /// grid.
        /// </summary>
        private async void worksumDiv_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.worksumDiv.SelectedIndex < 0)
            {
                return;
            }
            worksummaryid = FSMain.sWorksummary2[this.worksumDiv.SelectedIndex].worksummaryid;
            business_name.Text = FSMain.sWorksummary2[this.worksumDiv.SelectedIndex].w01_business_name;//사업명
            // An empty business name stops here, so worksummaryid already points at the new entry
            // while the grid still shows the earlier goods.
            if (business_name.Text.Length < 1)
            {
                return;
            }

            fsjson = new FSJson(business_name.Text, worksummaryid, "goods");
            // The result is not checked; the grid is rebuilt from whatever FSMain.sGoods holds
            // afterwards.
            var task1 = await Task.WhenAny(FSMain.GetAllDocuments_goods1(FSMain.get_areauser(),
                                        FSMain.get_groupsimg(), "worksummary", worksummaryid));
            SetGrid_goods(worksummaryid, "one");
        }

        private void lb_goods_kyu_ks_Click(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// Refills one combo from the catalog FSMain.sGoodsU, filtered by the 대분류 and 품명 already
        /// entered. The tag names the combo: btn1 is 대분류 through btn6, which is 제조회사주소.
        /// </summary>
        private void btn1_Click_do(string tag)
        {
            List<string> items = new List<string>();
            if(tag == "btn1")
            {
                goods_no.Items.Clear();
                for (int i = 0; i < FSMain.sGoodsU.Count(); i++)
                {
                    items.Add(FSMain.sGoodsU[i].goods_no);
                }
                // The HashSet removes repeats, but its enumeration order is unspecified, so the
                // list need not follow sGoodsU order.
                List<string> unique = new HashSet<string>(items).ToList();
                for (int i = 0; i < unique.Count(); i++)
                {
                    goods_no.Items.Add(unique[i]);
                }
            }
            // With catalog pairs (A, x), (A, y), (B, x) and 대분류 "A", the 품명 list becomes x and y.
            if (tag == "btn2")
            {
                goods_nm.Items.Clear();
                for (int i = 0; i < FSMain.sGoodsU.Count(); i++)
                {
                    if(FSMain.sGoodsU[i].goods_no.Equals(goods_no.Text))
                    items.Add(FSMain.sGoodsU[i].goods_nm);
                }
                List<string> unique = new HashSet<string>(items).ToList();
                for (int i = 0; i < unique.Count(); i++)
                {
                    goods_nm.Items.Add(unique[i]);
                }
            }
            if (tag == "btn3")
            {
                goods_kyu.Items.Clear();
                for (int i = 0; i < FSMain.sGoodsU.Count(); i++)
                {
                    if (FSMain.sGoodsU[i].goods_no.Equals(goods_no.Text) &&  FSMain.sGoodsU[i].goods_nm.Equals(goods_nm.Text))
                        items.Add(FSMain.sGoodsU[i].goods_kyu);
                }
                List<string> unique = new HashSet<string>(items).ToList();
                for (int i = 0; i < unique.Count(); i++)
                {
                    goods_kyu.Items.Add(unique[i]);
                }
            }
            // btn4 to btn6 filter on 대분류 and 품명 only, so the chosen 규격 does not narrow the KS
            // number, company or address lists.
            if (tag == "btn4")
            {
                goods_kyu_ks.Items.Clear();
                for (int i = 0; i < FSMain.sGoodsU.Count(); i++)
                {
                    if (FSMain.sGoodsU[i].goods_no.Equals(goods_no.Text) && FSMain.sGoodsU[i].goods_nm.Equals(goods_nm.Text))
                        items.Add(FSMain.sGoodsU[i].goods_kyu_ks);
                }
                List<string> unique = new HashSet<string>(items).ToList();
                for (int i = 0; i < unique.Count(); i++)
                {
                    goods_kyu_ks.Items.Add(unique[i]);
                }
            }
            if (tag == "btn5")
            {
                goods_company.Items.Clear();
                for (int i = 0; i < FSMain.sGoodsU.Count(); i++)
                {
                    if (FSMain.sGoodsU[i].goods_no.Equals(goods_no.Text) && FSMain.sGoodsU[i].goods_nm.Equals(goods_nm.Text))
                        items.Add(FSMain.sGoodsU[i].goods_company);
                }
                List<string> unique = new HashSet<string>(items).ToList();
                for (int i = 0; i < unique.Count(); i++)
                {
                    goods_company.Items.Add(unique[i]);
                }
            }
            if (tag == "btn6")
            {
                goods_addr.Items.Clear();
                for (int i = 0; i < FSMain.sGoodsU.Count(); i++)
                {
                    if (FSMain.sGoodsU[i].goods_no.Equals(goods_no.Text) && FSMain.sGoodsU[i].goods_nm.Equals(goods_nm.Text))
                        items.Add(FSMain.sGoodsU[i].goods_addr);
                }
                List<string> unique = new HashSet<string>(items).ToList();
                for (int i = 0; i < unique.Count(); i++)
                {
                    goods_addr.Items.Add(unique[i]);
                }
            }
        }

        /// <summary>
        /// Each selection refills the next combo and opens it: 대분류 → 품명 → 규격 → K.S 규격번호 → 제조회사 →
        /// 제조회사주소.
        /// </summary>
        private void goods_no_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isName == false)
            {
                btn1_Click_do("btn2");
                goods_nm.Select();
                goods_nm.DroppedDown = true;
            }
        }

        private void goods_nm_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isName == false)
            {
                btn1_Click_do("btn3");
                goods_kyu.Select();
                goods_kyu.DroppedDown = true;
            }
        }

        private void goods_kyu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isName == false)
            {
                btn1_Click_do("btn4");
                goods_kyu_ks.Select();
                goods_kyu_ks.DroppedDown = true;
            }
        }

        private void goods_kyu_ks_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isName == false)
            {
                btn1_Click_do("btn5");
                goods_company.Select();
                goods_company.DroppedDown = true;
            }
        }

        private void goods_company_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isName == false)
            {
                btn1_Click_do("btn6");
                goods_addr.Select();
                goods_addr.DroppedDown = true;
            }
        }

        /// <summary>
        /// This handler is empty, so the cascade stops after an address is chosen.
        /// </summary>
        private void goods_addr_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
