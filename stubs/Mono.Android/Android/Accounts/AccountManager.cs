// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The device's accounts live in memory; no authenticator is installed, so asking for a token that the account's app
// has not set (SetAuthToken) fails.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Accounts
{
    public partial class AccountManager : global::Java.Lang.Object
    {
        public const string KeyAccountName = "authAccount";
        public const string KeyAccountType = "accountType";
        public const string KeyAuthtoken = "authtoken";

        static readonly List<Account> accounts = new List<Account>();
        static readonly Dictionary<(Account, string), string> tokens = new Dictionary<(Account, string), string>();

        public static AccountManager Get(global::Android.Content.Context context) => context.GetSystemService(global::Android.Content.Context.AccountService) as AccountManager;

        public virtual Account[] GetAccounts() { lock (accounts) return accounts.ToArray(); }
        public virtual Account[] GetAccountsByType(string type) { lock (accounts) return accounts.Where(a => a.Type == type).ToArray(); }
        public virtual bool AddAccountExplicitly(Account account, string password, global::Android.OS.Bundle userdata)
        {
            lock (accounts) { if (account == null || accounts.Contains(account)) return false; accounts.Add(account); return true; }
        }
        public virtual bool RemoveAccountExplicitly(Account account)
        {
            lock (accounts) { foreach (var k in tokens.Keys.Where(k => k.Item1.Equals(account)).ToList()) tokens.Remove(k); return accounts.Remove(account); }
        }
        public virtual void SetAuthToken(Account account, string authTokenType, string authToken)
        {
            lock (accounts) if (accounts.Contains(account)) tokens[(account, authTokenType)] = authToken;
        }
        public virtual string PeekAuthToken(Account account, string authTokenType) { lock (accounts) return tokens.TryGetValue((account, authTokenType), out var t) ? t : null; }
        public virtual void InvalidateAuthToken(string accountType, string authToken)
        {
            lock (accounts) foreach (var k in tokens.Where(kv => kv.Key.Item1.Type == accountType && kv.Value == authToken).Select(kv => kv.Key).ToList()) tokens.Remove(k);
        }

        public virtual IAccountManagerFuture GetAuthToken(Account account, string authTokenType, global::Android.OS.Bundle options, global::Android.App.Activity activity, IAccountManagerCallback callback, global::Android.OS.Handler handler)
        {
            // A token set for the account is answered from the store, as the platform does, without an authenticator.
            var token = account == null ? null : PeekAuthToken(account, authTokenType);
            var result = new global::Android.OS.Bundle();
            if (token != null) { result.PutString(KeyAccountName, account.Name); result.PutString(KeyAccountType, account.Type); result.PutString(KeyAuthtoken, token); }
            var future = new Future(token != null ? null : new InvalidOperationException("no authenticator for account type " + account?.Type), result);
            if (callback != null) (handler ?? new global::Android.OS.Handler(global::Android.OS.Looper.MainLooper)).Post(() => callback.Run(future));
            return future;
        }

        sealed class Future : global::Java.Lang.Object, IAccountManagerFuture
        {
            readonly Exception error;
            readonly global::Android.OS.Bundle result;
            public Future(Exception error, global::Android.OS.Bundle result) { this.error = error; this.result = result; }
            public global::Java.Lang.Object Result => error == null ? result : throw error;
            public bool IsDone => true;
        }
    }
}
