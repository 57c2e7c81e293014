using Firebase.Auth;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace lormeza
{
    /// <summary>
    /// Changes the login e-mail or password of the account signed in with oldEmail/oldPassword (FormInsUserSign).
    /// The account's uid goes to FSMain.Fuserid5, and its Users document gets the new value too.
    /// </summary>
    public class AuthChange
    {
        private readonly string newEmail;
        private readonly string newPassword;
        private readonly string oldEmail;
        private readonly string oldPassword;

        public AuthChange(string newEmail, string newPassword, string oldEmail, string oldPassword)
        {
            this.newEmail = newEmail.Trim();
            this.newPassword = newPassword.Trim();
            this.oldEmail = oldEmail;
            this.oldPassword = oldPassword;
        }

        public Task<bool> btnEmailReset()
        {
            return Change((auth, token) => auth.ChangeEmail(token, newEmail), "email", newEmail);
        }

        public Task<bool> btnPwReset()
        {
            return Change((auth, token) => auth.ChangePassword(token, newPassword), "password", newPassword);
        }

        private async Task<bool> Change(Action<AuthProvider, string> change, string field, string value)
        {
            try
            {
                var auth = new AuthProvider();
                AuthLink link = auth.SignIn(oldEmail, oldPassword);
                change(auth, link.Token);
                FSMain.Fuserid5 = link.User.LocalId;
                await FSMain.Update_Field_1(FSMain.get_areauser(), FSMain.Fuserid5, new Dictionary<string, object> { { field, value } });
                return true;
            }
            catch (AuthException ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }
    }
}
