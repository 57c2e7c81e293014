/*
 * Runs a self-updater for a desktop program, all from the Main constructor. It stops if another
 * process with either watched name is running, checks connectivity, then kills those processes,
 * stores the startup folder in the registry and reads a text manifest from the configured URL. The
 * manifest gives the target version, executable names and comma-separated file lists. If the
 * updater's own file version differs, the setup files are downloaded; otherwise the program is
 * launched if its version matches, or its archives are downloaded. Download callbacks either start
 * a downloaded .exe or extract a zip and, after the last extraction, launch the program, while the
 * constructor polls until IsClose is cleared.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Ionic.Zip;
using Microsoft.Win32;

namespace UpdateLormeza
{
	public class Main
	{
		/// <summary>
		/// Overwritten from the application startup path in FirstCheck once the manifest has been
		/// read.
		/// </summary>
		public string ExePath = "aC:\\aselnoga\\";
		/// <summary>
		/// Replaced by the manifest's ExeFile value before it is used.
		/// </summary>
		public string ExeFile = "aC:\\aselnoga\\";
		/// <summary>
		/// The constructor's wait loop runs while this stays true; launch, setup start and error
		/// paths clear it.
		/// </summary>
		private bool IsClose = true;
		/// <summary>
		/// True when program archives are downloaded rather than updater setup files; read by
		/// Lanunch_Exe.
		/// </summary>
		private bool IsDown = false;
		public string File0 = "update.txt";
		public string File1 = "uuid.txt";
		/// <summary>
		/// Target program version taken from the manifest's code= field, compared as an exact
		/// string with the file version.
		/// </summary>
		string downver = "0";
		string FileList = "";
		/// <summary>
		/// Successful extractions so far; Lanunch_Exe runs only when this reaches maxcnt, e.g.
		/// FileList "a.zip,b.zip" gives maxcnt 2.
		/// </summary>
		int downcnt = 0;
		int maxcnt = 0;
		/// <summary>
		/// File names are appended directly to this base, so it must end with a path separator.
		/// </summary>
		string GV_UPGRADE_URL = ConfigurationManager.AppSettings["UpgradeUrl"];
		/// <summary>
		/// Does all the work during construction and returns only when IsClose is cleared or a
		/// message is shown.
		/// </summary>
		public Main(string ConnStr_)
		{
			bool lormezaRunning = isduplicate_exe("lormeza");
            bool updaterRunning = isduplicate_exe("UpdateLormeza");
            if (lormezaRunning|| updaterRunning)
			{
				MessageBox.Show("이미 SASAC 이 실행되어있습니다!");
			}
			else 
			{
				if (IsInternetConnected())
                {
                    kill_process();
                    FirstCheck();
                    // Download completion events arrive while this loop waits.
                    while (IsClose)
                    {
                        Util.Delay(1000);
                    }
                }
				else
                {
                    MessageBox.Show("인터넷연결을 확인 하세요!");
                }
			}
		}
		public void kill_process()
		{
			kill_process_do("lormeza");
			kill_process_do("UpdateLormeza");
			register_path();
		}
		private void FirstCheck()
		{
			try
			{
				// Forces TLS 1.2 before any request is made.
				ServicePointManager.Expect100Continue = true;
				ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                var content = "";

                using (System.Net.WebClient Client = new System.Net.WebClient())
                {
                    System.IO.Stream strm = Client.OpenRead(GV_UPGRADE_URL + File0);
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(strm))
                    {
                        content = sr.ReadToEnd();

                        // A manifest without code= ends the run at once.
                        if (!content.Contains("code="))
                        {
                            System.Windows.Forms.MessageBox.Show("서버Url error  : " + GV_UPGRADE_URL + File0);                            
                            IsClose = false;
                            return;
                        }
                        string[] tmpStr = content.Split(new string[] { "code=" }, StringSplitOptions.None);
                        string[] tmpStr2 = tmpStr[1].Split(new string[] { "[url]" }, StringSplitOptions.None);
                        downver = tmpStr2[0].Trim();
                    }
                }

                ExePath = System.Windows.Forms.Application.StartupPath + Path.DirectorySeparatorChar; // the started program needs its path in this system's form
				// Each field below is the text after its key up to the next occurrence of its
				// marker; a missing key throws, which the catch reports and ends the run.
				string[] afterExeFile = content.Split(new string[] { "ExeFile=" }, StringSplitOptions.None);
				string[] exeFileParts = afterExeFile[1].Split(new string[] { "[urlupdate]" }, StringSplitOptions.None);
				ExeFile = exeFileParts[0].Trim();

				string[] afterCodeUpdate = content.Split(new string[] { "codeupdate=" }, StringSplitOptions.None);
				string[] codeUpdateParts = afterCodeUpdate[1].Split(new string[] { "[setupfile]" }, StringSplitOptions.None);
				string updaterCode = codeUpdateParts[0].Trim();

				string[] afterExeFileUpdate = content.Split(new string[] { "ExeFileupdate=" }, StringSplitOptions.None);
				string[] exeFileUpdateParts = afterExeFileUpdate[1].Split(new string[] { "[updatever]" }, StringSplitOptions.None);
				string ExeFile2 = exeFileUpdateParts[0].Trim();

				string[] afterSetupName = content.Split(new string[] { "setupname=" }, StringSplitOptions.None);
				string[] setupNameParts = afterSetupName[1].Split(new string[] { "[file]" }, StringSplitOptions.None);
				string setupName = setupNameParts[0].Trim();

				// Version of the updater executable named by ExeFileupdate=, compared against
				// codeupdate=.
				var updaterVersion = FileVersionInfo.GetVersionInfo(ExePath + ExeFile2);

				if (!updaterCode.Equals(updaterVersion.FileVersion))
				{
					// A mismatch downloads the setupname= files instead of the program files.
					FileList = setupName;
					IsDown = false;
					btnUpdate_Click_proc();
				}
				else
				{
					if (File.Exists(ExePath + ExeFile))
					{
						var programVersion = FileVersionInfo.GetVersionInfo(ExePath + ExeFile);

						// An exact match launches the installed program without downloading
						// anything.
						if (downver.Equals(programVersion.FileVersion))
						{
							IsClose = false;
							Process.Start(ExePath + ExeFile);
							return;
						}
					}
					// The program file list is the text after [file] and after its first name= (up
					// to a second name= if present).
					string[] afterFile = content.Split(new string[] { "[file]" }, StringSplitOptions.None);
					string[] fileParts = afterFile[1].Split(new string[] { "name=" }, StringSplitOptions.None);
					FileList = fileParts[1].Trim();
					IsDown = true;
					btnUpdate_Click_proc();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message.ToString());
				IsClose = false;
			}
		}
		void btnUpdate_Click_proc()
		{
			downcnt = 0;
			// Entries are not trimmed, so spaces after commas become part of the file names.
			string[] files = FileList.Split(new string[] { "," }, StringSplitOptions.None);
			maxcnt = files.Length;
			if (files.Length> 0)
			{

				for (int j = 0; j < files.Length; j++)
				{
					// The returned task is not awaited: each call only starts a download, with 300
					// ms between starts.
					btnUpdate_Do(files[j]);

					Util.Delay(300);
				}
			}
		}
		public async Task<bool> btnUpdate_Do(string file)
		{
			bool downloadStarted = false;
			try
			{

				using (WebClient fileDownloader = new WebClient())
				{
					// The local path is also passed as the download's user state.
					string tmpSetupPath = Path.Combine(ExePath, file);

					// Lets the completion handler recover the name from the sender; WebClient also
					// appends it to the request as a query parameter.
					fileDownloader.QueryString.Add("file", file);
					fileDownloader.DownloadProgressChanged += fileDownloader_DownloadProgressChanged;
					fileDownloader.DownloadFileCompleted += fileDownloader_DownloadFileCompleted;
					fileDownloader.DownloadFileAsync(new Uri(GV_UPGRADE_URL + file), tmpSetupPath, tmpSetupPath);

					downloadStarted = true;
				}

			}
			catch (Exception ex)
			{
				downloadStarted = false;
                System.Windows.Forms.MessageBox.Show("오류 : " + ex.Message);
			}
			return downloadStarted;
		}
		void fileDownloader_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
		{
			string file = (sender as WebClient).QueryString["file"];
			if (e.Error != null || e.Cancelled)
			{
				System.Windows.Forms.MessageBox.Show("오류 : " + (e.Error != null ? e.Error.Message : file));
				IsClose = false;
				return;
			}

			string file2 = ExePath + file;
			// Drops the last four characters to get the extraction folder, e.g. "BinA.zip" becomes
			// "BinA".
			string tmpSetupPath = ExePath + file.Substring(0, file.Length - 4);
			// Any name containing ".exe" is run as an installer and ends the wait instead of being
			// extracted.
			if (file.Contains(".exe"))
			{
                System.Windows.Forms.MessageBox.Show("업데이트할자료가 있습니다.프로그램을 다시 설치 합니다!");
				Process.Start(ExePath + file);
				IsClose = false;
			}
			else
			{
				ExtractZipByIonic(file2, tmpSetupPath);
			}
		}
		public void ExtractZipByIonic(string zipPath, string destinationPath)
		{
			try
			{
				if (!Directory.Exists(destinationPath)) Directory.CreateDirectory(destinationPath);

				using (ZipFile zip = new ZipFile(zipPath))
				{

					for (int i = 0; i < zip.Entries.Count; i++)
					{
						ZipEntry e = zip[i];

						// Reinterprets the entry name's IBM437 bytes as EUC-KR so Korean names
						// stored in the legacy encoding come out readable.
						byte[] txtByte = Encoding.GetEncoding("IBM437").GetBytes(zip[i].FileName);
						string s = Encoding.GetEncoding("euc-kr").GetString(txtByte);
						zip[i].FileName = s;

						// An existing target file is deleted before extraction as well as
						// overwritten by the extract option.
						if (File.Exists(destinationPath +"\\" + s))
						{
							File.Delete(destinationPath + "\\" + s);
						}

						e.Extract(destinationPath, ExtractExistingFileAction.OverwriteSilently);
					}
				}

				// Only successful extractions count, so one failed archive keeps Lanunch_Exe from
				// running.
				downcnt++;
				if (downcnt.Equals(maxcnt))
				{
					Lanunch_Exe();
				}
			}
			catch (Exception ex)
			{
                System.Windows.Forms.MessageBox.Show(ex.Message + "\r\n압축 해제 실패");
			}
		}
		void fileDownloader_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
		{
		}

		private void Lanunch_Exe()
		{
			if (File.Exists(ExePath + ExeFile))
			{
				var programVersion = FileVersionInfo.GetVersionInfo(ExePath + ExeFile);
				if (downver.Equals(programVersion.FileVersion))
				{
					Process.Start(ExePath + ExeFile);
					IsClose = false;
					return;
				}
			}
			if (IsDown)
			{
				var programVersion = FileVersionInfo.GetVersionInfo(ExePath + ExeFile);
				if (downver.Equals(programVersion.FileVersion))
				{
					Process.Start(ExePath + ExeFile);
					IsClose = false;
				}
			}
			// Cleared whether or not the program was started, so the constructor always returns
			// after the last extraction.
			IsClose = false;
		}

		/// <summary>
		/// Procedure  :  kill Processor
		/// </summary>
		/// <param name="exename"> eve,evet,src..</param>
		public void kill_process_do(string exename)
		{
			// Every process with this name is killed except the current one.
			Process[] aProcess = Process.GetProcessesByName(exename);
			if (aProcess.Length != 0)
			{
				Process aProc = Process.GetCurrentProcess();

				foreach (Process p in aProcess)
				{
					if (p.Id != aProc.Id)
						p.Kill();
				}
			}
		}

		/// <summary>
		/// Procedure  :  Duplicate Processor
		/// </summary>
		/// <param name="exename"> eve,evet,src..</param>
		public bool isduplicate_exe(string exename)
		{
			// Returns true at the first process with this name that is not the current process.
			bool duplicate = false;
			Process[] aProcess = Process.GetProcessesByName(exename);
			if (aProcess.Length != 0)
			{
				Process aProc = Process.GetCurrentProcess();

				foreach (Process p in aProcess)
				{
					if (p.Id != aProc.Id)
					{
						duplicate = true;
						return duplicate;
					}
				}
			}
			return duplicate;
		}
		/// <summary>
		/// Procedure  : Register exe path
		/// </summary>
		public void register_path()
		{
			string ExePath2 = System.Windows.Forms.Application.StartupPath + @"\";
            try
			{
				RegistryKey regkey;
				// Stores the startup folder as "path" under HKCU\Software\lormeza; failures are
				// ignored and proc_delete still runs.
				regkey = Registry.CurrentUser.CreateSubKey(@"Software").CreateSubKey(@"lormeza");
				regkey.SetValue("path", ExePath2);
				regkey.Close();
			}
			catch (Exception ex)
			{

			}
			proc_delete(ExePath2);
		}

		public void proc_delete(string ExePath_)
		{
			// These three archives are removed from the startup folder if present.
			string exzip = ExePath_ + "BinA.zip";
			string exzip2 = ExePath_ + "ReadExcel.zip";
			string exzip3 = ExePath_ + "ReadExcel2.zip";
			if (File.Exists(exzip))
			{
				File.Delete(exzip);
			}
			if (File.Exists(exzip2))
			{
				File.Delete(exzip2);
			}
			if (File.Exists(exzip3))
			{
				File.Delete(exzip3);
			}
		}
		/// <summary>
		/// Procedure  : 인터넷 접속 Check
		/// </summary>
		/// 
		public bool IsInternetConnected()
		{
			try
			{ 
				WebClient webClient = new WebClient();
				string s;
				// The configured URL's body must be exactly "Microsoft NCSI".
				s = webClient.DownloadString(ConfigurationManager.AppSettings["NcsiUrl"]);          // DNS Service down check

				if (s != "Microsoft NCSI")
				{
					return false;
				}

				IPHostEntry hostEntry = null;
				// The configured host's first resolved address must equal the configured address
				// string.
				hostEntry = Dns.GetHostEntry(ConfigurationManager.AppSettings["NcsiDns"]);

				if (hostEntry.AddressList.Count() < 0 || hostEntry.AddressList[0].ToString() != ConfigurationManager.AppSettings["NcsiAddress"])
				{   // DNS Service down check2
					return false;
				}

			}
			catch (Exception ex)
			{
				// Any failure, including missing settings, counts as no connection.
				Debug.WriteLine(ex);
				return false;
			}
			return true;
		}


	}
}
