/*
 * Creates a user record in Firestore from the form's fields. Either create button signs in with
 * the entered email and password through FSMain, then writes a document keyed by FSMain.Fuserid.
 * Before the first sign-in, the form snapshots FSMain's shared login state (token, user id, email,
 * password). On close it writes that snapshot back into FSMain, so the caller's session survives
 * creating other accounts.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Google.Cloud.Firestore;

namespace lormeza
{
    public partial class FormInsUserSub : Form
    {
        public FormInsUserSub()
        {
            InitializeComponent();
        }
        public string para_etc { get; set; }
        private string auth_Token;
        private string User_LocalId;
        private string email_;
        private string passwd;
        /// <summary>
        /// Becomes true at the first create attempt and never resets, so the snapshot keeps the
        /// state from before any sign-in done by this form.
        /// </summary>
        private bool saved_;
        private void button2_Click(object sender, EventArgs e)
        {
            New_User(para_etc);
        }
        private async void New_User(string etc_)
        {
            // Taking the snapshot only once matters: a second click would otherwise capture the
            // account just created instead of the original session.
            if (!saved_)
            {
                auth_Token = FSMain.auth_Token;
                User_LocalId = FSMain.Fuserid;
                email_ = FSMain.Femail;
                passwd = FSMain.Fpasswd;
                saved_ = true;
            }
            var signInWithEmailPassword = FSMain.CreateFirestoreDbWithEmailAuthentication(this.email.Text, this.password.Text,
                    FireStoreUpload.ApiKey, FireStoreUpload.ProjectId, "", ""); // 파베 사용자 인증

            if (signInWithEmailPassword != null)
            {
                // The document is written only when Fuserid is longer than ten characters; an
                // empty or short id skips the write and shows no message.
                if (FSMain.Fuserid.Length > 10)
                {
                    // userid, gr_cd, centerid and project come from FSMain, not from the form's
                    // boxes. etc_ is stored as passed, while the other text fields go through
                    // Util.ConSpaceZero.
                    var userDataDic = new Dictionary<string, object>
                        {
                            { "userid", FSMain.Fuserid },
                            { "name", Util.ConSpaceZero(name.Text)},
                            { "email", Util.ConSpaceZero(email.Text) },
                            { "tel", Util.ConSpaceZero(tel.Text) },
                            { "password", Util.ConSpaceZero(password.Text) },
                            { "etc", etc_ },
                            { "regid", Util.ConSpaceZero(regid.Text) },
                            { "profileImageUrl", Util.ConSpaceZero(profileImageUrl.Text)},
                            { "div", Util.ConSpaceZero(div.Text) },
                            { "gr_cd", FSMain.Fgr_cd },
                            { "centerid", FSMain.Fcenterid },
                            { "div_use", Util.ConSpaceZero(div_use.Text) },
                            { "hpmodel", Util.ConSpaceZero(hpmodel.Text) },
                            { "uuid", Util.ConSpaceZero(uuid.Text) },
                            { "project", FSMain.Fproject },
                            { "opt1", Util.ConSpaceZero(opt1.Text) },
                            { "opt2", Util.ConSpaceZero(opt2.Text) },
                            { "opt3", Util.ConSpaceZero(opt3.Text) },
                            { "desc1", Util.ConSpaceZero(desc1.Text) },
                            { "desc2", Util.ConSpaceZero(desc2.Text) },
                            { "desc3", Util.ConSpaceZero(desc3.Text) },
                            { "desc4", Util.ConSpaceZero(desc4.Text) },
                            { "desc5", Util.ConSpaceZero(desc5.Text) }
                        };
                    // The document id equals Fuserid, so repeating with the same account targets
                    // the same document.
                    await FSMain.Add_Document_with_CustomID(FSMain.get_areauser(), FSMain.Fuserid, userDataDic);
                    MessageBox.Show("신규생성성공");
                }
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Here the etc value is the fixed "support", while button2 passes para_etc, which the
            // caller must set before showing the form.
            New_User("support");
        }

        private void FormInsUserSub_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Nothing is restored if no create was attempted, since the fields would still be
            // empty.
            if (!saved_) return;
            FSMain.auth_Token = auth_Token;
            FSMain.Fuserid = User_LocalId;
            FSMain.Femail = email_;
            FSMain.Fpasswd = passwd;
        }

        private void FormInsUserSub_Load(object sender, EventArgs e)
        {
        }

        private void button4_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
