namespace Intersoft.Crosslight
{
	using System.Collections.Generic;

	/// <summary>
	/// What a navigation passes to the view it shows: data, mode, and flags for the platform.
	/// </summary>
	public class NavigationParameter
	{
		private Dictionary<string, object> flags;

		public NavigationParameter()
		{
			this.NavigationMode = NavigationMode.New;
		}

		public NavigationParameter(object data)
			: this()
		{
			this.Data = data;
		}

		public NavigationParameter(NavigationMode navigationMode)
			: this()
		{
			this.NavigationMode = navigationMode;
		}

		public NavigationParameter(NavigationMode navigationMode, object sender)
			: this(navigationMode)
		{
			this.Sender = sender;
		}

		public object Data { get; set; }

		public object Sender { get; set; }

		public NavigationMode NavigationMode { get; set; }

		public NavigationTargetKind NavigationTargetKind { get; set; }

		public ModalTransitionStyle ModalTransitionStyle { get; set; }

		/// <summary>
		/// Whether the view shown keeps a navigation context with the view that opened it.
		/// </summary>
		public bool EnsureNavigationContext { get; set; }

		/// <summary>
		/// The platform flags; null until the first one is added.
		/// </summary>
		public Dictionary<string, object> Flags
		{
			get { return flags; }
		}

		/// <summary>
		/// Sets a platform flag, replacing any earlier value of it.
		/// </summary>
		public void AddPlatformFlag(string name, object value)
		{
			if (flags == null)
				flags = new Dictionary<string, object>();

			flags[name] = value;
		}

		/// <summary>
		/// The value of a platform flag, or null when it is not set.
		/// </summary>
		public object GetFlag(string name)
		{
			object value;

			if (flags != null && flags.TryGetValue(name, out value))
				return value;

			return null;
		}

		public NavigationParameter Clone()
		{
			NavigationParameter clone = (NavigationParameter)this.MemberwiseClone();

			if (flags != null)
				clone.flags = new Dictionary<string, object>(flags);

			return clone;
		}
	}
}
