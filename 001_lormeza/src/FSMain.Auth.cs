using Firebase.Auth;
using Google.Cloud.Firestore;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace lormeza
{
    /// <summary>
    /// Sign-in members of FSMain. The plain methods sign in or create the program's own account (Fuserid, Femail,
    /// Fpasswd, FName, FPhotoUrl, FIsEmailVerified, auth_Token); the "5" methods handle a second account beside it
    /// (Fuserid5, FName5). All return the Firestore database, or null after showing the service's refusal.
    /// </summary>
    public static partial class FSMain
    {
        public static string Femail = "";
        public static string Fpasswd = "";
        // Display name "<area>_<1|2>_<name>", which FormLogin splits.
        public static string FName = "";
        public static string FName5 = "";
        // Photo URL field, which sign-up fills with "<tel>_<fax>".
        public static string FPhotoUrl = "";
        // "True" or "False".
        public static string FIsEmailVerified = "";
        // Null until an account is signed in.
        public static string auth_Token;
        // The e-mail in jari\opt.ini, which shows the manager button.
        public static string fsmail = "";

        private static readonly AuthProvider auth = new AuthProvider();
        // The session UpdateProfile changes: the account signed in or created last.
        private static string profileToken;

        public static FirestoreDb SignFirestoreDbWithEmailAuthentication(string email, string password, string apiKey, string projectId)
        {
            return Session(() => auth.SignIn(email, password), password, projectId, false);
        }

        public static FirestoreDb SignFirestoreDbWithEmailAuthentication5(string email, string password, string apiKey, string projectId)
        {
            return Session(() => auth.SignIn(email, password), password, projectId, true);
        }

        public static FirestoreDb CreateFirestoreDbWithEmailAuthentication(string email, string password, string apiKey, string projectId, string displayName, string photoUrl)
        {
            return Session(() => auth.CreateUser(email, password, displayName, photoUrl), password, projectId, false);
        }

        public static FirestoreDb CreateFirestoreDbWithEmailAuthentication5(string email, string password, string apiKey, string projectId, string displayName)
        {
            return Session(() => auth.CreateUser(email, password, displayName, ""), password, projectId, true);
        }

        private static FirestoreDb Session(Func<AuthLink> signIn, string password, string projectId, bool second)
        {
            AuthLink link = ShowRefusal(signIn);
            if (link == null)
            {
                return null;
            }
            profileToken = link.Token;
            if (second)
            {
                Fuserid5 = link.User.LocalId;
                FName5 = link.User.DisplayName;
            }
            else
            {
                auth_Token = link.Token;
                Fuserid = link.User.LocalId;
                Femail = link.User.Email;
                Fpasswd = password;
                FName = link.User.DisplayName;
                FPhotoUrl = link.User.PhotoUrl;
                FIsEmailVerified = link.User.IsEmailVerified.ToString();
            }
            database = FirestoreDb.Create(projectId);
            return database;
        }

        public static bool SendEmailVerificationAsync(string email, string password, string apiKey)
        {
            return ShowRefusal(() => { auth.SendEmailVerification(auth.SignIn(email, password).Token); return true; });
        }

        public static bool SendPasswordResetEmail(string email, string apiKey)
        {
            return ShowRefusal(() => { auth.SendPasswordResetEmail(email.Trim()); return true; });
        }

        /// <summary>Sets display name and photo URL of the account signed in or created last; null if refused.</summary>
        public static string UpdateProfile(string apiKey, string projectId, string displayName, string photoUrl)
        {
            AuthLink link = ShowRefusal(() => auth.UpdateProfile(profileToken, displayName, photoUrl));
            if (link != null && link.User.LocalId == Fuserid)
            {
                FName = link.User.DisplayName;
                FPhotoUrl = link.User.PhotoUrl;
            }
            return link?.Token;
        }

        public static async Task<bool> Sign_EmaisExist(string email, string apiKey)
        {
            return auth.EmailExists(email);
        }

        // The service's refusal is shown and gives the default result.
        private static T ShowRefusal<T>(Func<T> call)
        {
            try
            {
                return call();
            }
            catch (AuthException ex)
            {
                MessageBox.Show(ex.Message);
                return default(T);
            }
        }
    }
}
