/*
 * Registers a new account through a dialog and stores it in Firestore. On load, read_config
 * fetches the config/base document, splits its sido1 and sido2 lists into two parallel arrays, and
 * fills the combo box from the first one. On sign-up, the fields are validated and the combo's
 * index picks the matching entries into FSMain.Fcenterid and FSMain.Fproject. An email account is
 * then created; once FSMain.Fuserid holds a key longer than 10 characters, a user document and a
 * groups subdocument are written under that key. The code then signs in again and reads both back.
 * On success, the login is written to opt.ini and the dialog closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;
using Google.Cloud.Firestore;

using Firebase.Auth;
using Newtonsoft.Json;

using lormeza.Module;


namespace lormeza
{
    public partial class FormInsUsers : Form
    {

        /// <summary>
        /// Names of controls whose text changed; cleared on load and again after a document has
        /// been copied into the fields.
        /// </summary>
        List<string> edtEventKey = new List<string>();
        public FormInsUsers()
        {
            InitializeComponent();
        }

        private void FormInsUsers_Load(object sender, EventArgs e)
        {
            edtEventKey.Clear();

            read_config();
        }

        /// <summary>
        /// Reads coll/docu, converts it to Users and copies each property into the control of the
        /// same name; a missing document leaves every field unchanged.
        /// </summary>
        async void GetSpecificData_Of_A_Document(string coll, string docu)
        {

            DocumentReference docRef = FSMain.database.Collection(coll).Document(docu);
            DocumentSnapshot snapshot = await docRef.GetSnapshotAsync();
            if (snapshot.Exists)
            {

                Users fbook = snapshot.ConvertTo<Users>();

                userid.Text = fbook.userid;
                name.Text = fbook.name;
                email.Text = fbook.email;
                tel.Text = fbook.tel;
                password.Text = fbook.password;
                etc.Text = fbook.etc;
                regid.Text = fbook.regid;
                profileImageUrl.Text = fbook.profileImageUrl;
                div.Text = fbook.div;
                gr_cd.Text = fbook.gr_cd;
                centerid.Text = fbook.centerid;
                div_use.Text = fbook.div_use;
                hpmodel.Text = fbook.hpmodel;
                uuid.Text = fbook.uuid;
                project.Text = fbook.project;

                opt1.Text = fbook.opt1;
                opt2.Text = fbook.opt2;
                opt3.Text = fbook.opt3;
                desc1.Text = fbook.desc1;
                desc2.Text = fbook.desc2;
                desc3.Text = fbook.desc3;
                desc4.Text = fbook.desc4;
                desc5.Text = fbook.desc5;

                // Cleared after the fields are filled, so the list reflects only edits made after
                // this load.
                edtEventKey.Clear();
            }
        }

        /// <summary>
        /// Checks the rules in a fixed order and stops at the first failure, showing a message with
        /// the entered value and returning false. Email only needs an '@' (splitting "a@b" gives 2
        /// parts, so it passes). Password needs at least 6 trimmed characters and name at least 2.
        /// Tel needs more than 10, so "0212345678" (10) fails and "010-1234-5678" (13) passes.
        /// </summary>
        private bool Proc_sign_Auth_Cr()
        {
            bool BlnRet = true;
            if (email.Text.Trim().Split('@').Length < 2)
            {
                MessageBox.Show("이메일 폼이 아닙니다" + email.Text); BlnRet = false;
                return BlnRet;

            }
            if (password.Text.Trim().Length < 6)
            {
                MessageBox.Show("비밀번호는 6자 이상 이어야 합니다" + password.Text); BlnRet = false;
                return BlnRet;
            }
            if (name.Text.Trim().Length < 2)
            {
                MessageBox.Show("회사명은  2자 이상 이어야 합니다" + name.Text); BlnRet = false;
                return BlnRet;
            }
            if (tel.Text.Trim().Length <= 10)
            {
                MessageBox.Show("전화번호는 10자 이상 이어야 합니다" + tel.Text); BlnRet = false;
                return BlnRet;
            }

            return BlnRet;
        }

        /// <summary>
        /// Builds the user document keyed by FSMain.Fuserid, which is also stored as userid and
        /// gr_cd; etc and div are fixed to "leader". desc1 holds today's date, and desc2 and desc3
        /// hold the date 30 days later.
        /// </summary>
        private async Task<Boolean> save_group()
        {

            // Formatting to yyyy-MM-dd and parsing back drops the time of day; aftertime comes
            // from ToShortDateString, so its format follows the current culture rather than
            // desc1's fixed pattern.
            string StrTmp = DateTime.Now.ToString("yyyy-MM-dd");
            DateTime dt = Convert.ToDateTime(StrTmp).AddDays(30);
            string aftertime = dt.ToShortDateString();

            Dictionary<string, object> data102 = new Dictionary<string, object>
            { 
                  {"userid", FSMain.Fuserid },
                  {"name", Util.ConSpaceZero(name.Text) },
                  {"email", Util.ConSpaceZero(email.Text) },
                  {"tel", Util.ConSpaceZero(tel.Text) },
                  {"password", Util.ConSpaceZero(password.Text) },
                  {"etc", Util.ConSpaceZero("leader") },
                  {"regid", Util.ConSpaceZero(regid.Text) },
                  {"profileImageUrl", Util.ConSpaceZero(profileImageUrl.Text) },
                  {"div", "leader" },
                  {"gr_cd", FSMain.Fuserid }, //그룹코드
                  {"centerid", Util.ConSpaceZero(FSMain.Fcenterid) }, // 협회명=> sido
                  {"div_use", Util.ConSpaceZero(div_use.Text) },         
                  {"hpmodel", Util.ConSpaceZero(hpmodel.Text) },
                  {"uuid", Util.ConSpaceZero(uuid.Text) },
                  {"project", Util.ConSpaceZero(FSMain.Fproject) },
                  {"opt1", Util.ConSpaceZero(opt1.Text) },
                  {"opt2", Util.ConSpaceZero(opt2.Text) },
                  {"opt3", Util.ConSpaceZero(opt3.Text) },
                  {"desc1", Util.ConSpaceZero(StrTmp) },
                  {"desc2", Util.ConSpaceZero(aftertime) },
                  {"desc3", Util.ConSpaceZero(aftertime) },
                  {"desc4", Util.ConSpaceZero(desc4.Text) },
                  {"desc5", Util.ConSpaceZero(desc5.Text) }

            };



            // WhenAny over a single task completes when that task does, so Result is already
            // available and is the write's own success flag.
            Task<Boolean> while_loop1 = await Task.WhenAny(
                                                    FSMain.Add_Document_with_CustomID(FSMain.get_areauser(), FSMain.Fuserid, data102));
            return (while_loop1.Result);
        }


        /// <summary>
        /// Writes the groups/Fuserid document under the user document. A short region name from the
        /// combo is widened to its full form and suffixed, so "경북" becomes "경상북도-건축사사무소-"; any
        /// other text passes through unchanged. Returns true whatever the write reports.
        /// </summary>
        private async Task<Boolean> save_user()
        {

            string val = "";
            if (centerid.Text.Equals("경북")) val = "경상북도";
            else if (centerid.Text.Equals("경남")) val = "경상남도";
            else if (centerid.Text.Equals("충남")) val = "충청남도";
            else if (centerid.Text.Equals("충북")) val = "충청북도";
            else val = centerid.Text;


            val += "-건축사사무소-";
    



            Dictionary<string, object> data102 = new Dictionary<string, object>
            { 
                  {"gr_cd", FSMain.Fuserid },                
                  {"gr_name", "건축사사무소"},
                  {"hp", Util.ConSpaceZero(tel.Text) },
                  {"tel", Util.ConSpaceZero(tel.Text) },
                  {"addr", "0" },
                  {"dng", val },
                  {"profileImageUrl", "0" },
                  {"dae", Util.ConSpaceZero(name.Text) },
                  {"kong", "0" },
                  {"license", Util.ConSpaceZero(hpmodel.Text) },
                  {"maxcount", "5" },
                  {"timestamp", "0" },
                  {"sabun", "0" },
                  {"desc1", "0" }, 
                  {"desc2", "0" }, 
                  {"desc3", "0" }, 
                  {"desc4", "0" }, 
                  {"desc5", "0" } 

            };



            await Task.WhenAny(
                                FSMain.Add_Document_with_CustomID_2(FSMain.get_areauser(), FSMain.Fuserid, "groups", FSMain.Fuserid, data102));

            return (true);
        }



        /// <summary>
        /// The progress window is shown first, and the finally block closes it on every path,
        /// including a failed validation or an exception.
        /// </summary>
        private async void button1_Click(object sender, EventArgs e)
        {
            try
            {
                
                showPro.show(this.Text);
                showPro.showDes(this.Text, "신규가입중입니다..");

                if (Proc_sign_Auth_Cr())//가입체크완료후
                {
                    // SelectedIndex indexes both arrays filled by read_config; if they are still
                    // null or no entry is selected, this throws and the catch shows the message.
                    string StrVal = StrVal2[centerid.SelectedIndex];
                    FSMain.Fproject = StrVal;
                    FSMain.Fcenterid = StrVal1[centerid.SelectedIndex];
                    // Both conditions must hold to continue: creation returned non-null, and a key
                    // longer than 10 characters was stored in FSMain.Fuserid. Otherwise the
                    // handler ends without a message.
                    if (FSMain.CreateFirestoreDbWithEmailAuthentication(email.Text, password.Text, FireStoreUpload.ApiKey, FireStoreUpload.ProjectId, StrVal + "_1_" + name.Text, "") != null)
                        if (FSMain.Fuserid.Length > 10)  //가입 key 획득후
                        {
                            // The user document is awaited before the groups subdocument, which is
                            // nested under it.
                            await Task.WhenAny(
                                                    save_group()); //공사매니저 db구축

                            await Task.WhenAny(
                                                    save_user()); //공사매니저 db구축

                            // Proc_sign_Auth starts an async read-back that is not awaited, so the
                            // registry write below runs before that check finishes.
                            Proc_sign_Auth();

                            register_path_read();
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
        /// Saves the email under HKCU\Software\lormeza; any exception is swallowed, so a registry
        /// failure does not interrupt sign-up.
        /// </summary>
        public void register_path_read()
        {
            try
            {
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("Software").CreateSubKey("lormeza");
                rk.SetValue("email", email.Text);    //email 저장
                rk.Close();
            }
            catch (System.Exception)
            {
            }

        }


        /// <summary>
        /// Fuserid is cleared first, so the length check below reflects only this sign-in.
        /// </summary>
        private void Proc_sign_Auth()
        {

            FSMain.Fuserid = "";
            if (FSMain.SignFirestoreDbWithEmailAuthentication(email.Text.Trim(), password.Text.Trim(), FireStoreUpload.ApiKey, FireStoreUpload.ProjectId) != null)
                if (FSMain.Fuserid.Length > 10)  //가입 key 획득후
                {
                    MessageBox.Show("검증중 접속키 성공=>" + FSMain.Fuserid);
                    GetSpecificData_Groups(FSMain.get_areauser(), FSMain.Fuserid);
                }
        }

        /// <summary>
        /// If the user document exists, it loads Users and then the groups subdocument, and closes
        /// the dialog when both exist. If the user document is missing, both documents are written
        /// again and GetSpecificData_Groups2 repeats the read without any further retry.
        /// </summary>
        async void GetSpecificData_Groups(string coll, string docu)
        {

            DocumentReference docRef = FSMain.database.Collection(coll).Document(docu);
            DocumentSnapshot snapshot = await docRef.GetSnapshotAsync();
           
            if (snapshot.Exists)
            {

                FSMain.Susers = snapshot.ConvertTo<Users>();


                DocumentReference docRef2 = FSMain.database.Collection(coll).Document(docu).Collection("groups").Document(docu);
                DocumentSnapshot snapshot2 = await docRef2.GetSnapshotAsync();
                if (snapshot2.Exists)
                {
                    FSMain.Sgroup = snapshot2.ConvertTo<Group>();
                    btnClose_do();
                   
                }
                else
                {
                    MessageBox.Show(FSMain.Susers.name + " 님  생성실패 다시 실행 바람");
                }

            }
            else
            {

                await Task.WhenAny(
                                                    save_group()); //공사매니저 db구축

                await Task.WhenAny(
                                                        save_user()); //공사매니저 db구축

                await save_user() ;

                GetSpecificData_Groups2(coll, docu);

            }
           

        }


        /// <summary>
        /// Same two reads as GetSpecificData_Groups, but a missing document ends with a message. On
        /// success, the dialog closes only when SendEmailVerificationAsync returns true.
        /// </summary>
        async void GetSpecificData_Groups2(string coll, string docu)
        {

            DocumentReference docRef = FSMain.database.Collection(coll).Document(docu);
            DocumentSnapshot snapshot = await docRef.GetSnapshotAsync();
            if (snapshot.Exists)
            {

                FSMain.Susers = snapshot.ConvertTo<Users>();


                DocumentReference docRef2 = FSMain.database.Collection(coll).Document(docu).Collection("groups").Document(docu);
                DocumentSnapshot snapshot2 = await docRef2.GetSnapshotAsync();
                if (snapshot2.Exists)
                {
                    FSMain.Sgroup = snapshot2.ConvertTo<Group>();
                    MessageBox.Show(FSMain.Sgroup.gr_name + " ! " + FSMain.Susers.name + " 님  생성성공2!");
                    if (FSMain.SendEmailVerificationAsync(email.Text.Trim(),password.Text.Trim(),FireStoreUpload.ApiKey))
                        btnClose_do();

                }
                else
                {
                    MessageBox.Show(FSMain.Susers.name + " 님  생성실패 다시 실행 바람2");
                }

            }
            else
            {
                MessageBox.Show("생성실패! 약 1분에 후에 다시  회사 다시 실행 바람");
            }

        }

       
        /// <summary>
        /// Writes email and password to the Login section of opt.ini in FSMain.ExePath, then closes
        /// with OK. The exit button uses this same path, so it also returns OK and stores whatever
        /// the fields hold.
        /// </summary>
        private void btnClose_do()
        {

            Util.add_ini("Login", "email", email.Text.Trim(), FSMain.ExePath + "opt.ini");
            Util.add_ini("Login", "passwd", password.Text.Trim(), FSMain.ExePath + "opt.ini");
            this.DialogResult = DialogResult.OK; //반드시 필요
            this.Close();
        }

        /// <summary>
        /// Records the Name of the control that raised the event.
        /// </summary>
        private void centerid_TextChanged(object sender, EventArgs e)
        {
            edtEventKey.Add(((TextBox)sender).Name);
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void button4_Click(object sender, EventArgs e)
        {
            btnClose_do();
        }

        /// <summary>
        /// StrVal1 holds the combo entries stored as Fcenterid; StrVal2 holds the Fproject value at
        /// the same index. Both stay null until the config document is found.
        /// </summary>
        string[] StrVal1, StrVal2;
        public async void read_config()
        {
            /* 읽어오기 */
            DocumentReference docRef = FSMain.database.Collection("config").Document("base");
            DocumentSnapshot snapshot = await docRef.GetSnapshotAsync();
            if (snapshot.Exists)
            {

                FSMain.Saconfig = snapshot.ConvertTo<aconfig>();
                // Splitting on ',' keeps the two lists aligned only if sido1 and sido2 have the
                // same number of entries.
                StrVal1 = FSMain.Saconfig.sido1.Split(',');
                StrVal2 = FSMain.Saconfig.sido2.Split(',');

                for (int i = 0; i < StrVal1.Length; i++)
                {
                    centerid.Items.Add(StrVal1[i]);
                    
                }
                // Selects the first entry; even an empty sido1 yields one empty item, so index 0
                // exists.
                centerid.SelectedIndex = 0;


            }
        }
    }
}
