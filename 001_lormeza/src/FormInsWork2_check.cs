/*
 * Keeps per-building checklist records under one work-summary document in Firestore, lists their
 * keys in a grid and lets the user add, edit, delete and attach PDFs to them. btnQuery_Click loads
 * the records and the building list; picking a building refills the grid from FSMain.sWorkCheck,
 * and focusing a row copies that record into the editors. Editors wired to fullkey_TextChanged
 * record their own names when changed, and btnPost_Click sends only those fields as an update,
 * then re-reads the record into the cache. Attachments are a comma list in filename6, mirrored in
 * lst and listBox1, copied to a local report folder and moved to and from storage under fullkey_.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Google.Cloud.Firestore;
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
    public partial class FormInsWork2_check : Form
    {
        /// <summary>
        /// Date text the load handler writes into the check-date picker; the picker value then
        /// forms the start of a new record's key.
        /// </summary>
        public string dt_
        { get; set; }
        /// <summary>
        /// Id of the parent work-summary document; every read, write and delete of a check record
        /// goes under it.
        /// </summary>
        public string worksummaryid_
        { get; set; }
        /// <summary>
        /// Index into FSMain.sWorksummary2 used after an add or save to rebuild the floor list.
        /// </summary>
        public int worksummaryid_index
        { get; set; }
        /// <summary>
        /// Business folder name; it is stored in new records and names the local folder and storage
        /// path of attachments.
        /// </summary>
        public string businame_
        { get; set; }
        public string ReturnValue1
        { get; set; }
        /// <summary>
        /// Summary fetched by proc_getdong; cdong_SelectedIndexChanged reads its floor fields, so
        /// it must be set before a building is selected.
        /// </summary>
        private Module2.Worksummary2 ws;
        /// <summary>
        /// The record last copied into the editors.
        /// </summary>
        private Module2.WorkCheck work;
        /// <summary>
        /// Key (grid column "ID") of the focused record; handlers re-read it from the grid before
        /// use, and it names the document to update and the attachment files.
        /// </summary>
        string fullkey_;
        /// <summary>
        /// Folder and storage path segment under which attachments are kept.
        /// </summary>
        string Title = "공종별체크리스트별첨파일";
        /// <summary>
        /// Attachment entries: stored names split from filename6, or full local paths picked this
        /// session and not yet saved.
        /// </summary>
        private List<String> lst = new List<String>();
        /// <summary>
        /// Names of text boxes changed since the last record load; the combo box and rich text
        /// lists below do the same for their types.
        /// </summary>
        private List<String> edtEventKey = new List<string>();
        private List<String> comEventKey = new List<string>();
        private List<String> ricEventKey = new List<string>();
        /// <summary>
        /// Path of the last picked or uploaded file.
        /// </summary>
        string fName = "";
        public FormInsWork2_check()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs in order: style handler, date, query (which loads records and selects the first
        /// building), then the role rules for the buttons.
        /// </summary>
        private void FormInsWork2_check_Load(object sender, EventArgs e)
        {
            gridView_work.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);
            Util.SetStringDateTimePicker(ref cdt, dt_, "yyyy-mm-dd");
            btnQuery_Click(sender, e);
            set_empnmimg();
        }

        #region GridClickButton

        /// <summary>
        /// Mixes each channel linearly: amount 1 gives color, 0 gives backColor, and 0.5 with R
        /// values 200 and 100 gives 150. The result is opaque, since FromArgb with three values
        /// sets alpha to 255.
        /// </summary>
        public static Color Blend(Color color, Color backColor, double amount)

        {
            byte r = (byte)((color.R * amount) + backColor.R * (1 - amount));
            byte g = (byte)((color.G * amount) + backColor.G * (1 - amount));
            byte b = (byte)((color.B * amount) + backColor.B * (1 - amount));
            return Color.FromArgb(r, g, b);

        }
        #endregion
        #region 등록_신규
        /// <summary>
        /// Empties the record editors but keeps kong, kong_key, fullkey, workid and the date.
        /// Assigning Text raises TextChanged on the wired editors, so their names are recorded as
        /// changed.
        /// </summary>
        void screen_clear()
        {
            floor.Text = "";
            paper_name.Text = "";
            kong_detail.Text = "";
            work_desc.Text = "";
            filename.Text = "";
            filename1.Text = "";
            filename2.Text = "";
            filename3.Text = "";
            filename4.Text = "";
            filename5.Text = "";
            filename6.Text = "";
            filename7.Text = "";
            filename8.Text = "";
            filename9.Text = "";
        }
        /// <summary>
        /// Creates a new record for the current work type, date and building, then reloads it into
        /// the cache and grid.
        /// </summary>
        private async void btnNew_Click(object sender, EventArgs e)
        {
            string kong = this.kong.Text; screen_clear();

            FSMain.IsCache = false;
            DateTime dt = cdt.Value; char pc = '0';

            // The year already has four digits, so only month and day are padded; month 3 and day
            // 5 become "03" and "05", giving the year followed by "0305".
            string year = dt.Year.ToString().PadLeft(2, pc); string month = dt.Month.ToString().PadLeft(2, pc);
            string day = dt.Day.ToString().PadLeft(2, pc);


            string kong_key = year + month + day;
            string Title1 = kong;

            // The key is the date part, "_", then the work type text passed through
            // Util.ConSpaceZero; the same value goes into kong_key, fullkey and workid.
            string fullkey1 = (kong_key + "_" + Util.ConSpaceZero(Title1));
            this.kong_key.Text = kong_key;
            this.fullkey.Text = fullkey1;
            workid.Text = fullkey1;

            this.business_name.Text = businame_;
            // filename1 gets the selected building name, which Datatable_work later matches so the
            // new record shows in this building's grid.
            filename1.Text = this.cdong.Text;
            filename7.Text = "건축";



            // Only a user id longer than 10 characters writes the record; otherwise the editors
            // are filled in and nothing is stored.
            if (FSMain.Fuserid.Length > 10)
            {
                var newup = new Dictionary<string, object>
                {
                            { "gr_cd",    FSMain.Fgr_cd },
                            { "business_name", Util.ConSpaceZero(businame_) },
                            { "kong", Util.ConSpaceZero(kong) },
                            { "kong_key", this.kong_key.Text },
                            { "fullkey", this.fullkey.Text },
                            { "workid", this.workid.Text },
                            { "floor", Util.ConSpaceZero(floor.Text)  },
                            { "paper_name", Util.ConSpaceZero(paper_name.Text) },
                            { "kong_detail", Util.ConSpaceZero(kong_detail.Text) },
                            { "work_desc", Util.ConSpaceZero(this.work_desc.Text)  },
                            { "filename", Util.ConSpaceZero(this.filename.Text) },
                            { "filename1", Util.ConSpaceZero(this.filename1.Text)  },
                            { "filename2",  Util.ConSpaceZero(this.filename2.Text) },
                            { "filename3",  Util.ConSpaceZero(this.filename3.Text) },
                            { "filename4",  Util.ConSpaceZero(this.filename4.Text)},
                            { "filename5",  Util.ConSpaceZero(this.filename5.Text) },
                            { "filename6",  Util.ConSpaceZero(this.filename6.Text) },
                            { "filename7",  Util.ConSpaceZero(this.filename7.Text) },
                            { "filename8",  Util.ConSpaceZero(this.filename8.Text) },
                            { "filename9",  Util.ConSpaceZero(this.filename9.Text) },
                };
                // FocusedRowHandle is an int, so this pattern always matches and IsLast is always
                // true.
                var IsLast = false; if (gridView_work.FocusedRowHandle is int row)
                {
                    IsLast = true;
                }
                var fTask = FSMain.Add_Document_with_CustomID_4(FSMain.get_areauser(), FSMain.Fgr_cd, FSMain.get_groupsimg(), FSMain.Fgr_cd
                    , "worksummary", worksummaryid_, "workcheck", fullkey1, newup);
                // WhenAny over one task just waits for it; the task it returns is fTask itself, so
                // Result is its bool outcome.
                var results1 = await Task.WhenAny(new[] { fTask });
                if (results1.Result == true)
                {
                    // Re-reads the new document so FSMain.sWorkCheck holds it before the grid is
                    // rebuilt.
                    var ninTask = Update_work_onerecord(FSMain.get_areauser(), FSMain.get_groupsimg()
                    , "worksummary", worksummaryid_, fullkey1, IsLast);
                    await Task.WhenAny(new[] { ninTask });
                    // SetGrid_work focuses the new key and always returns true, so the floor list
                    // is then rebuilt for the selected building.
                    if (SetGrid_work(worksummaryid_, "one", fullkey1) == true)
                    {
                        var x = FSMain.sWorksummary2[worksummaryid_index];
                        sp_zip_list_floor(x.w07_building_scale.ToString(), x.w08_building_scale.ToString(),
                            x.w26_desc.ToString(), x.w27_desc.ToString(), x.w28_desc.ToString());
                    }
                }
            }
        }
        #endregion 등록_신규
        #region 필드 Move

        /// <summary>
        /// Returns the position in FSMain.sWorkCheck whose workid equals key, or 0 for a null or
        /// unknown key, so such a key loads the first record.
        /// </summary>
        private int move_datagrid(string key)
        {
            int moveIndex = 0;
            if (key == null) return moveIndex;
            for (int i = 0; i < FSMain.sWorkCheck.Count; i++)
            {
                if (key.Equals(FSMain.sWorkCheck[i].workid))
                {
                    moveIndex = i; break;
                }
            }
            return moveIndex;
        }
        #endregion 필드 Move

        /// <summary>
        /// Fills the building list with "1동" up to the count in ws.w33_desc; a count of 0 shows a
        /// message asking to complete the summary first.
        /// </summary>
        private void proc_getdong(string busi)
        {
            cdong.Items.Clear();
            ws = FSMain.GetworkSum2(worksummaryid_);
            var sdFloor = Util.ToInt32(ws.w33_desc.ToString());
            for (var y = 1; y <= sdFloor; y++)
            {
                cdong.Items.Add(y.ToString() + "동");
            }
            if (cdong.Items.Count > 0)
            {
                // ws is assigned above before this selection, because the selection raises
                // SelectedIndexChanged, whose handler reads ws.
                cdong.SelectedIndex = 0;
                lDongName.Text = Util.GetFieldByIndexStr(ws.w34_desc, "1", 0);
                lDongName.Text = cdong.Items[0].ToString();
            }
            else
                MessageBox.Show("동 설정등 개요를 완성한후 사용바랍니다!");
        }
        /// <summary>
        /// Builds the floor choices for the selected building. Each argument holds one value per
        /// building and the value at cdong.SelectedIndex is taken; with no buildings all counts
        /// stay "1". For example, counts "3", "1" and "2" for the first, second and fourth
        /// arguments give 지상1층, 지상2층, 지상3층, 지하1층, 배치, 기초, 옥탑, 옥탑, 지붕.
        /// </summary>
        private void sp_zip_list_floor(string floor1_, string floor2_, string floor3_, string floor4_, string floor5_)
        {
            string get_dong_floor_posi(string floors, int dongindex)
            {
                return Util.GetFieldByIndexStr(floors, "1", dongindex);
            }
            string floor1 = "1";
            string floor2 = "1";
            string floor4 = "1";
            if (cdong.Items.Count > 0)
            {
                floor1 = get_dong_floor_posi(floor1_, cdong.SelectedIndex);
                floor2 = get_dong_floor_posi(floor2_, cdong.SelectedIndex);

                floor3_ = get_dong_floor_posi(floor3_, cdong.SelectedIndex);

                floor4 = get_dong_floor_posi(floor4_, cdong.SelectedIndex);
                floor5_ = get_dong_floor_posi(floor5_, cdong.SelectedIndex);
            }

            this.floor.Items.Clear();
            for (int i = 1; i <= Util.ToInt32(floor1); i++)
            {
                this.floor.Items.Add("지상" + i.ToString() + "층");
            }
            for (int i = 1; i <= Util.ToInt32(floor2); i++)
            {
                this.floor.Items.Add("지하" + i.ToString() + "층");
            }
            this.floor.Items.Add("배치");
            this.floor.Items.Add("기초");

            // Adds the same "옥탑" text once per counted rooftop level.
            for (int i = 1; i <= Util.ToInt32(floor4); i++)
            {
                this.floor.Items.Add("옥탑");
            }
            this.floor.Items.Add("지붕");
        }

        /// <summary>
        /// Replaces the cached copy of one record with its current Firestore document at the path
        /// built below. If the document no longer exists, the record stays out of the cache.
        /// </summary>
        private async Task<int> Update_work_onerecord(string nameOfCollenction, string coll2, string coll3, string worksummaryid_, string a_work_id_, bool IsLast)
        {
            for (var i = 0; i < FSMain.sWorkCheck.Count; i++)
            {
                if (FSMain.sWorkCheck[i].workid.Equals(a_work_id_))
                {
                    FSMain.sWorkCheck.RemoveAt(i);
                }
            }
            try
            {
                var collectionCore = FSMain.database.Collection(nameOfCollenction).Document(FSMain.Fgr_cd)
                                                   .Collection(coll2).Document(FSMain.Fgr_cd)
                                                   .Collection(coll3).Document(worksummaryid_)
                                                   .Collection("workcheck").Document(a_work_id_);
                var snapshotCore = await collectionCore.GetSnapshotAsync();
                if (snapshotCore.Exists)
                {
                    var u = snapshotCore.ConvertTo<Module2.WorkCheck>();
                    if (snapshotCore.Exists)
                    {
                        FSMain.sWorkCheck.Add(u);
                        // Drops records without a workid, sorts by workid and keeps one record per
                        // workid.
                        FSMain.sWorkCheck = FSMain.sWorkCheck.Where(p => p.workid != null)
                                     .OrderBy(p => p.workid).GroupBy(p => p.workid).Select(grp => grp.FirstOrDefault()).ToList();
                    }
                }
            }
            catch (Exception x)
            {
                // A failed read is shown to the user and the method still returns normally.
                MessageBox.Show("자료없음!" + x.Message.ToString());
            }
            // Callers in this form ignore the returned count.
            return FSMain.sWork.Count;
        }
        /// <summary>
        /// Refills the work-type choices, loads the check records, then builds the building list,
        /// whose selection fills the grid.
        /// </summary>
        private async void btnQuery_Click(object sender, EventArgs e)
        {
            kong.Items.Clear();
            // Takes fields 0 to 25 of the configured work-type list, so the combo box always gets
            // 26 entries.
            for (var i = 0; i <= 25; i++)
            {
                kong.Items.Add(Util.GetFieldByIndexStr(FSMain.Saconfig.kong1, "1", i));
            }
           
            // Awaited before proc_getdong, because selecting a building refills the grid from
            // FSMain.sWorkCheck.
            var eTask5 = FSMain.GetAllDocuments_workcheck(worksummaryid_);
            await Task.WhenAny(new[] { eTask5 });
            proc_getdong(businame_);
            if (cdong.Items.Count > 0) cdong.SelectedIndex = 0;
        }
        #region Custom Functions
        /// <summary>
        /// Rebuilds the grid from the cache for the building in lDongName and focuses the row for
        /// fullkey__. Changing the focused row raises FocusedRowChanged, which loads that record
        /// into the editors.
        /// </summary>
        private bool SetGrid_work(string worksummaryid_, string div, string fullkey__)
        {
            try
            {
                gridControl2.DataSource = null;
                // The filter uses the label text, not cdong directly, so the label must hold the
                // building name before this call.
                var dt = Datatable_work(lDongName.Text);
                gridControl2.DataSource = dt;
                Util.Delay(100);
                Util.ChangeFontSize(gridView_work, new Font("굴림체", 9, FontStyle.Regular));
                this.gridView_work.Appearance.FocusedRow.BackColor = FSMain.FocusedRow;
                this.gridView_work.Appearance.SelectedRow.BackColor = FSMain.SelectedRow;
                this.gridView_work.Appearance.HideSelectionRow.BackColor = FSMain.HideSelectionRow;
                this.gridView_work.OptionsBehavior.Editable = false;
                this.gridView_work.OptionsSelection.EnableAppearanceFocusedCell = false;
                this.gridView_work.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                this.gridView_work.OptionsSelection.MultiSelect = true;
                return true;
            }
            catch (Exception EX)
            {
                gridControl2.DataSource = null;

                MessageBox.Show("error=>" + EX.Message.ToString());
                // Returns true after an error as well, so callers carry on with the follow-up
                // steps.
                return true;
            }
            finally
            {
                btnQuery.Enabled = true;
                // The grid shows one building's records, so the row is found in the grid, not in
                // FSMain.sWorkCheck; an unknown key focuses the first row.
                var indx = Math.Max(0, new Common().get_index_Gridview(ref gridView_work, "ID", fullkey__));
                this.gridView_work.ClearSelection();
                this.gridView_work.FocusedRowHandle = indx;
                this.gridView_work.SelectRow(indx);
            }
        }
        #endregion Custom Functions




        /// <summary>
        /// Makes a one-column table of workids for records whose filename1 equals dong; records "A"
        /// in "1동" and "B" in "2동" give one row, "A", for "1동".
        /// </summary>
        public System.Data.DataTable Datatable_work(string dong)
        {
            System.Data.DataTable myDataTable = new System.Data.DataTable();
            myDataTable.Columns.Add("ID", typeof(string));
            myDataTable.Rows.Clear();
            for (var i = 0; i < FSMain.sWorkCheck.Count(); i++)
            {
                if (FSMain.sWorkCheck[i].filename1.Equals(dong))
                {
                    myDataTable.Rows.Add(new string[]{
                        FSMain.sWorkCheck[i].workid.ToString(),
                    });
                }
            }
            return myDataTable;
        }
        /// <summary>
        /// Copies the cached record at ind into the editors.
        /// </summary>
        private void GetSpecificData_Of_A_Work(int ind)
        {
            this.work = FSMain.sWorkCheck[ind];

            gr_cd.Text = work.gr_cd;
            business_name.Text = work.business_name;
            kong.Text = work.kong;
            kong_key.Text = work.kong_key;
            fullkey.Text = work.fullkey;
            floor.Text = work.floor;
            paper_name.Text = work.paper_name;
            kong_detail.Text = work.kong_detail;
            work_desc.Text = work.work_desc;
            filename.Text = work.filename;
            filename1.Text = work.filename1;
            filename2.Text = work.filename2;
            filename3.Text = work.filename3;
            filename4.Text = work.filename4;
            filename5.Text = work.filename5;
            filename6.Text = work.filename6;
            filename7.Text = work.filename7;
            filename8.Text = work.filename8;
            filename9.Text = work.filename9;
            // Turns each "!" in the stored text into a line break for display.
            filename2.Text = filename2.Text.Replace("!", "\n");

            // Loading the fields above raised TextChanged for every wired editor; clearing the
            // lists afterwards keeps only the user's later edits for the next save.
            this.edtEventKey.Clear();
            this.comEventKey.Clear();
            this.ricEventKey.Clear();

        }
        /// <summary>
        /// Records which editor changed. Control names match the record's field names, so
        /// btnPost_Click can send each name as a field with the control's text.
        /// </summary>
        private void fullkey_TextChanged(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                this.edtEventKey.Add(((TextBox)sender).Name);
            }
            else
            if (sender is ComboBox)
            {
                this.comEventKey.Add(((ComboBox)sender).Name);
            }
            else
            if (sender is RichTextBox)
            {
                this.ricEventKey.Add(((RichTextBox)sender).Name);
            }

        }
        private void btnSelect_Click(object sender, EventArgs e)
        {
        }
        private void btnDownLoad_Click(object sender, EventArgs e)
        {
        }
        private void btnUpload_Click(object sender, EventArgs e)
        {
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Opens the checklist picker seeded with the work type and inspection item; on OK the
        /// choice replaces filename3 and is marked as changed.
        /// </summary>
        private void btnSelSuper_Click(object sender, EventArgs e)
        {
            using (var cm = new FormFindSuper())
            {
                cm.super_code__ = this.kong.Text;
                cm.super_code2__ = this.filename3.Text;
                cm.statediv = "state";
                var result = cm.ShowDialog();
                cm.StartPosition = FormStartPosition.CenterParent;
                if (result == DialogResult.OK)
                {
                    filename3.Text = cm.ReturnValue1;
                }
            }
        }
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }
        /// <summary>
        /// Saves the edited fields of the focused record. Nothing is sent without an auth token or
        /// a focused row, or when the key has 5 or fewer characters.
        /// </summary>
        private void btnPost_Click(object sender, EventArgs e)
        {
            // A supervisor saves no edits, also when an attachment button calls this save.
            if (FSMain.BusiDiv3.Equals("2") && FSMain.Femp_div.Contains("감독관")) return;
            fullkey_ = gridView_work.GetRowCellValue(gridView_work.FocusedRowHandle, "ID")?.ToString();
            if (
                 FSMain.auth_Token != null && fullkey_ != null)
            {
                var key = new Dictionary<string, object>();
                // Duplicate names are dropped before the fields are built, since Dictionary.Add
                // would throw on a repeated key; editing floor twice and filename3 once gives two
                // fields, filename3 and floor.
                edtEventKey = edtEventKey.Distinct().ToList<string>();
                comEventKey = comEventKey.Distinct().ToList<string>();
                ricEventKey = ricEventKey.Distinct().ToList<string>();
                
                for (var i = 0; i < edtEventKey.Count; i++)
                {
                    var cname = Util.GetControlByName<TextBox>(this, edtEventKey[i], true); key.Add(edtEventKey[i], cname[0].Text);
                }
                for (var i = 0; i < comEventKey.Count; i++)
                {
                    var cname = Util.GetControlByName<ComboBox>(this, comEventKey[i], true); key.Add(comEventKey[i], cname[0].Text);
                }
                for (var i = 0; i < ricEventKey.Count; i++)
                {
                    var cname = Util.GetControlByName<RichTextBox>(this, ricEventKey[i], true); key.Add(ricEventKey[i], cname[0].Text);
                }
                if (fullkey_.Length > 5)
                {
                    // db_update_after is async void and not awaited, so this returns before the
                    // write finishes.
                    db_update_after(key);
                }
            }
        }
        /// <summary>
        /// Writes the given fields to the record named by fullkey_, then refreshes the cache, grid
        /// and floor list. An empty dictionary does nothing.
        /// </summary>
        private async void db_update_after(Dictionary<string, object> data1)
        {
            // The focused row at call time is kept so the same row can be focused again after the
            // grid is rebuilt.
            int fin = gridView_work.FocusedRowHandle;
        

            if (data1.Count > 0)
            { 
                var fTask = FSMain.Update_Field_4(FSMain.get_areauser(), FSMain.Fgr_cd, FSMain.get_groupsimg(),
                                                             FSMain.Fgr_cd, "worksummary", this.worksummaryid_, "workcheck", fullkey_, data1);
                var results1 = await Task.WhenAny(new[] { fTask });
                if (results1.Result == true)
                {
                    // The key is read again because the focus can move while the write is awaited.
                    fullkey_ = gridView_work.GetRowCellValue(gridView_work.FocusedRowHandle, "ID").ToString();
                    var finTask = Update_work_onerecord(FSMain.get_areauser(), FSMain.get_groupsimg(), "worksummary", this.worksummaryid_, fullkey_, true);
                    await Task.WhenAny(new[] { finTask });
                    if (SetGrid_work(worksummaryid_, "one", fullkey_) == true)
                    {
                        gridView_work.ClearSelection();
                        this.gridView_work.FocusedRowHandle = fin;
                        this.gridView_work.SelectRow(fin);

                        var x = FSMain.sWorksummary2[worksummaryid_index];
                        sp_zip_list_floor(x.w07_building_scale.ToString(), x.w08_building_scale.ToString(),
                            x.w26_desc.ToString(), x.w27_desc.ToString(), x.w28_desc.ToString());
                    }
                }
            }
        }
        /// <summary>
        /// Opens the paper picker seeded with the work type and notes text; on OK the choice
        /// replaces filename2.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            using (var f = new FormFindPaper())
            {
                f.paper_code__ = this.kong.Text;
                f.paper_code2__ = this.filename2.Text;
                var result = f.ShowDialog();
                f.StartPosition = FormStartPosition.CenterParent;
                if (result == DialogResult.OK)
                {
                    filename2.Text = f.ReturnValue1;
                }
            }
        }
        /// <summary>
        /// After a yes, deletes the focused record and its images; the grid is then reloaded
        /// whether or not the user confirmed.
        /// </summary>
        private async void btnRemote_Click(object sender, EventArgs e)
        {
            fullkey_ = this.gridView_work.GetRowCellValue(this.gridView_work.FocusedRowHandle, "ID").ToString();
            if (fullkey_.Length < 1) return;
            FSMain.IsCache = false;
            if (MessageBox.Show(this.kong.Text + "  정말로 삭제 하겠습니까?", "YesOrNo", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                var eTask3 = FSMain.Del_Document_with_CustomID_4(FSMain.get_areauser(), FSMain.Fgr_cd, FSMain.get_groupsimg(),
                               FSMain.Fgr_cd, "worksummary", this.worksummaryid_, "workcheck", fullkey_);
                await Task.WhenAny(new[] { eTask3 });
                // Storage path parts are joined with "^".
                string path = "work2^" + FSMain.Fgr_cd + "^" + this.business_name.Text;
                // Deletes images named key_0.jpg to key_4.jpg, five in all.
                for (var i = 0; i < 5; i++)
                {
                    string sfilename = fullkey_ + "_" + i.ToString() + ".jpg";
                    FireStoreUpload.file_updownload("deleteStoreage3", this.pictureBox1, path, "", sfilename, "", false, "", true);
                }
            }
            if (gridView_work.FocusedRowHandle >= 0)
            {
                if (gridView_work.FocusedRowHandle >= 0)
                {
                    btnQuery_Click(sender, e);
                }
            }
        }
        /// <summary>
        /// Stores the chosen building in lDongName, which SetGrid_work filters by, then rebuilds
        /// the floor list from ws.
        /// </summary>
        private void cdong_SelectedIndexChanged(object sender, EventArgs e)
        {
            lDongName.Text = cdong.Text;
            if (SetGrid_work(worksummaryid_, "all", fullkey_) == true)
            {
                sp_zip_list_floor(ws.w07_building_scale.ToString(), ws.w08_building_scale.ToString(),
                    ws.w26_desc.ToString(), ws.w27_desc.ToString(), ws.w28_desc.ToString());
            }
        }
        #region 첨부파일

        /// <summary>
        /// Splits filename6 on commas into lst and redraws the list box; empty text gives one empty
        /// entry, which the list box skips.
        /// </summary>
        private void StringToList()
        {
            lst.Clear();
            string[] tok = this.filename6.Text.Split(new string[] { "," }, StringSplitOptions.None);
            for (int i = 0; i < tok.Length; i++)
            {
                lst.Add(tok[i]);
            }
            ListToListBox();
        }
        private string ListToListBox()
        {
            listBox1.Items.Clear();
            string result1 = "";
            // lst is deduplicated here, so callers see it without repeats afterwards.
            lst = lst.Distinct().ToList<string>();
            for (int i = 0; i < lst.Count; i++)
            {
                if (lst[i].Length > 1)
                {
                    listBox1.Items.Add(lst[i]);
                    string filename = lst[i];
                    // An entry with a path separator is a local path picked this session. It is listed
                    // under the name it gets in storage and in the local folder, fullkey_ + "_" +
                    // file name. An entry without one is already a stored name and is kept. For
                    // example, with fullkey_ "K", ["C:\d\a.pdf", "K_b.pdf"] gives
                    // "K_a.pdf,K_b.pdf".
                    if (filename.IndexOfAny(new[] { '\\', Path.DirectorySeparatorChar }) >= 0)
                    {
                        result1 = result1 + fullkey_ + "_" + Path.GetFileName(lst[i]) + ",";
                    }
                    else
                    {
                        result1 = result1 + lst[i] + ",";
                    }
                }
            }
            // Removes the trailing comma, leaving an empty result empty.
            if (result1.Length > 2)
            {
                result1 = result1.Remove(result1.Length - 1);
            }
            // Setting filename6 raises TextChanged, which marks filename6 for the next save.
            filename6.Text = result1;
            return result1;
        }
        /// <summary>
        /// Saves pending edits, then lets the user pick a PDF, adds its path to lst and copies it
        /// into the record's local report folder. The file is uploaded only by btnUploadSub_Click.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            btnPost_Click(sender, e);
            fullkey_ = gridView_work.GetRowCellValue(gridView_work.FocusedRowHandle, "ID").ToString();
            var d = new OpenFileDialog();
            d.InitialDirectory = Util.get_initialDir_PDF();
            d.Title = "Select PDF";
            d.Filter = "PDF Files(*.PDF;)| *.pdf";
            if (d.ShowDialog() == DialogResult.OK)
            {
                fName = d.FileName;
                lst.Add(fName);
                ListToListBox();
                // With fullkey_ "K" and pick "C:\d\a.pdf", the copy is ExePath + businame_ +
                // "\Report\" + Title + "\K\K_a.pdf", the same name filename6 now lists.
                var Opath = FSMain.ExePath + businame_ + "\\Report\\" + Title + "\\" + fullkey_ + "\\" + fullkey_ + "_" + Path.GetFileName(fName);
                Util.CreateDir_Business_Rpt(businame_, Title, fullkey_);
                File.Copy(fName, Opath, true);
                Util.set_initialDir_PDF(Path.GetDirectoryName(d.FileName));
            }
        }
        /// <summary>
        /// Saves only filename6 for the focused record; tag is not read.
        /// </summary>
        private void post_pdf_one(string tag)
        {
            int fin = gridView_work.FocusedRowHandle;
            fullkey_ = gridView_work.GetRowCellValue(gridView_work.FocusedRowHandle, "ID").ToString();
            var key = new Dictionary<string, object>();
            key.Add("filename6", this.filename6.Text);
            db_update_after(key);
        }
        private void btnUploadSub_Click(object sender, EventArgs e)
        {
            // The save reloads the row's stored names into lst, so the picked paths are kept aside.
            var picked = lst.Distinct().ToList<string>();
            btnPost_Click(sender, e);
            lst = picked;
            for (int i = 0; i < lst.Count; i++)
            {    // 만일 +이름일경우 Path.GetFileName(filePath)필요
                // Only local paths are uploaded, under fullkey_ + "_" + file name in the report
                // storage path; stored names are already in storage.
                if (lst[i].IndexOfAny(new[] { '\\', Path.DirectorySeparatorChar }) >= 0 && lst[i].Length > 1)
                {
                    var path = "report^" + FSMain.Fgr_cd + "^" + businame_ + "^" + Title;
                    var sfilename = fullkey_ + "_" + Path.GetFileName(lst[i]);
                    fName = lst[i];
                    FireStoreUpload.file_updownload("upload", this.pictureBox1, path, fName, sfilename, "", false, "", true);
                }
            }
            // Saves the attachment list after the uploads.
            post_pdf_one("2");
        }
        /// <summary>
        /// Removes the selected attachment from the list and saves the list. A stored name is also
        /// deleted from storage and from the local folder; a local path that was never uploaded is
        /// only dropped.
        /// </summary>
        private void btnDeleteSub_Click(object sender, EventArgs e)
        {
            // Drops entries of one character or less, which the list box does not show, so list
            // box positions match positions in lst.
            StrListClear();
            if (listBox1.SelectedIndex > -1)
            {
                int i = listBox1.SelectedIndex;
                if (lst[i].IndexOfAny(new[] { '\\', Path.DirectorySeparatorChar }) < 0 && lst[i].Length > 1)
                {
                    var path = "report^" + FSMain.Fgr_cd + "^" + businame_ + "^" + Title;
                    var sfilename = lst[i];
                    FireStoreUpload.file_updownload("deleteStoreage3", this.pictureBox1, path, fName, sfilename, "", false, "", true);
                    var Fpath = FSMain.ExePath + businame_ + "\\Report\\" + Title + "\\" + fullkey_ + "\\" + lst[i];
                    if (File.Exists(Fpath))
                    {
                        File.Delete(Fpath);
                    }
                }
                lst.RemoveAt(i); filename6.Text = ListToListBox(); post_pdf_one("2");
                return;
            }
            MessageBox.Show("선택을 먼저 하고 삭제 하세요");
        }

        /// <summary>
        /// Downloads every stored attachment of the focused record into ExePath + businame_ +
        /// "\Report\" + Title + "\" + fullkey_, creating the folders first; local paths are
        /// skipped.
        /// </summary>
        private void btnDownSub_Click(object sender, EventArgs e)
        {
            fullkey_ = gridView_work.GetRowCellValue(gridView_work.FocusedRowHandle, "ID").ToString();
            lst = lst.Distinct().ToList<string>();
            for (int i = 0; i < lst.Count; i++)
            {    // 만일 +이름일경우 Path.GetFileName(filePath)필요
                if (lst[i].IndexOfAny(new[] { '\\', Path.DirectorySeparatorChar }) < 0 && lst[i].Length > 1)
                {
                    Util.CreateDir_Business(businame_);
                    var strPath1 = FSMain.ExePath + businame_ + "\\Report\\" + Title;
                    if (Directory.Exists(strPath1) == false)
                    {
                        Directory.CreateDirectory(strPath1);
                    }
                    strPath1 = FSMain.ExePath + businame_ + "\\Report\\" + Title + "\\" + fullkey_;
                    if (Directory.Exists(strPath1) == false)
                    {
                        Directory.CreateDirectory(strPath1);
                    }
                    var path = "report^" + FSMain.Fgr_cd + "^" + businame_ + "^" + Title;
                    var sfilename = lst[i];
                    var dfileName = FSMain.ExePath + businame_ + "\\Report\\" + Title + "\\" + fullkey_ + "\\" + lst[i];
                    FireStoreUpload.file_updownload("download3", this.pictureBox1, path, fName, sfilename, dfileName, false, "", true);
                }
            }
        }
        /// <summary>
        /// Removes entries shorter than two characters from lst.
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
        /// Opens the selected attachment's local copy in the PDF viewer. No focused row or no
        /// selection does nothing.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            StrListClear();
            //key값 확인
            if (this.gridView_work.FocusedRowHandle < 0) return;
            fullkey_ = gridView_work.GetRowCellValue(gridView_work.FocusedRowHandle, "ID").ToString();
            int i = listBox1.SelectedIndex;
            if (i < 0)
            {
                return;
            }
            try
            {
                // A local path is opened from the copy btnAdd_Click made, named fullkey_ + "_" +
                // file name; if it is missing, the expected path is shown.
                if (lst[i].IndexOfAny(new[] { '\\', Path.DirectorySeparatorChar }) >= 0)
                {
                    string lstpath = lst[i];
                    string path = FSMain.ExePath + businame_ + "\\Report\\" + Title + "\\" + fullkey_ + "\\" + fullkey_ + "_" + Path.GetFileName(lstpath);
                    if (File.Exists(path))
                    {
                        using (var cm = new FormPDF())
                        {
                            cm.path = path;
                            var result = cm.ShowDialog();
                            cm.StartPosition = FormStartPosition.CenterParent;
                        }
                    }
                    else
                        MessageBox.Show(path);
                }
                else
                {
                    // A stored name is opened from the local folder only if it was already
                    // downloaded or added; otherwise nothing happens.
                    if (lst[i].Length > 1)
                    {
                        string lstpath = lst[i];
                        string path = FSMain.ExePath + businame_ + "\\Report\\" + Title + "\\" + fullkey_ + "\\" + lstpath;
                        if (File.Exists(path))
                        {
                            using (var cm = new FormPDF())
                            {
                                cm.path = path;
                                var result = cm.ShowDialog();
                                cm.StartPosition = FormStartPosition.CenterParent;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }
        #endregion 첨부파일
        private void pictureBox4_Click(object sender, EventArgs e)
        {
        }
        private void pictureBox3_Click(object sender, EventArgs e)
        {
        }
        private void pictureBox2_Click(object sender, EventArgs e)
        {
        }
        private void pictureBox5_Click(object sender, EventArgs e)
        {
        }
        private void cAll_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void pictureBox1_Click(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Negative handles have no data row and are ignored. Otherwise the focused key becomes
        /// fullkey_, its record fills the editors and its attachment list, and the button rules are
        /// applied again for that record's category.
        /// </summary>
        private void gridView_work_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gridView_work.FocusedRowHandle < 0) return;
            var key_ = gridView_work.GetRowCellValue(gridView_work.FocusedRowHandle, "ID").ToString();
            fullkey_ = key_;
            var indx = move_datagrid(fullkey_);
            GetSpecificData_Of_A_Work(indx);
            StringToList();
            set_empnmimg();
        }
        /// <summary>
        /// Applies role rules only when BusiDiv3 is "2". A role with "토목" or "건축" may delete only
        /// records whose filename7 matches; with both, the "건축" check runs last and decides, so a
        /// "토목" record is then not deletable. A role with "감독관" hides add, delete and save.
        /// </summary>
        public void set_empnmimg()
        {
            if (FSMain.BusiDiv3.Equals("2"))
            {
                if (FSMain.Femp_div.Contains("토목"))
                {
                    if (filename7.Text.Equals("토목"))
                    {
                        btnRemote.Enabled = true;
                    }
                    else
                        btnRemote.Enabled = false;
                }
                if (FSMain.Femp_div.Contains("건축"))
                {
                    if (filename7.Text.Equals("건축"))
                    {
                        btnRemote.Enabled = true;
                    }
                    else
                        btnRemote.Enabled = false;
                }
                if (FSMain.Femp_div.Contains("감독관"))
                {
                    btnNew.Visible = false;
                    btnRemote.Visible = false;
                    btnPost.Visible = false;
                }
            }
        }
    }
}
