using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace lormeza.Tests
{
    // Sign-in (FSMain's sign-in members, AuthChange) and file storage (FireStoreUpload), called as the forms call them.
    [Collection("FSMain")]
    public class AuthTests : IDisposable
    {
        private readonly string data = Path.Combine(Path.GetTempPath(), "lormeza-auth-" + Guid.NewGuid().ToString("N"));

        public AuthTests()
        {
            Environment.SetEnvironmentVariable("LORMEZA_STUB_DATA", data);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("LORMEZA_STUB_DATA", null);
            Directory.Delete(data, true);
        }

        // J13's sign-up call.
        private static string SignUp(string email, string password)
        {
            Assert.NotNull(FSMain.CreateFirestoreDbWithEmailAuthentication(email, password, FireStoreUpload.ApiKey,
                FireStoreUpload.ProjectId, "kb054_1_홍길동", "0101234567_"));
            return FSMain.Fuserid;
        }

        // J03's sign-in call; a refusal's message box is closed.
        private static bool SignIn(string email, string password)
        {
            var closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().ToList().ForEach(f => f.Close());
            closer.Start();
            try
            {
                FSMain.Fuserid = "";
                return FSMain.SignFirestoreDbWithEmailAuthentication(email, password, FireStoreUpload.ApiKey, FireStoreUpload.ProjectId) != null
                    && FSMain.Fuserid.Length > 10;
            }
            finally
            {
                closer.Dispose();
            }
        }

        [Fact]
        public void SignUpThenSignInGivesUidAndDisplayName()
        {
            string uid = SignUp("lee@example.com", "abc123");
            FSMain.FName = "";
            Assert.True(SignIn("lee@example.com", "abc123"));
            Assert.Equal(uid, FSMain.Fuserid);
            Assert.Equal("kb054_1_홍길동", FSMain.FName);
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            SignUp("kim@example.com", "abc123");
            Assert.False(SignIn("kim@example.com", "abc124"));
        }

        // J20: FormInsUserSign's password change.
        [Fact]
        public async Task ChangedPasswordSignsInAndOldOneDoesNot()
        {
            SignUp("park@example.com", "abc123");
            Assert.True(await new AuthChange("park@example.com", "xyz789", FSMain.Femail, FSMain.Fpasswd).btnPwReset());
            Assert.True(SignIn("park@example.com", "xyz789"));
            Assert.False(SignIn("park@example.com", "abc123"));
        }

        // J17: FormGroup's 업로드, 다운로드 and 사진삭제.
        [Fact]
        public void UploadedPhotoDownloadsBackAndIsGoneAfterDelete()
        {
            Directory.CreateDirectory(data);
            string picked = Path.Combine(data, "picked.jpg"), back = Path.Combine(data, "back.jpg");
            File.WriteAllBytes(picked, new byte[] { 0xFF, 0xD8, 1, 2, 3, 0xFF, 0xD9 });
            var pictureBox = new PictureBox();
            Assert.True(FireStoreUpload.file_updownload("upload", pictureBox, "photos", picked, "uid1.jpg", ""));
            Assert.True(FireStoreUpload.file_updownload("download3", pictureBox, "photos", "", "uid1.jpg", back));
            Assert.Equal(File.ReadAllBytes(picked), File.ReadAllBytes(back));
            FireStoreUpload.file_updownload("delete", pictureBox, "photos", "", "uid1.jpg", back);
            Assert.False(FireStoreUpload.file_updownload("download3", pictureBox, "photos", "", "uid1.jpg", back));
        }
    }
}
