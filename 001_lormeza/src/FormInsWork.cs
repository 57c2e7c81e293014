/*
 * Runs the work screen for site supervision records. It lists business summaries in worksumDiv and
 * the work records of the chosen summary, filtered by dong, in gridView_work. It edits the focused
 * record and manages up to five photos per record. Choosing a summary loads its records into
 * FSMain.sWork and builds the dong list, and the dong choice fills the grid. Focusing a row copies
 * that Work into the editors and loads local files named fullkey_N.jpg. Editor TextChanged events
 * record control names, btnPost_Click writes only those fields to Firestore, then refetches that
 * record into FSMain.sWork and rebinds the grid.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Google.Cloud.Firestore;
using lormeza.ExcelClass;
using lormeza.JSON;
using lormeza.Module;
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
    public partial class FormInsWork : Form
    {
        /// <summary>
        /// Id of the summary chosen in worksumDiv. Most handlers re-read it from
        /// FSMain.sWorksummary before use because it is part of every Firestore path built here.
        /// </summary>
        private String worksummaryid;
        /// <summary>
        /// Summary whose dong count (w33_desc), dong names (w34_desc) and building scale fields
        /// drive the cdong and floor lists. cdong_SelectedIndexChanged reads it, so it must be set
        /// before cdong has items.
        /// </summary>
        private Worksummary ws = null;
        /// <summary>
        /// Record last copied into the editors by GetSpecificData_Of_A_Work, or picked for deletion
        /// by btnRemote_Click. btnExcelSingle_Click hands it to ExcelSpire.
        /// </summary>
        private Work work = null;
        Common com = new Common();
        /// <summary>
        /// Key of the document being written or deleted. btnPost_Click first takes it from the
        /// fullkey box and, after a successful write, replaces it with the focused row's ID.
        /// </summary>
        private String fullkey_;
        /// <summary>
        /// Names of TextBoxes changed since the last record load. Duplicates pile up here until
        /// btnPost_Click applies Distinct, and each name doubles as the Firestore field name.
        /// </summary>
        private List<String> edtEventKey = new List<string> { };
        /// <summary>
        /// Names of changed ComboBoxes, with the same rules as edtEventKey.
        /// </summary>
        private List<String> comEventKey = new List<string> { };
        /// <summary>
        /// Names of changed RichTextBoxes, with the same rules as edtEventKey.
        /// </summary>
        private List<String> ricEventKey = new List<string> { };
        /// <summary>
        /// True only while GetSpecificData_Of_A_Work copies titles out of filename5.
        /// ImageTitle0_TextChanged checks it so that filename5 is not rebuilt from half-updated
        /// title boxes.
        /// </summary>
        private Boolean isFile5 = false;
        /// <summary>
        /// Stream of the image chosen in btnSelect_Click. It is closed once the bitmap has been
        /// re-saved.
        /// </summary>
        private FileStream stream;
        /// <summary>
        /// Path of the last file chosen in the dialog. btnUpload_Click takes the uploaded file's
        /// extension from it, and a failed upload check resets it to empty.
        /// </summary>
        string fName = "";
        /// <summary>
        /// Path of the re-encoded working copy written by btnSelect_Click. btnUpload_Click uploads
        /// from it and requires a length above 1.
        /// </summary>
        string InputFileF = "";
        /// <summary>
        /// Snapshot stored by GetAllDocuments_work.
        /// </summary>
        QuerySnapshot snapwork;
        /// <summary>
        /// Snapshot stored by GetAllDocuments_stepw.
        /// </summary>
        QuerySnapshot snapstepw;
        /// <summary>
        /// Created the first time a save or delete needs it, using the business name and summary id
        /// of that moment. Init_Json_work is called on it before each write or delete.
        /// </summary>
        FSJson fsjson;
        /// <summary>
        /// Index in FSMain.sWork of the focused grid row, set on every focus change.
        /// btnRemote_Click deletes the record at this index, not the checked rows.
        /// </summary>
        int finx;

        /// <summary>
        /// Only builds the controls; data loading waits for the Shown event.
        /// </summary>
        public FormInsWork()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Enables AutoScroll; nothing else happens at load time.
        /// </summary>
        private void FormInsWork_Load(object sender, EventArgs e)
        {
            this.AutoScroll = true;

        }
        /// <summary>
        /// Waits for FSMain.GetAllDocuments_Cust to finish, then runs the query handler to fill the
        /// work-type list and the summaries. Awaiting Task.WhenAny on a single task waits for it
        /// but does not rethrow its exception, so a failed load still goes on to the query.
        /// </summary>
        private async void FormInsWork_Shown(object sender, EventArgs e)
        {
            await Task.WhenAny(FSMain.GetAllDocuments_Cust());
            btnQuery_Click(sender, e);
        }

        /// <summary>
        /// Loads everything that depends on the chosen summary: its work records, the dong list and
        /// the grid.
        /// </summary>
        private async void worksumDiv_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is -1 after Datatable_worksummary clears the items, and nothing is loaded
            // then.
            if (worksumDiv.SelectedIndex < 0) { return; }

            // Combo positions match FSMain.sWorksummary positions because Datatable_worksummary
            // adds the items in list order.
            worksummaryid = FSMain.sWorksummary[worksumDiv.SelectedIndex].worksummaryid;
            business_name.Text = FSMain.sWorksummary[worksumDiv.SelectedIndex].w01_business_name;
           
            // The inner task's integer result is checked. Zero or more counts as success, and a
            // negative value leaves the dong list and grid untouched.
            var task = await Task.WhenAny(FSMain.GetAllDocuments_work(FSMain.get_areauser(), "groups", "worksummary", worksummaryid, ""));
            if (task.Result >= 0)
            {
                ws = FSMain.sWorksummary[worksumDiv.SelectedIndex];
                proc_getdong(business_name.Text);
                // cdong_SelectedIndexChanged runs only when the index actually changes. That
                // handler builds the grid for the first dong and the floor list.
                if (cdong.Items.Count > 0) cdong.SelectedIndex = 0;
                // When the grid binds, the combo is passed to com.set_worksum0_Value.
                if (SetGrid_work(worksummaryid, "one", ""))
                {
                    com.set_worksum0_Value(ref worksumDiv);
                }
            }

        }
        /// <summary>
        /// Refills the work-type list and the summary list. kong is cleared first so repeated
        /// queries do not add duplicate entries.
        /// </summary>
        private async void btnQuery_Click(object sender, EventArgs e)
        {
            kong.Items.Clear();
            // Takes 26 entries, fields 0 through 25, from FSMain.Saconfig.kong1.
            for (int i = 0; i <= 25; i++)
            {
                kong.Items.Add(Util.GetFieldByIndexStr(FSMain.Saconfig.kong1, "1", i));
            }

            // The summaries are rebuilt only when Check_Json_worksummary reports true.
            var task = await Task.WhenAny(FSMain.Check_Json_worksummary("worksummary"));
            if (task.Result == true)
            {
                SetGrid_worksummary("all");
            }
        }
        /// <summary>
        /// Linear search of FSMain.sWork for the workid and returns the first match. With no match
        /// it returns 0, the first record. Example: workids [a, b, c] give 1 for "b" and 0 for "z".
        /// </summary>
        private int move_datagrid(String key)
        {
            int inx = 0;
            for (int i = 0; i < FSMain.sWork.Count; i++)
            {
                if (key.Equals(FSMain.sWork[i].workid))
                {
                    inx = i;
                    break;
                }
            }
            return inx;
        }
        /// <summary>
        /// Batch actions work on checkbox-selected rows. This returns false and shows a message
        /// when no row is checked.
        /// </summary>
        private bool SelectChek()
        {
            Boolean ret = false;
            if (gridView_work.GetSelectedRows().Length < 1)
            {
                ret = false;
                MessageBox.Show("1개이상 선택하여야 합니다.");
            }
            else
            {
                ret = true;
            }

            return ret;
        }
        /// <summary>
        /// Passes the checked row handles and the business name to btnPhotoAsync_Click_do after the
        /// selection check.
        /// </summary>
        public void btnPhotoAsync_Click(object sender, EventArgs e)
        {
            if (!SelectChek())
            {
                return;
            }
            int[] selectedRowHandles = this.gridView_work.GetSelectedRows();
            btnPhotoAsync_Click_do(selectedRowHandles, business_name.Text);

        }
        public void btnPhotoAsync_Click_do(int[] selectedRowHandles, String businame) 
        { 
        }
        /// <summary>
        /// Reads every document under the summary's "work" collection. The path uses FSMain.Fgr_cd
        /// as the document id at both group levels. Any exception resets the main form's buttons
        /// and returns false instead of throwing.
        /// </summary>
        public async Task<Boolean> GetAllDocuments_work(string nameOfCollenction, string coll2, string coll3)
        {
            try
            {
                Query allQuery = FSMain.database.Collection(nameOfCollenction).Document(FSMain.Fgr_cd).Collection(coll2).
                    Document(FSMain.Fgr_cd).Collection(coll3).Document(worksummaryid).Collection("work");
                QuerySnapshot allQuerySnapshot = await allQuery.GetSnapshotAsync();
    
                snapwork = allQuerySnapshot;
                int ic = snapwork.Count;
                return true;
               
            }
            catch (Exception)
            {
                Util.ReSetButton(FormMain.formmain, true);
                return false;
            }
        }
        /// <summary>
        /// Same path as GetAllDocuments_work, but it reads the "stepw" collection into snapstepw.
        /// </summary>
        public async Task<Boolean> GetAllDocuments_stepw(string nameOfCollenction, string coll2, string coll3)
        {
            try
            {
                Query allQuery = FSMain.database.Collection(nameOfCollenction).Document(FSMain.Fgr_cd).Collection(coll2).
                    Document(FSMain.Fgr_cd).Collection(coll3).Document(worksummaryid).Collection("stepw");
                QuerySnapshot allQuerySnapshot = await allQuery.GetSnapshotAsync();

                snapstepw = allQuerySnapshot;
                return true;

            }
            catch (Exception)
            {
                Util.ReSetButton(FormMain.formmain, true);
                return false;
            }
        }

        /// <summary>
        /// Copies FSMain.sWork[ind] into the editors, photo titles, thumbnails and preview. ind
        /// must be a valid index into sWork. Values pass through Util.ConZeroTospace; new records
        /// are saved through Util.ConSpaceZero.
        /// </summary>
        private void GetSpecificData_Of_A_Work(int ind)
        {
            // Clears and repaints the thumbnails at once so photos of the previous record don't
            // stay visible during the load.
            pictureBox1.Image = null; pictureBox1.Update();
            pictureBox2.Image = null; pictureBox2.Update();
            pictureBox3.Image = null; pictureBox3.Update();
            pictureBox4.Image = null; pictureBox4.Update();
            pictureBox0.Image = null; pictureBox0.Update();


            work = FSMain.sWork[ind];
            gr_cd.Text = work.gr_cd;
            kong.Text = Util.ConZeroTospace(work.kong);
            kong_key.Text = Util.ConZeroTospace(work.kong_key);
            fullkey.Text = Util.ConZeroTospace(work.fullkey);
            floor.Text = Util.ConZeroTospace(work.floor);
            paper_name.Text = Util.ConZeroTospace(work.paper_name);
            kong_detail.Text = Util.ConZeroTospace(work.kong_detail);
            work_desc.Text = Util.ConZeroTospace(work.work_desc);
            filename.Text = Util.ConZeroTospace(work.filename);
            filename1.Text = Util.ConZeroTospace(work.filename1);
            filename2.Text = Util.ConZeroTospace(work.filename2);
            filename3.Text = Util.ConZeroTospace(work.filename3);
            filename4.Text = Util.ConZeroTospace(work.filename4);
            filename5.Text = Util.ConZeroTospace(work.filename5);
            filename6.Text = Util.ConZeroTospace(work.filename6);
            filename7.Text = Util.ConZeroTospace(work.filename7);
            filename8.Text = Util.ConZeroTospace(work.filename8);
            filename9.Text = Util.ConZeroTospace(work.filename9);

            // The picker date comes from kong_key, which btnNew_Click sets to the creation date as
            // year, month and day digits.
            Util.SetStringDateTimePicker(ref dateTimePicker1, work.kong_key, "yyyymmdd");

            // Stops ImageTitle0_TextChanged from rebuilding filename5 while the titles are being
            // set from it.
            isFile5 = true;
            pictureBox1.Image = null; pictureBox1.Update();
            pictureBox2.Image = null; pictureBox2.Update();
            pictureBox3.Image = null; pictureBox3.Update();
            pictureBox4.Image = null; pictureBox4.Update();
            pictureBox0.Image = null; pictureBox0.Update();

            // filename5 holds the five photo titles joined by commas. The count returned by
            // Util.GetFieldByIndexStr sets how many title boxes are overwritten. Example:
            // "사진위치,사진1,사진2" yields a count of 3, so only ImageTitle0 to ImageTitle2 change and
            // boxes 3 and 4 keep their previous text.
            Int32 itemcount = Util.ToInt32(Util.GetFieldByIndexStr(filename5.Text, "count", 0));
            if (itemcount >= 1) ImageTitle0.Text = Util.GetFieldByIndexStr(filename5.Text, "1", 0);
            if (itemcount >= 2) ImageTitle1.Text = Util.GetFieldByIndexStr(filename5.Text, "1", 1);
            if (itemcount >= 3) ImageTitle2.Text = Util.GetFieldByIndexStr(filename5.Text, "1", 2);
            if (itemcount >= 4) ImageTitle3.Text = Util.GetFieldByIndexStr(filename5.Text, "1", 3);
            if (itemcount >= 5) ImageTitle4.Text = Util.GetFieldByIndexStr(filename5.Text, "1", 4);

            // Loads the local files fullkey_0.jpg to fullkey_4.jpg into the matching thumbnails;
            // missing files leave a box empty.
            btnViewLoad_(business_name.Text, fullkey.Text, "read", "0", ".jpg", false);
            isFile5 = false;
            // Each '!' in the stored text becomes a line break for display in the rich text box.
            filename2.Text = filename2.Text.Replace("!", "\n");

            // Refreshes the large preview and the shared title box for the photo number that is
            // checked.
            rb0_Click_do();
            // Cleared last because every Text assignment above went through filename1_TextChanged.
            // Without this, the next save would send every field rather than only the edited ones.
            edtEventKey.Clear();
            comEventKey.Clear();
            ricEventKey.Clear();

        }

        /// <summary>
        /// Shared TextChanged handler for the editors. It files the control's Name under its type
        /// so btnPost_Click can find the control again and use the name as the field key.
        /// RichTextBox does not derive from TextBox, so the first test never catches it.
        /// </summary>
        private void filename1_TextChanged(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                edtEventKey.Add(((TextBox)sender).Name);
            }
            else if (sender is ComboBox)
            {
                comEventKey.Add(((ComboBox)sender).Name);
            }
            else if (sender is RichTextBox)
            {
                ricEventKey.Add(((RichTextBox)sender).Name);
            }
        }

        /// <summary>
        /// Opens FormFindPaper with the current work type and notes. On OK it replaces filename2,
        /// whose TextChanged then marks it for the next save.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            using (FormFindPaper f = new FormFindPaper())
            {
                f.paper_code__ = kong.Text;
                f.paper_code2__ = filename2.Text;
                DialogResult dr = f.ShowDialog();
                f.StartPosition = FormStartPosition.CenterParent;

                if (dr == DialogResult.OK)
                {
                    filename2.Text = f.ReturnValue1;
                }
            }
        }

        /// <summary>
        /// Opens FormFindSuper in "nonstate" mode with the work type and current check text. On OK
        /// it replaces filename3, which marks it for the next save.
        /// </summary>
        private void btnSelSuper_Click(object sender, EventArgs e)
        {
            using (FormFindSuper f = new FormFindSuper())
            {
                f.super_code__ = kong.Text;
                f.super_code2__ = filename3.Text;
                f.statediv = "nonstate";

                DialogResult dr = f.ShowDialog();
                f.StartPosition = FormStartPosition.CenterParent;

                if (dr == DialogResult.OK)
                {
                    filename3.Text = f.ReturnValue1;
                }
            }
        }

        /// <summary>
        /// Builds the photo report for the checked rows through ExcelSpire, as PDF when cPDF is
        /// checked and as Excel otherwise. Any exception is caught without a message, and the
        /// finally block clears the row selection in every case.
        /// </summary>
        private void btnExcel_photo_Click(object sender, EventArgs e)
        {
            if (!SelectChek())
            {
                return;
            }
            try
            {
                ExcelSpire es = new ExcelSpire();
                es.ReportDir = "";
                es.business_name = business_name.Text;
                es.DongName = filename1.Text;
                es.DongName2 = lDongName.Text;
                es.workid__ = fullkey.Text;

                es.selectedRowHandles = gridView_work.GetSelectedRows();
                if (cPDF.Checked)
                {
                    es.pdf__ = "PDF";
                }
                else
                {
                    es.pdf__ = "EXCEL";
                }
                es.fmInsWork_photo_day(workid.Text);

            }
            catch (Exception ex)
            {

            }finally
            {
                this.gridView_work.ClearSelection();
            }
        }
        /// <summary>
        /// Reloads the "stepw" JSON and the emp documents before building the work-type checklist
        /// for the checked rows. FSMain.IsCache is set false before those loads.
        /// </summary>
        private async void btnCheck_Click(object sender, EventArgs e)
        {
            if (!SelectChek())
            {
                return;
            }
            try
            {

                // Needs a summary to be chosen; with index -1 the list access throws and the catch
                // below resets the main buttons.
                worksummaryid = FSMain.sWorksummary[worksumDiv.SelectedIndex].worksummaryid;

                FSMain.IsCache = false;
                FSJson fs = new FSJson(business_name.Text, worksummaryid, "stepw");
                await Task.WhenAny(fs.Check_Json_stepw());

                await Task.WhenAny(FSMain.GetAllDocuments_emp(worksummaryid, ""));

                ExcelSpire es = new ExcelSpire();
                es.ReportDir = "";
                es.selectedRowHandles = gridView_work.GetSelectedRows();
                es.worksum = FSMain.sWorksummary[worksumDiv.SelectedIndex];
                es.business_name = business_name.Text;
                es.DongName = filename1.Text;
                es.DongName2 = lDongName.Text;
                es.workid__ = fullkey.Text;

                // With no dong chosen the index is -1, and it is clamped to 0 so the report uses
                // the first dong.
                es.dongindex = cdong.SelectedIndex;
                if (es.dongindex < 0) es.dongindex = 0;
                if (cPDF.Checked)
                {
                    es.pdf__ = "PDF";
                }
                else
                {
                    es.pdf__ = "EXCEL";
                }
                es.fmInsWork_kong_check(workid.Text);


            }
            catch (Exception ex)
            {
                Util.ReSetButton(FormMain.formmain, true);
            }
            finally
            {
                this.gridView_work.ClearSelection();
            }

        }

        /// <summary>
        /// Builds the daily checklist report for the checked rows. Unlike btnCheck_Click it does
        /// not reload "stepw" and uses worksummaryid as last set, and exceptions are shown to the
        /// user.
        /// </summary>
        private async void btnExcelGamDay_Click(object sender, EventArgs e)
        {
            if (!SelectChek())
            {
                return;
            }
            try
            {
                await Task.WhenAny(FSMain.GetAllDocuments_emp(worksummaryid, ""));

                ExcelSpire es = new ExcelSpire();
                es.ReportDir = "";
                es.selectedRowHandles = gridView_work.GetSelectedRows();
                es.worksum = FSMain.sWorksummary[worksumDiv.SelectedIndex];
                es.business_name = business_name.Text;
                es.DongName = filename1.Text;
                es.DongName2 = lDongName.Text;
                es.workid__ = fullkey.Text;

                es.dongindex = cdong.SelectedIndex;
                if (es.dongindex < 0) es.dongindex = 0;
                if (cPDF.Checked)
                {
                    es.pdf__ = "PDF";
                }
                else
                {
                    es.pdf__ = "EXCEL";
                }
                es.fmInsWork_kong_check_day(workid.Text);


            }
            catch (Exception ex)
            {
                Util.ReSetButton(FormMain.formmain, true);
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                this.gridView_work.ClearSelection();
            }

        }
        /// <summary>
        /// Asks for an output folder, stores it as the next starting folder, reloads emp documents
        /// and has ExcelSpire write the single-work-type report for the focused record. It returns
        /// before the progress window opens if the dialog is cancelled.
        /// </summary>
        private async void btnExcelSingle_Click(object sender, EventArgs e)
        {
            if (!SelectChek())
            {
                return;
            }

            String pgid = "단일공종생성";
            try
            {
                // The dialog opens at the folder that Util.set_initialDir_Rpt_PDF last stored for
                // this business.
                string path = Util.get_initialDir_Rpt_PDF(business_name.Text,"");
                FolderBrowserDialog fdiag = new FolderBrowserDialog();
                fdiag.SelectedPath = path;

                string saveFolder_ = "";
                if (fdiag.ShowDialog() == DialogResult.OK)
                {
                    saveFolder_ = fdiag.SelectedPath;

                    Util.CreateDirM(saveFolder_);// 폴더가 없으면 생성한다,

                    Util.set_initialDir_Rpt_PDF(saveFolder_);
                }
                else
                {
                    return;
                }

                // The file path and the folder are the same value, and both are passed to
                // ExcelSpire.
                string savePath = saveFolder_;
                Util.CreateDirM(savePath);// 폴더가 없으면 생성한다,



                // Progress window keyed by pgid; the finally block closes it under the same key.
                showPro.show(pgid);
                await Task.WhenAny(FSMain.GetAllDocuments_emp(worksummaryid, ""));

                FSMain.IsCache = false;

                ExcelSpire es = new ExcelSpire();
                es.ReportDir = "";
                es.selectedRowHandles = gridView_work.GetSelectedRows();
                es.worksum = FSMain.sWorksummary[worksumDiv.SelectedIndex];
                es.business_name = business_name.Text;
                es.DongName = filename1.Text;
                es.DongName2 = lDongName.Text;
                es.workid__ = fullkey.Text;

                es.dongindex = cdong.SelectedIndex;
                if (es.dongindex < 0) es.dongindex = 0;

                es.ReportDir = "";
                es.OUTEXCEL = true;
                es.business_name_full = business_name.Text; ;
                es.SaveFolder = saveFolder_;
                es.SavePath = savePath;
                es.pdfshow = true;

                es.Title = pgid;
                es.pgid = pgid;

                if (cPDF.Checked)
                {
                    es.pdf__ = "PDF";
                }
                else
                {
                    es.pdf__ = "EXCEL";
                }
                // The record last focused in the grid is both set on the report and passed to the
                // call.
                es.work = work;
                es.fmInsWork_single(work, workid.Text);


            }
            catch (Exception ex)
            {
                Util.ReSetButton(FormMain.formmain, true);
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                this.gridView_work.ClearSelection();
                showPro.close(pgid);

            }
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Rebuilds cdong from the summary: w33_desc is read as the dong count and becomes items
        /// "1동" to "N동". Example: "3" gives 1동, 2동, 3동. An empty w33_desc, or a count that yields
        /// no items, shows a prompt to finish the summary and leaves cdong empty.
        /// </summary>
        private void proc_getdong(String busi)
        {
            cdong.Items.Clear();
          
            // ws is fetched again by id here, so the dong fields come from FSMain.GetworkSum
            // rather than from the combo index.
            ws = FSMain.GetworkSum(worksummaryid);
            if (ws.w33_desc.Length < 1)
            {
                Util.ReSetButton(FormMain.formmain, true);
                MessageBox.Show("동 설정등 개요를 완성한후 사용바랍니다!");
                return;
            }
            Int32 cnt = Util.ToInt32(ws.w33_desc.ToString());
            for (Int32 i = 1; i <= cnt; i++)
            {
                cdong.Items.Add(i.ToString() + "동");
            }
            if (cdong.Items.Count > 0)
            {
                // Moving from -1 to 0 raises cdong_SelectedIndexChanged, which binds the grid for
                // the first dong and builds the floor list.
                cdong.SelectedIndex = 0;
                // Either branch shows field 0 of w34_desc, the first dong's name.
                if (cdong.Items.Count == 1) lDongName.Text = Util.GetFieldByIndexStr(ws.w34_desc, "1", 0);
                else lDongName.Text = Util.GetFieldByIndexStr(ws.w34_desc, "1", 0);
            }
            else
            {
                Util.ReSetButton(FormMain.formmain, true);
                MessageBox.Show("동 설정등 개요를 완성한후 사용바랍니다!");
            }
        }
        /// <summary>
        /// Builds the floor choices for the chosen dong. It adds above-ground floors 1 to fg, then
        /// basement floors 1 to ug, then 배치 and 기초, then one 옥탑 per rooftop count, then 지붕.
        /// Example: fg "3", ug "1", fg2 "2" gives 지상1층, 지상2층, 지상3층, 지하1층, 배치, 기초, 옥탑, 옥탑, 지붕.
        /// </summary>
        private void sp_zip_list_floor(String floor1_, String floor2_, String floor3_, String floor4_, String floor5_)
        {
            // Each floor argument holds one value per dong, and this picks the field at the dong's
            // index.
            String get_dong_floor_posi(String floors, int dongindex)
            {
                return Util.GetFieldByIndexStr(floors, "1", dongindex);
            }
            try
            {
                String fg = "1";
                String ug = "1";
                String fg2 = "1";

                // With no dongs the counts stay at "1" each.
                if (cdong.Items.Count > 0)
                {
                    fg = get_dong_floor_posi(floor1_, cdong.SelectedIndex);
                    ug = get_dong_floor_posi(floor2_, cdong.SelectedIndex);
                    fg2 = get_dong_floor_posi(floor4_, cdong.SelectedIndex);
                }
                floor.Items.Clear();

                for (int g = 1; g <= Util.ToInt32(fg); g++)
                {
                    floor.Items.Add("지상" + g.ToString() + "층");
                }

                for (int i = 1; i <= Util.ToInt32(ug); i++)
                {
                    floor.Items.Add("지하" + i.ToString() + "층");
                }
                floor.Items.Add("배치");
                floor.Items.Add("기초");
                for (int i = 1; i <= Util.ToInt32(fg2); i++)
                {
                    floor.Items.Add("옥탑");
                }
                floor.Items.Add("지붕");
            }
            catch (Exception ex)
            {
                // On any exception the list keeps whatever entries were added before it.
                MessageBox.Show("지상,지하,옥탑등 입력바랍니다\n." + ex.Message.ToString());
            }
        }
        private void dataGridView2_CurrentCellChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds filename5 as the five titles joined by commas, unless a record load is in
        /// progress.
        /// </summary>
        private void ImageTitle0_TextChanged(object sender, EventArgs e)
        {
            if (!isFile5)
            {
                filename5.Text = ImageTitle0.Text + "," + ImageTitle1.Text + "," + ImageTitle2.Text + "," + ImageTitle3.Text + "," + ImageTitle4.Text;
            }
        }

        /// <summary>
        /// Rejects future dates by comparing the picked day at midnight with the current time.
        /// Today passes because today's midnight is not later than now. A later day sets the picker
        /// and filename4 back to today and shows a message. Assigning Value here fires this handler
        /// again, which then takes the else branch.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            DateTime ldt1;
            DateTime ldt2 = dateTimePicker1.Value;
            ldt2 = ldt2.Date;
            DateTime ldt3 = ldt2.AddDays(0);
            ldt1 = DateTime.Now;
            if (ldt3 > ldt1)
            {
                filename4.Text = DateTime.Now.ToString("yyyyMMdd");
                dateTimePicker1.Value = DateTime.Now;

                MessageBox.Show("현재일자 이후는 선택불가 ");
            }
            else
            { filename4.Text = Util.CondateTimePicker_String(dateTimePicker1, "yyyymmdd"); }

        }
        /// <summary>
        /// Turns on checkbox multi-selection with a 30-pixel selector column and a select-all box
        /// in the header. GetSelectedRows, which the batch handlers use, then returns the checked
        /// rows.
        /// </summary>
        public void InitGridControl(GridView gridView)
        {
            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gridView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            gridView.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DefaultBoolean.True;
        }

        /// <summary>
        /// Rebuilds worksumDiv from the cached summaries. The finally block re-enables the query
        /// button, passes the combo to com.get_worksum0_Value, and resets the main form's buttons
        /// when no summary exists. Errors are shown, but the method returns true in every case.
        /// </summary>
        private Boolean SetGrid_worksummary(String div)
        {
            try
            {
                Datatable_worksummary();
            }
            catch (Exception ex)
            {
                MessageBox.Show("error=>" + ex.Message.ToString());
            }
            finally
            {
                btnQuery.Enabled = true;
                com.get_worksum0_Value(ref worksumDiv);
                if (worksumDiv.Items.Count < 1)
                    Util.ReSetButton(FormMain.formmain, true);

            }

            return true;
        }
        /// <summary>
        /// Builds a two-column table of summary id and business name and refills worksumDiv in the
        /// same loop. This keeps combo positions equal to FSMain.sWorksummary positions, which the
        /// handlers rely on when they index by SelectedIndex.
        /// </summary>
        public DataTable Datatable_worksummary()
        {

            DataTable table1 = new DataTable();
            table1.Columns.Add("No", typeof(System.String));
            table1.Columns.Add("사업명", typeof(System.String));
            table1.Rows.Clear();
            worksumDiv.Items.Clear();
            for (int i = 0; i < FSMain.sWorksummary.Count(); i++)
            {

                table1.Rows.Add(FSMain.sWorksummary[i].worksummaryid.ToString(),
                                      FSMain.sWorksummary[i].w01_business_name.ToString()
                                      );
                worksumDiv.Items.Add(FSMain.sWorksummary[i].w01_business_name.ToString());
            }
            return table1;
        }

        /// <summary>
        /// Removes cached entries whose workid equals the key. Only FSMain.sWork changes; the path
        /// arguments are not read and Firestore is not touched.
        /// </summary>
        private void Delete_work_onerecord(string nameOfCollenction, string coll2, string coll3, String worksummaryid_, String a_work_id_)
        {
            for (int i = 0; i < FSMain.sWork.Count; i++)
            {
                if (FSMain.sWork[i].workid.Equals(a_work_id_))
                {
                    FSMain.sWork.RemoveAt(i);
                }
            }
        }
        /// <summary>
        /// Fetches one work document and appends it to FSMain.sWork, then rebuilds the cache
        /// without null ids, sorted by workid and with one entry per workid. It returns false when
        /// the document is missing or an error occurs; an error also shows a message.
        /// </summary>
        private async Task<bool> Update_work_onerecord(string nameOfCollenction, string coll2, string coll3, String worksummaryid_, String a_work_id_, bool IsLast)
        {
            bool Isdo = false;
            try
            {
                DocumentReference docRef = FSMain.database.Collection(nameOfCollenction).Document(FSMain.Fgr_cd)
                    .Collection(coll2).Document(FSMain.Fgr_cd).Collection(coll3).Document(worksummaryid_).Collection("work").Document(a_work_id_);
                DocumentSnapshot snapshot = await docRef.GetSnapshotAsync();
                if (snapshot.Exists)
                {
                    Work data = snapshot.ConvertTo<Work>();

                    if (snapshot.Exists)
                    {
                        FSMain.sWork.Add(data);

                        // OrderBy is stable and each group keeps its first entry, so an older
                        // cached copy beats the new one. Example: [A(old), B] plus A(new) sorts to
                        // [A(old), A(new), B] and keeps A(old). For this reason callers run
                        // Delete_work_onerecord first when refreshing a record.
                        FSMain.sWork = FSMain.sWork.Where(p => p.workid != null).OrderBy(p => p.workid).
                        GroupBy(p => p.workid).
                        Select(grp => grp.FirstOrDefault()).ToList();

                        Isdo = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Isdo = false;
                MessageBox.Show("자료없음!" + ex.Message.ToString());
            }
            return Isdo;
        }

        /// <summary>
        /// Same setup as the GridView overload, fixed to gridView_work.
        /// </summary>
        public void InitGridControl()
        {
            gridView_work.OptionsSelection.MultiSelect = true;
            gridView_work.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gridView_work.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            gridView_work.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DefaultBoolean.True;
        }

        /// <summary>
        /// Rebinds the grid to the records of the dong in cdong.Text and reapplies the FSMain row
        /// colours and read-only, multi-select options. The finally block always re-enables the
        /// query button and resets the main form's buttons. On error the grid is left unbound and
        /// false is returned.
        /// </summary>
        private Boolean SetGrid_work(String worksummaryid_, String div, String fullkey1_)
        {
            Boolean ret = false;
            try
            {
                // Detaching first makes the grid drop its old rows before the new table is bound.
                gridControl2.DataSource = null;
                DataTable data_ = this.Datatable_work(cdong.Text);
                gridControl2.DataSource = data_;
                Util.ChangeFontSize(gridView_work, new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular));
                gridView_work.Appearance.FocusedRow.BackColor = FSMain.FocusedRow;
                gridView_work.Appearance.FocusedRow.BorderColor = FSMain.SelectedRow;
                gridView_work.Appearance.SelectedRow.BackColor = FSMain.SelectedRow;
                gridView_work.Appearance.HideSelectionRow.BackColor = FSMain.HideSelectionRow;

                gridView_work.OptionsBehavior.Editable = false;
                gridView_work.OptionsSelection.EnableAppearanceFocusedCell = false;
                // Replaces the designer's full-row focus rectangle with a cell rectangle.
                gridView_work.FocusRectStyle = DrawFocusRectStyle.CellFocus;
                gridView_work.OptionsSelection.MultiSelect = true;
                ret = true;
            }
            catch (Exception ex)
            {
                ret = false;
                gridControl2.DataSource = null;
                MessageBox.Show("error=>" + ex.Message.ToString());
            }
            finally
            {
                btnQuery.Enabled = true;
                Util.ReSetButton(FormMain.formmain, true);
            }

            return ret;
        }

        /// <summary>
        /// Returns one ID row per cached record whose filename1 equals the dong text exactly, such
        /// as "1동", in FSMain.sWork order. Update_work_onerecord keeps that order sorted by workid.
        /// </summary>
        public DataTable Datatable_work(string dong)
        {
            DataTable table1 = new DataTable();
            table1.Columns.Add("ID", typeof(System.String));
            table1.Rows.Clear();

            for (int i = 0; i < FSMain.sWork.Count(); i++)
            {
                if (FSMain.sWork[i].filename1.Equals(dong))
                {
                    table1.Rows.Add(FSMain.sWork[i].workid.ToString()
                                    );
                }
            }
            return table1;
        }

        /// <summary>
        /// Negative handles mean no data row is focused and are ignored. Otherwise the row's ID is
        /// found in FSMain.sWork, kept in finx, and that record is shown.
        /// </summary>
        private void gridView_work_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gridView_work.FocusedRowHandle < 0) return;
            var key = ((String)this.gridView_work.GetRowCellValue(gridView_work.FocusedRowHandle, "ID")).ToString();

            finx = move_datagrid(key);
            GetSpecificData_Of_A_Work(finx);
        }

        /// <summary>
        /// Saves only the fields edited since the last load. It sends them in one field update to
        /// the current record's document, then removes and refetches that record into FSMain.sWork,
        /// rebinds the grid and refocuses the saved row. A summary must be chosen, and nothing is
        /// sent without FSMain.auth_Token.
        /// </summary>
        private async void btnPost_Click(object sender, EventArgs e)
        {
            try
            {
                // The progress window is keyed by the form title, and the finally block closes it
                // even on the early returns below.
                showPro.show(this.Text);
                showPro.showDes(this.Text,"저장중입니다..");
                this.gridView_work.ClearSelection();
                FSMain.IsCache = false;
                worksummaryid = FSMain.sWorksummary[worksumDiv.SelectedIndex].worksummaryid;
                if (fsjson == null)
                {
                    fsjson = new FSJson(business_name.Text, worksummaryid, "work");
                }
                fsjson.Init_Json_work();

                // The key is read before any await so the write goes to the record on screen when
                // the save started.
                fullkey_ = fullkey.Text;
                if (FSMain.auth_Token != null)
                {
                    Dictionary<string, object> data1 = new Dictionary<string, object>();
                    // Distinct is applied because each keystroke added the name again, and
                    // duplicate keys in data1 would make Add throw.
                    edtEventKey = edtEventKey.Distinct().ToList();
                    comEventKey = comEventKey.Distinct().ToList();
                    ricEventKey = ricEventKey.Distinct().ToList();

                    // If this changes filename5, its TextChanged adds "filename5" to edtEventKey.
                    // That way edited photo titles are sent with the other fields.
                    filename5.Text = ImageTitle0.Text + "," + ImageTitle1.Text + "," + ImageTitle2.Text + "," + ImageTitle3.Text + "," + ImageTitle4.Text;

                    String fname5 = ImageTitle0.Text + "," + ImageTitle1.Text + "," + ImageTitle2.Text + "," + ImageTitle3.Text + "," + ImageTitle4.Text;
                    for (int i = 0; i < edtEventKey.Count; i++)
                    {
                        // The stored name finds the control again, and its current text goes into
                        // data1 under that name.
                        List<TextBox> edt = Util.GetControlByName<TextBox>(this, edtEventKey[i], true);
                        data1.Add(edtEventKey[i], edt[0].Text);
                    }
                    for (int i = 0; i < comEventKey.Count; i++)
                    {
                        List<ComboBox> com = Util.GetControlByName<ComboBox>(this, comEventKey[i], true);
                        data1.Add(comEventKey[i], com[0].Text);
                    }
                    for (int i = 0; i < ricEventKey.Count; i++)
                    {
                        List<RichTextBox> ric = Util.GetControlByName<RichTextBox>(this, ricEventKey[i], true);
                        data1.Add(ricEventKey[i], ric[0].Text);
                    }
                    com.set_worksum0_Value(ref worksumDiv);
                    com.set_workdt_Value(fullkey_);
                    int inx = this.gridView_work.FocusedRowHandle;
                    // With no edits nothing is written and the grid is left as it is.
                    if (data1.Count > 0)
                    {
                        // The path is area user, then group code, "groups", group code,
                        // "worksummary", summary id, "work" and document key, followed by the
                        // changed fields.
                        var task = await Task.WhenAny(FSMain.Update_Field_4(FSMain.get_areauser(), FSMain.Fgr_cd, "groups", FSMain.Fgr_cd, "worksummary", worksummaryid, "work", fullkey_, data1));
                        if (task.Result == true)
                        {
                            if (worksumDiv.SelectedIndex < 0) return;
                            if (this.gridView_work.FocusedRowHandle < 0) return;
                            String sewer_id1 = FSMain.sWorksummary[worksumDiv.SelectedIndex].worksummaryid;
                            worksummaryid = FSMain.sWorksummary[worksumDiv.SelectedIndex].worksummaryid;
                            // The focused row's ID is the key used for the cache refresh.
                            fullkey_ = ((String)this.gridView_work.GetRowCellValue(gridView_work.FocusedRowHandle, "ID")).ToString();

                            // The old cached copy is removed before the refetch; otherwise the
                            // dedup in Update_work_onerecord would keep the stale copy.
                            this.Delete_work_onerecord(FSMain.get_areauser(), "groups", "worksummary", sewer_id1, fullkey_);
                            var task1 = await Task.WhenAny(Update_work_onerecord(FSMain.get_areauser(), "groups", "worksummary", sewer_id1, fullkey_, true));
                            if (task1.Result == true)
                            {
                                if (SetGrid_work(worksummaryid, "one", fullkey_))
                                {
                                    // After rebinding, the saved row is found again by its ID and
                                    // focused and selected.
                                    inx = com.get_index_Gridview(ref gridView_work, "ID", fullkey_);
                                    if (inx >= 0)
                                    {
                                        gridView_work.ClearSelection();
                                        gridView_work.FocusedRowHandle = inx;
                                        gridView_work.SelectRow(inx);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                showPro.close(this.Text);
            }
        }
        /// <summary>
        /// After a confirmation it deletes the focused record, not the checked rows. It removes the
        /// Firestore document, the cached entry and the five stored photos fullkey_0.jpg to
        /// fullkey_4.jpg, then rebinds the grid with the first row focused. A checked row is still
        /// required to start.
        /// </summary>
        private async void btnRemote_Click(object sender, EventArgs e)
        {
            if (!SelectChek())
            {
                return;
            }

            FSMain.IsCache = false;
            if (MessageBox.Show(kong.Text + "  공종을정말로 삭제 하겠습니까? \n 삭제하면 관련사진자료등이 전부 같이 삭제 됩니다 \n 그래도 삭제 하겠습니까?", "YesOrNo", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                FSMain.IsCache = false;
                worksummaryid = FSMain.sWorksummary[worksumDiv.SelectedIndex].worksummaryid;

                if (fsjson == null)
                {
                    fsjson = new FSJson(business_name.Text, worksummaryid, "work");
                }
                fsjson.Init_Json_work();


                work = FSMain.sWork[finx];
                fullkey_ = work.fullkey;
                await Task.WhenAny(FSMain.Del_Document_with_CustomID_4(FSMain.get_areauser(), FSMain.Fgr_cd, "groups", FSMain.Fgr_cd, "worksummary", worksummaryid, "work", fullkey_));
                Delete_work_onerecord(FSMain.get_areauser(), "groups", "worksummary", worksummaryid, fullkey_);
                // The document is already gone, so the fetch finds nothing and the record is not
                // added back to the cache.
                await Task.WhenAny(Update_work_onerecord(FSMain.get_areauser(), "groups", "worksummary", worksummaryid, fullkey_, true));
                String businame2 = "work^" + FSMain.Fgr_cd + "^" + business_name.Text;
                // Photo numbers 0 to 4 match the five thumbnail slots and radio buttons.
                for (Int32 i = 0; i < 5; i++)
                {
                    String fileinfo = fullkey_ + "_" + i.ToString() + ".jpg";
                    FireStoreUpload.file_updownload("deleteStoreage3", pictureBox1, businame2, "", fileinfo, "", false, "", true);
                }

                // The grid is rebuilt only when a summary is chosen and a row is focused.
                if (worksumDiv.SelectedIndex < 0) return;
                if (this.gridView_work.FocusedRowHandle < 0) return;
                if (SetGrid_work(worksummaryid, "one", fullkey_))
                {
                    gridView_work.ClearSelection();
                    gridView_work.FocusedRowHandle = 0;
                    gridView_work.SelectRow(0);
                }
            }
        }

        /// <summary>
        /// Creates a work record keyed by date, work type and dong. The key is the picker's year,
        /// month and day digits, then "_", the work type through ConSpaceZero, then "_" and
        /// cdong.Text. A key already in the grid is rejected. The editors are reset to defaults and
        /// the full record is written, read back and focused.
        /// </summary>
        private async void btnNew_Click(object sender, EventArgs e)
        {
            FSMain.IsCache = false;

            worksummaryid = FSMain.sWorksummary[worksumDiv.SelectedIndex].worksummaryid;

            DateTime ldt2 = dateTimePicker1.Value;
            char paddingChar = Convert.ToChar("0");
            // A four-digit year is unchanged by PadLeft(2); month 3 becomes "03" and day 7 becomes
            // "07".
            string year = ldt2.Year.ToString().PadLeft(2, paddingChar);
            string month = ldt2.Month.ToString().PadLeft(2, paddingChar);
            string day = ldt2.Day.ToString().PadLeft(2, paddingChar);
            String otime = (year.ToString() + month.ToString() + day.ToString());

            business_name.Text = FSMain.sWorksummary[worksumDiv.SelectedIndex].w01_business_name;
            String fullkey1 = otime + "_" + Util.ConSpaceZero(kong.Text) + "_" + cdong.Text;

            // Only the current dong's rows are in the grid, but the key ends with the dong, so a
            // match here means the same key already exists.
            int forceCheck_num = com.get_index_Gridview(ref gridView_work, "ID", fullkey1);
            if (forceCheck_num >= 0)
            {
                MessageBox.Show(fullkey1 + " 이미 존재 합니다. 확인 바랍니다.");
                return;
            }
            // Setting these texts marks the editors as changed. That has no effect on the new
            // record, because data1 below lists every field explicitly.
            kong_key.Text = otime;
            fullkey.Text = fullkey1;
            workid.Text = fullkey1;
            filename1.Text = cdong.Text;
            floor.Text = "";
            paper_name.Text = "";
            kong_detail.Text = "";
            work_desc.Text = "";
            filename.Text = "";
            filename2.Text = "";
            filename3.Text = "";
            filename4.Text = "";

            filename5.Text = "";
            filename6.Text = "";
            filename7.Text = "";
            filename8.Text = "";
            filename9.Text = "";

            // The default titles give filename5 five comma-separated entries, so loading the
            // record later fills all five title boxes.
            ImageTitle0.Text = "사진위치";
            ImageTitle1.Text = "사진1";
            ImageTitle2.Text = "사진2";
            ImageTitle3.Text = "사진3";
            ImageTitle4.Text = "사진4";

            filename5.Text = ImageTitle0.Text + "," + ImageTitle1.Text + "," + ImageTitle2.Text + "," + ImageTitle3.Text + "," + ImageTitle4.Text;

            // The record is written only when FSMain.Fuserid is longer than 10 characters;
            // otherwise the editors are reset and nothing is saved.
            if (FSMain.Fuserid.Length > 10)
            {
                // Every field is sent. gr_cd, kong_key, fullkey and workid go as they are; the
                // other values pass through Util.ConSpaceZero, and filename1 takes the dong name.
                Dictionary<string, object> data1 = new Dictionary<string, object>()
                   {
                        {"gr_cd", FSMain.Fgr_cd},
                        {"business_name", Util.ConSpaceZero(business_name.Text)},

                        {"kong", Util.ConSpaceZero(kong.Text)},
                        {"kong_key", kong_key.Text},
                        {"fullkey", fullkey1},
                        {"workid", fullkey1},

                        {"floor", Util.ConSpaceZero(floor.Text)},
                        {"paper_name",  Util.ConSpaceZero(paper_name.Text)},
                        {"kong_detail", Util.ConSpaceZero(kong_detail.Text)},
                        {"work_desc",  Util.ConSpaceZero(work_desc.Text)},
                        {"filename", Util.ConSpaceZero(filename.Text)},
                        {"filename1", Util.ConSpaceZero(cdong.Text)},
                        {"filename2", Util.ConSpaceZero(filename2.Text)},
                        {"filename3", Util.ConSpaceZero(filename3.Text)},
                        {"filename4",  Util.ConSpaceZero(filename4.Text)},
                        {"filename5",  Util.ConSpaceZero(filename5.Text)},
                        {"filename6",  Util.ConSpaceZero(filename6.Text)},
                        {"filename7",  Util.ConSpaceZero(filename7.Text)},
                        {"filename8",  Util.ConSpaceZero(filename8.Text)},
                        {"filename9",  Util.ConSpaceZero(filename9.Text)}
                    };
                com.set_worksum0_Value(ref worksumDiv);
                com.set_workdt_Value(fullkey1);
                if (worksumDiv.SelectedIndex < 0) return;
                Worksummary worksummary1 = FSMain.sWorksummary[worksumDiv.SelectedIndex];
                // Fills the floor list from the summary's scale fields for the chosen dong before
                // the record is written.
                sp_zip_list_floor(worksummary1.w07_building_scale.ToString(), worksummary1.w08_building_scale.ToString(), worksummary1.w26_desc.ToString(), worksummary1.w27_desc.ToString(), worksummary1.w28_desc.ToString());

                var task = await Task.WhenAny(FSMain.Add_Document_with_CustomID_4(FSMain.get_areauser(), FSMain.Fgr_cd, "groups", FSMain.Fgr_cd, "worksummary", worksummaryid, "work", fullkey1, data1));
                if (task.Result == true)
                {
                    // Waits one second before reading the new document back.
                    Util.Delay(1000);
                    var task1 = await Task.WhenAny(Proc_Add_data(fullkey1));
                    if (task1.Result == true)
                    {
                        int inx = this.com.get_index_Gridview(ref gridView_work, "ID", fullkey1);
                        if (inx >= 0)
                        {

                            gridView_work.ClearSelection();
                            gridView_work.FocusedRowHandle = inx;
                            gridView_work.SelectRow(inx);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Fetches the new record into FSMain.sWork, rebinds the grid and focuses and selects its
        /// row. It returns true only when that row is found, and any exception gives false.
        /// </summary>
        private async Task<bool> Proc_Add_data(String fullkey1)
        {
            bool isdo = false;
            try
            {
                int inx = this.gridView_work.FocusedRowHandle;
                String worksum0_id = FSMain.sWorksummary[worksumDiv.SelectedIndex].worksummaryid;
                var task1 = await Task.WhenAny(Update_work_onerecord(FSMain.get_areauser(), "groups", "worksummary", worksum0_id, fullkey1, false));
                if (task1.Result == true)
                {
                    if (SetGrid_work(worksummaryid, "one", fullkey1))
                    {
                        inx = com.get_index_Gridview(ref gridView_work, "ID", fullkey1);
                        if (inx >= 0)
                        {
                            gridView_work.ClearSelection();
                            gridView_work.FocusedRowHandle = inx;
                            gridView_work.SelectRow(inx);
                            isdo = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
                isdo = false;
            }
            return isdo;
        }
        
        /// <summary>
        /// Lets the user pick a JPG and re-saves it at quality 80 as the working copy bbb.jpg in
        /// the business folder. It shows the image in the preview and uploads it at once as the
        /// checked photo number. The chosen file's folder is remembered as the next starting
        /// folder.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            worksummaryid = FSMain.sWorksummary[worksumDiv.SelectedIndex].worksummaryid;
            business_name.Text = FSMain.sWorksummary[worksumDiv.SelectedIndex].w01_business_name;

            String div = (sender as Button).Name;

            System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
            dialog.InitialDirectory = Util.get_initialDir_PDF();
            dialog.Title = "Select Image  JPG";
            dialog.Filter = "JPG files (*.jpg)|*.JPG";
            dialog.FilterIndex = 1;
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {

                fName = dialog.FileName;
                // Only the btnSelect button runs the re-encode and upload; the folder is still
                // remembered for any sender.
                if ((sender as Button).Name == "btnSelect")
                {
                    fName = dialog.FileName;
                    stream = File.Open(dialog.FileName, FileMode.Open);
                    var originalImage = new Bitmap(stream);
                    InputFileF = FSMain.ExePath + business_name.Text + "\\bbb.jpg";
                    // The previous working copy is deleted and the method pauses 500 ms before the
                    // new copy is written to the same path.
                    if (File.Exists(InputFileF))
                    {
                        File.Delete(InputFileF);
                        Util.Delay(500);

                    }
                    
                    ImageUtil.SaveJpeg(originalImage, InputFileF,80);

                    pictureBoxm.Image = originalImage;
                    stream.Close();

                    btnUpload_Click(sender, e);

                }

                Util.set_initialDir_PDF(Path.GetDirectoryName(dialog.FileName));
            }
        }
        /// <summary>
        /// Maps the checked radio button to a photo number from "0" to "4". With none checked it
        /// returns "0"; the designer starts with rb0 checked.
        /// </summary>
        private String get_photono()
        {
            String actph = "0";
            if (rb0.Checked) { actph = "0"; }
            else if (rb1.Checked) { actph = "1"; }
            else if (rb2.Checked) { actph = "2"; }
            else if (rb3.Checked) { actph = "3"; }
            else if (rb4.Checked) { actph = "4"; }

            return actph;
        }
        /// <summary>
        /// Uploads the working copy under "work^" plus the group code and business name, named
        /// fullkey, "_", photo number and the lowercased extension of fName. Example: fullkey K,
        /// rb2 checked, fName x.JPG gives K_2.jpg. On success the file is copied into the local
        /// Image folder, the form is saved and the thumbnails are reloaded.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            String businame2 = "work^" + FSMain.Fgr_cd + "^" + business_name.Text;

            String fileextention = System.IO.Path.GetExtension(fName).ToLower();

            pictureBox.Image = null;
            try
            {
                // Both a preview image and a working-copy path are needed; otherwise fName is
                // cleared and the user is asked to pick an image.
                if (pictureBoxm.Image != null && InputFileF.Length > 1)
                {


                    string fileinfo = fullkey.Text + "_" + get_photono() + fileextention;
                    String inputfile = FSMain.ExePath + business_name.Text + "\\Image\\" + fileinfo;
                    if (!FireStoreUpload.file_updownload("upload", pictureBox, businame2, InputFileF, fileinfo, inputfile, false, "", true))
                    {
                        MessageBox.Show("이미지를 업로드에 실패하였읍니다.잠시후 업로드 바랍니다 1 ");

                    }
                    else
                    {
                        File.Copy(InputFileF, inputfile, true);
                        // btnPost_Click is async void, so it returns at its first await and the
                        // thumbnail reload below does not wait for the save.
                        btnPost_Click(sender, e);
                        btnViewLoad_(business_name.Text, fullkey.Text, "read", "0", ".jpg", false);
                    }

                }
                else
                {
                    fName = "";
                    MessageBox.Show("이미지를 선택한후 업로드 바랍니다 1 ");

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("File Upload Error" + ex.Message.ToString()); // Upload Error
            }

        }

        /// <summary>
        /// Downloads photos 0 to 4 of the current record, then reloads the thumbnails from the
        /// local folder when the download call returns true.
        /// </summary>
        private void btnDownLoad_Click(object sender, EventArgs e)
        {
            if (btnDownLoad_(business_name.Text, fullkey.Text, "down", "btnDownLoad", ".jpg", false, 0, 4))
              btnViewLoad_(business_name.Text, fullkey.Text, "read", "0", ".jpg", false);

        }
        /// <summary>
        /// Works on photo numbers fno to sno inclusive. "down" with tag "btnDownLoad" fetches each
        /// one into the local Image folder as fullkey_i and extension. "read" loads each existing
        /// local file into the preview, so over a range the last existing file stays shown. It
        /// returns true unless an exception occurs.
        /// </summary>
        private bool btnDownLoad_(String businame, String fullkey__, String act, String tag, String ext, Boolean IsMes,int fno, int sno)
        {
            bool isdo = false;
            // Util.CreateDir_Business is called for the business before any file is read or
            // written.
            Util.CreateDir_Business(business_name.Text);
            try
            {
                String fireroot2 = "work^" + FSMain.Fgr_cd + "^" + businame;

                String fileinfo = "";
                String inputfile = "";


                for (int i = fno; i <= sno; i++)
                {
                    string pht = "_" + i.ToString();
                    if (act.Equals("down"))
                    {
                        if (tag.Equals("btnDownLoad")) //일괄 다운로드
                        {
                            fileinfo = fullkey__ + pht + ext;
                            inputfile = FSMain.ExePath + businame + "\\Image\\" + fileinfo;
                            FireStoreUpload.file_updownload("download3", pictureBoxm, fireroot2, fName, fileinfo, inputfile, IsMes, "", true);
                        }
                        isdo = true;
                    }

                    if (act.Equals("read"))
                    {
                        fileinfo = fullkey__ + pht + ext;
                        inputfile = FSMain.ExePath + businame + "\\Image\\" + fileinfo;
                        if (File.Exists(inputfile))
                        {
                            FileStream stream = File.Open(inputfile, FileMode.Open);
                            var originalImage = new Bitmap(stream);
                            pictureBoxm.Image = originalImage;
                            stream.Close();

                        }

                    }

                }
                isdo = true;
            }
            catch (Exception ex)
            {
                isdo = false;
            }
            return isdo;
        }
        /// <summary>
        /// Clears the five thumbnails, then fills slot i from the local file fullkey_i and
        /// extension for i from 0 to 4. Slots whose file is missing stay empty, and it returns
        /// false only on an exception.
        /// </summary>
        private bool btnViewLoad_(String businame, String fullkey__, String act, String gno_, String ext, Boolean IsMes)
        {
            pictureBox1.Image = null; pictureBox1.Update();
            pictureBox2.Image = null; pictureBox2.Update();
            pictureBox3.Image = null; pictureBox3.Update();
            pictureBox4.Image = null; pictureBox4.Update();
            pictureBox0.Image = null; pictureBox0.Update();

            bool isdo = false;
            Util.CreateDir_Business(business_name.Text);
            try
            {
                String fireroot2 = "work^" + FSMain.Fgr_cd + "^" + businame;

                String fileinfo = "";
                String inputfile = "";


                for (int i = 0; i < 5; i++)
                {
                    gno_ = i.ToString();
                    fileinfo = fullkey__ + "_" + gno_ + ext;
                    inputfile = FSMain.ExePath + businame + "\\Image\\" + fileinfo;
                    if (File.Exists(inputfile))
                    {
                        FileStream stream = File.Open(inputfile, FileMode.Open);
                        var originalImage = new Bitmap(stream);
                        if (gno_.Equals("0")) pictureBox0.Image = originalImage;
                        if (gno_.Equals("1")) pictureBox1.Image = originalImage;
                        if (gno_.Equals("2")) pictureBox2.Image = originalImage;
                        if (gno_.Equals("3")) pictureBox3.Image = originalImage;
                        if (gno_.Equals("4")) pictureBox4.Image = originalImage;
                        stream.Close();
                    }
                }
                isdo = true;
            }
            catch (Exception ex)
            {
                isdo = false;
            }
            return isdo;
        }

        /// <summary>
        /// Deletes the checked photo number for the current record. The storage delete is requested
        /// first whether or not a local copy exists; then the local file is removed and the
        /// thumbnails are reloaded.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {

            String businame2 = "work^" + FSMain.Fgr_cd + "^" + business_name.Text;

            string fileinfo = fullkey.Text + "_" + get_photono() + ".jpg";
            String inputfile = FSMain.ExePath + business_name.Text + "\\Image\\" + fileinfo;

            pictureBoxm.Image = null; pictureBoxm.Image = null;

            fileinfo = fullkey.Text + "_" + get_photono() + ".jpg";
            inputfile = FSMain.ExePath + business_name.Text + "\\Image\\" + fileinfo;
            FireStoreUpload.file_updownload("delete", pictureBoxm, businame2, fName, fileinfo, inputfile, false, "", true);
            try
            {

                if (File.Exists(inputfile))
                {
                    pictureBoxm.Image = null;
                    File.Delete(inputfile);
                    btnViewLoad_(business_name.Text, fullkey.Text, "read", "0", ".jpg", false);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// ImageTitle_ edits whichever photo title is checked, and its text is copied into that
        /// photo's title box. Example: with rb3 checked, typing sets ImageTitle3.
        /// </summary>
        private void ImageTitle__TextChanged(object sender, EventArgs e)
        {
            String img_no = get_photono();
            if (img_no.Equals("0")) ImageTitle0.Text = ImageTitle_.Text;
            if (img_no.Equals("1")) ImageTitle1.Text = ImageTitle_.Text;
            if (img_no.Equals("2")) ImageTitle2.Text = ImageTitle_.Text;
            if (img_no.Equals("3")) ImageTitle3.Text = ImageTitle_.Text;
            if (img_no.Equals("4")) ImageTitle4.Text = ImageTitle_.Text;

        }

        /// <summary>
        /// Shared click handler for all five photo radio buttons.
        /// </summary>
        private void rb0_Click(object sender, EventArgs e)
        {
            rb0_Click_do();
        }
        /// <summary>
        /// Shows the checked photo: it loads that one local file into the preview, refills the
        /// title boxes from filename5 and copies that photo's title into ImageTitle_. The refill
        /// comes first so the shared box shows the stored title. Setting ImageTitle_ fires its
        /// handler, which writes the same text back.
        /// </summary>
        private void rb0_Click_do()
        {
            pictureBoxm.Image = null;
            String img_no = get_photono();
            btnDownLoad_(business_name.Text, fullkey.Text, "read", "btnDownLoad", ".jpg", false, Util.ToInt32(img_no), Util.ToInt32(img_no));

            Int32 itemcount = Util.ToInt32(Util.GetFieldByIndexStr(filename5.Text, "count", 0));
            if (itemcount >= 1) ImageTitle0.Text = Util.GetFieldByIndexStr(filename5.Text, "1", 0);
            if (itemcount >= 2) ImageTitle1.Text = Util.GetFieldByIndexStr(filename5.Text, "1", 1);
            if (itemcount >= 3) ImageTitle2.Text = Util.GetFieldByIndexStr(filename5.Text, "1", 2);
            if (itemcount >= 4) ImageTitle3.Text = Util.GetFieldByIndexStr(filename5.Text, "1", 3);
            if (itemcount >= 5) ImageTitle4.Text = Util.GetFieldByIndexStr(filename5.Text, "1", 4);

            if (img_no.Equals("0")) ImageTitle_.Text = ImageTitle0.Text;
            if (img_no.Equals("1")) ImageTitle_.Text = ImageTitle1.Text;
            if (img_no.Equals("2")) ImageTitle_.Text = ImageTitle2.Text;
            if (img_no.Equals("3")) ImageTitle_.Text = ImageTitle3.Text;
            if (img_no.Equals("4")) ImageTitle_.Text = ImageTitle4.Text;
        

        }

        /// <summary>
        /// Each thumbnail's Tag, "0" to "4" in the designer, picks the photo file to open full
        /// size.
        /// </summary>
        private void pictureBox0_DoubleClick(object sender, EventArgs e)
        {
            btnViewLoad_wide(business_name.Text, fullkey.Text, "read", (sender as PictureBox).Tag.ToString(), ".jpg", false);
        }
        /// <summary>
        /// Opens the local file fullkey_gno and extension through FSMain.Load_Image. It does
        /// nothing when the file is missing, and exceptions are ignored.
        /// </summary>
        private void btnViewLoad_wide(String businame, String fullkey__, String act, String gno_, String ext, Boolean IsMes)
        {
            try
            {
                String fireroot2 = "work^" + FSMain.Fgr_cd + "^" + businame;


                String fileinfo = "";
                String inputfile = "";


                fileinfo = fullkey__ + "_" + gno_ + ext;
                inputfile = FSMain.ExePath + businame + "\\Image\\" + fileinfo;
                if (File.Exists(inputfile))
                {
                    FSMain.Load_Image(inputfile);
                }


            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Opens FormReportA for the chosen summary and the picker date with ProgramID "RptF". A
        /// summary must be chosen, or the list access throws.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            using (FormReportA f = new FormReportA())
            {
                worksummaryid = FSMain.sWorksummary[worksumDiv.SelectedIndex].worksummaryid;
                business_name.Text = FSMain.sWorksummary[worksumDiv.SelectedIndex].w01_business_name;
                f.worksummaryid_ = worksummaryid;
                f.businame_ = business_name.Text;
                f.worksummaryid_index = worksumDiv.SelectedIndex;
                f.dt_ = FSMain.get_dateTime(dateTimePicker1);
                f.ProgramID = "RptF";

                DialogResult dr = f.ShowDialog();
                f.StartPosition = FormStartPosition.CenterParent;

            }
        }

        /// <summary>
        /// Opens FormSelReport with the summary, dong index, dong fields and picker date.
        /// f.lDongName is assigned twice, and the second assignment leaves it holding the dong name
        /// label.
        /// </summary>
        private void btnReportA_Click(object sender, EventArgs e)
        {
            worksummaryid = FSMain.sWorksummary[worksumDiv.SelectedIndex].worksummaryid;
            business_name.Text = FSMain.sWorksummary[worksumDiv.SelectedIndex].w01_business_name;
            using (FormSelReport f = new FormSelReport())
            {
                f.dt_ = FSMain.get_dateTime(dateTimePicker1);
                f.worksummaryid = worksummaryid;
                f.business_name = business_name.Text;
                f.worksummaryid_index = worksumDiv.SelectedIndex;
                f.cdongSelectedIndex = cdong.SelectedIndex;
                f.lDongName = cdong.Text;
                f.filename1 = filename1.Text;
                f.lDongName = lDongName.Text;

                DialogResult dr = f.ShowDialog();
                f.StartPosition = FormStartPosition.CenterParent;

            }
        }

        /// <summary>
        /// Shows the chosen dong's name, which is field 0 of w34_desc for one dong and otherwise
        /// the field at the dong's index. It then rebinds the grid for that dong and, if that
        /// works, rebuilds the floor list. It does nothing until a summary is chosen.
        /// </summary>
        private void cdong_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (worksumDiv.SelectedIndex < 0) { return; }
            if (cdong.Items.Count > 0)
            {
                if (cdong.Items.Count == 1) lDongName.Text = Util.GetFieldByIndexStr(ws.w34_desc, "1", 0);
                else  lDongName.Text = Util.GetFieldByIndexStr(ws.w34_desc, "1", cdong.SelectedIndex);
            }
            if (SetGrid_work(worksummaryid,"all",""))
            {
                sp_zip_list_floor(ws.w07_building_scale.ToString(), ws.w08_building_scale.ToString(), ws.w26_desc.ToString(),
                    ws.w27_desc.ToString(), ws.w28_desc.ToString());
            }
        }

        /// <summary>
        /// Opens FormSelPhoto for the chosen summary and dong with divimg "건축" and the picker date.
        /// </summary>
        private void btnPhotoSync_Click(object sender, EventArgs e)
        {
            worksummaryid = FSMain.sWorksummary[worksumDiv.SelectedIndex].worksummaryid;
            business_name.Text = FSMain.sWorksummary[worksumDiv.SelectedIndex].w01_business_name;
            using (FormSelPhoto f = new FormSelPhoto
            {
                dt_ = FSMain.get_dateTime(dateTimePicker1),
                worksummaryid = worksummaryid,
                business_name = business_name.Text,
                worksummaryid_index = worksumDiv.SelectedIndex,
                cdongSelectedIndex = cdong.SelectedIndex,
                divimg = "건축",
                lDongName = cdong.Text
            })
            {

                DialogResult dr = f.ShowDialog();
                f.StartPosition = FormStartPosition.CenterParent;

            }

        }

        /// <summary>
        /// Shared by the editor labels: opens the help PDF that Help.filereadpdf finds under the
        /// clicked label's text.
        /// </summary>
        private void lb_filename1_MouseClick(object sender, MouseEventArgs e)
        {
            Help.filereadpdf((sender as Label).Text);
        }
        /// <summary>
        /// Opens the help PDF for "공사감리".
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            Help.filereadpdf("공사감리");
        }

        private void lb_filename1_Click(object sender, EventArgs e)
        {

        }

    }
}
