/*
 * Loads the current user's Firestore document into the text boxes and keeps a PNG image for that
 * user in a remote "signs" folder and in a local copy under the program's "info" folder. On load,
 * GetSpecificData_Of_A_Document fills the fields and then shows the local copy through
 * btnDownLoad_("read"). btnSelect_Click must run before btnUpload_Click, because it sets the
 * shared fName path that the upload checks. Download, upload and delete all go through
 * FireStoreUpload.file_updownload, with the remote name built from FSMain.Femail plus ".png".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using lormeza.Module;
using Google.Cloud.Firestore;
using System.Threading.Tasks;
using System.IO;
using System.Resources;
using System.Drawing;

namespace lormeza
{
    public partial class FormInsUserSign : Form
    {
        public FormInsUserSign()
        {
            InitializeComponent();
        }

        private void FormInsUserSign_Load(object sender, EventArgs e)
        {
            GetSpecificData_Of_A_Document(FSMain.get_areauser(), FSMain.Fuserid);
        }

        /// <summary>
        /// The method is async void, so callers cannot await it or catch its errors. When the
        /// document does not exist, the fields keep their current text.
        /// </summary>
        async void GetSpecificData_Of_A_Document(string coll, string docu)
        {
            DocumentSnapshot documentSnapshot = await FSMain.database.Collection(coll).Document(docu).GetSnapshotAsync();
            if (documentSnapshot.Exists)
            {
                Users use = documentSnapshot.ConvertTo<Users>();
                userid.Text = use.userid;
                name.Text = use.name;
                email.Text = use.email;
                tel.Text = use.tel;
                password.Text = use.password;
                hpmodel.Text = use.hpmodel;
                // The "read" tag only shows an image that is already saved locally, without any
                // remote transfer.
                btnDownLoad_("read", ".png");
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            OpenFileDialog open1 = new OpenFileDialog();
            open1.InitialDirectory = Util.get_initialDir_PDF();

            open1.Title = "Select Image  PNG";
            open1.Filter = "PNG files (*.png)|*.PNG";
            open1.FilterIndex = 1;

            if (open1.ShowDialog() == DialogResult.OK)
            {
                fName = open1.FileName;
                // fName is kept in the shared field so that btnUpload_Click can later upload and
                // copy this same file.
                stream = File.Open(fName, FileMode.Open);
                Image img1 = new Bitmap(stream); // declaring image from filestream
                pictureBox1.Image = img1; //set image to the picture box
                stream.Close();
                // The chosen folder is remembered, so the next dialog opens there.
                Util.set_initialDir_PDF(Path.GetDirectoryName(open1.FileName));
            }
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            string subDir = "signs";
            string fileS = FSMain.Femail + @".png";

            // Both tests pass only after btnSelect_Click has set an image and a path. A path of
            // one character or less counts as no selection.
            if (pictureBox1.Image != null && fName.Length > 1)
            {
                // Here pictureBox, not pictureBox1, is passed to the transfer helper.
                FireStoreUpload.file_updownload("upload", pictureBox, subDir, fName, fileS, "", false, "", true);
                string fileT = FSMain.ExePath + @"info\" + fileS;
                // The overwrite flag replaces any earlier local copy, so a later "read" shows the
                // new image.
                File.Copy(fName, fileT, true);
                return;
            }
            else
            {
                fName = "";
                MessageBox.Show("이미지를 선택한후 업로드 바랍니다 1 ");
            }
        }

        private void btnDownLoad_Click(object sender, EventArgs e)
        {
            btnDownLoad_("down", ".png");
        }

        private void btnDownLoad_(string tag, string ext)
        {
            string subDir = "signs";
            string fileS = FSMain.Femail + ext;
            string fileT = FSMain.ExePath + @"info\" + fileS;

            if (tag.Equals("down"))
            {
                FireStoreUpload.file_updownload("download", pictureBox1, subDir, fName, fileS, fileT, false, "", true);
            }
            else
            {
                // If no local copy exists, pictureBox1 keeps whatever image it already had.
                if (File.Exists(fileT))
                {
                    Stream stream = File.Open(fileT, FileMode.Open);
                    Image img1 = new Bitmap(stream); // declaring image from filestream
                    pictureBox1.Image = img1; //set image to the picture box
                    stream.Close();
                }
            }
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
        }

        private void button_delte_folder_Click(object sender, EventArgs e)
        {
            string subDir = "signs";
            string fileS = FSMain.Femail + @".png";
            string fileT = FSMain.ExePath + @"info\" + fileS;
            // The remote delete runs first; the local file and the shown image are removed only
            // afterwards.
            FireStoreUpload.file_updownload("delete", pictureBox1, subDir, fName, fileS, fileT, false, "", true);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            try
            {
                if (File.Exists(fileT))
                {
                    pictureBox1.Image = null;
                    File.Delete(fileT);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private async void btnEmailReset_Click(object sender, EventArgs e)
        {
            AuthChange afc = new AuthChange(email.Text, password.Text, FSMain.Femail, FSMain.Fpasswd);
            // WhenAny over a single task completes when that task does, so reading task.Result
            // next does not block.
            Task<bool> task = await Task.WhenAny(new Task<bool>[] {
                    afc.btnEmailReset()
                });
            var mbox = task.Result;
            if (mbox)
            {
                // The reload uses FSMain.Fuserid5, while the form load uses FSMain.Fuserid.
                GetSpecificData_Of_A_Document(FSMain.get_areauser(), FSMain.Fuserid5);
                MessageBox.Show("이메일수정성공!  재부팅하세요!");
            }
        }

        private async void btnPwReset_Click(object sender, EventArgs e)
        {
            AuthChange afc = new AuthChange(email.Text, password.Text, FSMain.Femail, FSMain.Fpasswd);
            Task<bool> task = await Task.WhenAny(new Task<bool>[] {
                    afc.btnPwReset()
                });
            var mbox = task.Result;
            if (mbox)
            {
                GetSpecificData_Of_A_Document(FSMain.get_areauser(), FSMain.Fuserid5);
                MessageBox.Show("비밀번호수정성공!  재부팅하세요!");
            }
        }

        private void btnPost_Click(object sender, EventArgs e)
        {     
            // The returned Task is not awaited, so the click handler ends before the save
            // completes.
            Mod_authdb2();
        }

        private async Task<bool> Mod_authdb2()
        {
            var mbox = false;
            try
            {
                showPro.show(this.Text);
                showPro.showDes(this.Text, "저장중입니다..");
                Dictionary<string, object> Dobj = new Dictionary<string, object> {
                    { "name", name.Text},
                    { "tel", tel.Text},
                };

                // Only a name and a phone number of three or more characters are written. For
                // example, "Kim" with "010" updates both fields. With name "AB", nothing is
                // written and the method still returns true.
                if (name.Text.Length > 2 && tel.Text.Length > 2)
                {
                    Task<bool> task = await Task.WhenAny(new Task<bool>[] {
                                FSMain.Update_Field_1(FSMain.get_areauser(), FSMain.Fuserid, Dobj)
                            });


                    Util.Delay(500);
                    mbox = task.Result;
                }
                else
                {
                    mbox = true;
                }

            }
            catch (Exception ex)
            {
                mbox = false;
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                // Runs on success and on failure alike, so the progress display opened above is
                // always closed.
                showPro.close(this.Text);
            }
            return mbox;
        }

    }
}
