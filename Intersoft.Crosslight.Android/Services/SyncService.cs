/*
 * Enables, disables or cancels background sync for an app account and content provider authority
 * through the Android sync framework. Each public call maps the portable account to an Android
 * account, using its service id as the account type and its username as the name. A missing
 * authority resolves to the first syncable provider in this app's own process. Enabling also
 * creates the Android account when none matches.
 */
using System.Linq;
using Android.Accounts;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Intersoft.Crosslight.Services;

using AccountManager = global::Android.Accounts.AccountManager;

namespace Intersoft.Crosslight.Android.Services
{
	using Account = global::Android.Accounts.Account;

	public class SyncService : ISyncService
	{
		/// <summary>
		/// Fetched lazily by the AccountManager property.
		/// </summary>
		private AccountManager accountManager;
		private ProviderInfo defaultProvider;

		public AccountManager AccountManager
		{
			get
			{
				return accountManager ?? (accountManager = (AccountManager) global::Android.App.Application.Context.GetSystemService(Context.AccountService));
			}
		}

		/// <summary>
		/// Scans installed packages whose process name equals this app's and takes the first
		/// syncable provider. The result is cached only once found, so with none it stays null and
		/// the scan repeats on each read.
		/// </summary>
		public ProviderInfo DefaultProvider
		{
			get
			{
				if (defaultProvider == null)
				{
					var found = false;

					var packages = global::Android.App.Application.Context.PackageManager.GetInstalledPackages(PackageInfoFlags.Providers);
					foreach (var package in packages)
					{
						if (package.ApplicationInfo.ProcessName == global::Android.App.Application.Context.ApplicationInfo.ProcessName)
						{
							var providers = package.Providers;
							if (providers != null)
							{
								foreach (var provider in providers)
								{
									if (provider.IsSyncable)
									{
										this.defaultProvider = provider;
										found = true;
										break;
									}
								}
							}

							// Stops the package scan once a provider has been chosen.
							if(found)
								break;
						}
					}
				}

				return this.defaultProvider;
			}
		}

		private void CancelSync(Account account, string provider)
		{
			ContentResolver.CancelSync(account, provider);
		}

		/// <summary>
		/// Periodic syncs are matched by account, authority and extras, so removing with an empty
		/// bundle clears the one EnableSync registers with an empty bundle.
		/// </summary>
		private void DisableSync(Account account, string provider)
		{
			CancelSync(account, provider);
			
			var extras = new Bundle();
			ContentResolver.SetIsSyncable(account, provider, (int) SyncableStatus.NotSyncable);
			ContentResolver.SetSyncAutomatically(account, provider, false);
			ContentResolver.RemovePeriodicSync(account, provider, extras);
		}

		private void EnableSync(long interval, IAccount acc, Account account, string provider)
		{
			if (account == null)
			{
				// With no matching Android account, one is added with the username as name and the
				// service id as type, with no password or user data.
				var newAccount = new Account(acc.Username, acc.ServiceId);
				var accountCreated = AccountManager.AddAccountExplicitly(newAccount, null, null);
				account = newAccount;
			}

			var extras = new Bundle();
			ContentResolver.SetIsSyncable(account, provider, (int) SyncableStatus.Syncable);
			ContentResolver.SetSyncAutomatically(account, provider, true);
			// Android takes this interval in seconds; the default of -1, or any value up to zero,
			// turns on automatic sync without a periodic schedule.
			if(interval > 0)
				ContentResolver.AddPeriodicSync(account, provider, extras, interval);
		}

		private Account GetAccount(IAccount account)
		{
			// Returns null when no account of that type has a matching name.
			var userAccounts = ((AccountManager) global::Android.App.Application.Context.GetSystemService(Context.AccountService))
				.GetAccountsByType(account.ServiceId).FirstOrDefault(o => o.Name == account.Username);

			return userAccounts;
		}

		private string GetProvider(string provider)
		{
			// A null or empty authority falls back to DefaultProvider's authority.
			return string.IsNullOrEmpty(provider) ? DefaultProvider.Authority : provider;
		}

		public void CancelSync(IAccount account, string provider = null)
		{
			CancelSync(GetAccount(account), GetProvider(provider));
		}

		public void DisableSync(IAccount account, string provider = null)
		{
			DisableSync(GetAccount(account), GetProvider(provider));
		}

		public void EnableSync(IAccount account, long interval = -1, string provider = null)
		{
			EnableSync(interval, account, GetAccount(account), GetProvider(provider));
		}
	}
}
