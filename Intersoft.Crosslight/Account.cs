namespace Intersoft.Crosslight
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;

	/// <summary>
	/// A user account of a service, see <see cref="IAccount"/>. The authenticator service of the
	/// account is its "authserviceid" property when set, else its own service.
	/// </summary>
	public class Account : IAccount
	{
		public Account(string username, string serviceId)
			: this(username, serviceId, (IDictionary<string, object>)null)
		{
		}

		public Account(string username, string serviceId, IDictionary<string, object> properties)
		{
			this.Username = username;
			this.ServiceId = serviceId;
			this.Properties = properties != null ? new Dictionary<string, object>(properties) : new Dictionary<string, object>();
		}

		public Account(string username, string serviceId, IDictionary<string, string> properties)
			: this(username, serviceId, (IDictionary<string, object>)null)
		{
			if (properties != null)
			{
				foreach (KeyValuePair<string, string> pair in properties)
					this.Properties[pair.Key] = pair.Value;
			}
		}

		public string Username { get; private set; }

		public string ServiceId { get; private set; }

		public string AuthenticatorServiceId
		{
			get
			{
				string authenticatorServiceId = this.GetProperty("authserviceid");
				return string.IsNullOrEmpty(authenticatorServiceId) ? this.ServiceId : authenticatorServiceId;
			}
		}

		public IDictionary<string, object> Properties { get; private set; }

		public string GetProperty(string key)
		{
			object value;
			if (key != null && this.Properties.TryGetValue(key, out value) && value != null)
				return Convert.ToString(value, CultureInfo.InvariantCulture);

			return null;
		}

		public T GetProperty<T>(string key)
		{
			object value;
			if (key != null && this.Properties.TryGetValue(key, out value) && value is T)
				return (T)value;

			return default(T);
		}

		public bool IsDeleted()
		{
			return !string.IsNullOrEmpty(this.GetProperty("deleted"));
		}
	}
}
