/*
 * Downloads remote files into local folders under FSMain.ExePath for one business, with each
 * button driving its own chain. btnDayList fetches up to five photos for each FSMain.sWork row
 * whose key falls between the two date pickers. btnExcelGamDay loads report records for that range
 * and fetches each report PDF and its listed attachments. btnSignSync reloads employees, fetches
 * one sign image per email, then three overview images. Each chain reads static FSMain lists that
 * the preceding GetAllDocuments_* call fills. Its paired checkbox chooses between skipping files
 * already on disk and downloading every file again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using Spire.Xls;
using DevExpress.Spreadsheet;
using Google.Cloud.Firestore;

namespace lormeza
{
    public partial class FormSelPhoto : Form
    {
        /// <summary>
        /// Id passed to FSMain.GetAllDocuments_emp on load and in the sign sync; the caller must
        /// set it before the form loads.
        /// </summary>
        public string worksummaryid { get; set; }
        public string business_name { get; set; }
        /// <summary>
        /// Index into FSMain.sWorksummary used on load to read the start day, so it must be in
        /// range when the load succeeds.
        /// </summary>
        public int worksummaryid_index { get; set; }
        public string dt_ { get; set; }
        /// <summary>
        /// fdt1_ and fdt2_ hold the picker values as produced by FSMain.get_dateTime; every handler
        /// refreshes them from the pickers before use.
        /// </summary>
        public string fdt1_ { get; set; }
        public string fdt2_ { get; set; }
        public string filename1 { get; set; }
        public string lDongName { get; set; }
        public string fullkey { get; set; }
        public int cdongSelectedIndex { get; set; }
        /// <summary>
        /// Passed to FSMain.get_workdayimg to build the subfolder that work photos are saved into.
        /// </summary>
        public string divimg { get; set; }
        /// <summary>
        /// Indexes into FSMain.sWork chosen by sel_addIndex; rebuilt on every photo sync.
        /// </summary>
        public int[] selectedRowHandles;


        public FormSelPhoto()
        {
            InitializeComponent();
        }

        /// <summary>
        /// async void because it is an event handler, so exceptions from the awaited loads are not
        /// caught here.
        /// </summary>
        private async void FormSelPhoto_Load(object sender, EventArgs e)
        {
            // WhenAny over a single task just awaits it; .Result then reads that task's bool.
            var CTknTask_Result_ = await Task.WhenAny(FSMain.GetAllDocuments_emp(worksummaryid, ""));

            if (CTknTask_Result_.Result == true)
            {
                fdt1.Value = DateTime.Now;
                fdt2.Value = DateTime.Now;
                // Dashes are stripped so the start day matches the "yyyymmdd" pattern given to
                // SetStringDateTimePicker; fdt2 stays at today.
                string s1 = FSMain.sWorksummary[worksummaryid_index].w17_start_day.Replace("-", "");
                Util.SetStringDateTimePicker(ref fdt1, s1, "yyyymmdd");
            }
            // Fills FSMain's report table list; the result is not checked.
            CTknTask_Result_ = await Task.WhenAny(FSMain.GetAllDocuments_RptTable("list", "all"));
        }

        /// <summary>
        /// Shared by both pickers, so a change to either saves both values to opt.ini under the
        /// Login section.
        /// </summary>
        private void fdt1_ValueChanged(object sender, EventArgs e)
        {
            fdt1_ = FSMain.get_dateTime(fdt1);
            fdt2_ = FSMain.get_dateTime(fdt2);
            Util.add_ini("Login", "fdt1", fdt1_, FSMain.ExePath + "opt.ini");
            Util.add_ini("Login", "fdt2", fdt2_, FSMain.ExePath + "opt.ini");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Rebuilds selectedRowHandles from the date range; the photo sync calls it first, so a
        /// changed picker takes effect on the next click.
        /// </summary>
        private void sel_addIndex()
        {
            List<int> selectedRowHandles2 = new List<int>();

            fdt1_ = FSMain.get_dateTime(fdt1);
            fdt2_ = FSMain.get_dateTime(fdt2);

            for (int i = 0; i < FSMain.sWork.Count; i++)
            {
                int s = Util.ToInt32(FSMain.sWork[i].kong_key);
                // Keys and bounds are compared as integers, so kong_key must be in the same digit
                // form get_dateTime returns.
                int s1 = Util.ToInt32(fdt1_);
                int s2 = Util.ToInt32(fdt2_);
                // Both ends are inclusive: a key equal to either bound is kept, and if the start
                // is later than the end no row matches.
                if (s >= s1 && s <= s2)
                {
                    selectedRowHandles2.Add(i);
                }
            }
            // An empty range gives an empty array, and the loop in btnSelect_rpt then downloads
            // nothing.
            selectedRowHandles = selectedRowHandles2.ToArray();
        }


        private void btnDayList_Click(object sender, EventArgs e)
        {
            //사진
            btnSelect_rpt();
        }
        /// <summary>
        /// Downloads run one row after another because each call is awaited before the next row
        /// starts.
        /// </summary>
        private async void btnSelect_rpt()
        {
            sel_addIndex();
            string pgid = "selreport2";
            showPro.show(pgid);
            // Progress maximum is the row count; showProgress receives the zero-based index, so
            // the bar stops one short of full.
            showPro.showProgressMax(pgid, this.selectedRowHandles.Length);
            for (int n = 0; n < selectedRowHandles.Length; n++)
            {
                showPro.showProgress(pgid, n);
                var rowHandle = selectedRowHandles[n];
                var row = FSMain.sWork[rowHandle];
                var business_code = row.fullkey;
                showPro.showDes(pgid, business_code + ".. " + n.ToString() + "/" + this.selectedRowHandles.Length.ToString());
                // The boolean result is ignored, so a failed row does not stop the remaining rows.
                await Task.WhenAny(btnDownLoad_(business_name, row.fullkey, "down", "btnDownLoad"));
            }
            showPro.close(pgid);
        }

        /// <summary>
        /// Fetches numbered files fullkey_fno through fullkey_sno; with the defaults 0 and 4 that
        /// is fullkey_0.jpg to fullkey_4.jpg, five files.
        /// </summary>
        private async Task<bool> btnDownLoad_(string businame,string fullkey__, string act, string tag, string ext = ".jpg",bool IsMes=false,int fno=0,int sno=4)
        {
            bool tf = false;
            Util.CreateDir_Business(businame);
            try
            {
                // Remote folder key is caret-joined: "work", the group code and the business name.
                string folder = "work" + "^" + FSMain.Fgr_cd + "^" + businame;
                string file1 = ""; string fileFullName = "";
                // Only the "down" act with the "btnDownLoad" tag does any work; other values loop
                // without downloading yet still return true.
                for (int n = fno; n <= sno; n++)
                {
                    string tmpfn = "_" + n.ToString();
                    if (act.Equals("down"))
                    {
                        if (tag.Equals("btnDownLoad"))
                        {
                            file1 = fullkey__ + tmpfn + ext;
                            // Local path is ExePath, the business name and the divimg subfolder,
                            // with the file name appended.
                            fileFullName = FSMain.ExePath + businame + FSMain.get_workdayimg(divimg) + file1;
                            // Checked means a file already on disk is skipped; unchecked sends
                            // every file through file_updownload with the hidden pictureBoxm.
                            if (cb1.Checked)
                            {
                                if (!File.Exists(fileFullName))
                                {
                                    await FireStoreUpload.Download_Run6(folder, fileFullName, file1);
                                }
                            }
                            else
                            {
                                FireStoreUpload.file_updownload("download3", pictureBoxm, folder, "", file1, fileFullName, IsMes);
                            }
                        }
                    }
                }
                // Any exception from any file ends the loop and yields false; files fetched before
                // it stay on disk.
                tf = true;
            }
            catch (Exception ex)
            {
                tf = false;
            }
            return tf;
        }

        /// <summary>
        /// Loads report records for the picker range first; the loop runs only when that load
        /// returns true.
        /// </summary>
        private async void btnSelect_rpt2()
        {
            string pgid = "selreport21";
            showPro.show(pgid);
            fdt1_ = FSMain.get_dateTime(fdt1);
            fdt2_ = FSMain.get_dateTime(fdt2);
            // GetAllDocuments_ReportA_all fills both FSMain.sRptTable and FSMain.sReportA, which
            // btnDownLoad_rpt2 reads.
            var CTknTask_Result_ = await Task.WhenAny(FSMain.GetAllDocuments_ReportA_all(worksummaryid, fdt1_, fdt2_));
            if (CTknTask_Result_.Result == true)
            {
                showPro.showProgressMax(pgid, FSMain.sRptTable.Count);
                // One pass per report table entry; each pass scans every record in sReportA for
                // that entry's program id.
                for (int n = 0; n < FSMain.sRptTable.Count(); n++)
                {
                    showPro.showProgress(pgid, n + 1);
                    showPro.showDes(pgid, FSMain.sRptTable[n].Title + ".. " + n.ToString() + "/" + FSMain.sRptTable.Count.ToString());
                    // Program id is prefixed with "Rpt" to match the programid stored on each
                    // record.
                    await Task.WhenAny(btnDownLoad_rpt2(FSMain.sRptTable[n].Title.ToString(), "Rpt" + FSMain.sRptTable[n].ProgramID.ToString()));
                }
                showPro.close(pgid);
            }
        }

        private void btnExcelGamDay_Click(object sender, EventArgs e)
        {
            btnSelect_rpt2();
        }

        /// <summary>
        /// Saves into ExePath\business\Report\Title, creating that folder when it is missing.
        /// </summary>
        private async Task<bool> btnDownLoad_rpt2(string Title, string programid)
        {

            bool tf = false;
            try
            {
                Util.CreateDir_Business(business_name);
                string dir = FSMain.ExePath + business_name + "\\" + "Report" + "\\" + Title;
                if (Directory.Exists(dir) == false)
                {
                    Directory.CreateDirectory(dir);
                }

                for (int n = 0; n < FSMain.sReportA.Count(); n++)
                {
                    // Only records whose programid equals the "Rpt"-prefixed id are downloaded.
                    if (FSMain.sReportA[n].programid.Equals(programid))
                    {
                        //엑셀번호
                        string GamId = FSMain.sReportA[n].fullkey.ToString();
                        // Remote folder is caret-joined: "report", the group code, the business
                        // name and the report title.
                        string folder = "report" + "^" + FSMain.Fgr_cd + "^" + business_name + "^" + Title;
                        string file1 = GamId + ".pdf";
                        string fileFullName = FSMain.ExePath + business_name + "\\" + "Report" + "\\" + Title + "\\" + GamId + ".pdf";
                        // cb2 checked skips an existing local file; unchecked downloads it again.
                        if (cb2.Checked)
                        {
                            if (!File.Exists(fileFullName))
                            {
                                await FireStoreUpload.Download_Run6(folder, fileFullName, file1);
                            }
                        }
                        else
                        {
                            await FireStoreUpload.Download_Run6(folder, fileFullName, file1);
                        }

                        //첨부파일
                        
                        string file2 = FSMain.sReportA[n].file2.ToString();
                        // A file2 value of two characters or fewer means no attachments.
                        if (file2.Length > 2)
                        {
                            // file2 is a comma-separated list: "a.pdf,b.pdf" yields two downloads,
                            // each saved under its own name.
                            string[] StrVal = file2.Split(',');
                            if (StrVal.Length < 1)
                            {
                                GamId = file2;
                                folder = "report" + "^" + FSMain.Fgr_cd + "^" + business_name + "^" + Title;
                                file1 = GamId + ".pdf";
                                fileFullName = FSMain.ExePath + business_name + "\\" + "Report" + "\\" + Title + "\\" + GamId;
                                if (cb2.Checked)
                                {
                                    if (!File.Exists(fileFullName))
                                    {
                                        await FireStoreUpload.Download_Run6(folder, fileFullName, file1);
                                    }
                                }
                                else
                                {
                                    await FireStoreUpload.Download_Run6(folder, fileFullName, file1);
                                }
                            }
                            else
                            {
                                for (int i = 0; i < StrVal.Length; i++)
                                {
                                    GamId = StrVal[i];
                                    folder = "report" + "^" + FSMain.Fgr_cd + "^" + business_name + "^" + Title;
                                    // Attachment names are used as given, with no ".pdf" appended,
                                    // unlike the main report file.
                                    file1 = GamId;
                                    fileFullName = FSMain.ExePath + business_name + "\\" + "Report" + "\\" + Title + "\\" + GamId;
                                    if (cb2.Checked)
                                    {
                                        if (!File.Exists(fileFullName))
                                        {
                                            await FireStoreUpload.Download_Run6(folder, fileFullName, file1);
                                        }
                                    }
                                    else
                                    {
                                        await FireStoreUpload.Download_Run6(folder, fileFullName, file1);
                                    }
                                }
                            }

                        }
                        
                    }
                }
                // Returns false if any download throws; the later records for that title are then
                // skipped.
                tf = true;
            }
            catch (Exception ex)
            {
                tf = false;
            }
            return tf;
        }

        private void btnSignSync_Click(object sender, EventArgs e)
        {
            btnSelect_rpt3();
        }

        /// <summary>
        /// Reloads employees, fetches each one's sign image, then hands over to
        /// btnDownLoad_workcnt.
        /// </summary>
        private async void btnSelect_rpt3()
        {
            string pgid = "selreport31";
            showPro.show(pgid);
            fdt1_ = FSMain.get_dateTime(fdt1);
            fdt2_ = FSMain.get_dateTime(fdt2);
            var CTknTask_Result_ = await Task.WhenAny(FSMain.GetAllDocuments_emp(worksummaryid, ""));
            if (CTknTask_Result_.Result == true)
            {
                showPro.showProgressMax(pgid, FSMain.sEmp.Count);
                for (int n = 0; n < FSMain.sEmp.Count(); n++)
                {
                    showPro.showProgress(pgid, n + 1);
                    showPro.showDes(pgid, FSMain.sEmp[n].emp_name + ".. " + n.ToString() + "/" + FSMain.sEmp.Count.ToString());
                    // Employees with an email of one character or fewer are skipped but still
                    // counted in the progress.
                    if (FSMain.sEmp[n].emp_email.Length > 1)
                    {
                        await Task.WhenAny(btnDownLoad_rpt3(FSMain.sEmp[n].emp_email.ToString(), "Rpt"));
                    }
                }
                showPro.close(pgid);
                // Runs after the sign progress window closes, and only when the employee load
                // returned true.
                await Task.WhenAny(btnDownLoad_workcnt());
            }
        }

        /// <summary>
        /// The programid argument is not used; the file is keyed by email alone.
        /// </summary>
        private async Task<bool> btnDownLoad_rpt3(string email, string programid)
        {

            bool tf = false;
            try
            {
                string folder = "signs";
                string file1 = email + ".png";

                // An empty business name is passed so only the shared directories are created.
                Util.CreateDir_Business("");

                //사인
                string fileFullName = FSMain.ExePath + "\\" + "info" + "\\" + file1;
                // cb3 controls both the sign images and the overview images fetched afterwards.
                if (cb3.Checked)
                {
                    if (!File.Exists(fileFullName))
                    {
                        await FireStoreUpload.Download_Run6(folder, fileFullName, file1);
                    }
                }
                else
                {
                    await FireStoreUpload.Download_Run6(folder, fileFullName, file1);
                }

                tf = true;
            }
            catch (Exception ex)
            {
                tf = false;
            }
            return tf;
        }

        /// <summary>
        /// Returns false at once, without opening a progress window, when business_name is empty.
        /// </summary>
        private async Task<bool> btnDownLoad_workcnt()
        {
            bool tf = false;
            if (this.business_name.Length < 1)
            {
                return false;
            }
            string pgid = "selreport32";
            showPro.show(pgid);
            showPro.showProgressMax(pgid, 3);
            try
            {
                Util.CreateDir_Business(business_name);
                // Same caret-joined work folder as the photo sync, but files are saved straight
                // under the business folder.
                string folder = "work" + "^" + FSMain.Fgr_cd + "^" + business_name;

                pictureBoxm.Image = null;
                // Three fixed files: n=1 gives workcnt.jpg, n=2 workcnt2.jpg and n=3 workcnt3.jpg.
                for (int n = 1; n <= 3; n++)
                {
                    string fileFullName;
                    string file1 = "workcnt" + n.ToString() + ".jpg";
                    showPro.showProgress(pgid, n + 1);
                    showPro.showDes(pgid, "사업개요사진.. " + n.ToString() + "/" + FSMain.sEmp.Count.ToString());
                    if (n == 1)
                    {
                        file1 = "workcnt.jpg";
                    }

                    string file1_sub = file1;
                    fileFullName = FSMain.ExePath + business_name + "\\" + file1_sub;

                    if (cb3.Checked)
                    {
                        if (!File.Exists(fileFullName))
                        {
                            await FireStoreUpload.Download_Run6(folder, fileFullName, file1_sub);
                        }
                    }
                    else
                    {
                        await FireStoreUpload.Download_Run6(folder, fileFullName, file1_sub);
                    }

                    // Set after each file, so the method returns true only when all three finish
                    // without an exception.
                    tf = true;
                }
            }
            catch (Exception ex)
            {
                tf = false;
            }
            // Runs after the catch, so the progress window closes whether or not a download
            // failed.
            showPro.close(pgid);
            return tf;
        }
    }

}
