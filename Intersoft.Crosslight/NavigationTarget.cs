namespace Intersoft.Crosslight
{
	using System;

	/// <summary>
	/// Where a navigation goes: the type of the view model whose view is shown, optionally the name
	/// of that view, and the parameter passed to it.
	/// </summary>
	public class NavigationTarget
	{
		private NavigationParameter parameter;

		public NavigationTarget(Type type)
		{
			this.Type = type;
		}

		public NavigationTarget(Type type, string name)
			: this(type)
		{
			this.Name = name;
		}

		public NavigationTarget(Type type, NavigationParameter parameter)
			: this(type)
		{
			this.parameter = parameter;
		}

		public NavigationTarget(Type type, NavigationMode navigationMode)
			: this(type, new NavigationParameter(navigationMode))
		{
		}

		/// <summary>
		/// The view model type.
		/// </summary>
		public Type Type { get; set; }

		/// <summary>
		/// The name of the view to show, when the view model has several.
		/// </summary>
		public string Name { get; set; }

		public string NavigationIdentifier { get; set; }

		/// <summary>
		/// The parameter passed to the view; created on first use.
		/// </summary>
		public NavigationParameter Parameter
		{
			get
			{
				if (parameter == null)
					parameter = new NavigationParameter();

				return parameter;
			}
			set { parameter = value; }
		}

		public NavigationTarget Clone()
		{
			NavigationTarget clone = (NavigationTarget)this.MemberwiseClone();

			if (parameter != null)
				clone.parameter = parameter.Clone();

			return clone;
		}
	}
}
