/*
 * Runs a sign-up and email-verification dialog on top of Firestore, with shared session state kept
 * in static fields of FSMain. On load, read_config fetches the "config/base" document and splits
 * its two comma lists into parallel arrays, filling the centerid combo from the first list. The
 * sign-up button stays disabled until all three consent boxes are ticked. Sign-up validates the
 * fields, creates the account, updates its profile and sends a verification email. The verify
 * button then signs in, checks the verified flag and, once it is verified, saves the credentials
 * to opt.ini and closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Google.Cloud.Firestore;
using System.Collections.Generic;
using static lormeza.FSMain;
using static lormeza.Util;

namespace lormeza
{
    public partial class FormInsUsers_Auth : Form
    {
        /// <summary>
        /// Holds the Name of each control whose text-changed handler fired, in firing order,
        /// including repeats; the load handler empties it.
        /// </summary>
        List<String> edtEventKey = new List<String>();  

        /// <summary>
        /// Parallel to StrVal2 by index: entry i is the value stored as FSMain.Fcenterid when combo
        /// item i is selected. Both arrays stay null until read_config's awaited read completes.
        /// </summary>
        private string[] StrVal1;
        /// <summary>
        /// Supplies the project for the same combo index, so sido2 must have at least as many comma
        /// entries as sido1. For example, with sido1 "A,B", sido2 "x,y" and index 1 selected, the
        /// sign-up uses centerid "B" and project "y".
        /// </summary>
        private string[] StrVal2;

        public FormInsUsers_Auth()
        {
            InitializeComponent();
        }

        private void FormInsUsers_Auth_Load(object sender, EventArgs e)
        {
            edtEventKey.Clear();
            read_config();
        }

        /// <summary>
        /// Checks the fields in order and shows a message for the first one that fails, then
        /// returns false. The email only needs an '@': "a@b" splits into 2 parts and passes, and so
        /// does a lone "@". The trimmed lengths must be at least 6 for the password, 2 for the name
        /// and 10 for the phone number.
        /// </summary>
        private Boolean Proc_sign_Auth_Cr()
        {
            Boolean Result = true;
            if (email.Text.Trim().Split('@').Length < 2)
            {
                MessageBox.Show("이메일 폼이 아닙니다" + email.Text);
                Result = false;
                return Result;
            }
            if (password.Text.Trim().Length < 6)
            {
                MessageBox.Show("비밀번호는 6자 이상 이어야 합니다" + password.Text);
                Result = false;
                return Result;
            }
            if(name.Text.Trim().Length < 2)
            {
                MessageBox.Show("회사명은  2자 이상 이어야 합니다" + name.Text);
                Result = false;
                return Result;
            }

            if (tel.Text.Trim().Length < 10)
            {
                MessageBox.Show("전화번호는 10자 이상 이어야 합니다" + tel.Text);
                Result = false;
                return Result;
            }

            return Result;
        }

        /// <summary>
        /// Opens or creates HKCU\Software\lormeza and writes the typed email as the "email" value;
        /// any exception is swallowed silently.
        /// </summary>
        public void register_path_read()
        {
            try
            {
                Microsoft.Win32.RegistryKey curUser;
                curUser = Microsoft.Win32.Registry.CurrentUser;
                Microsoft.Win32.RegistryKey regsoft = curUser.CreateSubKey("Software");
                Microsoft.Win32.RegistryKey reg_curuser_ck = regsoft.CreateSubKey("lormeza");
                reg_curuser_ck.SetValue("email", email.Text);
                reg_curuser_ck.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the top-level document, then the "groups" subdocument with the same id, and closes
        /// the form through btnClose_do when both exist. If the top-level document is missing, it
        /// retries once through GetSpecificData_Groups2. Because it is async void, a caller cannot
        /// await it or catch its exceptions.
        /// </summary>
        async void GetSpecificData_Groups(string coll, string docu)
        {
            DocumentReference docRef = FSMain.database.Collection(coll).Document(docu);
            DocumentSnapshot snap = await docRef.GetSnapshotAsync();
            if (snap.Exists)
            {
                FSMain.Sgroup = snap.ConvertTo<Module.Group>();


                DocumentReference docRef2 = FSMain.database.Collection(coll).Document(docu).Collection("groups").Document(docu);
                DocumentSnapshot snap2 = await docRef2.GetSnapshotAsync();
                if (snap2.Exists)
                {
                    FSMain.Susers = snap2.ConvertTo<Module.Users>();
                    btnClose_do();
                }
                else
                {
                    MessageBox.Show(FSMain.Susers.name + " 님  생성실패 다시 실행 바람");
                }
            }
            else
            {
                //다시한번 시도함
                GetSpecificData_Groups2(coll, docu);
            }
        }

        /// <summary>
        /// Repeats the two reads from GetSpecificData_Groups. On success, it also reports success
        /// and sends a verification email before closing. If the top-level document is still
        /// missing, there is no further retry; it only shows the failure message.
        /// </summary>
        async void GetSpecificData_Groups2(string coll, string docu)
        {
            DocumentReference docRef = FSMain.database.Collection(coll).Document(docu);
            DocumentSnapshot snap = await docRef.GetSnapshotAsync();
            if (snap.Exists)
            {
                FSMain.Sgroup = snap.ConvertTo<Module.Group>();
                DocumentReference docRef2 = FSMain.database.Collection(coll).Document(docu).Collection("groups").Document(docu);
                DocumentSnapshot snap2 = await docRef2.GetSnapshotAsync();
                if (snap2.Exists)
                {
                    FSMain.Susers = snap2.ConvertTo<Module.Users>();
                    MessageBox.Show(FSMain.Sgroup.gr_name + " ! " + FSMain.Susers.name + " 님  생성성공2!");
                    // The form closes only if the verification send reports true; otherwise it
                    // stays open with FSMain.Sgroup and FSMain.Susers already set.
                    if (FSMain.SendEmailVerificationAsync(email.Text.Trim(), password.Text.Trim(), FireStoreUpload.ApiKey))
                    {
                        btnClose_do();
                    }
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
        /// Writes the trimmed email and password under the [Login] section of opt.ini in
        /// FSMain.ExePath, then closes the form with DialogResult.OK.
        /// </summary>
        void btnClose_do()
        {
            add_ini("Login", "email", email.Text.Trim(), FSMain.ExePath + "opt.ini");
            add_ini("Login", "password", password.Text.Trim(), FSMain.ExePath + "opt.ini");
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Casts sender to TextBox, so wiring this handler to any other control type throws
        /// InvalidCastException.
        /// </summary>
        private void centerid_TextChanged(object sender, EventArgs e)
        {
            edtEventKey.Add(((TextBox)sender).Name);
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Goes through btnClose_do, so this button also saves whatever credentials are typed and
        /// returns OK.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            btnClose_do();
        }

        /// <summary>
        /// Called from the load handler without an await, so the form can appear with an empty
        /// combo until the snapshot arrives. If the document does not exist, the arrays stay null
        /// and sign-up fails when it indexes them. Items are appended without clearing, so a second
        /// call would duplicate them.
        /// </summary>
        public async void read_config()
        {
            DocumentReference docRef = FSMain.database.Collection("config").Document("base");

            DocumentSnapshot snap = await docRef.GetSnapshotAsync();
            if (snap.Exists)
            {
                FSMain.Saconfig = snap.ConvertTo<Module.aconfig>();

                StrVal1 = FSMain.Saconfig.sido1.Split(',');
                StrVal2 = FSMain.Saconfig.sido2.Split(',');
                for (int i = 0; i < StrVal1.Length; i++)
                {
                    centerid.Items.Add(StrVal1[i]);
                }
                // String.Split always returns at least one element, so the combo has at least one
                // item and index 0 is valid.
                centerid.SelectedIndex = 0;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // The progress display is keyed by the form title; the finally block closes it on
                // every path, including the validation failures that return early.
                showPro.show(this.Text);
                showPro.showDes(this.Text,"신규가입중입니다..");
                if (Proc_sign_Auth_Cr()) //사업주 신규 가입자 체크
                {
                    // A null StrVal2 (config not yet loaded) or a shorter second list throws here.
                    // The catch below turns that into a message box.
                    string project = StrVal2[centerid.SelectedIndex];
                    FSMain.Fproject = project;
                    FSMain.Fcenterid = StrVal1[centerid.SelectedIndex];

                        // The second-to-last argument is built as project + "_1_" + name, e.g.
                        // "p_1_Kim". The last one joins the phone and FAX fields, e.g.
                        // "0212345678_0298765432".
                        var signup = FSMain.CreateFirestoreDbWithEmailAuthentication(
                             email.Text,
                             password.Text,
                             FireStoreUpload.ApiKey,
                             FireStoreUpload.ProjectId, 
                             project + "_1_" + name.Text,
                             tel.Text + "_" + hpmodel.Text);

                        // Account creation counts as successful only when the returned value is
                        // non-null and FSMain.Fuserid is longer than 10 characters.
                        if (signup != null && FSMain.Fuserid.Length > 10)
                        {
                            string err = FSMain.UpdateProfile(
                            FireStoreUpload.ApiKey,
                            FireStoreUpload.ProjectId, 
                            project + "_1_" + name.Text,
                            tel.Text + "_" + hpmodel.Text);
                        
                            // The profile update counts as successful when err is non-null and
                            // FSMain.FPhotoUrl is longer than 10 characters; only then is the
                            // verification email sent.
                            if (err != null && FSMain.FPhotoUrl.Length > 10) //프로파일 업데이트 성공
                            {
                                if (FSMain.SendEmailVerificationAsync(email.Text.Trim(), password.Text.Trim(), FireStoreUpload.ApiKey))
                                {
                                    MessageBox.Show("인증확인 이메일을 보냈습니다! 이메일에 들어가서 SASAC에서 보낸 이메일을  인증확인을  실행 하세요!\n이메일인증후에 인증확인 버튼을 클릭하세요!");
                                }
                            }

                        }
                }
                return;
            }
            catch(Exception e2)
            {
                MessageBox.Show(e2.Message.ToString());
                return;
            }
            finally
            {
                showPro.close(this.Text);
            }
            
        }

        /// <summary>
        /// Does nothing visible when sign-in fails. Only the exact string "False" counts as
        /// unverified; every other value of FIsEmailVerified takes the success path.
        /// </summary>
        private void Proc_sign_Auth()
        {
            // Cleared first so an id left from an earlier attempt cannot pass the length check
            // below.
            FSMain.Fuserid = "";
            var signed = SignFirestoreDbWithEmailAuthentication(email.Text.Trim(), password.Text.Trim(), FireStoreUpload.ApiKey, FireStoreUpload.ProjectId);

            if (signed != null && FSMain.Fuserid.Length > 10 )
            {
                if (FSMain.FIsEmailVerified.Equals("False"))
                {
                        MessageBox.Show("해당이메일은 존재하지만 이메일 인증이 안되어있습니다.\n이메일에 접속하여 SASAC에서 온 인증확인 이메일을 \n확인 클릭 한후 로그인 하세요\n3일이내에 이메일이 인증이 안될경우 자동 삭제 처리됩니다. ");
                        return;

                }
                else
                {
                    MessageBox.Show("축하합니다 \n정상적으로 이메일 인증되었습니다.");
                    btnClose_do();
                }  
            }
        }

        /// <summary>
        /// Resends verification using the currently typed credentials; the designer creates this
        /// button hidden.
        /// </summary>
        private void btnSendAuth_Click(object sender, EventArgs e)
        {
            if (FSMain.SendEmailVerificationAsync(email.Text.Trim(), password.Text.Trim(), FireStoreUpload.ApiKey))
            {
                MessageBox.Show("인증확인 이메일을 보냈습니다! 이메일에 들어가서 SASAC에서 보낸 이메일을  인증확인을  실행 하세요!");
            }
        }

        private void btnAuth_Click(object sender, EventArgs e)
        {
            Proc_sign_Auth();
        }

        /// <summary>
        /// The three checkbox handlers share the same test. They only ever enable btnNew, so
        /// unticking a box afterwards leaves it enabled.
        /// </summary>
        private void CB1_CheckedChanged(object sender, EventArgs e)
        {
            if (CB1.Checked == true && CB2.Checked == true && CB3.Checked == true)
            {
                btnNew.Enabled = true;
            }
        }

        private void CB2_CheckedChanged(object sender, EventArgs e)
        {
            if (CB1.Checked == true && CB2.Checked == true && CB3.Checked == true)
            {
                btnNew.Enabled = true;
            }
        }

        private void CB3_CheckedChanged(object sender, EventArgs e)
        {
            if (CB1.Checked == true && CB2.Checked == true && CB3.Checked == true)
            {
                btnNew.Enabled = true;
            }
        }

        #region Windows Form Designer generated code 
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Panel pn_centerid;
        private System.Windows.Forms.Label lb_centerid;
        private System.Windows.Forms.Panel pn_email;
        private System.Windows.Forms.Label lb_email;
        private System.Windows.Forms.TextBox email;
        private System.Windows.Forms.Panel pn_password;
        private System.Windows.Forms.Label lb_password;
        private System.Windows.Forms.TextBox password;
        private System.Windows.Forms.Panel pn_name;
        private System.Windows.Forms.Label lb_name;
        private System.Windows.Forms.TextBox name;
        private System.Windows.Forms.Panel pn_tel;
        private System.Windows.Forms.Label lb_tel;
        private System.Windows.Forms.TextBox tel;
        private System.Windows.Forms.Panel pn_hpmodel;
        private System.Windows.Forms.Label lb_hpmodel;
        private System.Windows.Forms.TextBox hpmodel;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.ComboBox centerid;
        private System.Windows.Forms.Button btnAuth;
        private System.Windows.Forms.Button btnSendAuth;
        private System.Windows.Forms.CheckBox CB1;
        private System.Windows.Forms.CheckBox CB2;
        private System.Windows.Forms.CheckBox CB3;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAuth = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnSendAuth = new System.Windows.Forms.Button();
            this.pn_centerid = new System.Windows.Forms.Panel();
            this.lb_centerid = new System.Windows.Forms.Label();
            this.centerid = new System.Windows.Forms.ComboBox();
            this.pn_email = new System.Windows.Forms.Panel();
            this.email = new System.Windows.Forms.TextBox();
            this.lb_email = new System.Windows.Forms.Label();
            this.pn_password = new System.Windows.Forms.Panel();
            this.password = new System.Windows.Forms.TextBox();
            this.lb_password = new System.Windows.Forms.Label();
            this.pn_name = new System.Windows.Forms.Panel();
            this.name = new System.Windows.Forms.TextBox();
            this.lb_name = new System.Windows.Forms.Label();
            this.pn_tel = new System.Windows.Forms.Panel();
            this.tel = new System.Windows.Forms.TextBox();
            this.lb_tel = new System.Windows.Forms.Label();
            this.pn_hpmodel = new System.Windows.Forms.Panel();
            this.hpmodel = new System.Windows.Forms.TextBox();
            this.lb_hpmodel = new System.Windows.Forms.Label();
            this.CB1 = new System.Windows.Forms.CheckBox();
            this.CB2 = new System.Windows.Forms.CheckBox();
            this.CB3 = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.pn_centerid.SuspendLayout();
            this.pn_email.SuspendLayout();
            this.pn_password.SuspendLayout();
            this.pn_name.SuspendLayout();
            this.pn_tel.SuspendLayout();
            this.pn_hpmodel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnAuth);
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.btnNew);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(687, 57);
            this.panel1.TabIndex = 19;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // btnAuth
            // 
            this.btnAuth.Location = new System.Drawing.Point(235, 9);
            this.btnAuth.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAuth.Name = "btnAuth";
            this.btnAuth.Size = new System.Drawing.Size(101, 34);
            this.btnAuth.TabIndex = 5;
            this.btnAuth.Text = "인증확인";
            this.btnAuth.UseVisualStyleBackColor = true;
            this.btnAuth.Click += new System.EventHandler(this.btnAuth_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(558, 11);
            this.button4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(105, 34);
            this.button4.TabIndex = 3;
            this.button4.Text = "종료";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // btnNew
            // 
            this.btnNew.Enabled = false;
            this.btnNew.Location = new System.Drawing.Point(44, 11);
            this.btnNew.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(101, 34);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "신규가입";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnSendAuth
            // 
            this.btnSendAuth.Location = new System.Drawing.Point(532, 128);
            this.btnSendAuth.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSendAuth.Name = "btnSendAuth";
            this.btnSendAuth.Size = new System.Drawing.Size(118, 34);
            this.btnSendAuth.TabIndex = 4;
            this.btnSendAuth.Text = "인증이메일보내기";
            this.btnSendAuth.UseVisualStyleBackColor = true;
            this.btnSendAuth.Visible = false;
            this.btnSendAuth.Click += new System.EventHandler(this.btnSendAuth_Click);
            // 
            // pn_centerid
            // 
            this.pn_centerid.Controls.Add(this.lb_centerid);
            this.pn_centerid.Controls.Add(this.centerid);
            this.pn_centerid.Location = new System.Drawing.Point(245, 481);
            this.pn_centerid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_centerid.Name = "pn_centerid";
            this.pn_centerid.Size = new System.Drawing.Size(213, 24);
            this.pn_centerid.TabIndex = 20;
            this.pn_centerid.Visible = false;
            // 
            // lb_centerid
            // 
            this.lb_centerid.AutoSize = true;
            this.lb_centerid.Location = new System.Drawing.Point(10, 3);
            this.lb_centerid.Name = "lb_centerid";
            this.lb_centerid.Size = new System.Drawing.Size(53, 12);
            this.lb_centerid.TabIndex = 2;
            this.lb_centerid.Text = "소속협회";
            // 
            // centerid
            // 
            this.centerid.FormattingEnabled = true;
            this.centerid.Location = new System.Drawing.Point(98, 2);
            this.centerid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.centerid.Name = "centerid";
            this.centerid.Size = new System.Drawing.Size(60, 20);
            this.centerid.TabIndex = 3;
            // 
            // pn_email
            // 
            this.pn_email.Controls.Add(this.email);
            this.pn_email.Controls.Add(this.lb_email);
            this.pn_email.Location = new System.Drawing.Point(44, 75);
            this.pn_email.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_email.Name = "pn_email";
            this.pn_email.Size = new System.Drawing.Size(438, 24);
            this.pn_email.TabIndex = 21;
            // 
            // email
            // 
            this.email.Location = new System.Drawing.Point(98, 1);
            this.email.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.email.Name = "email";
            this.email.Size = new System.Drawing.Size(333, 21);
            this.email.TabIndex = 2;
            // 
            // lb_email
            // 
            this.lb_email.AutoSize = true;
            this.lb_email.Location = new System.Drawing.Point(10, 3);
            this.lb_email.Name = "lb_email";
            this.lb_email.Size = new System.Drawing.Size(41, 12);
            this.lb_email.TabIndex = 3;
            this.lb_email.Text = "이메일";
            // 
            // pn_password
            // 
            this.pn_password.Controls.Add(this.password);
            this.pn_password.Controls.Add(this.lb_password);
            this.pn_password.Location = new System.Drawing.Point(44, 147);
            this.pn_password.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_password.Name = "pn_password";
            this.pn_password.Size = new System.Drawing.Size(438, 24);
            this.pn_password.TabIndex = 22;
            // 
            // password
            // 
            this.password.Location = new System.Drawing.Point(98, 1);
            this.password.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.password.Name = "password";
            this.password.Size = new System.Drawing.Size(333, 21);
            this.password.TabIndex = 3;
            // 
            // lb_password
            // 
            this.lb_password.AutoSize = true;
            this.lb_password.Location = new System.Drawing.Point(10, 3);
            this.lb_password.Name = "lb_password";
            this.lb_password.Size = new System.Drawing.Size(53, 12);
            this.lb_password.TabIndex = 4;
            this.lb_password.Text = "비밀번호";
            // 
            // pn_name
            // 
            this.pn_name.Controls.Add(this.name);
            this.pn_name.Controls.Add(this.lb_name);
            this.pn_name.Location = new System.Drawing.Point(44, 219);
            this.pn_name.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_name.Name = "pn_name";
            this.pn_name.Size = new System.Drawing.Size(438, 24);
            this.pn_name.TabIndex = 23;
            // 
            // name
            // 
            this.name.Location = new System.Drawing.Point(98, 1);
            this.name.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(333, 21);
            this.name.TabIndex = 4;
            // 
            // lb_name
            // 
            this.lb_name.AutoSize = true;
            this.lb_name.Location = new System.Drawing.Point(10, 3);
            this.lb_name.Name = "lb_name";
            this.lb_name.Size = new System.Drawing.Size(53, 12);
            this.lb_name.TabIndex = 5;
            this.lb_name.Text = "건축사명";
            // 
            // pn_tel
            // 
            this.pn_tel.Controls.Add(this.tel);
            this.pn_tel.Controls.Add(this.lb_tel);
            this.pn_tel.Location = new System.Drawing.Point(44, 291);
            this.pn_tel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_tel.Name = "pn_tel";
            this.pn_tel.Size = new System.Drawing.Size(438, 24);
            this.pn_tel.TabIndex = 24;
            // 
            // tel
            // 
            this.tel.Location = new System.Drawing.Point(98, 1);
            this.tel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tel.Name = "tel";
            this.tel.Size = new System.Drawing.Size(333, 21);
            this.tel.TabIndex = 5;
            // 
            // lb_tel
            // 
            this.lb_tel.AutoSize = true;
            this.lb_tel.Location = new System.Drawing.Point(10, 3);
            this.lb_tel.Name = "lb_tel";
            this.lb_tel.Size = new System.Drawing.Size(53, 12);
            this.lb_tel.TabIndex = 6;
            this.lb_tel.Text = "전화번호";
            // 
            // pn_hpmodel
            // 
            this.pn_hpmodel.Controls.Add(this.hpmodel);
            this.pn_hpmodel.Controls.Add(this.lb_hpmodel);
            this.pn_hpmodel.Location = new System.Drawing.Point(44, 363);
            this.pn_hpmodel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pn_hpmodel.Name = "pn_hpmodel";
            this.pn_hpmodel.Size = new System.Drawing.Size(438, 24);
            this.pn_hpmodel.TabIndex = 25;
            // 
            // hpmodel
            // 
            this.hpmodel.Location = new System.Drawing.Point(98, 1);
            this.hpmodel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.hpmodel.Name = "hpmodel";
            this.hpmodel.Size = new System.Drawing.Size(333, 21);
            this.hpmodel.TabIndex = 6;
            // 
            // lb_hpmodel
            // 
            this.lb_hpmodel.AutoSize = true;
            this.lb_hpmodel.Location = new System.Drawing.Point(10, 3);
            this.lb_hpmodel.Name = "lb_hpmodel";
            this.lb_hpmodel.Size = new System.Drawing.Size(28, 12);
            this.lb_hpmodel.TabIndex = 7;
            this.lb_hpmodel.Text = "FAX";
            // 
            // CB1
            // 
            this.CB1.AutoSize = true;
            this.CB1.Location = new System.Drawing.Point(44, 411);
            this.CB1.Name = "CB1";
            this.CB1.Size = new System.Drawing.Size(414, 16);
            this.CB1.TabIndex = 26;
            this.CB1.Text = "3일이내에 이메일 인증을 안할경우 접속정보를 삭제 하는데 동의 합니다.";
            this.CB1.UseVisualStyleBackColor = true;
            this.CB1.CheckedChanged += new System.EventHandler(this.CB1_CheckedChanged);
            // 
            // CB2
            // 
            this.CB2.AutoSize = true;
            this.CB2.Location = new System.Drawing.Point(44, 451);
            this.CB2.Name = "CB2";
            this.CB2.Size = new System.Drawing.Size(385, 16);
            this.CB2.TabIndex = 27;
            this.CB2.Text = "이메일등 정보에대하여 SASAC측의 영업행위에 대해서 동의합니다";
            this.CB2.UseVisualStyleBackColor = true;
            this.CB2.CheckedChanged += new System.EventHandler(this.CB2_CheckedChanged);
            // 
            // CB3
            // 
            this.CB3.AutoSize = true;
            this.CB3.Location = new System.Drawing.Point(44, 488);
            this.CB3.Name = "CB3";
            this.CB3.Size = new System.Drawing.Size(392, 16);
            this.CB3.TabIndex = 28;
            this.CB3.Text = "건축사명외 기재정보 오류기재시에는  계정을삭제하는데 동의합니다";
            this.CB3.UseVisualStyleBackColor = true;
            this.CB3.CheckedChanged += new System.EventHandler(this.CB3_CheckedChanged);
            // 
            // FormInsUsers_Auth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(687, 516);
            this.Controls.Add(this.CB3);
            this.Controls.Add(this.CB2);
            this.Controls.Add(this.btnSendAuth);
            this.Controls.Add(this.CB1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pn_centerid);
            this.Controls.Add(this.pn_email);
            this.Controls.Add(this.pn_password);
            this.Controls.Add(this.pn_name);
            this.Controls.Add(this.pn_tel);
            this.Controls.Add(this.pn_hpmodel);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FormInsUsers_Auth";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "회원가입하기";
            this.Load += new System.EventHandler(this.FormInsUsers_Auth_Load);
            this.panel1.ResumeLayout(false);
            this.pn_centerid.ResumeLayout(false);
            this.pn_centerid.PerformLayout();
            this.pn_email.ResumeLayout(false);
            this.pn_email.PerformLayout();
            this.pn_password.ResumeLayout(false);
            this.pn_password.PerformLayout();
            this.pn_name.ResumeLayout(false);
            this.pn_name.PerformLayout();
            this.pn_tel.ResumeLayout(false);
            this.pn_tel.PerformLayout();
            this.pn_hpmodel.ResumeLayout(false);
            this.pn_hpmodel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
