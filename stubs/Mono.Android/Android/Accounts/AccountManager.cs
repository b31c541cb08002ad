// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The device's accounts live in memory; no authenticator is installed, so asking for a token fails.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Accounts
{
    public partial class AccountManager : global::Java.Lang.Object
    {
        static readonly List<Account> accounts = new List<Account>();
        static readonly Dictionary<(Account, string), string> tokens = new Dictionary<(Account, string), string>();

        public static AccountManager Get(global::Android.Content.Context context) => context.GetSystemService(global::Android.Content.Context.AccountService) as AccountManager;

        public virtual Account[] GetAccounts() { lock (accounts) return accounts.ToArray(); }
        public virtual Account[] GetAccountsByType(string type) { lock (accounts) return accounts.Where(a => a.Type == type).ToArray(); }
        public virtual bool AddAccountExplicitly(Account account, string password, global::Android.OS.Bundle userdata)
        {
            lock (accounts) { if (account == null || accounts.Contains(account)) return false; accounts.Add(account); return true; }
        }
        public virtual string PeekAuthToken(Account account, string authTokenType) { lock (accounts) return tokens.TryGetValue((account, authTokenType), out var t) ? t : null; }
        public virtual void InvalidateAuthToken(string accountType, string authToken)
        {
            lock (accounts) foreach (var k in tokens.Where(kv => kv.Key.Item1.Type == accountType && kv.Value == authToken).Select(kv => kv.Key).ToList()) tokens.Remove(k);
        }

        public virtual IAccountManagerFuture GetAuthToken(Account account, string authTokenType, global::Android.OS.Bundle options, global::Android.App.Activity activity, IAccountManagerCallback callback, global::Android.OS.Handler handler)
        {
            var future = new Future(new InvalidOperationException("no authenticator for account type " + account?.Type));
            if (callback != null) (handler ?? new global::Android.OS.Handler(global::Android.OS.Looper.MainLooper)).Post(() => callback.Run(future));
            return future;
        }

        sealed class Future : global::Java.Lang.Object, IAccountManagerFuture
        {
            readonly Exception error;
            public Future(Exception error) { this.error = error; }
            public global::Java.Lang.Object Result => throw error;
            public bool IsDone => true;
        }
    }
}
