/*
 * Pulls files for one business from remote storage into folders under the program's directory,
 * driven by three buttons on this form. The photo button picks work-day rows whose key falls
 * between the two date pickers and requests five numbered images per row. The records button loads
 * reports for the date range and fetches each report's PDF plus the extra files named in its file2
 * field. The sign button fetches employee signature images and then the business overview photos.
 * Each run shows a progress window under its own id, and one "use previous data" checkbox per
 * button decides whether a file already on disk is kept instead of fetched again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace lormeza
{
    public partial class FormSelPhoto2: Form
    {
        public FormSelPhoto2()
        {
            InitializeComponent();
        }

        #region 프로퍼티
        /// <summary>
        /// Identifies the work summary whose employees are loaded on open and by the sign button,
        /// and whose reports are loaded by the records button.
        /// </summary>
        public string worksummaryid { get; set; }
        /// <summary>
        /// Names both the local business folder and the remote folder segment; the overview-photo
        /// download refuses an empty value.
        /// </summary>
        public string business_name { get; set; }
        /// <summary>
        /// Index into FSMain.sWorksummary2, read on load to take the start day that seeds fdt1.
        /// </summary>
        public int worksummaryid_index { get; set; }

        public string dt_ { get; set; }

        public string fdt1_ { get; set; }
        public string fdt2_ { get; set; }

        public string filename1 { get; set; }

        public string lDongName { get; set; }

        public string fullkey { get; set; }

        public int cdongSelectedIndex { get; set; }

        /// <summary>
        /// Passed to FSMain.get_workdayimg2 and get_workdayimg to choose the remote and local photo
        /// subfolders.
        /// </summary>
        public string divimg { get; set; }

        #endregion
        #region
        /// <summary>
        /// Positions in FSMain.sWorkDay chosen by sel_addIndex; btnSelect_rpt walks them in order.
        /// </summary>
        public int[] selectedRowHandles;
        #endregion
        #region 폼이벤트

        private async void FormSelPhoto2_Load(object sender, EventArgs e)
        {

            // Task.WhenAny over a single task completes with that same task, so .Result reads its
            // bool only after it has finished and does not block.
            if ((await Task.WhenAny(FSMain.GetAllDocuments_emp(worksummaryid, ""))).Result)
            {

                //디폴트날자
                fdt1.Value = DateTime.Now;
                fdt2.Value = DateTime.Now;
                //디폴트날자, 시작일 
                string wval = FSMain.sWorksummary2[worksummaryid_index].w17_start_day.Replace("-", "");
                // Replaces the "now" default with the summary's start day, dashes removed so a
                // "yyyy-mm-dd" value becomes an eight-digit string.
                Util.SetStringDateTimePicker(ref fdt1, wval, "yyyymmdd");

            }
            // The report table is loaded whether or not the employee load succeeded.
            await Task.WhenAny(FSMain.GetAllDocuments_RptTable("list2", "all"));
        }
        /// <summary>
        /// Wired to both pickers, so changing either one refreshes both cached strings and writes
        /// both to the Login section of opt.ini.
        /// </summary>
        private void fdt1_ValueChanged(object sender, EventArgs e)
        {
            fdt1_ = FSMain.get_dateTime(fdt1);
            fdt2_ = FSMain.get_dateTime(fdt2);
            Util.add_ini("Login", "fdt1", fdt1_, FSMain.ExePath + @"opt.ini");
            Util.add_ini("Login", "fdt2", fdt2_, FSMain.ExePath + @"opt.ini");
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region 이벤트
        /// <summary>
        /// Keeps the indexes of work-day rows whose kong_key, read as an integer, lies within the
        /// picker range inclusive at both ends; for instance with bounds 100 and 200, keys 100, 150
        /// and 200 are kept and 201 is not. The result replaces selectedRowHandles and is an empty
        /// array when no row matches.
        /// </summary>
        private void sel_addIndex()
        {
            List<int> selectedRowsIndex = new List<int>();
            fdt1_ = FSMain.get_dateTime(fdt1); //전역변수
            fdt2_ = FSMain.get_dateTime(fdt2); //전역변수
            int fdtInt = 0;
            for (int i=0; i< FSMain.sWorkDay .Count; i++)
            {
               fdtInt = Util.ToInt32(FSMain.sWorkDay[i].kong_key);
                int fdtInt1 = Util.ToInt32(fdt1_);
                int fdtInt2 = Util.ToInt32(fdt2_);
                if (fdtInt >= fdtInt1 && fdtInt <= fdtInt2)
                {
                    selectedRowsIndex.Add(i);
                }
            }
            selectedRowHandles = selectedRowsIndex.ToArray();
        }
        private void btnDayList_Click(object sender, EventArgs e)
        {
            btnSelect_rpt();
        }
        /// <summary>
        /// Nothing awaits this async void method, so the button handler returns at the first await.
        /// Rows are processed one after another, each row's download awaited before the next row
        /// starts.
        /// </summary>
        private  async void btnSelect_rpt()
        {
           
            sel_addIndex();
            string pgid = "selreport2";
            showPro.show(pgid);
            showPro.showProgressMax(pgid, selectedRowHandles.Length);
            for (int i = 0; i < selectedRowHandles.Length; i++)
            {
                showPro.showProgress(pgid, i);
                // ki maps the loop position back to the full sWorkDay list.
                int ki = selectedRowHandles[i];
                Module2.WorkDay2 row1 = FSMain.sWorkDay[ki];
                string rowkey = row1.fullkey;
                showPro.showDes(pgid, rowkey + ".. " + i.ToString() + "/" + selectedRowHandles.Length.ToString());

                // Indices 0 through 4 inclusive give five files per row, fullkey_0.jpg to
                // fullkey_4.jpg.
                await Task.WhenAny(btnDownLoad_(business_name, row1.fullkey, "down", "btnDownLoad", ".jpg", false, 0, 4));

            }
            showPro.close(pgid);
        }

        /// <summary>
        /// Handles files named fullkey__ + "_" + i + ext for each i from fno to sno inclusive, only
        /// when act is "down" and tag is "btnDownLoad". With cb1 checked, a file already at the
        /// local path is left alone and missing ones are fetched; unchecked,
        /// FireStoreUpload.file_updownload is called with pictureBoxm for every file. Any exception
        /// ends the whole loop and yields false, so later indices are not attempted.
        /// </summary>
        private async Task<bool> btnDownLoad_(string businame, string fullkey__, string act, string tag,string ext, bool IsMes, int fno, int sno)
        {
            bool r=false;
            Util.CreateDir_Business(businame);
            try
            {

                // Remote folder segments are joined with "^", while the local path below is built
                // from ExePath and the business folder.
                string folder = "work2^" + FSMain.Fgr_cd + "^" + businame + FSMain.get_workdayimg2(divimg);
                string file1__ = "";
                string filek2 = "";

                for (int i=fno; i<=sno; i++)
                {
                    string ifp = "_" + i.ToString();
                    if (act.Equals("down"))
                    {
                        if (tag.Equals("btnDownLoad"))
                        {
                            file1__ = fullkey__ + ifp + ext;
                            filek2 = FSMain.ExePath + businame + FSMain.get_workdayimg(divimg) + file1__;

                            if (cb1.Checked)
                            {
                                if (!File.Exists(filek2))
                                {
                                    await FireStoreUpload.Download_Run6(folder, filek2, file1__);
                                }
                            }
                            else
                            {

                            FireStoreUpload.file_updownload("download3", pictureBoxm, folder, "", file1__, filek2, IsMes, "", true);
                            }
                        }
                        r = true;
                    }

                }
                r=true;
            }
            catch (Exception)
            {
                r = false;
            }
            return r;
        }

        /// <summary>
        /// Loads the reports for the picker range first; only on success does it walk
        /// FSMain.sRptTable and fetch each table's files into a folder named after its title,
        /// awaiting one title at a time.
        /// </summary>
        private async void btnSelect_rpt2()
        {
            string pgid = "selreport21";
            showPro.show(pgid);

            fdt1_ = FSMain.get_dateTime(fdt1); //전역변수
            fdt2_ = FSMain.get_dateTime(fdt2); //전역변수
            if ((await Task.WhenAny(FSMain.GetAllDocuments_ReportA_all(worksummaryid, fdt1_, fdt2_))).Result)
            {

           
                showPro.showProgressMax(pgid, FSMain.sRptTable.Count);

                for (int i = 0; i < FSMain.sRptTable.Count(); i++)
                {
                    showPro.showProgress(pgid, i + 1);

                    showPro.showDes(pgid, FSMain.sRptTable[i].Title + ".. " + i.ToString() + "/" + FSMain.sRptTable.Count.ToString());

                    // The program id gets the "Rpt" prefix because btnDownLoad_rpt2 compares it
                    // against each sReportA entry's programid.
                    await Task.WhenAny(btnDownLoad_rpt2(FSMain.sRptTable[i].Title.ToString(), "Rpt" + FSMain.sRptTable[i].ProgramID.ToString()));

                }
                showPro.close(pgid);
            }
        }
        private void btnExcelGamDay_Click(object sender, EventArgs e)
        {
            btnSelect_rpt2();
        }

        /// <summary>
        /// For every loaded report whose programid equals the given id, fetches fullkey.pdf into
        /// ExePath\business\Report\Title, then the files listed in its file2 field. cb2 checked
        /// keeps local copies that already exist. An exception anywhere stops the remaining reports
        /// and returns false.
        /// </summary>
        private async Task<bool> btnDownLoad_rpt2(string Title, string programid)
        {
            bool r = false;
            try
            {
                Util.CreateDir_Business(business_name);
                string b1_dir_name0 = FSMain.ExePath + "" + business_name + "\\Report\\" + Title;
                // Creates the per-title folder that every download path below points into.
                if (!Directory.Exists(b1_dir_name0))
                {
                    Directory.CreateDirectory(b1_dir_name0);
                }
                for (int i = 0; i < FSMain.sReportA.Count(); i++)
                {
                    if (FSMain.sReportA[i].programid.Equals(programid))
                    {
                        string filek1__ = FSMain.sReportA[i].fullkey.ToString();
                        string folder = "report^" + FSMain.Fgr_cd + "^" + business_name + "^" + Title;
                        string filek_1 = filek1__ + ".pdf";
                        string filek2 = FSMain.ExePath + "" + business_name + "\\Report\\" + Title + "\\" + filek1__ + ".pdf";

                        if (cb2.Checked)
                        {

                            if (!File.Exists(filek2))
                            {
                                await FireStoreUpload.Download_Run6(folder, filek2, filek_1);
                            }
                        }
                        else
                        {
                            await FireStoreUpload.Download_Run6(folder, filek2, filek_1);
                        }
                            string filek3 = FSMain.sReportA[i].file2.ToString();
                            // A file2 value of three or more characters is treated as a
                            // comma-separated list of file names.
                            if (filek3.Length > 2)
                            {
                                string[] StrVal = filek3.Split(',');
                                if (StrVal.Length < 1)
                                {
                                    filek1__ = filek3;
                                    folder = "report^" + FSMain.Fgr_cd + "^" + business_name + "^" + Title;
                                    filek_1 = filek1__ + ".pdf";
                                    filek2 = FSMain.ExePath + "" + business_name + "\\Report\\" + Title + "\\" + filek1__;

                                    if (cb2.Checked)
                                    {

                                        if (!File.Exists(filek2))
                                        {
                                            await FireStoreUpload.Download_Run6(folder, filek2, filek_1);
                                        }
                                    }
                                    else
                                    {
                                        await FireStoreUpload.Download_Run6(folder, filek2, filek_1);
                                    }

                                }
                                else
                                {
                                    // Each list entry serves as both the remote and local file
                                    // name with no extension added; for example "a.jpg,b.png"
                                    // gives two downloads, a.jpg and b.png, into the same title
                                    // folder.
                                    for (int j = 0; j < StrVal.Length; j++)
                                    {
                                        filek1__ = StrVal[j];
                                        folder = "report^" + FSMain.Fgr_cd + "^" + business_name + "^" + Title;
                                        filek_1 = filek1__;
                                        filek2 = FSMain.ExePath + "" + business_name + "\\Report\\" + Title + "\\" + filek1__;
                                        if (cb2.Checked)
                                        {

                                            if (!File.Exists(filek2))
                                            {
                                                await FireStoreUpload.Download_Run6(folder, filek2, filek_1);
                                            }
                                        }
                                        else
                                        {
                                            await FireStoreUpload.Download_Run6(folder, filek2, filek_1);
                                        }


                                    }
                                }
                            }
                        }

                    }
                r= true;
            }
            catch (Exception)
            {
                r = false;
            }

            return r;
        }
        #endregion
        #region 사인이미지
        private void btnSignSync_Click(object sender, EventArgs e)
        {
            btnSelect_rpt3();
        }
        /// <summary>
        /// Reloads the summary's employees and fetches the signature of each one whose email has at
        /// least two characters. It then closes its progress window and runs the overview-photo
        /// download, which opens its own.
        /// </summary>
        private async void btnSelect_rpt3()
        {
            string pgid = "selreport31";
            showPro.show(pgid);

            fdt1_ = FSMain.get_dateTime(fdt1); //전역변수
            fdt2_ = FSMain.get_dateTime(fdt2); //전역변수
            if ((await Task.WhenAny(FSMain.GetAllDocuments_emp(worksummaryid, ""))).Result)
            {


                showPro.showProgressMax(pgid, FSMain.sEmp.Count);

                for (int i = 0; i < FSMain.sEmp.Count(); i++)
                {
                    showPro.showProgress(pgid, i + 1);

                    showPro.showDes(pgid, FSMain.sEmp[i].emp_name + ".. " + i.ToString() + "/" + FSMain.sEmp.Count.ToString());
                    if (FSMain.sEmp[i].emp_email.Length > 1 )
                    {
                        await Task.WhenAny(btnDownLoad_rpt3(FSMain.sEmp[i].emp_email.ToString(), "Rpt"));
                    }
                }
                showPro.close(pgid);
                await Task.WhenAny(btnDownLoad_workcnt());
            }
        }
        /// <summary>
        /// Fetches email.png from the "signs" folder into the info folder under ExePath; cb3
        /// checked keeps an existing local file.
        /// </summary>
        private async Task<bool> btnDownLoad_rpt3(string email, string programid)
        {
            bool r = false;
            try
            {

                string folder = "signs";
                string filek_1 = email + ".png";

                Util.CreateDir_Business("");
                string filek2 = FSMain.ExePath + @"\info\" + filek_1;
                if (cb3.Checked)
                {

                    if (!File.Exists(filek2))
                    {
                        await FireStoreUpload.Download_Run6(folder, filek2, filek_1);
                    }
                }
                else
                {
                    await FireStoreUpload.Download_Run6(folder, filek2, filek_1);
                }
                r = true;
            }
            catch (Exception)
            {
                r = false;
            }

            return r;
        }
        /// <summary>
        /// Returns false without downloading when business_name is empty. Otherwise fetches three
        /// overview photos from the business's work2 folder into the business folder: si 1 maps to
        /// workcnt.jpg, si 2 and 3 to workcnt2.jpg and workcnt3.jpg. cb3 decides whether existing
        /// files are skipped, as it does for signatures.
        /// </summary>
        private async Task<bool> btnDownLoad_workcnt()
        {
            bool r = false;
            if (business_name.Length < 1)
            {
                return false;
            }
            string pgid = "selreport32";
            showPro.show(pgid);
            showPro.showProgressMax(pgid, 3);

            try
            {

                Util.CreateDir_Business(business_name);
                string folder = "work2^" + FSMain.Fgr_cd + "^" + business_name;
                // pictureBoxm is the hidden box also handed to file_updownload by the photo sync.
                pictureBoxm.Image = null;
                for (int si = 1; si < 4; si++)
                {
                    string file1__ = "";
                    string filek_1 = "workcnt" + si.ToString() + ".jpg";

                    showPro.showProgress(pgid, si + 1);
                    showPro.showDes(pgid, "사업개요사진.. " + si.ToString() + "/" + FSMain.sEmp.Count.ToString());
                    if (si == 1)
                    {
                        filek_1 = "workcnt.jpg";
                    }

                    file1__ = filek_1;
                    string filek2 = FSMain.ExePath + business_name + @"\" + filek_1;

                    if (cb3.Checked)
                    {

                        if (!File.Exists(filek2))
                        {
                            await FireStoreUpload.Download_Run6(folder, filek2, file1__);
                        }
                    }
                    else
                    {
                        await FireStoreUpload.Download_Run6(folder, filek2, file1__);
                    }
                    // r becomes true once a pass finishes; an exception in any pass jumps to the
                    // catch and leaves false.
                    r = true;
                }
            }
            catch (Exception)
            {
                r = false;
            }
            showPro.close(pgid);

            return r;
        }




        #endregion 
    }
}
