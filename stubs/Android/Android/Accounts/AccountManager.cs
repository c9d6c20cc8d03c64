// Stand-in for android.accounts.AccountManager: the device's accounts (name, type, password, user data,
// auth tokens), kept in <AppHost.DataDir>/accounts.xml and written on each change.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Accounts
{
    [Register("android/accounts/AccountManager", DoNotGenerateAcw = true)]
    public class AccountManager : Java.Lang.Object
    {
        sealed class Entry
        {
            public Account Account;
            public string Password;
            public readonly Dictionary<string, string> Data = new Dictionary<string, string>();
            public readonly Dictionary<string, string> Tokens = new Dictionary<string, string>();
        }

        static readonly object gate = new object();
        static List<Entry> entries;

        AccountManager()
        {
        }

        protected AccountManager(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public static AccountManager Get(Context context) => new AccountManager();

        static string FilePath => Path.Combine(AppHost.DataDir, "accounts.xml");

        static List<Entry> Entries {
            get {
                if (entries != null)
                    return entries;
                entries = new List<Entry>();
                if (!File.Exists(FilePath))
                    return entries;
                foreach (var e in XDocument.Load(FilePath).Root.Elements("account")) {
                    var entry = new Entry { Account = new Account((string) e.Attribute("name"), (string) e.Attribute("type")), Password = (string) e.Attribute("password") };
                    foreach (var d in e.Elements("data"))
                        entry.Data[(string) d.Attribute("key")] = (string) d.Attribute("value");
                    foreach (var t in e.Elements("token"))
                        entry.Tokens[(string) t.Attribute("type")] = (string) t.Attribute("value");
                    entries.Add(entry);
                }
                return entries;
            }
        }

        static void Save()
        {
            var root = new XElement("accounts", entries.Select(e => new XElement("account",
                new XAttribute("name", e.Account.Name), new XAttribute("type", e.Account.Type),
                e.Password == null ? null : new XAttribute("password", e.Password),
                e.Data.Where(d => d.Value != null).Select(d => new XElement("data", new XAttribute("key", d.Key), new XAttribute("value", d.Value))),
                e.Tokens.Where(t => t.Value != null).Select(t => new XElement("token", new XAttribute("type", t.Key), new XAttribute("value", t.Value))))));
            Directory.CreateDirectory(AppHost.DataDir);
            var tmp = FilePath + ".tmp";
            new XDocument(root).Save(tmp);
            File.Move(tmp, FilePath, true);
        }

        static Entry Find(Account account) => Entries.FirstOrDefault(e => e.Account.Equals(account));

        public Account[] GetAccountsByType(string type)
        {
            lock (gate)
                return Entries.Where(e => type == null || e.Account.Type == type).Select(e => e.Account).ToArray();
        }

        public bool AddAccountExplicitly(Account account, string password, Bundle userdata)
        {
            lock (gate) {
                if (account == null || Find(account) != null)
                    return false;
                var entry = new Entry { Account = account, Password = password };
                if (userdata != null)
                    foreach (var key in userdata.KeySet())
                        entry.Data[key] = userdata.GetString(key);
                Entries.Add(entry);
                Save();
                return true;
            }
        }

        public bool RemoveAccountExplicitly(Account account)
        {
            lock (gate) {
                var entry = Find(account);
                if (entry == null)
                    return false;
                Entries.Remove(entry);
                Save();
                return true;
            }
        }

        // Removes the account; the callback (on handler's loop, else the main loop) gets a future whose
        // result is true.
        public IAccountManagerFuture RemoveAccount(Account account, IAccountManagerCallback callback, Handler handler)
        {
            var removed = RemoveAccountExplicitly(account);
            var future = new Future(removed);
            if (callback != null)
                (handler ?? new Handler(Looper.MainLooper)).Post(() => callback.Run(future));
            return future;
        }

        public IAccountManagerFuture RemoveAccount(Account account, Activity activity, IAccountManagerCallback callback, Handler handler)
        {
            return RemoveAccount(account, callback, handler);
        }

        public string GetUserData(Account account, string key)
        {
            lock (gate)
                return Find(account ?? throw new Java.Lang.IllegalArgumentException("account is null")) is Entry e && e.Data.TryGetValue(key, out var v) ? v : null;
        }

        public void SetUserData(Account account, string key, string value)
        {
            lock (gate) {
                var entry = Find(account);
                if (entry == null)
                    return;
                entry.Data[key] = value;
                Save();
            }
        }

        public void SetAuthToken(Account account, string authTokenType, string authToken)
        {
            lock (gate) {
                var entry = Find(account);
                if (entry == null)
                    return;
                entry.Tokens[authTokenType ?? ""] = authToken;
                Save();
            }
        }

        sealed class Future : Java.Lang.Object, IAccountManagerFuture
        {
            readonly bool result;

            public Future(bool result)
            {
                this.result = result;
            }

            public bool IsCancelled => false;
            public bool IsDone => true;
            public Java.Lang.Object Result => result;

            public bool Cancel(bool mayInterruptIfRunning) => false;
        }
    }
}
