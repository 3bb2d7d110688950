// Stand-in for the host program's shared library: only the members that src/ and the host example call.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Obsalin
{
    public interface IPlugin2
    {
        string Name();
        Task Start();
        FrmTemplate PluginForm();
        void Stop();
        void ResetCount();
    }

    public class Account
    {
        public string Code { get; set; }
        public int Id { get; set; }
    }

    public class FrmWithCallBack : Form
    {
    }

    public class FrmTemplate : Form
    {
        public FrmTemplate(Account account, object frmMenu, Form frmPlugin)
        {
        }
    }

    public static class App
    {
        public static List<Form> TranslateForms { get; } = new List<Form>();

        public static void Debug(string message, string tag) => Console.Error.WriteLine($"{tag} {message}");
    }

    public class TranslationText
    {
        public static TranslationText Current { get; } = new TranslationText();

        public string Options { get; } = "Options";
        public string Filters { get; } = "Filters";
        public string Login { get; } = "Login";
        public string Username { get; } = "Username";
        public string Password { get; } = "Password";
        public string IsSaveOnlyHasPhone { get; } = "Save only leads with a phone";
        public string Interval { get; } = "Interval";
        public string GetList { get; } = "Get list";
        public string GetDetail { get; } = "Get detail";
        public string NextPage { get; } = "Next page";
        public string Seconds { get; } = "seconds";
        public string FilterBlockedUrls { get; } = "Blocked URLs (one a line)";
        public string ResetDefault { get; } = "Reset to default";
        public string PhoneInitial { get; } = "phone initials";
    }

    public static class Helper
    {
        // The key pair an empty key stands for, made once per run.
        private static readonly RSACryptoServiceProvider RunKey = new RSACryptoServiceProvider(2048);

        public static string Left(this string text, int length) => text.Substring(0, Math.Max(0, Math.Min(length, text.Length)));

        public static string Right(this string text, int length) => text.Substring(text.Length - Math.Max(0, Math.Min(length, text.Length)));

        public static string GetBetween(this string text, string start, string end)
        {
            int from = text.IndexOf(start, StringComparison.Ordinal);
            if (from < 0) return "";
            from += start.Length;
            int to = text.IndexOf(end, from, StringComparison.Ordinal);
            return to < 0 ? "" : text.Substring(from, to - from);
        }

        public static string[] Split(this string text, string separator, StringSplitOptions options) => text.Split(new[] { separator }, options);

        public static string EncryptRSA(this string text, string key) => Convert.ToBase64String(Rsa(key).Encrypt(Encoding.UTF8.GetBytes(text), true));

        public static string DecryptRSA(this string text, string key) => Encoding.UTF8.GetString(Rsa(key).Decrypt(Convert.FromBase64String(text), true));

        // A non-empty key is an RSA key in the XML form of RSA.ToXmlString.
        private static RSACryptoServiceProvider Rsa(string key)
        {
            if (key == "") return RunKey;
            var rsa = new RSACryptoServiceProvider();
            rsa.FromXmlString(key);
            return rsa;
        }
    }
}

namespace Obsalin.Shared
{
    public class Lead
    {
    }

    public class LeadTarget
    {
    }

    public class Log
    {
    }
}
