using Firebase.Storage;
using System;
using System.ComponentModel;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace lormeza
{
    /// <summary>
    /// File storage: objects are "folder/name" in the project's bucket. file_updownload opens FormProgress, which runs
    /// the transfer its work verb names; the transfers answer "yes" on success, else the error text.
    /// </summary>
    public static class FireStoreUpload
    {
        // Placeholders for the local stand-ins; they name no real project.
        public static string ApiKey = "local";
        public static string ProjectId = "lormeza";

        /// <summary>work: upload, download, download3, deleteStoreage3 or delete; true when the dialog ends OK.</summary>
        public static bool file_updownload(string work, PictureBox pictureBox, string folder, string fName, string tName,
            string InputFile = "", bool IsMes = false, string bucket = "", bool progress = true)
        {
            return Show(new FormProgress { bucket = bucket, progress = progress }, work, pictureBox, folder, fName, tName, InputFile, IsMes);
        }

        public static bool file_updownload_update(string work, PictureBox pictureBox, string folder, string fName, string tName,
            string InputFile, bool IsMes, string updatefolder, string updatefield)
        {
            return Show(new FormProgress { updatefolder = updatefolder, updatefield = updatefield }, work, pictureBox, folder, fName, tName, InputFile, IsMes);
        }

        private static bool Show(FormProgress form, string work, PictureBox pictureBox, string folder, string fName, string tName, string InputFile, bool IsMes)
        {
            using (form)
            {
                form.work = work;
                form.pictureBox1_ = pictureBox;
                form.folder = folder;
                form.fName = fName;
                form.tName = tName;
                // The picture saved by FormProgress goes through GDI+, which takes only the platform's separator.
                form.InputFile = InputFile.Replace('\\', Path.DirectorySeparatorChar);
                form.IsMes = IsMes;
                return form.ShowDialog() == DialogResult.OK;
            }
        }

        /// <summary>Stores the local file fName as folder/tName.</summary>
        public static Task<string> Upload_Run(PictureBox pb, ProgressBar bar, string folder, string fName, string tName, string bucket)
        {
            return Yes(() => Stored(folder, tName, bucket).UploadAsync(fName, Bar(bar)));
        }

        /// <summary>Loads folder/tName into the picture box; its LoadCompleted handlers run before this answers.</summary>
        public static Task<string> Download_Run2(PictureBox pb, ProgressBar bar, string folder, string tName, string bucket)
        {
            return Yes(async () =>
            {
                var loaded = new TaskCompletionSource<bool>();
                AsyncCompletedEventHandler done = null;
                ProgressChangedEventHandler step = (s, e) => bar.Value = e.ProgressPercentage;
                done = (s, e) =>
                {
                    pb.LoadCompleted -= done;
                    pb.LoadProgressChanged -= step;
                    if (e.Error != null) loaded.SetException(e.Error); else loaded.SetResult(true);
                };
                string url = Stored(folder, tName, bucket).GetDownloadUrl();
                pb.LoadProgressChanged += step;
                pb.LoadCompleted += done;
                pb.LoadAsync(url);
                await loaded.Task;
            });
        }

        /// <summary>Writes folder/tName to the local file InputFile; progress false leaves the bar still.</summary>
        public static Task<string> Download_Run3(ProgressBar bar, string folder, string InputFile, string tName, bool progress)
        {
            return Download(folder, tName, InputFile, progress ? Bar(bar) : null);
        }

        /// <summary>Writes folder/tName to InputFile without a dialog.</summary>
        public static Task<string> Download_Run6(string folder, string InputFile, string tName)
        {
            return Download(folder, tName, InputFile, null);
        }

        /// <summary>Writes folder/tName to InputFile for the caller to show. updatefolder/updatefield are not used: nothing in the
        /// program reads a record under them.</summary>
        public static Task<string> Do_Download_urlupdate(PictureBox pb, ProgressBar bar, string folder, string tName, string InputFile,
            string updatefolder, string updatefield)
        {
            return Download(folder, tName, InputFile, Bar(bar));
        }

        public static string Delete_Storage_Run3(ProgressBar bar, string folder, string tName)
        {
            return Yes(() => { Stored(folder, tName, "").Delete(); bar.Value = bar.Maximum; return Task.CompletedTask; }).Result;
        }

        public static Task<string> Download_delete_folder(string folder, string tName, string bucket)
        {
            return Yes(() => { Stored(folder, tName, bucket).Delete(); return Task.CompletedTask; });
        }

        private static Task<string> Download(string folder, string tName, string InputFile, IProgress<int> progress)
        {
            return Yes(() => Stored(folder, tName, "").DownloadAsync(InputFile, progress));
        }

        private static StorageObject Stored(string folder, string tName, string bucket)
        {
            return new StorageClient(string.IsNullOrEmpty(bucket) ? ProjectId : bucket).Child(folder + "/" + tName);
        }

        private static IProgress<int> Bar(ProgressBar bar)
        {
            return new Progress<int>(p => { if (!bar.IsDisposed) bar.Value = p; });
        }

        private static async Task<string> Yes(Func<Task> transfer)
        {
            try
            {
                await transfer();
                return "yes";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
