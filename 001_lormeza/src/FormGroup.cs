/*
 * Loads one company document from Firestore into the text boxes, tracks which boxes the user
 * edits, and on save writes back only those fields. Every editable box shares sabun_TextChanged,
 * which appends the control's Name to edtEventKey or medtEventKey. Loading clears both lists after
 * filling, so the fill itself is never saved. Save dedupes the names, finds each control by name,
 * and sends name-to-text pairs as a partial update. The photo buttons pick a local JPG and upload,
 * download or delete it under "photos" as Fgr_cd plus ".jpg", keeping a copy under ExePath's info
 * folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Google.Cloud.Firestore;
using System.IO;
using System.Drawing;
using lormeza.Module;

namespace lormeza
{
    public partial class FormGroup : Form
    {
        /// <summary>
        /// Names of TextBox controls changed since the last load. Each name is also the Firestore
        /// field name it is saved under. Duplicates pile up here and are removed on save.
        /// </summary>
        List<string> edtEventKey = new List<string>();
        /// <summary>
        /// Same as edtEventKey, but for MaskedTextBox controls, which in this form is only sabun.
        /// </summary>
        List<string> medtEventKey = new List<string>();
        FileStream stream;
        /// <summary>
        /// Path of the JPG chosen in the file dialog. It stays empty until a file is picked, and
        /// upload refuses to run while its length is 1 or less.
        /// </summary>
        string fName = "";

        public FormGroup()
        {
            InitializeComponent();
        }

        private void FormGroup_Load(object sender, EventArgs e)
        {

            if (FSMain.Fuserid.Length>1)
            {
                // Sets the mask before the data arrives, so the loaded number is shown in 3-2-5
                // digit groups.
                sabun.Mask = "000-00-00000";
                // The call is not awaited, so the clears below run before the snapshot arrives.
                // The clears inside the called method are what actually discard load-time changes.
                GetSpecificData_Of_A_Document_2(FSMain.get_areauser(), FSMain.Fgr_cd, "groups", FSMain.Fgr_cd);
                edtEventKey.Clear();
                medtEventKey.Clear();
                // Passing "read" only shows the cached local copy if one exists; it does not
                // download.
                btnDownLoad_("read", ".jpg");
            }
            else
            {
                MessageBox.Show("로그인정보가 없습니다!");
            }
        }

        async void GetSpecificData_Of_A_Document_2(String coll, String docu, String coll2, String docu2)
        {
            // The document path is area collection, Fgr_cd document, "groups" subcollection, and
            // Fgr_cd document again.
            DocumentSnapshot snapshot = await FSMain.database.Collection(coll).Document(docu).Collection(coll2).Document(docu2).GetSnapshotAsync();
            if (snapshot.Exists)
            {
                lormeza.Module.Group g = snapshot.ConvertTo<lormeza.Module.Group>();
                gr_cd.Text = g.gr_cd;
                gr_name.Text = g.gr_name;
                hp.Text = g.hp;
                tel.Text = g.tel;
                addr.Text = g.addr;
                dng.Text = g.dng;
                sabun.Text = g.sabun;
                profileImageUrl.Text = g.profileImageUrl;
                dae.Text = g.dae;
                kong.Text = g.kong;
                license.Text = g.license;
                maxcount.Text = g.maxcount;
                timestamp.Text = g.timestamp;
                desc1.Text = g.desc1;
                desc2.Text = g.desc2;
                desc3.Text = g.desc3;
                desc4.Text = g.desc4;
                desc5.Text = g.desc5;
                // Assigning Text above fires TextChanged for each box, so clearing here leaves
                // only the user's later edits to be saved.
                edtEventKey.Clear();
                medtEventKey.Clear();
            }

            Util.ReSetButton(FormMain.formmain, true);
            Util.ReSetButton(FormMain2.formmain, true);
        }

        private async void button1_Click_1(object sender, EventArgs e)
        {
            if (FSMain.auth_Token != null)
            {
                Dictionary<string, object> docData = new Dictionary<string, object> { };

                // Each keystroke adds the name again. For example, typing three characters into
                // tel gives [tel, tel, tel], which becomes [tel] here, and the Dictionary.Add
                // below does not throw on a duplicate key.
                edtEventKey = edtEventKey.Distinct().ToList();
                for (int s = 0; s < edtEventKey.Count; s++)
                {
                    // The control's Name must match the field name, because t[0] is taken as the
                    // box to read from.
                    List<TextBox> t = Util.GetControlByName<TextBox>(this, edtEventKey[s], true);
                    docData.Add(edtEventKey[s].ToString(), t[0].Text.ToString());
                }
                medtEventKey = medtEventKey.Distinct().ToList();
                for (int s = 0; s < medtEventKey.Count; s++)
                {
                    List<MaskedTextBox> t = Util.GetControlByName<MaskedTextBox>(this, medtEventKey[s], true);
                    docData.Add(medtEventKey[s].ToString(), t[0].Text.ToString());
                }

                // With no edits, nothing is written and no message is shown.
                if (docData.Count>0)
                {
                    await FSMain.Update_Field_2(FSMain.get_areauser(), FSMain.Fgr_cd, "groups", FSMain.Fgr_cd, docData);
                    MessageBox.Show("수정성공");
                }
            }
        }

        /// <summary>
        /// Read-only boxes such as maxcount and desc5 are wired to this handler too, so changes
        /// made in code to them are also recorded.
        /// </summary>
        private void sabun_TextChanged(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                edtEventKey.Add(((System.Windows.Forms.TextBox)sender).Name);
            }
            else if (sender is MaskedTextBox)
            {
                medtEventKey.Add(((System.Windows.Forms.MaskedTextBox)sender).Name);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            using (FormInsUserSub form = new FormInsUserSub { para_etc = "leader2" })
                form.ShowDialog();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            // The dialog opens in the last folder used, which is stored back after a file is
            // chosen.
            openFileDialog1.InitialDirectory = Util.get_initialDir_PDF();
            openFileDialog1.Title = "Select Image  JPG";
            openFileDialog1.Filter = "JPG files (*.jpg)|*.jpg";
            openFileDialog1.FilterIndex = 1;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                fName = openFileDialog1.FileName;
                stream = File.Open(fName, FileMode.Open);
                Image image = new Bitmap(stream);

                pictureBox1.Image = image;
                // The hidden pictureBox gets the same image because it is the box passed to the
                // upload call.
                pictureBox.Image = image;

                Util.set_initialDir_PDF(Path.GetDirectoryName(openFileDialog1.FileName));
                stream.Close();
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            btnDownLoad_("down", ".jpg");
        }

        /// <summary>
        /// The local file is named Fgr_cd plus ext. For example, Fgr_cd "G01" with ".jpg" gives
        /// ExePath + "info\G01.jpg". The "down" tag downloads into that path first; any tag then
        /// displays the file if it exists.
        /// </summary>
        private void btnDownLoad_(string tag, String ext)
        {
            String folder = "photos";

            String fileName1 = FSMain.Fgr_cd + ext;
            string filepath = FSMain.ExePath + "info\\" + fileName1;

            if (tag.Equals("down"))
            {
                FireStoreUpload.file_updownload("download3", pictureBox1, folder, fName, fileName1, filepath);
            }
            if (File.Exists(filepath))
            {
                FileStream fileStream = File.Open(filepath, FileMode.Open);
                Image image1 = new Bitmap(fileStream);
                pictureBox1.Image = image1;

                fileStream.Close();
            }

            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
        }

        private void button5_Click(object sender, EventArgs e)
        {
            pictureBox1_Click(sender, e);
        }

        private void button_delte_folder_Click(object sender, EventArgs e)
        {
            String folder = "photos";

            String fileName1 = FSMain.Fgr_cd + ".jpg";

            string filepath = FSMain.ExePath + "info\\" + fileName1;

            // Removes the remote copy first, then the local cached copy, and clears the picture
            // only when that local file exists.
            FireStoreUpload.file_updownload("delete", pictureBox1, folder, fName, fileName1, filepath);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;

            try
            {
                if (File.Exists(filepath))
                {
                    pictureBox1.Image = null;
                    File.Delete(filepath);
                }
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.Message.ToString());
            }
        }

        private void pictureBox1_LoadCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
        }

  

        private void btnUpload_Click(object sender, EventArgs e)
        {
            // An image shown after a download alone leaves fName empty, so this branch also
            // requires a picked file.
            if (pictureBox1.Image != null && fName.Length > 1)
            {

                String folder = "photos";
                String fileName1 = FSMain.Fgr_cd + ".jpg";
                FireStoreUpload.file_updownload("upload", pictureBox, folder, fName, fileName1, "");

                String filepath = FSMain.ExePath + "info\\" + fileName1;
                String folderNm = Path.GetDirectoryName(filepath);
                Directory.CreateDirectory(folderNm);
                // Overwrites the local cache, so the next "read" on load shows the new image
                // without downloading.
                File.Copy(fName, filepath, true);
            }
            else
            {
                fName = "";
                MessageBox.Show("이미지를 선택한후 업로드 바랍니다");
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            using (FormInsUserSign form = new FormInsUserSign())
                form.ShowDialog();
        }

        private void btnHelp_MouseClick(object sender, MouseEventArgs e)
        {
            Help.filereadpdf("회사정보설정");
        }
    }
}
