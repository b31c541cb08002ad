namespace Intersoft.Crosslight
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using Intersoft.Crosslight.Mobile;

	/// <summary>
	/// Keeps the user accounts in a JSON file of the application's data folder (through the local
	/// storage service; in memory only when there is none). Properties that are not plain values
	/// (such as platform objects) are kept in memory only.
	/// </summary>
	public class AccountStoreService : IAccountStoreService
	{
		private const string FileName = "accounts.json";

		private readonly object syncRoot = new object();
		private List<IAccount> accounts;

		public void Save(IAccount account)
		{
			Guard.NotNull(account, "account cannot be null");

			lock (syncRoot)
			{
				List<IAccount> list = this.GetAccounts();
				list.RemoveAll(o => IsSame(o, account));
				list.Add(account);
				this.Write(list);
			}
		}

		public void Delete(IAccount account)
		{
			Guard.NotNull(account, "account cannot be null");

			lock (syncRoot)
			{
				List<IAccount> list = this.GetAccounts();
				if (list.RemoveAll(o => IsSame(o, account)) > 0)
					this.Write(list);
			}

			// The account's "deleted" property marks it deleted (IAccount.IsDeleted) for those that still hold it.
			account.Properties["deleted"] = "true";
		}

		public IAccount FindAccount(string serviceId)
		{
			return this.FindAccounts(serviceId).FirstOrDefault();
		}

		public IEnumerable<IAccount> FindAccounts(string serviceId)
		{
			lock (syncRoot)
				return this.GetAccounts().Where(o => o.ServiceId == serviceId).ToList();
		}

		private static bool IsSame(IAccount a, IAccount b)
		{
			return a.ServiceId == b.ServiceId && a.Username == b.Username;
		}

		private static string GetFilePath()
		{
			ILocalStorageService storage = ServiceProvider.GetService<ILocalStorageService>();
			return storage != null ? storage.GetFilePath(FileName, LocalFolderKind.Data) : null;
		}

		private List<IAccount> GetAccounts()
		{
			if (accounts == null)
				accounts = Read();

			return accounts;
		}

		private static List<IAccount> Read()
		{
			List<IAccount> list = new List<IAccount>();
			string path = GetFilePath();

			if (string.IsNullOrEmpty(path) || !File.Exists(path))
				return list;

			JsonArray items = SimpleJson.DeserializeObject(File.ReadAllText(path)) as JsonArray;
			if (items == null)
				return list;

			foreach (JsonObject item in items.OfType<JsonObject>())
			{
				object username, serviceId, properties;
				item.TryGetValue("Username", out username);
				item.TryGetValue("ServiceId", out serviceId);
				item.TryGetValue("Properties", out properties);

				list.Add(new Account(username as string, serviceId as string, properties as JsonObject));
			}

			return list;
		}

		private void Write(List<IAccount> list)
		{
			string path = GetFilePath();
			if (string.IsNullOrEmpty(path))
				return;

			JsonArray items = new JsonArray();
			foreach (IAccount account in list)
			{
				JsonObject properties = new JsonObject();
				foreach (KeyValuePair<string, object> pair in account.Properties.Where(o => IsPlainValue(o.Value)))
					properties[pair.Key] = pair.Value;

				JsonObject item = new JsonObject();
				item["Username"] = account.Username;
				item["ServiceId"] = account.ServiceId;
				item["Properties"] = properties;
				items.Add(item);
			}

			string folder = Path.GetDirectoryName(path);
			if (!string.IsNullOrEmpty(folder))
				Directory.CreateDirectory(folder);

			File.WriteAllText(path, SimpleJson.SerializeObject(items));
		}

		private static bool IsPlainValue(object value)
		{
			return value == null || value is string || value is bool || value.GetType().IsPrimitive || value is decimal || value is DateTime;
		}
	}
}
