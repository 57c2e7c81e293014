using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

using System.Net;
using System.IO;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.ComponentModel;
using Microsoft.Win32;
using Ionic.Zip;

namespace UpdateLormeza
{
    public partial class FormUpdate : Form
    {
        public string ExePath = @"aC:\gallerex\";

        public string ExeFile = @"aC:\gallerex\";

        private string ExportFilePath = @"C:\Program Files\program\program.exe";
        private Boolean IsDown = false;

        public string File0 = "update.txt";
        public string File1 = "uuid.txt";
        private string downfiles = "";
        private string downver = "0";
        private string FileList = "";
        private int downcnt = 0;

        public FormUpdate()
        {
            InitializeComponent();
        }


        private void Form1_Load(object sender, EventArgs e)
        {
            bool m1 = isduplicate_exe("lormeza");
            bool sp = isduplicate_exe("UpdateLormeza");
            if (m1 || sp)
            {
                MessageBox.Show("이미 ALNONO 이 실행되어있습니다!");
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
            {
                //인터넷 연결신호 유무 확인
                if (IsInternetConnected())
                {
                    kill_process();
                    FirstCheck();
                }
                else
                {
                    MessageBox.Show("인터넷연결을 확인 하세요!");
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
            }
        }

        string GV_UPGRADE_URL = "https://update-host.example/";

        private async void FirstCheck()
        {
            this.WindowState = FormWindowState.Minimized;
            this.ShowInTaskbar = false;
            this.Opacity = 0;
            try
            {
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;


                string content = "";
                using (WebClient client = new WebClient())
                {
                    Stream data = client.OpenRead(GV_UPGRADE_URL + File0);

                    using (StreamReader reader = new StreamReader(data))
                    {
                        content = reader.ReadToEnd();
                        if (!content.Contains("code="))
                        {
                            MessageBox.Show("서버Url error  : " + GV_UPGRADE_URL + File0);
                            this.Close();
                            return;
                        }
                        string[] csuname = content.Split(new string[] { "code=" }, StringSplitOptions.None);
                        string[] csuname2 = csuname[1].Split(new string[] { "[url]" }, StringSplitOptions.None);
                        downver = csuname2[0].Trim();
                    }
                }

                ExePath = System.Windows.Forms.Application.StartupPath + @"\";
                string[] asuname = content.Split(new string[] { "ExeFile=" }, StringSplitOptions.None);
                string[] asuname2 = asuname[1].Split(new string[] { "[urlupdate]" }, StringSplitOptions.None);
                ExeFile = asuname2[0].Trim();

                string[] dsuname = content.Split(new string[] { "codeupdate=" }, StringSplitOptions.None);
                string[] dsuname2 = dsuname[1].Split(new string[] { "[setupfile]" }, StringSplitOptions.None);
                string updateVer = dsuname2[0].Trim();

                string[] esuname = content.Split(new string[] { "ExeFileupdate=" }, StringSplitOptions.None);
                string[] esuname2 = esuname[1].Split(new string[] { "[updatever]" }, StringSplitOptions.None);
                string eupdateExe = esuname2[0].Trim();

                string[] fsuname = content.Split(new string[] { "setupname=" }, StringSplitOptions.None);
                string[] fsuname2 = fsuname[1].Split(new string[] { "[file]" }, StringSplitOptions.None);
                string fsetupExe = fsuname2[0].Trim();

                FileVersionInfo myFileVersionInfo2 = FileVersionInfo.GetVersionInfo(ExePath + eupdateExe);
                //업데이트용 프로그램 버전을 확인 하여 한번 더 rebuild 하도록 한다.
                if (!updateVer.Equals(myFileVersionInfo2.FileVersion))
                {
                    this.Visible = true;
                    this.WindowState = FormWindowState.Normal;
                    this.ShowInTaskbar = true;
                    this.Opacity = 1;
                    FileList = fsetupExe;
                    lMes.Text = "재설치할 업데이트 할자료가 있읍니다.업데이트하세요.";
                    IsDown = false;
                }
                else
                {
                    if (File.Exists(ExePath + ExeFile))
                    {
                        FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(ExePath + ExeFile);
                        if (downver.Equals(myFileVersionInfo.FileVersion))
                        {
                            System.Diagnostics.Process.Start(ExePath + ExeFile);
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                            this.Close();
                            return;
                        }
                    }
                    string[] bsuname = content.Split(new string[] { "[file]" }, StringSplitOptions.None);
                    string[] bsuname2 = bsuname[1].Split(new string[] { "name=" }, StringSplitOptions.None);
                    FileList = bsuname2[1].Trim();

                    //모든파일을 설치모드로
                    IsDown = true;
                    btnUpdate_Click_proc();
                }

            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message.ToString());
            }
        }

        private void Lanunch_Exe()
        {
            if (File.Exists(ExePath + ExeFile))
            {
                FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(ExePath + ExeFile);
                if (downver.Equals(myFileVersionInfo.FileVersion))
                {
                    System.Diagnostics.Process.Start(ExePath + ExeFile);
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                    return;
                }
            }
            if (IsDown == true)
            {
                FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(ExePath + ExeFile);
                if (downver.Equals(myFileVersionInfo.FileVersion))
                {
                    System.Diagnostics.Process.Start(ExePath + ExeFile);
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
            }

        }

        private void FormUpdate_Shown(object sender, EventArgs e)
        {
            if (IsDown)
            {
                Util.Delay(1000);
                Lanunch_Exe();
            }
            else
            {
                Util.Delay(5000);
            }
        }

        private async void btnUpdate_Click(object sender, EventArgs e)
        {
            btnUpdate.Enabled = false;
            btnUpdate_Click_proc();
        }
        private async void btnUpdate_Click_proc()
        {
            string[] suname = FileList.Split(new string[] { "," }, StringSplitOptions.None);
            int ok = 0;
            if (suname.Length >= 1)
            {
                for (int i = 0; i < suname.Length; i++)
                {
                    var finishedTask1 = await Task.WhenAny(btnUpdate_Do(suname[i]));
                    Util.Delay(300);
                    if (finishedTask1.Result == true)
                    {
                        if (++ok == suname.Length)
                        {
                            if (!suname[i].Contains(".exe")) //exe 파일이 아니면
                                Lanunch_Exe();
                        }
                    }
                }
            }
        }
        public async Task<bool> btnUpdate_Do(string file)
        {
            try
            {
                using (var fileDownloader = new WebClient())
                {
                    string tmpSetupPath = System.IO.Path.Combine(ExePath, file);
                    if (!IsInsideFolder(ExePath, tmpSetupPath))
                    {
                        throw new InvalidDataException("잘못된 파일명 : " + file);
                    }

                    fileDownloader.QueryString.Add("file", file); //다운로드 파일명 추가
                    fileDownloader.DownloadProgressChanged += new DownloadProgressChangedEventHandler(fileDownloader_DownloadProgressChanged);
                    fileDownloader.DownloadFileCompleted += new AsyncCompletedEventHandler(fileDownloader_DownloadFileCompleted);
                    fileDownloader.DownloadFileAsync(new Uri(GV_UPGRADE_URL + file), tmpSetupPath, tmpSetupPath);
                    return true;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("오류 : " + e.Message);
                return false;
            }


        }
        private void fileDownloader_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            labelProgressBar1.Value = 0;
            downcnt++;
            //다운로드 파일명 확인        
            string file = ((WebClient)sender).QueryString["file"];
            string setupPath = ExePath + file;
            string InstallPath = ExePath + file.Substring(0, file.Length - 4);
            // Check if the downloaded file is the update installer.
            if (file.Contains(".exe"))
            {
                MessageBox.Show("프로그램을 다시 설치 합니다!");
                //다운받은 setup 파일 실행
                System.Diagnostics.Process.Start(ExePath + file);
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
            {
                ExtractZipByIonic(setupPath, InstallPath);
            }
        }
        public void ExtractZipByIonic(string zipPath, string destinationPath)
        {
            try
            {
                if (!Directory.Exists(destinationPath))
                {
                    Directory.CreateDirectory(destinationPath);
                }

                using (ZipFile zip = new ZipFile(zipPath))
                {
                    for (int i = 0; i < zip.Entries.Count; i++)
                    {
                        ZipEntry entry = zip[i];
                        byte[] btoutput = System.Text.Encoding.GetEncoding("IBM437").GetBytes(zip[i].FileName);
                        string toutput = System.Text.Encoding.GetEncoding("euc-kr").GetString(btoutput);
                        if (!IsInsideFolder(destinationPath, Path.Combine(destinationPath, toutput)))
                        {
                            throw new InvalidDataException("잘못된 압축 항목 : " + toutput);
                        }
                        zip[i].FileName = toutput;
                        if (File.Exists((destinationPath + "\\" + toutput)))
                        {
                            File.Delete(destinationPath + "\\" + toutput);
                        }
                        entry.Extract(destinationPath, ExtractExistingFileAction.OverwriteSilently);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n압축 해제 실패");
            }
        }

        private static bool IsInsideFolder(string baseFolder, string path)
        {
            string fullBase = Path.GetFullPath(baseFolder);
            if (!fullBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                fullBase += Path.DirectorySeparatorChar;
            }
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase);
        }

        private void fileDownloader_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            labelProgressBar1.Value = e.ProgressPercentage;
        }

        //f 강제 종료 
        private void kill_process()
        {
            kill_process_do("UpdateLormeza");
            kill_process_do("lormeza");
            register_path();
        }
        //f 강제 종료 
        private void kill_process_do(string exename)
        {
            //프로세스 종료
            Process[] processes = Process.GetProcessesByName(exename);

            if (processes.Length > 0)
            {
                Process thisProc = Process.GetCurrentProcess();
                foreach (Process killProcess in processes)
                {
                    if (killProcess.Id == thisProc.Id) continue;
                    killProcess.Kill();
                }
            }
        }

        private Boolean isduplicate_exe(string exename)
        {
            Boolean r = false;
            Process[] processes = Process.GetProcessesByName(exename);

            if (processes.Length > 0)
            {
                Process thisProc = Process.GetCurrentProcess();
                foreach (Process killProcess in processes)
                {
                    if (killProcess.Id == thisProc.Id) continue;
                    r = true;
                    return r;
                }
            }
            return r;
        }
        //f 시스템파일 경로등록
        public void register_path()
        {
            string path = System.Windows.Forms.Application.StartupPath + @"\";
            try
            {
                RegistryKey rkey1 = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software").CreateSubKey("lormeza");
                rkey1.SetValue("path", path);
                rkey1.Close();
            }
            catch (System.Exception)
            {
            }
            //재실행발생되지 않도록 삭제
            proc_delete(path);
        }
        //설치된 파일의 지정된 파일 삭제
        private void proc_delete(string ExePath_)
        {
            string delfile = ExePath_ + "BinA.zip";
            if (File.Exists(delfile))
            {
                File.Delete(delfile);
            }
            delfile = ExePath_ + "ReadExcel.zip";
            if (File.Exists(delfile))
            {
                File.Delete(delfile);
            }
            delfile = ExePath_ + "ReadExcel2.zip";
            if (File.Exists(delfile))
            {
                File.Delete(delfile);
            }

        }

        private bool IsInternetConnected()
        {
            try
            {
                WebClient client = new WebClient();
                var res = client.DownloadString("http://www.msftncsi.com/ncsi.txt");

                if (res != "Microsoft NCSI")
                {
                    return false;
                }

                IPHostEntry hostEntry = Dns.GetHostEntry("dns.msftncsi.com");
                if (hostEntry.AddressList.Count() < 0 || hostEntry.AddressList[0].ToString() != @"131.107.255.255")
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                return false;
            }

            return true;
        }
    }
}
