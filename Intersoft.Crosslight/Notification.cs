namespace Intersoft.Crosslight
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// A notification shown to the user, from the device itself or from a push service.
	/// </summary>
	public class Notification
	{
		public Notification()
			: this(Guid.NewGuid())
		{
		}

		public Notification(Guid identifier)
		{
			this.Identifier = identifier;
		}

		public Guid Identifier { get; set; }

		public NotificationType Type { get; set; }

		public string Title { get; set; }

		public string Message { get; set; }

		public string SoundName { get; set; }

		public Dictionary<string, object> UserInfo { get; set; }
	}
}
