// Stands in for the Firebase Authentication client (namespace Firebase.Auth): e-mail/password accounts are kept as
// one JSON file each under <LORMEZA_STUB_DATA>/auth/ instead of on the sign-in service. No mail leaves the machine:
// a verification request marks the account verified, a reset request sets a new random password, and each "mail"
// (saying so) is written as a text file to <LORMEZA_STUB_DATA>/auth/mail/.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;

namespace Firebase.Auth
{
    /// <summary>A refused request; Message is the service's error code, e.g. INVALID_PASSWORD.</summary>
    public class AuthException : Exception
    {
        public AuthException(string reason) : base(reason) { }
    }

    public class User
    {
        public string LocalId { get; set; }
        public string Email { get; set; }
        public string PasswordHash { get; set; }
        public string DisplayName { get; set; } = "";
        public string PhotoUrl { get; set; } = "";
        public bool IsEmailVerified { get; set; }
    }

    /// <summary>A signed-in session: its token and the account as it is now.</summary>
    public class AuthLink
    {
        public string Token { get; set; }
        public User User { get; set; }
    }

    public class AuthProvider
    {
        // Tokens live as long as the process, like the service's short-lived id tokens.
        private static readonly Dictionary<string, string> tokens = new Dictionary<string, string>();

        public AuthLink CreateUser(string email, string password, string displayName, string photoUrl)
        {
            email = (email ?? "").Trim();
            if (!email.Contains("@") || email.StartsWith("@") || email.EndsWith("@")) throw new AuthException("INVALID_EMAIL");
            if ((password ?? "").Length < 6) throw new AuthException("WEAK_PASSWORD : Password should be at least 6 characters");
            if (Find(email) != null) throw new AuthException("EMAIL_EXISTS");
            var user = new User { LocalId = NewId(28), Email = email, DisplayName = displayName ?? "", PhotoUrl = photoUrl ?? "" };
            user.PasswordHash = Hash(user.LocalId, password);
            return Save(user);
        }

        public AuthLink SignIn(string email, string password)
        {
            User user = Find(email) ?? throw new AuthException("EMAIL_NOT_FOUND");
            if (user.PasswordHash != Hash(user.LocalId, password ?? "")) throw new AuthException("INVALID_PASSWORD");
            return Save(user);
        }

        public bool EmailExists(string email) => Find(email) != null;

        public AuthLink UpdateProfile(string token, string displayName, string photoUrl)
        {
            User user = Get(token);
            user.DisplayName = displayName ?? "";
            user.PhotoUrl = photoUrl ?? "";
            return Save(user, token);
        }

        public AuthLink ChangeEmail(string token, string newEmail)
        {
            User user = Get(token);
            newEmail = (newEmail ?? "").Trim();
            if (!newEmail.Contains("@")) throw new AuthException("INVALID_EMAIL");
            User other = Find(newEmail);
            if (other != null && other.LocalId != user.LocalId) throw new AuthException("EMAIL_EXISTS");
            user.Email = newEmail;
            user.IsEmailVerified = false;
            return Save(user, token);
        }

        public AuthLink ChangePassword(string token, string newPassword)
        {
            if ((newPassword ?? "").Length < 6) throw new AuthException("WEAK_PASSWORD : Password should be at least 6 characters");
            User user = Get(token);
            user.PasswordHash = Hash(user.LocalId, newPassword);
            return Save(user, token);
        }

        /// <summary>Writes the verification mail to auth/mail/ and marks the account verified, as following its link would.</summary>
        public void SendEmailVerification(string token)
        {
            User user = Get(token);
            Mail(user.Email, "verify", "Your e-mail address " + user.Email + " is verified.");
            user.IsEmailVerified = true;
            Save(user, token);
        }

        /// <summary>Writes the reset mail to auth/mail/ with a new password, set as following its link and typing one would.</summary>
        public void SendPasswordResetEmail(string email)
        {
            User user = Find(email) ?? throw new AuthException("EMAIL_NOT_FOUND");
            string password = NewId(10);
            user.PasswordHash = Hash(user.LocalId, password);
            Save(user);
            Mail(user.Email, "reset", "The password of " + user.Email + " was reset. New password: " + password);
        }

        private static string Folder => StubData.Folder("auth");

        private static User Find(string email)
        {
            email = (email ?? "").Trim();
            return Directory.GetFiles(Folder, "*.json")
                .Select(f => JsonConvert.DeserializeObject<User>(File.ReadAllText(f)))
                .FirstOrDefault(u => string.Equals(u.Email, email, StringComparison.OrdinalIgnoreCase));
        }

        private static User Get(string token)
        {
            string path;
            lock (tokens)
                if (token == null || !tokens.TryGetValue(token, out string uid) || !File.Exists(path = Path.Combine(Folder, uid + ".json")))
                    throw new AuthException("INVALID_ID_TOKEN");
            return JsonConvert.DeserializeObject<User>(File.ReadAllText(path));
        }

        private static AuthLink Save(User user, string token = null)
        {
            File.WriteAllText(Path.Combine(Folder, user.LocalId + ".json"), JsonConvert.SerializeObject(user, Formatting.Indented));
            token = token ?? NewId(40);
            lock (tokens) tokens[token] = user.LocalId;
            return new AuthLink { Token = token, User = user };
        }

        private static void Mail(string to, string kind, string text)
        {
            string dir = StubData.Folder(Path.Combine("auth", "mail"));
            File.WriteAllText(Path.Combine(dir, DateTime.Now.ToString("yyyyMMddHHmmssfff") + "_" + kind + "_" + to + ".txt"),
                "To: " + to + Environment.NewLine + text + Environment.NewLine);
        }

        private static string Hash(string uid, string password)
        {
            using (var sha = SHA256.Create())
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(uid + ":" + password)));
        }

        private static string NewId(int length)
        {
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
            var bytes = new byte[length];
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(bytes);
            return new string(bytes.Select(b => chars[b % chars.Length]).ToArray());
        }
    }
}
