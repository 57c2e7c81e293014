/*
 * Edits per-building stage records kept under a selected project in Firestore, using the lists on
 * FSMain as a local cache. Loading the form runs the query, which fills the project combo
 * worksumDiv. Picking a project reloads its stage documents and puts a building name into cdong.
 * Picking a building lists the matching fullkeys in the grid, and focusing a row copies that
 * cached record into the text boxes. Edited controls record their names, so saving writes only
 * those fields for the focused row, then refetches that one document into the cache and rebuilds
 * the grid. Other buttons batch-create stages, delete the focused stage, or export a checklist.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using lormeza.Module2;

using Google.Cloud.Firestore;
using lormeza.ExcelClass;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace lormeza
{
    public partial class FormInsStepw2 : Form
    {
        /// <summary>
        /// Used only in SetGrid_worksummary to fill the worksumDiv combo after the project list is
        /// rebuilt.
        /// </summary>
        Common com = new Common();

        /// <summary>
        /// Assigned the selected project entry each time stage documents load with a nonzero count.
        /// </summary>
        Module2.Worksummary2 ws;

        /// <summary>
        /// Id of the selected project; it is the path segment under "worksummary" for create,
        /// update, delete and refetch. It is set by the project combo, by Post_All and by
        /// btnCheck_Click.
        /// </summary>
        string worksummaryid;
        /// <summary>
        /// Fullkey of the last focused grid row, set in gridView_stepw_FocusedRowChanged;
        /// btnDelete_Click deletes this key.
        /// </summary>
        string fullkey_;

        /// <summary>
        /// Names of TextBoxes whose text changed since the last row load. kong_TextChanged appends
        /// to it, GetSpecificData_Of_A_Stepw clears it, and btnPost_Click deduplicates it and turns
        /// each name into a field to write.
        /// </summary>
        List<string> edtEventKey = new List<string>();
        /// <summary>
        /// Same change tracking for ComboBox senders of kong_TextChanged.
        /// </summary>
        List<string> comEventKey = new List<string>();
        /// <summary>
        /// Same change tracking for RichTextBox senders, such as filename2 and kong_detail.
        /// </summary>
        List<string> ricEventKey = new List<string>();

        public FormInsStepw2()
        {
            InitializeComponent();
        }
        private void FormInsStepw2_Load(object sender, EventArgs e)
        {
            // In the designer, return before any FSMain state or network call is touched.
            if (this.DesignMode == true)
            {
                return;
            }
            FSMain.IsCache = false;

            // btnQuery_Click is async void, so button_Control runs as soon as the query reaches
            // its first await, before the project list arrives.
            btnQuery_Click(sender, e);
            button_Control();
        }

        private void button_Control()
        {
            // When BusiDiv3 is "2" the create and save buttons are made visible; this method never
            // hides them.
            if ((FSMain.BusiDiv3.Equals("2")))
            {
                btnNew.Visible = true;
                btnPost.Visible = true;
            }
        }
        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // WhenAny on a single task completes when that task does, so .Result reads its bool
            // without blocking. Only a true result rebuilds the project list.
            if ((await Task.WhenAny(FSMain.Check_Json_worksummary("worksummary"))).Result == true)
            {
                SetGrid_worksummary("all");
            }
        }

        // 공사단계선택처리
        void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // The progress box is keyed by the form title and closed in finally under the same
                // key.
                showPro.show(this.Text);
                showPro.showDes(this.Text, "기본생성중입니다..");
                // Every entry in cdong is handled, and lDongName is set first because Post_All
                // builds the key from it. For example, cdong = {"1동"} with cb1 and cb3 checked
                // creates "1동_1공사전단계" and "1동_3공사완료단계".
                for (int i = 0; i < cdong.Items.Count; i++)
                {
                    lDongName.Text = cdong.Items[i].ToString();
                    if (cb1.Checked)
                    {
                        // Post_All is async void and is not awaited. Each call runs up to its
                        // first await before the next starts, so finally closes the progress box
                        // before the Firestore writes complete.
                        Post_All("1공사전단계");
                    }
                    if (cb2.Checked)
                    {
                        // The round from cha is appended directly, e.g. "2공사단계" + "1차" gives
                        // "2공사단계1차".
                        Post_All("2공사단계"+cha.Text);
                    }
                    if (cb23.Checked)
                    {
                        Post_All("2공사중지단계" + cha.Text);
                    }
                    if (cb3.Checked)
                    {
                        Post_All("3공사완료단계");
                    }
                }
          
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message.ToString());
            }
            finally
            {
                showPro.close(this.Text);
            }
        }
        //인덱스 찾기
        public int getTableNo(string fullkey)
        {
            // Linear search of the cached stage list by fullkey. It returns the first matching
            // index, or -1 when no entry matches or the list is empty.
            int a = -1;
            for (int i = 0; i < FSMain.sStepw2.Count(); i++)
            {
                if (FSMain.sStepw2[i].fullkey.Equals(fullkey))
                {
                    a = i;
                    break;
                }
            }
            return a;
        }
        //신규생성
        async void Post_All(string aTag)
        {
            // Blanking every field first means the new document gets only the values set below.
            // Each blanked control also raises kong_TextChanged.
            clear_text();
            kong.Text = aTag;
            string gong = kong.Text;
            // Key format is "<building>_<stage>", e.g. "1동" and "1공사전단계" give "1동_1공사전단계".
            kong_key.Text = lDongName.Text + "_" + gong;
            // Only the cached list is consulted, so a duplicate is detected only if the cache
            // already holds that key.
            if (getTableNo(kong_key.Text) >= 0)
            {
                MessageBox.Show(kong_key.Text + " 이미 자료가 존재합니다. 확인바랍니다.");
                return;
            }
            
            // Both start and end dates default to today. The hidden text boxes receive the string
            // form that is actually stored.
            dfilenameUri1.Value = DateTime.Today;
            dfilenameUri2.Value = DateTime.Today;
            filenameUri1.Text = Util.CondateTimePicker_String(dfilenameUri1, "yyyy-mm-dd");
            filenameUri2.Text = Util.CondateTimePicker_String(dfilenameUri2, "yyyy-mm-dd");
            // A project index of -1 returns here, before the project list is indexed.
            if (worksumDiv.SelectedIndex < 0)
            {
                return;
            }
            // The combo index maps directly into sWorksummary2, because Datatable_worksummary adds
            // the items in list order.
            worksummaryid = FSMain.sWorksummary2[worksumDiv.SelectedIndex].worksummaryid;

            business_name.Text = FSMain.sWorksummary2[worksumDiv.SelectedIndex].w01_business_name;

            if (filename1.Text.Length < 1)
            {
                filename1.Text = "1동";
            }
            // The same key becomes the document id, stepwid and fullkey.
            string keyvalue = kong_key.Text;
            fullkey.Text = keyvalue;
            stepwid.Text = keyvalue;

            // Every stage name btnNew_Click passes is longer than three characters. Shorter text
            // skips the write without a message.
            if (gong.Length > 3)
            {
                // Each value goes through Util.ConSpaceZero. filename1 is taken from lDongName,
                // not from the filename1 box, so the stored building matches the key prefix.
                Dictionary<string, Object> data1 = new Dictionary<string, Object>
                  {
                {"stepwid" , Util.ConSpaceZero(stepwid.Text)},
                { "gr_cd",  FSMain.Fgr_cd},
                {"business_name" ,  Util.ConSpaceZero(business_name.Text)},
                { "kong",  Util.ConSpaceZero(kong.Text)},
                { "kong_key",  Util.ConSpaceZero(kong_key.Text)},
                 { "fullkey",  Util.ConSpaceZero(fullkey.Text)},
                { "floor",  Util.ConSpaceZero(floor.Text)},
                { "paper_name",  Util.ConSpaceZero(paper_name.Text)},
                { "kong_detail",  Util.ConSpaceZero(kong_detail.Text)},
                 { "stepw_desc",  Util.ConSpaceZero(stepw_desc.Text)},
                { "filename",  Util.ConSpaceZero(filename.Text)},
                { "filenameUri",  Util.ConSpaceZero(filenameUri.Text)},
                { "filename1",  Util.ConSpaceZero(lDongName.Text)},
                { "filenameUri1", Util.ConSpaceZero(filenameUri1.Text)},
                { "filename2",  Util.ConSpaceZero(filename2.Text)},
                { "filenameUri2",  Util.ConSpaceZero(filenameUri2.Text)},
                { "filename3",  Util.ConSpaceZero(filename3.Text)},
                { "filenameUri3",  Util.ConSpaceZero(filenameUri3.Text)},
                 { "filename4",  Util.ConSpaceZero(filename4.Text)},
                { "filenameUri4",  Util.ConSpaceZero(filenameUri4.Text)}
                  };
                // Writes the document with id keyvalue under worksummary/worksummaryid/stepw. The
                // cache is reloaded only when the write reports true.
                if ((await Task.WhenAny(FSMain.Add_Document_with_CustomID_4(FSMain.get_areauser(), FSMain.Fgr_cd, FSMain.get_groupsimg(), FSMain.Fgr_cd, "worksummary", worksummaryid, "stepw",
                     keyvalue, data1))).Result == true)
                {

                    // Reloads all stage documents of the project into the cache. A positive count
                    // refreshes the building combo and grid.
                    if ((await Task.WhenAny(FSMain.GetAllDocuments_stepw2(FSMain.get_areauser(), FSMain.get_groupsimg(), "worksummary", worksummaryid))).Result > 0) //stepw master만들기
                    {
                        ws = FSMain.sWorksummary2[worksumDiv.SelectedIndex];
                        proc_getdong(business_name.Text);
                        // Setting SelectedIndex to its current value raises no
                        // SelectedIndexChanged, so when index 0 is already selected the handler is
                        // called directly to rebuild the grid.
                        if (cdong.SelectedIndex == 0)
                        {
                            cdong_SelectedIndexChanged(cdong, EventArgs.Empty);
                        }
                        else
                        {
                            cdong.SelectedIndex = 0;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Assigning "" raises kong_TextChanged on every wired control, so their names enter the
        /// change lists until the next row load clears them.
        /// </summary>
        private void clear_text()
        {
            stepwid.Text = "";
            gr_cd.Text = "";
            business_name.Text = "";
            kong.Text = "";
            kong_key.Text = "";
            fullkey.Text = "";
            floor.Text = "";
            paper_name.Text = "";
            kong_detail.Text = "";
            stepw_desc.Text = "";
            filename.Text = "";
            filenameUri.Text = "";
            filename1.Text = "";
            filenameUri1.Text = "";
            filename2.Text = "";
            filenameUri2.Text = "";
            filename3.Text = "";
            filenameUri3.Text = "";
            filename4.Text = "";
            filenameUri4.Text = "";
        }
        //TABLE1의 NO에서 데이터불러오기
        private void GetSpecificData_Of_A_Stepw(int ind)
        {
            // Precondition: ind must be a valid cache index. move_datagrid returns 0 for an
            // unknown key, so an unknown key shows the first cached record, and an empty cache
            // throws.
            Stepw2 specificData = FSMain.sStepw2[ind];
            stepwid.Text = specificData.stepwid;
            gr_cd.Text = specificData.gr_cd;
            business_name.Text = specificData.business_name;
            kong.Text = specificData.kong;
            kong_key.Text = specificData.kong_key;
            fullkey.Text = specificData.fullkey;
            floor.Text = specificData.floor;
            paper_name.Text = specificData.paper_name;
            kong_detail.Text = specificData.kong_detail;
            stepw_desc.Text = specificData.stepw_desc;
            filename.Text = specificData.filename;
            filenameUri.Text = specificData.filenameUri;
            filename1.Text = specificData.filename1;
            filenameUri1.Text = specificData.filenameUri1;
            filename2.Text = specificData.filename2;
            filenameUri2.Text = specificData.filenameUri2;
            filename3.Text = specificData.filename3;
            filenameUri3.Text = specificData.filenameUri3;
            filename4.Text = specificData.filename4;
            filenameUri4.Text = specificData.filenameUri4;

            // Setting the pickers raises their ValueChanged handlers, which rewrite filenameUri1/2
            // from the picker values.
            Util.SetStringDateTimePicker(ref dfilenameUri1, filenameUri1.Text, "yyyy-mm-dd");
            Util.SetStringDateTimePicker(ref dfilenameUri2, filenameUri2.Text, "yyyy-mm-dd");

            // Cleared last because every assignment above raised kong_TextChanged. Without this,
            // the next save would write every loaded field rather than only the ones the user
            // edited.
            edtEventKey.Clear();
            comEventKey.Clear();
            ricEventKey.Clear();
        }
        private void kong_TextChanged(object sender, EventArgs e)
        {
            // One handler serves all editable controls. The sender's Name is the Firestore field
            // name that btnPost_Click writes, and duplicates from repeated keystrokes are removed
            // at save time.
            if (sender is TextBox)
            {
                edtEventKey.Add(((TextBox)sender).Name);
            }
            if (sender is ComboBox)
            {
                comEventKey.Add(((ComboBox)sender).Name);
            }
            if (sender is RichTextBox)
            {
                ricEventKey.Add(((RichTextBox)sender).Name);
            }
        }

        private bool SetGrid_worksummary(string div)
        {
            try
            {
                // The returned table is not used here; the call matters for refilling worksumDiv
                // items.
                Datatable_worksummary();
            }
            catch (Exception er)
            {
                MessageBox.Show("error=>" + er.Message.ToString());
            }
            finally
            {
                btnQuery.Enabled = true;
                // Runs in finally, so the combo is handled even when building the list throws.
                com.get_worksum_Value(ref worksumDiv);
                Util.ReSetButton(FormMain2.formmain, true);
            }
            return true;
        }

        public DataTable Datatable_worksummary()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("No", typeof(string));
            dt.Columns.Add("사업명", typeof(string));
            dt.Rows.Clear();
            // Items are added in the same order as sWorksummary2, which keeps combo index i
            // pointing at project i throughout the form.
            worksumDiv.Items.Clear();
            for (int i = 0; i < FSMain.sWorksummary2.Count(); i++)
            {
                dt.Rows.Add(FSMain.sWorksummary2[i].worksummaryid.ToString()
                  , FSMain.sWorksummary2[i].w01_business_name.ToString()
                );
                worksumDiv.Items.Add((FSMain.sWorksummary2[i].w01_business_name.ToString()));
            }
            return dt;
        }
        
        /// <summary>
        /// Refreshes one stage in the cache. It drops cached entries with fullkey a_goods_id_,
        /// reads the document at
        /// nameOfCollenction/Fgr_cd/coll2/Fgr_cd/coll3/worksummaryid_/stepw/a_goods_id_, and
        /// re-adds it if it exists. After a delete the document is gone, so the entry simply stays
        /// removed.
        /// </summary>
        private async Task<int> Update_stepw_onerecord(string nameOfCollenction, string coll2, string coll3, string worksummaryid_, string a_goods_id_, bool IsLast)
        {
            for (int i = 0; i < FSMain.sStepw2.Count; i++)
            {
                if (FSMain.sStepw2[i].fullkey.Equals(a_goods_id_))
                {
                    FSMain.sStepw2.RemoveAt(i);
                }
            }

            try
            {
                DocumentSnapshot documentSnapshot = await FSMain.database.Collection(nameOfCollenction).Document(FSMain.Fgr_cd).Collection(coll2)
                              .Document(FSMain.Fgr_cd).Collection(coll3).Document(worksummaryid_).Collection("stepw").Document(a_goods_id_).GetSnapshotAsync();

                if (documentSnapshot.Exists)
                {
                    Module2.Stepw2 stepw = documentSnapshot.ConvertTo<Module2.Stepw2>();
                    // stepwid 가 여러개 일수 있으므로
                    if (documentSnapshot.Exists)
                    {
                        FSMain.sStepw2.Add(stepw);
                        //2023-04-06 겹치는자료처리
                        FSMain.sStepw2 = FSMain.sStepw2.Where(p => p.fullkey != null).OrderBy(p => p.filenameUri1).GroupBy(p => p.fullkey).Select(grp => grp.FirstOrDefault()).ToList();
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("자료없음!" + exp.Message.ToString());
            }
            // Callers in this file discard the returned count.
            return FSMain.sStepw.Count;
        }
        // 2번칸 데이터 보여주기
        private bool SetGrid_stepw(String worksummaryid_, string div)
        {
            try
            {
                // Clearing the source first forces the grid to rebind to the freshly built table.
                gridControl2.DataSource = null;
                DataTable dt = Datatable_stepw(lDongName.Text);
                gridControl2.DataSource = dt;
                // A short delay runs before the "번호" column is accessed. That column must exist,
                // and Datatable_stepw always creates it.
                Util.Delay(100);
                gridView_stepw.Columns["번호"].Width = 300;
                Util.ChangeFontSize(gridView_stepw, new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular));
                gridView_stepw.Appearance.FocusedRow.BackColor = FSMain.FocusedRow;
                gridView_stepw.Appearance.SelectedRow.BackColor = FSMain.SelectedRow;
                gridView_stepw.Appearance.HideSelectionRow.BackColor = FSMain.HideSelectionRow;
                gridView_stepw.OptionsBehavior.Editable = false;
                gridView_stepw.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridView_stepw.FocusRectStyle = DrawFocusRectStyle.RowFocus;
                // Appearance and selection settings are reapplied on every rebuild, with multi-row
                // selection enabled.
                gridView_stepw.OptionsSelection.MultiSelect = true;
            }
            catch (Exception er)
            {
                gridControl2.DataSource = null;
                MessageBox.Show("error=>" + er.Message.ToString());
            }
            finally
            {
                btnQuery.Enabled = true;
                Util.ReSetButton(FormMain.formmain, true);
            }
            return true;
        }
        public DataTable Datatable_stepw(string dong)
        {
            // A single column holding the fullkey of each cached stage whose building (filename1)
            // equals dong, in cache order. No matches produce an empty grid.
            DataTable dt = new DataTable();
            dt.Columns.Add("번호", typeof(string));
            dt.Rows.Clear();
            for (int i = 0; i < FSMain.sStepw2.Count(); i++)
            {
                if (FSMain.sStepw2[i].filename1.Equals(dong))
                {
                    dt.Rows.Add(FSMain.sStepw2[i].fullkey.ToString()
                    );
                }
            }
            return dt;
        }
        //수정등록
        async void btnPost_Click(object sender, EventArgs e)
        {
            try
            {
                showPro.show(this.Text);
                showPro.showDes(this.Text, "저장중입니다..");
                // Nothing is written unless an auth token is present.
                if (FSMain.auth_Token != null)
                {
                    Dictionary<string, object> data1 = new Dictionary<string, object>();
                    //---------------------- 데이터 처리 부분시작--------------------
                    edtEventKey = edtEventKey.Distinct().ToList();
                    comEventKey = comEventKey.Distinct().ToList();
                    ricEventKey = ricEventKey.Distinct().ToList();
                    for (int j = 0; j < edtEventKey.Count; j++)
                    {
                        // Looks up the control by its recorded name and writes its current text.
                        // The name is assumed to resolve to at least one control.
                        List<TextBox> found1 = Util.GetControlByName<TextBox>(this, edtEventKey[j], true);
                        data1.Add(edtEventKey[j], found1[0].Text);
                    }
                    for (int j = 0; j < comEventKey.Count; j++)
                    {
                        List<ComboBox> found1 = Util.GetControlByName<ComboBox>(this, comEventKey[j], true);
                        data1.Add(comEventKey[j], found1[0].Text);
                    }
                    for (int j = 0; j < ricEventKey.Count; j++)
                    {
                        List<RichTextBox> found1 = Util.GetControlByName<RichTextBox>(this, ricEventKey[j], true);
                        data1.Add(ricEventKey[j], found1[0].Text);
                    }
                    //---------------------- 데이터 처리 부분끝--------------------
                    if (data1.Count > 0)
                    {
                        // The target document is the focused grid row's fullkey, read from the
                        // "번호" column.
                        string fullkey = gridView_stepw.GetRowCellValue(gridView_stepw.FocusedRowHandle, "번호").ToString();

                        Task<bool> isok = await Task.WhenAny(FSMain.Update_Field_4(FSMain.get_areauser(), FSMain.Fgr_cd, FSMain.get_groupsimg(), FSMain.Fgr_cd, "worksummary", worksummaryid, "stepw", fullkey, data1));
                        // The row handle is saved so focus and selection can be restored after the
                        // grid is rebuilt.
                        Int32 fin = gridView_stepw.FocusedRowHandle;
                        // This check comes after the update call, so it only skips the cache
                        // refresh and the grid rebuild.
                        if (worksumDiv.SelectedIndex < 0 || gridView_stepw.FocusedRowHandle < 0)
                        {
                            return;
                        }
                        if (isok.Result == true)
                        {
                            //-------데이터 갱신부분 시작------------------

                            string No = FSMain.sWorksummary2[worksumDiv.SelectedIndex].worksummaryid;
                            // Only the saved document is refetched into the cache, not the whole
                            // stage list.
                            await Task.WhenAny(Update_stepw_onerecord(FSMain.get_areauser(), FSMain.get_groupsimg(), "worksummary", No, fullkey, true));

                            //-------데이터 갱신부분 끝------------------
                            if (SetGrid_stepw(No, "one") == true)
                            {
                                gridView_stepw.ClearSelection();
                                gridView_stepw.FocusedRowHandle = fin;
                                gridView_stepw.SelectRow(fin);
                            }
                        }
                    }
                }

            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message.ToString());
            }
            finally
            {
                showPro.close(this.Text);
            }
        }
        private async void btnCheck_Click(object sender, EventArgs e)
        {
            string aKey = "단계별체크리스트";
            try
            {
                // With no project selected the index is -1; indexing throws, and the catch shows
                // the message.
                worksummaryid = FSMain.sWorksummary2[worksumDiv.SelectedIndex].worksummaryid;
                business_name.Text = FSMain.sWorksummary2[worksumDiv.SelectedIndex].w01_business_name;
                string initialDir = Util.get_initialDir_Rpt_PDF(business_name.Text, "");
                FolderBrowserDialog downFo = new FolderBrowserDialog();
                downFo.SelectedPath = initialDir;
                string SaveFolder = "";
                // Cancelling the folder dialog returns before the progress box is shown. The
                // chosen folder is created and remembered as the next initial directory.
                if (downFo.ShowDialog() == DialogResult.OK)
                {
                    SaveFolder = downFo.SelectedPath;
                    Util.CreateDirM(SaveFolder);
                    Util.set_initialDir_Rpt_PDF(SaveFolder);
                }
                else
                {
                    return;
                }
                string SavePath = SaveFolder;
                Util.CreateDirM(SavePath);

                showPro.show(aKey);
                ExcelSpire2 spireEx = new ExcelSpire2();
                spireEx.worksum = FSMain.sWorksummary2[worksumDiv.SelectedIndex];
                spireEx.business_name = business_name.Text;
                spireEx.DongName = filename1.Text;
                spireEx.workid__ = fullkey.Text;
                spireEx.worksum = FSMain.sWorksummary2[worksumDiv.SelectedIndex];
                spireEx.business_name = business_name.Text;
                spireEx.DongName = filename1.Text;
                spireEx.worksummaryid = worksummaryid;
                spireEx.DongName2 = lDongName.Text;
                spireEx.SaveFolder = SaveFolder;
                spireEx.SavePath = SavePath;
                spireEx.pdfshow = true;
                // The checkbox chooses the export format handed to ExcelSpire2: "PDF" when
                // checked, "EXCEL" otherwise.
                if(cPDF.Checked== true)
                {
                    spireEx.pdf__ = "PDF";
                }
                else
                {
                    spireEx.pdf__ = "EXCEL";
                }
                // Exports the checklist for the record currently loaded into fullkey.
                await spireEx.fmInsStepw_checkList(fullkey.Text);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message.ToString());
            }
            finally
            {
                showPro.close(aKey);
            }
        }


        // 중단계 조회
        private void btnSelSuper_Click(object sender, EventArgs e)
        {
            using (FormFindSuper SelectRecords = new FormFindSuper())
            {
                // At most one of the three substrings matches a stage name. A name such as
                // "2공사중지단계1차" matches none, so super_code__ keeps its prior value.
                if (kong.Text.Contains("공사전단계"))
                {
                    SelectRecords.super_code__ = "공사전단계";
                }
                if (kong.Text.Contains("공사단계"))
                {
                    SelectRecords.super_code__ = "공사단계";
                }
                if (kong.Text.Contains("공사완료단계"))
                {
                    SelectRecords.super_code__ = "공사완료단계";
                }
                SelectRecords.super_code2__ = filename3.Text;
                SelectRecords.statediv = "state";
                DialogResult result300CH = SelectRecords.ShowDialog();
                SelectRecords.StartPosition = FormStartPosition.CenterParent;
                if (result300CH == DialogResult.OK)
                {
                    // Writing the choice back raises kong_TextChanged, so filename3 is included in
                    // the next save.
                    filename3.Text = SelectRecords.ReturnValue1;
                }
            }
        }
        private void proc_getdong(string busi)
        {
        }
        void cdong_SelectedIndexChanged(object sender, EventArgs e)
        {
            // No project selected means there is no project to list stages for, so nothing
            // happens.
            if (worksumDiv.SelectedIndex < 0)
            {
                return;
            }
            // The label carries the building that Datatable_stepw filters on and that Post_All
            // uses as the key prefix.
            lDongName.Text = cdong.Text;
            SetGrid_stepw(worksummaryid, "all");
        }
        private int move_datagrid(String key)
        {
            // Returns the first cache index whose fullkey equals key. It returns 0 when nothing
            // matches, unlike getTableNo, which returns -1.
            Int32 ind = 0;
            for (int i = 0; i < FSMain.sStepw2.Count; i++)
            {
                if (key.Equals(FSMain.sStepw2[i].fullkey))
                {
                    ind = i;
                    break;
                }
            }
            return ind;
        }

        private void gridView_stepw_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A negative handle means no data row is focused, for example an empty grid, so the
            // fields are left as they are.
            if (gridView_stepw.FocusedRowHandle < 0)
            {
                return;
            }
            fullkey_ = gridView_stepw.GetRowCellValue(gridView_stepw.FocusedRowHandle, "번호").ToString();
            int ind = move_datagrid(fullkey_);
            GetSpecificData_Of_A_Stepw(ind);
        }
        private async void worksumDiv_SelectedIndexChanged(object sender, EventArgs e)
        {
            //사업명 
            if (worksumDiv.SelectedIndex < 0)
            {
                return;
            }
            // The project id and name are taken by combo index from sWorksummary2.
            worksummaryid = FSMain.sWorksummary2[worksumDiv.SelectedIndex].worksummaryid;
            business_name.Text = FSMain.sWorksummary2[worksumDiv.SelectedIndex].w01_business_name;
            // Loads the project's employee data before the stage documents.
            await Task.WhenAny(FSMain.GetAllDocuments_emp(worksummaryid, "")); //emp 조회
            string dong = FSMain.sWorksummary2[worksumDiv.SelectedIndex].w34_desc;
            // The building combo is refilled with the single value w34_desc, so btnNew_Click
            // creates stages for that one building.
            cdong.Items.Clear();
            cdong.Items.Add(dong);
            //stepw master만들기// 경우에 따라서 Stepw2에 값이 없을수 있다. worksumDiv.SelectedIndex <0 일수도 있다.
            if ((await Task.WhenAny(FSMain.GetAllDocuments_stepw2(FSMain.get_areauser(), FSMain.get_groupsimg(), "worksummary", worksummaryid))).Result > 0)
            {
                ws = FSMain.sWorksummary2[worksumDiv.SelectedIndex];
                proc_getdong(business_name.Text);
                cdong.SelectedIndex = 0;
            }
        }

        async void btnDelete_Click(object sender, EventArgs e)
        {
            // The confirmation names fullkey_, the last focused row, which is the key that gets
            // deleted.
            if (MessageBox.Show(fullkey_ + "  정말로 삭제 하겠습니까?", "YesOrNo", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                await Task.WhenAny(FSMain.Del_Document_with_CustomID_4(FSMain.get_areauser(), FSMain.Fgr_cd, FSMain.get_groupsimg(), FSMain.Fgr_cd, "worksummary", worksummaryid, "stepw", fullkey_));
                // Refetching the deleted key removes it from the cache without adding it back,
                // since the document no longer exists.
                await Task.WhenAny(Update_stepw_onerecord(FSMain.get_areauser(), FSMain.get_groupsimg(), "worksummary", worksummaryid, fullkey_, true));
                SetGrid_stepw(worksummaryid, "one");
            }
        }

        private void dfilenameUri1_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the hidden text box in step with the picker. Its change is tracked, so the
            // start date is saved as filenameUri1.
            filenameUri1.Text = Util.CondateTimePicker_String(dfilenameUri1, "yyyy-mm-dd");
        }

        private void dfilenameUri2_ValueChanged(object sender, EventArgs e)
        {
            // Same syncing for the end date into filenameUri2.
            filenameUri2.Text = Util.CondateTimePicker_String(dfilenameUri2, "yyyy-mm-dd");
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            using (FormFindDetail SelectRecords = new FormFindDetail())
            {
                // Uses the same stage-name mapping as btnSelSuper_Click, here feeding
                // detail_code__.
                if (kong.Text.Contains("공사전단계"))
                {
                    SelectRecords.detail_code__ = "공사전단계";
                }
                if (kong.Text.Contains("공사단계"))
                {
                    SelectRecords.detail_code__ = "공사단계";
                }
                if (kong.Text.Contains("공사완료단계"))
                {
                    SelectRecords.detail_code__ = "공사완료단계";
                }
                SelectRecords.detail_code2__ = filename2.Text;
                DialogResult result300CH = SelectRecords.ShowDialog();
                SelectRecords.StartPosition = FormStartPosition.CenterParent;
                if (result300CH == DialogResult.OK)
                {
                    // Writing the choice into the rich text box marks filename2 as changed for the
                    // next save.
                    filename2.Text = SelectRecords.ReturnValue1;
                }
            }
        }
    }
}
