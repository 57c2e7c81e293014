/*
 * Runs one storage operation behind a small borderless progress dialog, chosen by the `work`
 * string set before the form is shown. Load picks the operation, sets the caption and starts one
 * of the async `Do_` methods. Each method passes the progress bar and the folder/name properties
 * to a `FireStoreUpload` call and treats a result of "yes" as success. Success closes the form
 * with OK. Failure clears `InputFile`, may show a message, and usually closes with Cancel.
 * Downloads that load an image into the caller-supplied `pictureBox1_` save it to `InputFile`
 * through the LoadCompleted handlers.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace lormeza
{
    public partial class FormProgress : Form
    {
        /// <summary>
        /// Picks the operation Load runs: "upload", "download", "download3",
        /// "Do_Download_urlupdate", "deleteStoreage3" or "delete". It must be non-null, since Load
        /// calls Equals on it. Any other value starts nothing, and the form stays open until the
        /// button is clicked.
        /// </summary>
        public string work { get; set; }
        public string folder { get; set; }
        public string tName { get; set; }
        /// <summary>
        /// Controls only the failure messages in the download result branches. The upload failure
        /// branch and the catch blocks show their message whether or not this is set.
        /// </summary>
        public bool IsMes { get; set; }
        
        public string fName { get; set; }
        public string bucket { get; set; }
        /// <summary>
        /// Target path for saving a downloaded image. It is also passed through to Download_Run3
        /// and Do_Download_urlupdate. It is reset to "" on failure, which makes the LoadCompleted
        /// handlers return before saving anything.
        /// </summary>
        public string InputFile { get; set; }
        public string ReturnValue1 { get; set; }

        public int maxcnt { get; set; }
        public int curcnt { get; set; }

        public string updatefolder { get; set; }
        public string updatefield { get; set; }
        /// <summary>
        /// Passed unchanged to Download_Run3 and not read anywhere else in this form.
        /// </summary>
        public bool progress { get; set; }

        
        public FormProgress()
        {
            InitializeComponent();
        }

        private void FormProgress_Load(object sender, EventArgs e)
        {
            // The caller must assign `pictureBox1_` before the form loads, because
            // InitializeComponent never creates it and Load dereferences it a few lines below.
            this.FormBorderStyle = FormBorderStyle.None;
            this.Width = 500;
            // Moves the dialog 60 pixels down from where it would otherwise open.
            this.Top =this.Top + 60;
            this.pictureBox1_.Image = null;
            // The work values are all distinct, so at most one of these blocks runs. The Update
            // calls repaint the caption and button text before the long operation begins.
            if (work.Equals("upload"))
            {
                this.Text = "업로드중.. ";
                this.button1.Text = "업로드중.. ";
                this.Update();
                this.button1.Update();
                Do_Upload();
            }

            if (work.Equals("download"))
            {
                this.Text = "다운로드중.. ";
                this.button1.Text = "다운로드중.. " + tName;
                this.Update();
                this.button1.Update();
                Do_Download();
            }
            if (work.Equals("download3"))
            {
                this.Text = "다운로드중.. ";
                this.button1.Text = "다운로드중.. " + tName;
                this.Update();
                this.button1.Update();                
                Do_Download3();
            }
            if (work.Equals("Do_Download_urlupdate"))
            {
                this.Text = "다운로드중.. ";
                this.button1.Text = "다운로드중.. " + tName;
                this.Update();
                this.button1.Update();
                Do_Download_urlupdate(updatefolder, updatefield);
            }

            if (work.Equals("deleteStoreage3"))
            {
                this.Text = "스토리지 삭제중.. ";
                this.button1.Text = "스토리지 삭제중.. ";
                this.Update();
                this.button1.Update();
                Do_StorageDelete3();
            }

            if (work.Equals("delete"))
            {
                this.Text = "삭제중.. ";
                this.button1.Text = "삭제중.. ";
                this.Update();
                this.button1.Update();
                Do_Delete();
            }

            // Each async method hands control back here at its first pending await, so the name is
            // usually added to the caption while the operation is still running.
            this.Text = this.Text + tName;
        }
        /// <summary>
        /// The parameters carry the same values as the `updatefolder` and `updatefield` properties,
        /// which Load passes in.
        /// </summary>
        private async void Do_Download_urlupdate(string updatefolder,string updatefield)
        {
            try
            {
                var result= await FireStoreUpload.Do_Download_urlupdate(
                                        pictureBox1_,
                                        progressBar1,
                                        folder,
                                        tName,
                                        InputFile,
                                        updatefolder, 
                                        updatefield
                                        );
                if(result.Equals("yes"))
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                }
                else
                {
                    // Removing the handler stops a later image load into the shared picture box
                    // from saving a file. A new delegate instance unsubscribes correctly because
                    // delegates compare equal by target and method.
                    pictureBox1_.LoadCompleted -= new System.ComponentModel.AsyncCompletedEventHandler(this.pictureBox1_LoadCompleted);
                    this.pictureBox1_.Image = null;
                    InputFile = "";
                    if (IsMes)
                    {
                        MessageBox.Show("File Download Error \n" + result);
                    }
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    Close();
                }
            }catch(Exception ex)
            {
                InputFile = "";
                MessageBox.Show("File Download Error \n" + ex.Message);
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                Close();
            }
        }

        private async void Do_Upload()
        {
            
            try
            {
                // Upload uses the hidden `pictureBox2` rather than the caller's picture box.
                var result = await FireStoreUpload.Upload_Run(pictureBox2,
                    progressBar1,
                    folder, fName, tName, bucket);
                if (result.Equals("yes"))
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                }
                else
                {
                    InputFile = "";
                    MessageBox.Show("File Upload Error \n" + result);
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("File Upload Error");
            }
        }
        private async void Do_Download()
        {
            // Subscribes before the download starts, so the image that Download_Run2 loads into
            // `pictureBox1_` is written to `InputFile` when loading completes.
            this.pictureBox1_.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(pictureBox1_LoadCompleted);
            try
            {
                var result = await FireStoreUpload.Download_Run2(pictureBox1_,
                    progressBar1, folder, tName, bucket);
                if (result.Equals("yes"))
                {
                    // Clears the displayed image after success. The saved copy comes from
                    // pictureBox1_LoadCompleted, which runs only while `InputFile` is non-empty.
                    pictureBox1_.Image = null;
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                }
                else
                {
                    pictureBox1_.LoadCompleted -= new System.ComponentModel.AsyncCompletedEventHandler(this.pictureBox1_LoadCompleted);
                    this.pictureBox1_.Image = null;
                    InputFile = "";
                    if (IsMes)
                    {
                        MessageBox.Show("File Download Error \n" + result);
                    }
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    Close();
                }
            }
            catch (Exception ex)
            {
                // Unsubscribes on an exception too, so the caller's picture box keeps no handler
                // bound to this form.
                pictureBox1_.LoadCompleted -= new System.ComponentModel.AsyncCompletedEventHandler(this.pictureBox1_LoadCompleted);
                InputFile = "";
                MessageBox.Show("File Download Error \n" + ex.Message);
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                Close();
            }


        }
        private async void Do_Download3()
        {
            try
            {
                // Download_Run3 receives `InputFile` directly and gets no picture box, so no
                // LoadCompleted handler takes part in this path.
                var result = await FireStoreUpload.Download_Run3(progressBar1, folder, InputFile, tName, progress);
                if (result.Equals("yes"))
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                }
                else
                {
                    pictureBox1_.LoadCompleted -= new System.ComponentModel.AsyncCompletedEventHandler(this.pictureBox1_LoadCompleted);
                    this.pictureBox1_.Image = null;
                    InputFile = "";
                    if (IsMes)
                    {
                        MessageBox.Show("File Download Error \n" + result);
                    }
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    Close();
                }
            }
            catch (Exception ex)
            {
                InputFile = "";
                MessageBox.Show("File Download Error \n" + ex.Message);
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                Close();
            }
        }

        private async void Do_StorageDelete3()
        {
            this.pictureBox1_.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(pictureBox1_LoadCompleted);
            try
            {
                // The call is not awaited, so this method runs to completion synchronously inside
                // Load, and Close may be requested before Load finishes. A failure closes with
                // Cancel and shows no message.
                var result = FireStoreUpload.Delete_Storage_Run3(this.progressBar1, folder, tName);
                if (result.Equals("yes"))
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                }
                else
                {
                    InputFile = "";
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("File Download Error");
            }
        }

        /// <summary>
        /// The wide button doubles as the progress caption. Clicking it at any time closes the form
        /// with OK, whatever state the operation is in.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Saves only while a target path remains and the operation is "download". Clearing
        /// `InputFile` after the save makes any repeat completion return early. Example: with
        /// `InputFile` set to "a.png", the first completion writes the file and a second one does
        /// nothing.
        /// </summary>
        private void pictureBox1_LoadCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            if(InputFile.Length < 1)
            { return; }
            if (work.Equals("download"))
            {
                if((sender as PictureBox).Image != null)
                {
                    (sender as PictureBox).Image.Save(InputFile);
                    InputFile = "";
                }
            }
        }
        /// <summary>
        /// Same checks as pictureBox1_LoadCompleted, but it leaves `InputFile` set, so each call
        /// saves again.
        /// </summary>
        private void pictureBox1_EndCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            if (InputFile.Length < 1)
            { return; }
            if (work.Equals("download"))
            {
                if ((sender as PictureBox).Image != null)
                {
                    (sender as PictureBox).Image.Save(InputFile);
                }
            }
        }

        /// <summary>
        /// Wired by the designer to `pictureBox2`. It saves only when `work` is "download",
        /// although `pictureBox2` is loaded only by the upload path.
        /// </summary>
        private void pictureBox2_LoadCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            if (InputFile.Length < 1)
            { return; }
            if (work.Equals("download"))
            {
                if ((sender as PictureBox).Image != null)
                {
                    (sender as PictureBox).Image.Save(InputFile);
                }
            }
        }


        /// <summary>
        /// Both branches close with OK. Only the message box, which is shown after Close has been
        /// requested, marks a failed delete.
        /// </summary>
        private async void Do_Delete()
        {
            try
            {
                var result = await FireStoreUpload.Download_delete_folder(folder, tName, bucket);
                if (result.Equals("yes"))
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                }
                else
                {                    
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                    MessageBox.Show("File Delete Error \n" + result.ToString());
                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("File Delete Error");
            }
        }
    }
}
