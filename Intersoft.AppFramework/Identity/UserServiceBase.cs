/*
 * Keeps the signed-in user in memory, saves it as JSON in local storage, and passes lookups,
 * login, logout, registration and password changes to an IUserRepository that is resolved from the
 * container on first use. SetCurrentUser is where this class replaces the in-memory user. When the
 * name or id differs, it publishes a UserChangedEvent and then rewrites or deletes the cache file.
 * GetCachedUserAsync returns the in-memory user first and reads the file only when none is set.
 * The explicit IUserService members forward either to the typed members or straight to the
 * repository, so both interfaces share one state.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.AppFramework.Models;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Mobile;

namespace Intersoft.AppFramework.Identity
{
	public abstract class UserServiceBase<T> : IUserService<T> where T : class, IUser
	{
		private T _currentUser;
		private IUserRepository _userRepository;

		public UserServiceBase()
		{
			// Default cache file name. Saving and loading both read this property, so if it
			// changes after a user is cached, the earlier file is no longer read or deleted here.
			this.CacheUserFileName = "App.user";
		}

		public string CacheUserFileName
		{
			get;
			set;
		}

		/// <summary>
		/// Resolved once and then kept in the field for all later repository calls.
		/// </summary>
		public virtual IUserRepository UserRepository
		{
			get
			{
				if(_userRepository == null)
					_userRepository = Container.Current.Resolve<IUserRepository>();

				return _userRepository;
			}
		}

		/// <summary>
		/// Looked up again on every access, and callers check it for null when no account service
		/// is registered.
		/// </summary>
		protected virtual IAccountService AccountService
		{
			get
			{
				return ServiceProvider.GetService<IAccountService>();
			}
		}

		/// <summary>
		/// When this is false and an account service exists, every account is handled as a local
		/// account by user name, in both lookup and login.
		/// </summary>
		protected virtual bool SupportLoginProviders
		{
			get
			{
				return true;
			}
		}

		public virtual T GetCurrentUser()
		{
			return _currentUser;
		}

		public virtual TType GetCurrentUser<TType>() where TType : class, IUser
		{
			return GetCurrentUser() as TType;
		}

		public virtual async Task SetCurrentUser(T user)
		{
			// A user with the same user name and id counts as the same user. For example, a
			// refreshed object for user "a" with id 5 replaces the stored "a"/5 instance without
			// raising an event or writing the cache. A null user or a different user raises the
			// event and saves, and saving null deletes the cache file.
			if (_currentUser != null && user != null && _currentUser.UserName == user.UserName && _currentUser.Id == user.Id)
				_currentUser = user;
			else
			{
				_currentUser = user;

				EventAggregator.Default.Publish<UserChangedEvent, IUser>(user);

				await this.SaveUserToCacheAsync(user);
			}
		}

		async Task<IUser> IUserService.GetCachedUserAsync()
		{
			return await GetCachedUserAsync();
		}

		IUser IUserService.GetCurrentUser()
		{
			return (IUser)GetCurrentUser();
		}

		Task IUserService.SetCurrentUser(IUser user)
		{
			// The cast throws when a non-null user is not a T.
			return SetCurrentUser((T)user);
		}

		async Task<IUser> IUserService.GetUserAsync(string userName)
		{
			return await UserRepository.GetUserAsync(userName);
		}
		
		async Task<IUser> IUserService.GetUserAsync(string loginProvider, string key)
		{
			return await GetUserAsync(loginProvider, key);
		}

		async Task<IUser> IUserService.GetUserAsync(IAccount account)
		{
			return await GetUserAsync(account);
		}

		async Task<IUser> IUserService.GetUserAsync(UserLogin identity)
		{
			return await GetUserAsync(identity);
		}

		async Task<IUser> IUserService.UpdateUserAsync(IUser user)
		{
			return await UserRepository.UpdateUserAsync(user);
		}

		public virtual async Task SaveUserToCacheAsync(T user)
		{
			var localStorageService = ServiceProvider.GetService<ILocalStorageService>();

			if (localStorageService != null)
			{
				var fileName = this.CacheUserFileName;

				if (user != null)
				{
					// The Replace mode overwrites any user cached earlier. A null user removes the
					// file, but only if it exists.
					var jsonString = SimpleJson.SerializeObject(user);
					await localStorageService.WriteTextFileAsync(jsonString, fileName, LocalFolderKind.LocalState, FileWriteMode.Replace);
				}
				else if (localStorageService.IsFileExisted(fileName, LocalFolderKind.LocalState))
					await localStorageService.DeleteFileAsync(fileName, LocalFolderKind.LocalState);
			}
		}

		public virtual async Task<bool> ChangePasswordAsync(string userName, string currentPassword, string newPassword)
		{
			return await UserRepository.ChangePasswordAsync(userName, currentPassword, newPassword);
		}

		public virtual async Task<T> GetCachedUserAsync()
		{
			// An in-memory user always wins, so the file is read only while no current user has
			// been set.
			if (_currentUser != null)
				return _currentUser;

			//Get current user from cache
			var localStorageService = ServiceProvider.GetService<ILocalStorageService>();

			if (localStorageService != null)
			{
				var fileName = this.CacheUserFileName;

				if (localStorageService.IsFileExisted(fileName, LocalFolderKind.LocalState))
				{
					var jsonString = await localStorageService.ReadTextFileAsync(fileName, LocalFolderKind.LocalState);

					if (!string.IsNullOrEmpty(jsonString))
					{
						// The loaded user is returned without becoming the current user, and the
						// as cast gives null if the object is not a T.
						return SimpleJson.DeserializeObject(jsonString, typeof(T)) as T;
					}
				}
			}

			return null;
		}
		
		public virtual async Task<T> GetUserAsync(string userName)
		{
			// The as cast returns null when the repository returns a user of another type.
			return await UserRepository.GetUserAsync(userName) as T;
		}

		public virtual async Task<T> GetUserAsync(string loginProvider, string providerKey)
		{
			return await GetUserAsync(new UserLogin(loginProvider, providerKey));
		}

		public virtual async Task<T> GetUserAsync(IAccount account)
		{
			// When an account service is registered, accounts from it, or every account when
			// SupportLoginProviders is false, are looked up by user name. Other accounts are
			// looked up as an external login keyed by the authenticator id and user name.
			var accountService = AccountService;
			if (accountService != null && (account.ServiceId == accountService.AccountServiceId || !SupportLoginProviders))
			{
				return await GetUserAsync(account.Username);
			}
			else
			{
				return await GetUserAsync(new UserLogin(account.AuthenticatorServiceId, account.Username));
			}
		}

		public virtual async Task<T> GetUserAsync(UserLogin identity)
		{
			return await UserRepository.GetUserAsync(identity) as T;
		}

		public virtual async Task<List<Role>> GetRolesAsync()
		{
			return await UserRepository.GetRolesAsync();
		}

		public virtual async Task<bool> LoginAsync(IAccount account)
		{
			// The service is fetched directly here rather than through the AccountService
			// property, so overriding that property does not change how login is routed.
			var accountService = ServiceProvider.GetService<IAccountService>();

			if (accountService != null)
			{
				if (account.ServiceId == accountService.AccountServiceId || !SupportLoginProviders)
				{
					return await UserRepository.LoginAsync(account);
				}
			}

			// This path handles a missing account service and external accounts: login goes
			// through a UserLogin of authenticator id and user name.
			return await UserRepository.LoginAsync(new UserLogin(account.AuthenticatorServiceId, account.Username));
		}

		public virtual async Task<bool> LogoutAsync(IAccount account)
		{
			return await UserRepository.LogoutAsync(account);
		}

		public virtual async Task<bool> RegisterAsync(IRegistrationData registrationData)
		{
			return await UserRepository.RegisterAsync(registrationData);
		}

		public virtual async Task<T> UpdateUserAsync(T user)
		{
			return await UserRepository.UpdateUserAsync(user) as T;
		}
	}
}
