/*
 * Runs the sign-in window and the hand-off into the main program. On load it sets the base folder
 * paths, ends other running copies, starts the Firestore client and fills the fields from opt.ini.
 * A login signs in by email and password, requires a verified address and saves the inputs and
 * radio choices back to opt.ini. It then reads either the user's own document in the area user
 * collection or the employee records under "emplogin", from which the user picks one. Both paths
 * end in GetSpecificData_Users_check, which checks the remaining term and calls read_paper to open
 * FormMain or FormMain2. All results pass through static FSMain fields, so each step depends on
 * the one before having filled them.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPdfViewer;
using Firebase.Auth;
using Google.Cloud.Firestore;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using lormeza.Module;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Web.UI.WebControls;
using System.Windows.Forms;

namespace lormeza
{
    public partial class FormLogin : Form
    {

        /// <summary>
        /// Key passed to showPro.show and showPro.close, so every progress indicator this form
        /// opens can be closed again with the same key.
        /// </summary>
        private string pgid_ = "login";
        public FormLogin()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Filled together from the config document, split on commas from sido1 and sido2;
        /// get_areabycode treats them as parallel arrays matched by index.
        /// </summary>
        private string[] StrVal1;
        private string[] StrVal2;


        /// <summary>
        /// register_path_read must run first because every later ini path is built from
        /// FSMain.ExePath.
        /// </summary>
        private void FormLogin_Load(object sender, EventArgs e)
        {
            register_path_read();
            kill_process();

            this.Icon = Icon.FromHandle(Properties.Resources.alnono.Handle);
            // The Firestore client has to be ready before any login handler reads FSMain.database.
            FSMain.FirestoreMain_init();

            // The manager check reads jari\opt.ini under ExePath, while the fields below read
            // opt.ini directly in ExePath.
            FSMain.fsmail = Util.read_ini("Login", "email", "1", 132, FSMain.ExePath + @"\jari\opt.ini").ToString();

            // A stored address longer than 10 characters swaps the join button for the manager
            // button; a shorter or missing value keeps the join button.
            if (FSMain.fsmail.Length > 10)
            {
                btnManager.Visible = true;
                btnJoin.Visible = false;

            }
            else
            {
                btnManager.Visible = false;
                btnJoin.Visible = true;
            }

            // A stored "2" selects rb2; any other value, including a missing key that returns the
            // default "1", selects rb1.
            if (Util.read_ini("Login", "kbdiv2", "1", 132, FSMain.ExePath + "opt.ini").ToString().Equals("2"))
            {
                rb2.Checked = true;
            }
            else
            {
                rb1.Checked = true;
            }

            //감리원 구분
            //건축사 
            if (Util.read_ini("Login", "kbdiv3", "1", 132, FSMain.ExePath + "opt.ini").ToString().Equals("2"))
            {
                this.rb22.Checked = true;
            }
            else
            {
                this.rb11.Checked = true;
            }

            email.Text = Util.read_ini("Login", "email", "1", 132, FSMain.ExePath + "opt.ini").ToString();
            passwd.Text = Util.read_ini("Login", "password", "1", 132, FSMain.ExePath + "opt.ini").ToString();


            // get_Nerversion may show btnNer or offer an installer as it runs, so the version
            // check can also prompt the user during load.
            lVer.Text = ".net 버전:" + get_Nerversion();
        }
        private void kill_process()
        {


            // Ends any running copies of both program names before this login goes on.
            kill_process_do("UpdateLormeza");
            kill_process_do("lormeza");

        }
        /// <summary>
        /// Ends every process with the given name except the current one; the Id comparison keeps
        /// this process alive when it runs under the same name.
        /// </summary>
        private void kill_process_do(string exename)
        {
            Process[] processes = Process.GetProcessesByName(exename);
            if (processes.Length > 0)
            {
                //自分自身のプロセスのIdを取得する
                Process currentProcess = Process.GetCurrentProcess();

                foreach (Process p in processes)
                {
                    if (p.Id != currentProcess.Id)
                    {
                        //取得したプロセスを強制的に終了する
                        p.Kill();
                    }
                }
            }
        }

        /// <summary>
        /// Builds every shared folder path from the startup folder, and all later file access
        /// depends on it.
        /// </summary>
        public void register_path_read()
        {
            /*
              exe path
             */
           string exepath1 = Application.StartupPath + "\\";

            // Drops the last five characters of the startup path with its added backslash. For
            // example, C:\Tool\Prog becomes C:\Tool\Prog\ and then C:\Tool\, so the result is the
            // parent folder with a trailing backslash only when the startup folder name has four
            // characters.
            FSMain.ExePath = exepath1.Substring(0, exepath1.Length - 5);
            // The subfolder names are added with no separator, so ExePath must already end in a
            // backslash.
            FSMain.exepathbin = FSMain.ExePath + "BinA\\";

            FSMain.execelpath = FSMain.ExePath + "Excel\\";
            FSMain.pdfpath = FSMain.ExePath + "PDF\\";
            FSMain.jsonpath = FSMain.ExePath + "Json\\";

        }

        /// <summary>
        /// Removes three leftover zip files from ExePath, then runs the whole login chain.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            string filename = FSMain.ExePath+"BinA.zip";
            if(File.Exists(filename)){
                File.Delete(filename);
            }
            filename = FSMain.ExePath + "ReadExcel.zip";
            if (File.Exists(filename))
            {
                File.Delete(filename);
            }

            filename = FSMain.ExePath + "ReadExcel2.zip";
            if (File.Exists(filename))
            {
                File.Delete(filename);
            }

            // Rejects an email of 6 characters or fewer, or a password of 5 or fewer, before any
            // network call.
            if (email.Text.Length > 6 && passwd.Text.Length > 5)
            {
                // Fuserid is cleared before signing in, so the length check below only passes when
                // this sign-in call sets a new id.
                showPro.show(pgid_); FSMain.Fuserid = "";

                if (FSMain.SignFirestoreDbWithEmailAuthentication(email.Text.Trim(), passwd.Text.Trim(), FireStoreUpload.ApiKey, FireStoreUpload.ProjectId) != null && FSMain.Fuserid.Length > 10)
                {
                    // The verified flag is compared as the string "False"; an unverified account
                    // stops here with the progress closed and nothing saved.
                    if (FSMain.FIsEmailVerified.Equals("False"))
                    {
                        showPro.close(pgid_);

                        MessageBox.Show("해당이메일은 존재하지만 이메일 인증이 안되어있습니다.\n이메일에 접속하여 SASAC에서 온 인증확인 이메일을 \n확인 클릭 한후 로그인 하세요\n3일이내에 이메일이 인증이 안될경우 자동 삭제 처리됩니다.\n\n스팸함등에도 확인해보시고 한번더 확인인증메일을 보낼려면\n하단의 이메일 인증메일을 전송 싶은가요?\n옆 물음표 버튼을 클릭하세요!  ");
                        return;
                    }


                    Dictionary<string, object> logininfo = new Dictionary<string, object>();
                    logininfo.Add("email", FSMain.Femail);
                    logininfo.Add("password", FSMain.Fpasswd);

                    // The trimmed values returned by the sign-in are stored, not the raw text box
                    // contents, so the next load fills in the same credentials.
                    Util.add_ini("Login", "email", FSMain.Femail, FSMain.ExePath+"opt.ini");
                    Util.add_ini("Login", "password", FSMain.Fpasswd, FSMain.ExePath + "opt.ini");


                    // BusiDiv follows the rb1 or rb2 choice and is stored as kbdiv2, which
                    // FormLogin_Load uses to restore the selection.
                    if (this.rb1.Checked)
                    {
                        FSMain.BusiDiv = "1";
                    }

                    if (this.rb2.Checked)
                    {
                        FSMain.BusiDiv = "2";
                    }

                    Util.add_ini("Login", "kbdiv2", FSMain.BusiDiv, FSMain.ExePath + "opt.ini");
                    //감리원 구분
                    //건축사 
                    if (this.rb11.Checked)
                    {
                        FSMain.BusiDiv3 = "1";
                    }
                    else
                    {
                        //감리원 
                        if (this.rb22.Checked)
                        {
                            FSMain.BusiDiv3 = "2";
                        }
                    }

                    // When FName has at least three underscore-separated parts, they override the
                    // radio choice. For example, "A_2_Kim" gives project "A", BusiDiv3 "2" and
                    // FName2 "Kim"; fewer parts leave BusiDiv3 as chosen and set the project to
                    // "users".
                    string[] strVal = FSMain.FName.Split('_');

                    if (strVal.Length >= 3)
                    {
                        FSMain.Fproject = strVal[0];
                        FSMain.BusiDiv3 = strVal[1];
                        FSMain.FName2 = strVal[2];
                    }
                    else
                    {
                        FSMain.Fproject = "users";
                    }
                    // kbdiv3 keeps the value after that override, so the next load may select a
                    // different button than the user picked.
                    Util.add_ini("Login", "kbdiv3", FSMain.BusiDiv3, FSMain.ExePath + "opt.ini");

                    // Only rb11 together with BusiDiv3 "1" reads the user's own document; every
                    // other mix goes to the employee lookup under "emplogin".
                    if (this.rb11.Checked && FSMain.BusiDiv3.Equals("1"))
                    {
                        GetSpecificData_Users(FSMain.get_areauser(), FSMain.Fuserid);
                    }
                    else
                    {
                        GetSpecificData_Users("emplogin", FSMain.Fuserid);
                    }

                }
                else
                {
                    showPro.close(pgid_);
                    MessageBox.Show("이메일과 비밀번호를 정확히 입력하세요!");
                }
            }
            else
            {
                MessageBox.Show("이메일과 비밀번호를 정확히 입력하세요!");
            }

        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="coll"></param>
        /// <param name="docu"></param>
        /// <param name="tag">1:건축사 2:감리원</param>
        private async void GetSpecificData_Users_check(string coll, string docu, string tag = "1")
        {

            //기간확인
            if (FSMain.Susers.desc2.Length > 1)
            {
                // The term check runs only when desc2 holds more than one character; otherwise it
                // is skipped and dayr keeps 0.
                FSMain.dayr = 0;
                string currentdt = DateTime.Now.ToString("yyyy-MM-dd");
                if (FSMain.BusiDiv == "1")
                {
                    // Projects listed in the config's desc1 get a fixed 365 days and skip the date
                    // check for BusiDiv "1".
                    if (FSMain.Saconfig.desc1.Contains(FSMain.Susers.project))
                    {
                        FSMain.dayr = 365;
                        showPro.close(pgid_);
                    }
                    else
                    {
                        // A negative result from Util.getday_remain ends the login after the
                        // expiry prompt. For example, -1 stops here, while 10 shows the warning
                        // below and the login goes on.
                        FSMain.dayr = Util.getday_remain(FSMain.Susers.desc2, currentdt);
                        if (FSMain.dayr < 0)
                        {
                            showPro.close(pgid_);
                                if (MessageBox.Show("기한이 종료되었읍니다\n사삭전화(000-000-0000)\nshop.example 에서 제품구매한후 사용바랍니다.\n이동하시겠습니까?", "기한종료안내", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    // The first ';'-separated part of the config's desc3 is passed
                                    // to chrome.exe as its argument.
                                    string useparam = FSMain.Saconfig.desc3.Split(';')[0];
                                    Process.Start("chrome.exe", useparam);
                                }
                            return;
                        }
                        else if (FSMain.dayr < 15)
                        {
                            showPro.close(pgid_);
                            MessageBox.Show(FSMain.dayr.ToString() + " 일 남았읍니다(비상주)!\n 사삭전화(000-000-0000) ");
                        }
                    }


                }
                else if (FSMain.BusiDiv == "2")
                {
                    // BusiDiv "2" measures the term against desc3 instead of desc2, and no project
                    // is exempt.
                    FSMain.dayr = Util.getday_remain(FSMain.Susers.desc3, currentdt);
                    if (FSMain.dayr < 0)
                    {
                        showPro.close(pgid_);
                        if (MessageBox.Show("기한이 종료되었읍니다\n사삭전화(000-000-0000)\nshop.example 에서 제품구매한후 사용바랍니다.\n이동하시겠습니까?", "기한종료안내", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            string useparam = FSMain.Saconfig.desc3.Split(';')[0];
                            Process.Start("chrome.exe", useparam);
                        }
                        return;
                    }
                    else if (FSMain.dayr < 15)
                    {
                        showPro.close(pgid_);
                        MessageBox.Show(FSMain.dayr.ToString() + " 일 남았읍니다(상주)!\n 사삭전화(000-000-0000) \n");
                    }

                }
            }
            // The progress indicator is closed before each message box above, so it is shown again
            // here before the next Firestore read.
            showPro.show(pgid_);
            if (tag.Equals("1")) {
                // The same role string is what FindEmp rejects, which keeps the rb11 path and the
                // employee path apart.
                FSMain.Femp_div = "총괄감리자";

                // The group id comes from the user's gr_cd; save_user sets that to the user id,
                // which matches the path where save_group writes.
                DocumentSnapshot snap2 = await FSMain.database.Collection(FSMain.get_areauser()).Document(docu).Collection("groups").Document(FSMain.Susers.gr_cd).GetSnapshotAsync();
                // If the group document is missing, read_paper is not called, and the form stays
                // open with the progress indicator shown.
                if (snap2.Exists)
                {
                    FSMain.Sgroup = snap2.ConvertTo<Group>();
                    
                    read_paper();
                }
            }
            else
            {
                read_paper();
            }

        }

        /// <summary>
        /// Loads the shared config, then either the user's own document or the employee list,
        /// depending on coll.
        /// </summary>
        private async void GetSpecificData_Users(string coll, string docu)
        {
            //config 정보
            DocumentSnapshot snap2 = await FSMain.database.Collection("config").Document("base").GetSnapshotAsync();
            if (snap2.Exists)
            {
                // The config has to be in place before get_areabycode or the term checks can run,
                // since both read from it.
                FSMain.Saconfig = snap2.ConvertTo<aconfig>();
                StrVal1 = FSMain.Saconfig.sido1.Split(',');
                StrVal2 = FSMain.Saconfig.sido2.Split(',');

                // FLogin records which collection the login used.
                FSMain.FLogin = coll;
                if (coll.Equals(FSMain.get_areauser()))
                {
                    DocumentSnapshot snap = await FSMain.database.Collection(coll).Document(docu).GetSnapshotAsync();
                    if (snap.Exists)
                    {
                        FSMain.Susers = snap.ConvertTo<Users>();
                        GetSpecificData_Users_check(coll, docu);
                    }
                    else
                    {
                        // For a user with no document yet, a user document and its group document
                        // are created from FName's first and third parts, so FName must have at
                        // least three underscore-separated parts here. The login does not go on in
                        // this call.
                        showPro.close(pgid_);
                        string[] StrVal = FSMain.FName.Split('_');
                        await Task.WhenAny(save_user(email.Text, passwd.Text, StrVal[0], StrVal[2], "", ""));
                        await Task.WhenAny(save_group(StrVal[0], StrVal[2], "", ""));

                    }
                }
                else if (coll.Equals("emplogin"))
                {
                    showPro.close(pgid_);
                    // Awaiting Task.WhenAny on a single task waits for that task and returns it,
                    // and .Result then gives its bool.
                    if ((bool)(await Task.WhenAny(FSMain.GetAllDocuments_emp2(FSMain.Fuserid))).Result)
                    {
                        if (FSMain.sEmp.Count > 0)
                        {
                            FindEmp();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets the user pick one of the employee records in FSMain.sEmp, then loads the owning
        /// user and group before the term check.
        /// </summary>
        public async void FindEmp()
        {
            if (FSMain.sEmp.Count > 0)
            {
                using (FormFindEmp form = new FormFindEmp())
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // The dialog returns the group id, the index into sEmp, the work summary
                        // id and the role as four strings.
                        FSMain.Fgr_cd = form.ReturnValue1; 
                       
                        // Util.ToInt32 turns the returned index into a number, and sEmp is indexed
                        // with it directly, so the dialog must return a valid position.
                        int Findint = Util.ToInt32(form.ReturnValue2);
                        FSMain.Fworksummaryid = form.ReturnValue3;
                        FSMain.Femp_div = form.ReturnValue4;

                        // Picking the role that the rb11 path assigns is refused, and nothing
                        // further is loaded.
                        if (FSMain.Femp_div.Equals("총괄감리자"))
                        {
                            MessageBox.Show("총괄감리자 입니다. 건축사로 다시 선택 바랍니다");
                            return;
                        }

                        FSMain.Semp = FSMain.sEmp[Findint];

                        // The chosen gr_cd is both the user document id and the group document id,
                        // matching where save_user and save_group write for a new account.
                        DocumentSnapshot snap = await FSMain.database.Collection(FSMain.get_areauser()).Document(FSMain.Fgr_cd).GetSnapshotAsync();
                        if (snap.Exists)
                        {
                            FSMain.Susers = snap.ConvertTo<Users>();
                            DocumentSnapshot snap2 = await FSMain.database.Collection(FSMain.get_areauser()).Document(FSMain.Fgr_cd).Collection("groups").Document(FSMain.Fgr_cd).GetSnapshotAsync();
                            if (snap2.Exists)
                            {
                                FSMain.Sgroup = snap2.ConvertTo<Group>();
                            }
                            FSMain.Susers = snap.ConvertTo<Users>();
                           
                            // Tag "2" makes the check skip its own group read, because the group
                            // was already loaded just above.
                            GetSpecificData_Users_check("", "", "2");
                        }
                    }
                    else
                    {
                        MessageBox.Show("선택을 다시 하세요!");
                        return;
                    }
                }
            }
            else
            {

                FSMain.Semp = FSMain.sEmp[0];
                FSMain.Fgr_cd = FSMain.Semp.gr_cd;
                FSMain.Fworksummaryid = FSMain.Semp.worksummaryid;
                FSMain.Femp_div = FSMain.Semp.emp_div;
                DocumentSnapshot snap = await FSMain.database.Collection(FSMain.get_areauser()).Document(FSMain.Fgr_cd).GetSnapshotAsync();
                if (snap.Exists)
                {
                    FSMain.Susers = snap.ConvertTo<Users>();
                    DocumentSnapshot snap2 = await FSMain.database.Collection(FSMain.get_areauser()).Document(FSMain.Fgr_cd).Collection("groups").Document(FSMain.Fgr_cd).GetSnapshotAsync();
                    if (snap2.Exists)
                    {
                        FSMain.Sgroup = snap2.ConvertTo<Group>();
                    }
                    FSMain.Susers = snap.ConvertTo<Users>();
                   
                    GetSpecificData_Users_check("", "", "2");
                }
            }
            Form vfc;
            // Closes any FormFindEmp still open after the selection.
            vfc = Util.YNFrom("FormFindEmp");
            if (vfc != null)
                vfc.Close();
        }


        /// <summary>
        /// Opens the sign-up dialog; on OK the fields are reloaded from opt.ini, so the values
        /// stored there during that dialog appear here.
        /// </summary>
        private void btnJoin_Click(object sender, EventArgs e)
        {
            using (FormInsUsers_Auth form = new FormInsUsers_Auth())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {

                    email.Text = Util.read_ini("Login", "email", "1", 132, FSMain.ExePath + "opt.ini").ToString();
                    passwd.Text = Util.read_ini("Login", "password", "1", 132, FSMain.ExePath + "opt.ini").ToString();
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sends a reset mail to whatever address is in the email box, untrimmed, and only confirms
        /// when the call returns true.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("비밀번호를 재설정 하시겠습니까? \n", "YesOrNo", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (FSMain.SendPasswordResetEmail(email.Text, FireStoreUpload.ApiKey))
                {
                    MessageBox.Show("이메일전송 완료! \n해당이메일을 열어보면 google 에서 온 ALNONO  메일을 수정 합니다.  \n비밀번호를 수정하세요!");
                }
            }
        }

        /// <summary>
        /// Unmasks the password while the box is checked and masks it again when unchecked.
        /// </summary>
        private void cPasswd_CheckedChanged(object sender, EventArgs e)
        {
            if (cPasswd.Checked)
            {
                passwd.UseSystemPasswordChar = false;
            }
            else
            {
                passwd.UseSystemPasswordChar = true;
            }
        }

        /// <summary>
        /// Hides this form, loads data for the chosen mode and opens the matching main window
        /// modally; the login form closes only after that window closes.
        /// </summary>
        public void read_paper()
        {
            this.Visible = false;
            // rb1 decides the mode here and sets BusiDiv again, so the query name, BusiDiv and the
            // window always match.
            if (this.rb1.Checked)
            {
                FSMain.GetAll_Query_SuperAll("nonstate");
                FSMain.BusiDiv = "1";
                using (FormMain form = new FormMain())
                {
                    DialogResult result = form.ShowDialog();
                    this.Close();
                }
            }
            else
            {
                FSMain.GetAll_Query_SuperAll("state");    
                FSMain.BusiDiv = "2";
                using (FormMain2 form = new FormMain2())
                {
                    DialogResult result = form.ShowDialog();
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Uses the same length checks and sign-in as btnLogin_Click but skips the verification
        /// check, the progress indicator and the ini writes before opening FormManUser.
        /// </summary>
        private void btnManager_Click(object sender, EventArgs e)
        {
            if (email.Text.Length > 6 && passwd.Text.Length > 5)
            {
                FSMain.Fuserid = "";
                if (FSMain.SignFirestoreDbWithEmailAuthentication(email.Text.Trim(), passwd.Text.Trim(), FireStoreUpload.ApiKey, FireStoreUpload.ProjectId) != null && FSMain.Fuserid.Length > 10)
                {
                    using (FormManUser form = new FormManUser())
                    {
                        DialogResult result = form.ShowDialog();
                        this.Close();
                    }
                }
            }
            else
            {
                MessageBox.Show("이메일과 비밀번호를 정확히 입력하세요!");
            }

        }



        /// <summary>
        /// Closes the progress indicator when focus leaves the form, using the shared key.
        /// </summary>
        private void FormLogin_Leave(object sender, EventArgs e)
        {
            showPro.close(pgid_);
        }


        /// <summary>
        /// Clicking this label fills both fields with fixed values; label2, label3 and lb_sabun do
        /// the same with their own values.
        /// </summary>
        private void lb_dng_Click(object sender, EventArgs e)
        {
            email.Text = "user2@mail.example";
            passwd.Text = "PASSWORD_PLACEHOLDER_2";

        }

        private void lb_sabun_Click(object sender, EventArgs e)
        {
            email.Text = "user1@mail.example";
            passwd.Text = "PASSWORD_PLACEHOLDER_1";
        }

        private void label3_Click(object sender, EventArgs e)
        {
            email.Text = " user3 @mail.example";
            passwd.Text = "PASSWORD_PLACEHOLDER_1";
        }

        /// <summary>
        /// Pressing Enter in the password box runs the same handler as the login button.
        /// </summary>
        private void passwd_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnLogin_Click(sender, e);
            }
        }

        /// <summary>
        /// Creates the user document under the user id in the area user collection. It returns true
        /// only when the write reports success, and false on any exception.
        /// </summary>
        public async Task<bool> save_user(string email, string password, string area, string name, string tel, string fax)
        {
            bool isdo = false;
            try
            {
                string currentdt = DateTime.Now.ToString("yyyy-MM-dd");
                // desc1 keeps today's date as yyyy-MM-dd, while desc2 and desc3 get the date 30
                // days later in the short date format of the current culture; these are the fields
                // the term check reads.
                DateTime dt = Convert.ToDateTime(currentdt);
                dt = dt.AddDays(30);
                string dt2 = dt.ToShortDateString();
                //사용자 로그인 
                Dictionary<string, object> group1 = new Dictionary<string, object>
                {
                    { "userid",  FSMain.Fuserid },
                    { "name", Util.ConSpaceZero(name) },
                    { "email", Util.ConSpaceZero(email) },
                    { "tel", Util.ConSpaceZero(tel) },
                    { "password",Util.ConSpaceZero(password) },
                    { "etc",Util.ConSpaceZero("leader")},
                    { "regid", Util.ConSpaceZero("0") },
                    { "profileImageUrl", Util.ConSpaceZero("0")},
                    { "div", "leader" },
                    { "gr_cd", FSMain.Fuserid },
                    { "centerid", Util.ConSpaceZero(get_areabycode(area)) },
                    { "div_use", Util.ConSpaceZero("0")},
                    { "hpmodel", Util.ConSpaceZero("0")},
                    { "uuid", Util.ConSpaceZero(fax)},
                    { "project", Util.ConSpaceZero(area)},
                    { "opt1", Util.ConSpaceZero("0")},
                    { "opt2", Util.ConSpaceZero("0")},
                    { "opt3", Util.ConSpaceZero("0") },
                    { "desc1",Util.ConSpaceZero(currentdt)},
                    { "desc2", Util.ConSpaceZero(dt2) },
                    { "desc3", Util.ConSpaceZero(dt2) },
                    { "desc4", Util.ConSpaceZero("0") },
                    { "desc5", Util.ConSpaceZero("0") }
                };
                if ((bool)(await Task.WhenAny(FSMain.Add_Document_with_CustomID(FSMain.get_areauser(), FSMain.Fuserid, group1))).Result)
                {
                    isdo = true;
                }
            }
            catch (Exception e)
            {
                isdo = false;
            }

            return isdo;

        }


        /// <summary>
        /// Creates the group document at areauser/userid/groups/userid, the path that FindEmp and
        /// the term check read.
        /// </summary>
        private async Task<bool> save_group(string area_,string name,string hp,string tel)
        {
            bool isdo = false;
            try
            {
                // The group name is built from the area name followed by a fixed suffix; an
                // unknown area code gives only the suffix.
                string ss = get_areabycode(area_) + "-건축사사무소-";
                Dictionary<string, object> group1 = new Dictionary<string, object>
                {
                    { "gr_cd", FSMain.Fuserid },
                    { "gr_name", "건축사사무소" },
                    { "hp", Util.ConSpaceZero(hp) },
                    { "tel", Util.ConSpaceZero(tel) },
                    { "addr", "0" },
                    { "dng", ss },
                    { "profileImageUrl","0" },
                    { "dae", Util.ConSpaceZero(name) },
                    { "kong", "0" },
                    { "license", "0" },
                    { "maxcount", "5" },
                    { "timestamp","0" },
                    { "sabun", "0" },
                    { "desc1", Util.ConSpaceZero(tel)},
                    { "desc2", "0" },
                    { "desc3", "0" },
                    { "desc4", "0" },
                    { "desc5", "1" }
                };
                if ((bool)(await Task.WhenAny(FSMain.Add_Document_with_CustomID_2(FSMain.get_areauser(), FSMain.Fuserid, "groups", FSMain.Fuserid, group1))).Result)
                {
                    isdo = true;
                }
            }
            catch (Exception e)
            {
                isdo = false;
            }
            return isdo;
        }

        /// <summary>
        /// Loads the config into FSMain.Saconfig and fills the two area arrays, just as the start
        /// of GetSpecificData_Users does.
        /// </summary>
        public async void read_config()
        {
            DocumentSnapshot snap2 = await FSMain.database.Collection("config").Document("base").GetSnapshotAsync();
            if (snap2.Exists)
            {
                FSMain.Saconfig = snap2.ConvertTo<aconfig>();
                StrVal1 = FSMain.Saconfig.sido1.Split(',');
                StrVal2 = FSMain.Saconfig.sido2.Split(',');
            }
        }

        /// <summary>
        /// Searches StrVal2 in order and returns the StrVal1 entry at the same index, or "" when
        /// nothing matches. For example, with codes "A1,B2" and names "North,South", "B2" gives
        /// "South".
        /// </summary>
        public string get_areabycode(string areacode)
        {
            string ret = "";
            for (int i = 0; i < StrVal2.Length; i++)
            {
                if (StrVal2[i].Equals(areacode))
                {
                    ret = StrVal1[i];
                    break;
                }
            }
            return ret;
        }

        private void label2_Click(object sender, EventArgs e)
        {
                email.Text = "guest@mail.example";
                passwd.Text = "PASSWORD_PLACEHOLDER_1";

        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            if (MessageBox.Show("이메일 인증 메일을 전송 하시겠습니까? \n", "YesOrNo", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (FSMain.SendEmailVerificationAsync(email.Text.Trim(), passwd.Text.Trim(), FireStoreUpload.ApiKey))
                {
                    MessageBox.Show("인증확인 이메일을 보냈습니다! 이메일에 들어가서 SASAC에서 보낸 이메일을  인증확인을  실행 하세요!\n이메일인증후에 인증확인 버튼을 클릭하세요!");
                }
            }
        }


        /// <summary>
        /// Reads the .NET Framework 4 Release value from the 32-bit view of the local machine
        /// registry and turns it into a version label.
        /// </summary>
        private string get_Nerversion()
        {
            string version = "";
            //registry path: HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\NET Framework Setup\NDP\v4
            using (RegistryKey subkey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\"))
            {
                // A missing key or value shows the download button and returns a fixed message
                // instead of a version.
                if (subkey == null || subkey.GetValue("Release") == null)
                {
                    btnNer.Visible = true;
                    version = ".NET Framework Version 4.5 or later is not detected.";
                }
                else
                {
                    version = CheckFor45PlusVersion((int)subkey.GetValue("Release"));
                }
            }
            return version;
        }
        /// <summary>
        /// At or below 461308 the download button is shown and the install prompt runs before the
        /// label is chosen. The thresholds are checked from highest to lowest and the first match
        /// wins; for example, 461808 returns "4.7.2" with no prompt, while 461308 prompts and then
        /// returns "4.7.1".
        /// </summary>
        private string CheckFor45PlusVersion(int releaseKey)
        {
            if (releaseKey <= 461308)
            {
                btnNer.Visible = true;
                exe_net();
            }

            if (releaseKey >= 528040)
                return "4.8 or later";
            if (releaseKey >= 461808)
                return "4.7.2";
            if (releaseKey >= 461308)
                return "4.7.1";
            if (releaseKey >= 460798)
                return "4.7";
            if (releaseKey >= 394802)
                return "4.6.2";
            if (releaseKey >= 394254)
                return "4.6.1";
            if (releaseKey >= 393295)
                return "4.6";
            if (releaseKey >= 379893)
                return "4.5.2";
            if (releaseKey >= 378675)
                return "4.5.1";
            if (releaseKey >= 378389)
                return "4.5";
            // This code should never execute. A non-null release key should mean
            // that 4.5 or later is installed.
            return "No 4.5 or later version detected";
        }

        private void lVer_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// The form closes after a Yes whether or not the installer file is in ExePath, and a No
        /// leaves everything as it was.
        /// </summary>
        private void exe_net()
        {
            if (MessageBox.Show(".Net 버전이 하위버전입니다 .Net을 설치할까요? ", "YesOrNo", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                string filename = "ndp48-web.exe";

                if (File.Exists(FSMain.ExePath + filename))
                {
                    Process.Start(FSMain.ExePath + filename);
                }
                this.Close();
            }
        }

        private void btnNer_Click(object sender, EventArgs e)
        {
            exe_net();
        }
    }
}
