/*
 * Windows Forms screen that manages per-stage records (stepw) for each dong of a selected
 * worksummary, kept in the shared FSMain.sStepw cache and in Firestore. On load, btnQuery_Click
 * fills worksumDiv from FSMain.sWorksummary. Picking an entry loads that worksummary's stepw
 * documents, builds the dong list and filters the grid to the current dong. Focusing a grid row
 * copies the cached record into the text boxes. Edited fields are tracked by control name and
 * saved as a partial update. btnNew_Click creates default stage documents and btnDelete_Click
 * removes one. All lookups assume worksumDiv.SelectedIndex indexes FSMain.sWorksummary directly.
 */
using DevExpress.Utils.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using lormeza.ExcelClass;
using Google.Cloud.Firestore;

namespace lormeza.Module
{
    public partial class FormInsStepw : Form
    {
        /// <summary>
        /// Helper used to read and restore the worksumDiv selection around list rebuilds.
        /// </summary>
        Common com = new Common();
        /// <summary>
        /// Names of controls whose text changed since the last row load. btnPost_Click turns these
        /// three lists into the field set of a partial update, so a control's Name must equal its
        /// Firestore field name.
        /// </summary>
        List<string> edtEventKey = new List<string>();
        List<string> comEventKey = new List<string>();
        List<string> richEventKey = new List<string>();
        /// <summary>
        /// Worksummary whose w34_desc supplies the dong display names shown in lDongName.
        /// </summary>
        private Worksummary ws;

        /// <summary>
        /// Id of the selected worksummary, used as a segment of every Firestore path here. It is
        /// set by worksumDiv_SelectedIndexChanged and Post_All.
        /// </summary>
        private string worksummaryid;
        /// <summary>
        /// Key of the focused grid row, kept for btnDelete_Click.
        /// </summary>
        private string fullkey_;
        /// <summary>
        /// Dong index restored after btnNew_Click and btnQuery_Click rebuild the dong list; it
        /// starts at 0.
        /// </summary>
        private int fcdongindex;
        public FormInsStepw()
        {
            InitializeComponent();
        }

        private void FormInsStepw_Load(object sender, EventArgs e)
        {
            // The initial query runs from Load, so the worksummary list is filled before the user
            // can act.
            btnQuery_Click(sender, e);
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Creates one default stage document for the dong currently shown in cdong, with aTag as
        /// the stage name. All control reads and the dictionary build happen before the first
        /// await, so a caller that changes cdong right after the call does not affect this
        /// document.
        /// </summary>
        private async Task Post_All(string aTag)
        {
            // Resets every field so values from the previously focused row do not leak into the
            // new document. These changes also fire kong_TextChanged, adding names to the edit
            // lists until the next row load clears them.
            clear_text();
            kong.Text = aTag;
            string aKong = kong.Text;
            // The key is dong plus stage, for example cdong "2동" and aKong "2공사단계1차" give
            // "2동_2공사단계1차". The same value becomes the document id, stepwid and fullkey.
            kong_key.Text = cdong.Text + "_" + aKong;
            // Duplicate check against the cached FSMain.sStepw by fullkey. The cache is not
            // reloaded during btnNew_Click's loop, so only stages that existed before the click
            // are caught.
            if (getTableNo(kong_key.Text) >= 0)
            {
                MessageBox.Show(kong_key.Text + " 이미 자료가 존재합니다. 확인바랍니다.");
                return;
            }

            worksummaryid = FSMain.sWorksummary[worksumDiv.SelectedIndex].worksummaryid;
            business_name.Text = FSMain.sWorksummary[worksumDiv.SelectedIndex].w01_business_name;
            if (filename1.Text.Length < 1)
            {
                filename1.Text = "1동";
            }
            string newname = kong_key.Text;
            fullkey.Text = newname;
            stepwid.Text = newname;

            // Only stage names longer than three characters get dates and a document. Every tag
            // btnNew_Click passes, such as "1공사전단계" (six characters), qualifies.
            if (aKong.Length > 3)
            {
                dfilenameUri1.Value = DateTime.Today;
                dfilenameUri2.Value = DateTime.Today;

                // The explicit conversion keeps the hidden date text boxes set even when Value
                // already equals today, because ValueChanged does not fire in that case.
                filenameUri1.Text = Util.CondateTimePicker_String(dfilenameUri1, "yyyy-mm-dd");
                filenameUri2.Text = Util.CondateTimePicker_String(dfilenameUri2, "yyyy-mm-dd");


                // The filename1 entry is taken from cdong.Text, not from the filename1 box.
                // Datatable_stepw later filters rows by comparing filename1 with the dong
                // selector.
                Dictionary<string, object> DicData_Stepw = new Dictionary<string, object>
                    {
                        {"stepwid",       Util.ConSpaceZero(stepwid.Text)},
                        {"gr_cd",         FSMain.Fgr_cd},
                        {"business_name", Util.ConSpaceZero(business_name.Text)},
                        {"kong",          Util.ConSpaceZero(kong.Text)},
                        {"kong_key",      Util.ConSpaceZero(kong_key.Text)},
                        {"fullkey",       Util.ConSpaceZero(fullkey.Text)},
                        {"floor",         Util.ConSpaceZero(floor.Text)},
                        {"paper_name",    Util.ConSpaceZero(paper_name.Text)},
                        {"kong_detail",   Util.ConSpaceZero(kong_detail.Text)},
                        {"stepw_desc",    Util.ConSpaceZero(stepw_desc.Text)},
                        {"filename",      Util.ConSpaceZero(filename.Text)},
                        {"filenameUri",   Util.ConSpaceZero(filenameUri.Text)},
                        {"filename1",     Util.ConSpaceZero(cdong.Text)},
                        {"filenameUri1",  Util.ConSpaceZero(filenameUri1.Text)},
                        {"filename2",     Util.ConSpaceZero(filename2.Text)},
                        {"filenameUri2",  Util.ConSpaceZero(filenameUri2.Text)},
                        {"filename3",     Util.ConSpaceZero(filename3.Text)},
                        {"filenameUri3",  Util.ConSpaceZero(filenameUri3.Text)},
                        {"filename4",     Util.ConSpaceZero(filename4.Text)},
                        {"filenameUri4",  Util.ConSpaceZero(filenameUri4.Text)}
                    };


                // Awaiting Task.WhenAny over a single task only waits for it to finish. Any
                // failure would surface when .Result is read afterwards.
                _ = (await Task.WhenAny(FSMain.Add_Document_with_CustomID_4(FSMain.get_areauser(), FSMain.Fgr_cd, "groups", FSMain.Fgr_cd, "worksummary", worksummaryid, "stepw",
                          newname, DicData_Stepw))).Result;

            }

        }
        /// <summary>
        /// Refreshes the worksummary list when Check_Json_worksummary reports true. It then
        /// reselects the remembered dong if the list still has that many entries.
        /// </summary>
        private async void btnQuery_Click(object sender, EventArgs e)
        {
            if ((await Task.WhenAny(FSMain.Check_Json_worksummary("worksummary"))).Result)
            {
                SetGrid_worksummary("all");
            }
            if (cdong.Items.Count > fcdongindex)
            {
                cdong.SelectedIndex = fcdongindex;
            }
        }

        /// <summary>
        /// Blanks every bound text box. The date pickers are left unchanged.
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

        /// <summary>
        /// Shows cached record ind in the form. Text boxes are filled first, then the pickers are
        /// synced from the date strings. The edit lists are cleared last, so TextChanged and
        /// ValueChanged events raised by the load itself are not treated as user edits.
        /// </summary>
        private void GetSpecificData_Of_A_Stepw(int ind)
        {
            Stepw item = FSMain.sStepw[ind];
            stepwid.Text = item.stepwid;
            gr_cd.Text = item.gr_cd;
            business_name.Text = item.business_name;
            kong.Text = item.kong;
            kong_key.Text = item.kong_key;
            fullkey.Text = item.fullkey;
            floor.Text = item.floor;
            paper_name.Text = item.paper_name;
            kong_detail.Text = item.kong_detail;
            stepw_desc.Text = item.stepw_desc;
            filename.Text = item.filename;
            filenameUri.Text = item.filenameUri;
            filename1.Text = item.filename1;
            filenameUri1.Text = item.filenameUri1;
            filename2.Text = item.filename2;
            filenameUri2.Text = item.filenameUri2;
            filename3.Text = item.filename3;
            filenameUri3.Text = item.filenameUri3;
            filename4.Text = item.filename4;
            filenameUri4.Text = item.filenameUri4;

            Util.SetStringDateTimePicker(ref dfilenameUri1, filenameUri1.Text, "yyyy-mm-dd");
            Util.SetStringDateTimePicker(ref dfilenameUri2, filenameUri2.Text, "yyyy-mm-dd");

            edtEventKey.Clear();
            comEventKey.Clear();
            richEventKey.Clear();
        }

        /// <summary>
        /// Shared TextChanged handler. It records the sender's Name in the list for its control
        /// type. Duplicates are allowed here and removed in btnPost_Click.
        /// </summary>
        private void kong_TextChanged(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                edtEventKey.Add(((TextBox)sender).Name);
            }
            else if (sender is RichTextBox)
            {
                richEventKey.Add(((RichTextBox)sender).Name);
            }
            else if (sender is ComboBox)
            {
                comEventKey.Add(((ComboBox)sender).Name);
            }
        }

        /// <summary>
        /// Exports the stage checklist of the current dong to a user-chosen folder, as PDF or Excel
        /// depending on cPDF.
        /// </summary>
        private async void btnCheck_Click(object sender, EventArgs e)
        {
            string progressMsg = "단계별 체크리스트";
            try
            {
                string strinitial = Util.get_initialDir_Rpt_PDF(business_name.Text, "");
                FolderBrowserDialog FBD = new FolderBrowserDialog();
                FBD.SelectedPath = strinitial;

                string SaveFolder = "";
                DialogResult result = FBD.ShowDialog();
                if (result == DialogResult.OK)
                {
                    SaveFolder = FBD.SelectedPath;
                    Util.CreateDirM(SaveFolder);
                    Util.set_initialDir_Rpt_PDF(SaveFolder);
                }
                else
                {
                    // Cancelling the dialog ends here; the finally block still calls
                    // showPro.close.
                    return;
                }

                // RealFolder is the same path as SaveFolder, and the exporter receives it as both
                // SaveFolder and SavePath.
                string RealFolder = SaveFolder;
                Util.CreateDirM(RealFolder);
                showPro.show(progressMsg);

                ExcelSpire exxls = new ExcelSpire();
                exxls.worksum = FSMain.sWorksummary[worksumDiv.SelectedIndex];
                exxls.business_name = business_name.Text;
                exxls.DongName = filename1.Text;
                exxls.workid__ = fullkey.Text;
                exxls.DongName2 = lDongName.Text;
                exxls.SaveFolder = SaveFolder;
                exxls.SavePath = RealFolder;
                exxls.pdfshow = true;
                exxls.worksummaryid = worksummaryid;
                if (cPDF.Checked)
                {
                    exxls.pdf__ = "PDF";
                }
                else
                {
                    exxls.pdf__ = "EXCEL";
                }

                await exxls.fmInsStepw_checkList("단계별_비상주공사감리체크리스트", cdong.Text, lDongName.Text);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
                return;
            }
            finally
            {
                showPro.close(progressMsg);
            }
        }


        /// <summary>
        /// Rebuilds the worksummary drop-down from FSMain.sWorksummary and then passes worksumDiv
        /// to com.get_worksum0_Value. Errors are shown in a message box and the method returns true
        /// in every case.
        /// </summary>
        private bool SetGrid_worksummary(string div)
        {
            try
            {
                DataTable dt = Datatable_worksummary();
            }
            catch (Exception ex)
            {
                MessageBox.Show("error=>" + ex.Message.ToString());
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
        /// Fills worksumDiv in the same order as FSMain.sWorksummary. This is the alignment every
        /// SelectedIndex lookup on this form depends on.
        /// </summary>
        public DataTable Datatable_worksummary()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("No", typeof(string));
            dt.Columns.Add("사업명", typeof(string));
            dt.Rows.Clear();

            worksumDiv.Items.Clear();

            for (int i = 0; i < FSMain.sWorksummary.Count(); i++)
            {
                dt.Rows.Add(new string[]
                {
                    FSMain.sWorksummary[i].worksummaryid.ToString(),
                    FSMain.sWorksummary[i].w01_business_name.ToString(),
                });

                worksumDiv.Items.Add(FSMain.sWorksummary[i].w01_business_name.ToString());
            }

            return dt;
        }
        /// <summary>
        /// Refreshes a single record in the FSMain.sStepw cache from Firestore and returns the
        /// cache size afterwards. Matching cache entries are removed first; the document is added
        /// back only if it still exists. After a delete, the entry therefore stays removed.
        /// </summary>
        async Task<int> Update_stepw_onerecord(string nameOfCollenction, string coll2, string coll3, string worksummaryid_, string a_goods_id_, bool IsLast)
        {
            for (int i = 0; i < FSMain.sStepw.Count; i++)
            {
                if (FSMain.sStepw[i].fullkey.Equals(a_goods_id_))
                {
                    FSMain.sStepw.RemoveAt(i);
                }
            }
            try
            {
                // Path:
                // nameOfCollenction/Fgr_cd/coll2/Fgr_cd/coll3/worksummaryid_/stepw/a_goods_id_,
                // built with the Google Cloud Firestore client.
                DocumentReference all_Query = FSMain.database.Collection(nameOfCollenction).Document(FSMain.Fgr_cd).Collection(coll2).Document(FSMain.Fgr_cd).Collection(coll3).Document(worksummaryid_).Collection("stepw").Document(a_goods_id_);

                DocumentSnapshot TheDoc = await all_Query.GetSnapshotAsync();

                if (TheDoc.Exists)
                {
                    Stepw stepw = TheDoc.ConvertTo<Stepw>();
                    if (TheDoc.Exists)
                    {
                        FSMain.sStepw.Add(stepw);
                        // Drops entries without a fullkey, sorts by filenameUri1, and keeps the
                        // first entry per fullkey. If two entries share a key, the one whose
                        // filenameUri1 sorts first survives, and the list stays ordered by
                        // filenameUri1.
                        FSMain.sStepw = FSMain.sStepw.Where(p => p.fullkey != null).OrderBy(p => p.filenameUri1).GroupBy(p => p.fullkey)
                                                  .Select(grp => grp.FirstOrDefault()).ToList();

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("자료없음!" + ex.Message.ToString());
            }
            // For example, deleting one of three cached records returns 2. When the last record is
            // deleted it returns 0, and callers then skip the grid rebuild.
            return FSMain.sStepw.Count;
        }

        /// <summary>
        /// Rebinds the grid to the cached stages of the dong currently in cdong and reapplies its
        /// look and selection options.
        /// </summary>
        private bool SetGrid_stepw(string worksummaryid_, string div)
        {
            try
            {
                // Detaching first makes the grid drop the old columns before the new table is
                // bound.
                gridControl2.DataSource = null;
                DataTable dt = Datatable_stepw(cdong.Text);
                gridControl2.DataSource = dt;
                Util.Delay(100);
                // If the "번호" column is missing, this throws; the catch then leaves the grid
                // unbound.
                gridView_stepw.Columns["번호"].Width = 300;
                Util.ChangeFontSize(gridView_stepw, new Font("굴림체", 9, FontStyle.Regular));
                gridView_stepw.Appearance.FocusedRow.BackColor = FSMain.FocusedRow;
                gridView_stepw.Appearance.SelectedRow.BackColor = FSMain.SelectedRow;
                gridView_stepw.Appearance.HideSelectionRow.BackColor = FSMain.HideSelectionRow;
                gridView_stepw.OptionsBehavior.Editable = false;
                gridView_stepw.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridView_stepw.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
                gridView_stepw.OptionsSelection.MultiSelect = true;
            }
            catch (Exception ex)
            {
                gridControl2.DataSource = null;
                MessageBox.Show("error=>" + ex.Message.ToString());
            }
            finally
            {
                btnQuery.Enabled = true;
                Util.ReSetButton(FormMain.formmain, true);
            }

            return true;
        }

        /// <summary>
        /// Rebuilds the dong selector for the selected worksummary. The number of dongs comes from
        /// w33_desc; for example "3" yields 1동, 2동 and 3동.
        /// </summary>
        private void proc_getdong(string busi)
        {
            cdong.Items.Clear();
            ws = FSMain.GetworkSum(worksummaryid);
            int num = Util.ToInt32(ws.w33_desc.ToString());
            for (int i = 1; i <= num; i++)
            {
                cdong.Items.Add(i.ToString() + "동");
            }

            if (cdong.Items.Count > 0)
            {
                // Setting the index fires cdong_SelectedIndexChanged, which rebuilds the grid for
                // the first dong.
                cdong.SelectedIndex = 0;
                if (cdong.Items.Count == 1)
                {
                    lDongName.Text = Util.GetFieldByIndexStr(ws.w34_desc, "1", 0);
                }
                else
                {
                    lDongName.Text = Util.GetFieldByIndexStr(ws.w34_desc, "1", 0);
                }
            }
            else
            {
                // A count of zero leaves the selector empty and asks the user to finish the
                // worksummary's dong setup first.
                MessageBox.Show("동 설정등 개요를 완성한후 사용바랍니다!");
            }
        }

        /// <summary>
        /// One-column table of fullkeys for cached stages whose filename1 equals dong. For example,
        /// "2동" keeps only records created while cdong showed "2동".
        /// </summary>
        public DataTable Datatable_stepw(string dong)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("번호", typeof(string));
            dt.Rows.Clear();

            for (int i = 0; i < FSMain.sStepw.Count(); i++)
            {
                if (FSMain.sStepw[i].filename1.Equals(dong))
                {
                    dt.Rows.Add(new string[]
                    {
                    FSMain.sStepw[i].fullkey.ToString(),
                    });
                }

            }

            return dt;
        }
        /// <summary>
        /// Linear search of FSMain.sStepw for the first record with this fullkey; returns -1 if
        /// none matches.
        /// </summary>
        public int getTableNo(string fullkey)
        {
            int ind = -1;
            for (int i = 0; i < FSMain.sStepw.Count(); i++)
            {
                if (FSMain.sStepw[i].fullkey.Equals(fullkey))
                {
                    ind = i;
                    break;
                }
            }
            return ind;
        }

        private void gridView_stepw_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A negative handle means no data row is focused, so nothing is loaded.
            if (gridView_stepw.FocusedRowHandle < 0) return;
            // The focused key is stored in fullkey_ for btnDelete_Click, then used to load the
            // matching cached record.
            fullkey_ = gridView_stepw.GetRowCellValue(gridView_stepw.FocusedRowHandle, "번호").ToString();
            GetSpecificData_Of_A_Stepw(getTableNo(fullkey_));
        }

        /// <summary>
        /// Creates the checked default stages for every dong, then reloads the stage list. For
        /// example, three dongs with cb1 and cb3 checked start six Post_All calls, from "1동_1공사전단계"
        /// to "3동_3공사완료단계".
        /// </summary>
        private async void btnNew_Click(object sender, EventArgs e)
        {
            int selno = 0;
            try
            {
                fcdongindex = cdong.SelectedIndex;

                showPro.show(this.Text);
                showPro.showDes(this.Text, "기본생성중입니다..");
                selno = worksumDiv.SelectedIndex;

                var posts = new List<Task>();
                for (int i = 0; i < cdong.Items.Count; i++)
                {
                    // Each selection fires cdong_SelectedIndexChanged. The Post_All calls that
                    // follow read this dong before their first await.
                    cdong.SelectedIndex = i;
                    if (cb1.Checked)
                    {
                        posts.Add(Post_All("1공사전단계"));
                    }
                    if (cb2.Checked)
                    {
                        // The stage names include the selected round from cha, for example
                        // "2공사단계1차".
                        posts.Add(Post_All("2공사단계" + cha.Text));
                    }
                    if (cb23.Checked)
                    {
                        posts.Add(Post_All("2공사중지단계" + cha.Text));
                    }
                    if (cb3.Checked)
                    {
                        posts.Add(Post_All("3공사완료단계"));
                    }
                }

                // All writes must finish before the reload, or new documents could be missing from
                // the cache.
                await Task.WhenAll(posts);

                // Afterwards the user's previous dong is reselected and the grid is rebuilt.
                if ((await Task.WhenAny(FSMain.GetAllDocuments_stepw(FSMain.get_areauser(), FSMain.get_groupsimg(), "worksummary", worksummaryid))).Result > 0)
                {
                    cdong.SelectedIndex = fcdongindex;
                    SetGrid_stepw(worksummaryid, "all");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
                return;
            }
            finally
            {
                showPro.close(this.Text);

            }
        }

        /// <summary>
        /// Saves only the fields edited since the focused row was loaded, as a partial update of
        /// that row's document. The cache entry is then refreshed and the same row is refocused.
        /// </summary>
        private async void btnPost_Click(object sender, EventArgs e)
        {
            try
            {
                showPro.show(this.Text);
                showPro.showDes(this.Text, "저장중입니다..");
                int fin = -1;
                if (FSMain.auth_Token != null)
                {

                    Dictionary<string, object> DicData_stepw =
                        new Dictionary<string, object>();
                    // Removing duplicate names is required because Dictionary.Add throws on a
                    // repeated key.
                    edtEventKey = edtEventKey.Distinct().ToList();
                    comEventKey = comEventKey.Distinct().ToList();
                    richEventKey = richEventKey.Distinct().ToList();
                    for (int i = 0; i < edtEventKey.Count; i++)
                    {
                        // The first control with the recorded name supplies the value stored under
                        // that same name.
                        List<TextBox> tb_ = Util.GetControlByName<TextBox>(this, edtEventKey[i], true);
                        DicData_stepw.Add(edtEventKey[i], tb_[0].Text);
                    }
                    for (int i = 0; i < comEventKey.Count; i++)
                    {
                        List<ComboBox> cb_ = Util.GetControlByName<ComboBox>(this, comEventKey[i], true);
                        DicData_stepw.Add(comEventKey[i], cb_[0].Text);
                    }

                    for (int i = 0; i < richEventKey.Count; i++)
                    {
                        List<RichTextBox> rc_ = Util.GetControlByName<RichTextBox>(this, richEventKey[i], true);
                        DicData_stepw.Add(richEventKey[i], rc_[0].Text);
                    }


                    // With no recorded edits, nothing is written.
                    if (DicData_stepw.Count > 0)
                    {
                        // The document id is the fullkey shown in the focused row.
                        string fullkey = gridView_stepw.GetRowCellValue(gridView_stepw.FocusedRowHandle, "번호").ToString();


                        var post = await Task.WhenAny(FSMain.Update_Field_4(FSMain.get_areauser(), FSMain.Fgr_cd, "groups", FSMain.Fgr_cd, "worksummary", worksummaryid, "stepw",
                              fullkey, DicData_stepw));
                        // The row handle is remembered because SetGrid_stepw rebinds the grid and
                        // resets focus.
                        fin = gridView_stepw.FocusedRowHandle;
                        if (worksumDiv.SelectedIndex < 0 || gridView_stepw.FocusedRowHandle < 0) return;
                        if (post.Result)
                        {
                            string No = FSMain.sWorksummary[worksumDiv.SelectedIndex].worksummaryid;
                            if ((await Task.WhenAny(Update_stepw_onerecord(FSMain.get_areauser(), "groups", "worksummary", No, fullkey, true))).Result > 0)
                            {
                                if (SetGrid_stepw(No, "one"))
                                {
                                    // Restores focus and selection to the saved row after the
                                    // rebuild.
                                    gridView_stepw.ClearSelection();
                                    gridView_stepw.FocusedRowHandle = fin;
                                    gridView_stepw.SelectRow(fin);
                                }
                            }
                        }
                    }

                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
                return;
            }
            finally
            {
                showPro.close(this.Text);
            }
        }

        /// <summary>
        /// Opens a selection dialog filtered by stage type and writes the chosen value into
        /// filename3.
        /// </summary>
        private void btnSelSuper_Click(object sender, EventArgs e)
        {
            using (FormFindSuper frm = new FormFindSuper())
            {
                // The checks run in order and a later match overwrites an earlier one. "1공사전단계"
                // matches only the first check. A "2공사중지단계" name matches none, so super_code__ is
                // not set here.
                if (kong.Text.Contains("공사전단계"))
                {
                    frm.super_code__ = "공사전단계";
                }
                if (kong.Text.Contains("공사단계"))
                {
                    frm.super_code__ = "공사단계";
                }
                if (kong.Text.Contains("공사완료단계"))
                {
                    frm.super_code__ = "공사완료단계";
                }

                frm.super_code2__ = filename3.Text;
                frm.statediv = "nonstate";

                DialogResult result = frm.ShowDialog();
                frm.StartPosition = FormStartPosition.CenterParent;
                if (result == DialogResult.OK)
                {
                    filename3.Text = frm.ReturnValue1;
                }
            }
        }
        /// <summary>
        /// Switches to another worksummary. Its id is recorded first, because the loads and
        /// proc_getdong that follow depend on it.
        /// </summary>
        private async void worksumDiv_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (worksumDiv.SelectedIndex < 0) return;

            worksummaryid = FSMain.sWorksummary[worksumDiv.SelectedIndex].worksummaryid;
            business_name.Text = FSMain.sWorksummary[worksumDiv.SelectedIndex].w01_business_name;
            com.set_worksum0_Value(ref worksumDiv);

            _ = await Task.WhenAny(FSMain.GetAllDocuments_emp(worksummaryid, ""));

            // The stage list is loaded before the dong list is built, so the grid rebuilt by
            // proc_getdong's selection sees the new records.
            Task<int> post = await Task.WhenAny(FSMain.GetAllDocuments_stepw(FSMain.get_areauser(), FSMain.get_groupsimg(), "worksummary", worksummaryid));

            proc_getdong(business_name.Text);

            if (post.Result > 0)
            {
                // ws is replaced with the worksummary entry from FSMain.sWorksummary, and the
                // first dong is selected again.
                ws = FSMain.sWorksummary[worksumDiv.SelectedIndex];
                cdong.SelectedIndex = 0;
            }

        }
        /// <summary>
        /// Updates the dong display name and filters the grid to the newly selected dong.
        /// </summary>
        private void cdong_SelectedIndexChanged(object sender, EventArgs e)
        {
            // No worksummary is selected yet, so ws and worksummaryid cannot be used.
            if (worksumDiv.SelectedIndex < 0) return;
            if (cdong.Items.Count > 0)
            {
                // With a single dong, field 0 of w34_desc is shown; otherwise the field at the
                // selected dong's index is used.
                if (cdong.Items.Count == 1)
                {
                    lDongName.Text = Util.GetFieldByIndexStr(ws.w34_desc, "1", 0);
                }
                else
                {
                    lDongName.Text = Util.GetFieldByIndexStr(ws.w34_desc, "1", cdong.SelectedIndex);
                }
            }
            SetGrid_stepw(worksummaryid, "all");

        }
        /// <summary>
        /// Deletes the document of the last focused row after confirmation. The same key is then
        /// removed from the cache, and the grid is rebuilt while records remain.
        /// </summary>
        private async void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(fullkey_ + "  정말로 삭제 하겠습니까?", "YesOrNo"
              , MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if ((await Task.WhenAny(FSMain.Del_Document_with_CustomID_4(FSMain.get_areauser(), FSMain.Fgr_cd, "groups", FSMain.Fgr_cd, "worksummary", worksummaryid, "stepw",
                        fullkey_))).Result)
                {
                    if ((await Task.WhenAny(Update_stepw_onerecord(FSMain.get_areauser(), "groups", "worksummary", worksummaryid, fullkey_, true))).Result > 0)
                    {
                        SetGrid_stepw(worksummaryid, "one");
                    }
                }

            }
        }
        /// <summary>
        /// Mirrors the start date into its hidden text box. That text change fires
        /// kong_TextChanged, so the date is included in the next save.
        /// </summary>
        private void dfilenameUri1_ValueChanged(object sender, EventArgs e)
        {
            filenameUri1.Text = Util.CondateTimePicker_String(dfilenameUri1, "yyyy-mm-dd");
        }

        /// <summary>
        /// Same mirroring for the end date.
        /// </summary>
        private void dfilenameUri2_ValueChanged(object sender, EventArgs e)
        {
            filenameUri2.Text = Util.CondateTimePicker_String(dfilenameUri2, "yyyy-mm-dd");
        }

        /// <summary>
        /// Same stage-type matching as btnSelSuper_Click; the dialog's chosen value replaces the
        /// detail text in filename2.
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            using (FormFindDetail frm = new FormFindDetail())
            {
                if (kong.Text.Contains("공사전단계"))
                {
                    frm.detail_code__ = "공사전단계";
                }
                if (kong.Text.Contains("공사단계"))
                {
                    frm.detail_code__ = "공사단계";
                }
                if (kong.Text.Contains("공사완료단계"))
                {
                    frm.detail_code__ = "공사완료단계";
                }

                frm.detail_code2__ = filename2.Text;

                DialogResult result = frm.ShowDialog();
                frm.StartPosition = FormStartPosition.CenterParent;
                if (result == DialogResult.OK)
                {
                    filename2.Text = frm.ReturnValue1;
                }
            }
        }
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens the help document for this screen by its fixed name.
            Help.filereadpdf("단계별감리");
        }
        /// <summary>
        /// Shared by the start date, end date and detail labels. The label's own text selects the
        /// help document to open.
        /// </summary>
        private void lb_kong_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Help.filereadpdf((sender as Label).Text);
        }
    }
}
