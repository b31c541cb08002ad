namespace Intersoft.Crosslight
{
	using System;

	/// <summary>
	/// A notification that the device shows at a scheduled time, once or repeatedly.
	/// </summary>
	public class LocalNotification : Notification
	{
		public LocalNotification()
		{
			this.Type = NotificationType.Local;
			this.ScheduledDate = DateTime.Now;
			this.RepeatInterval = DateTimeInterval.None;
		}

		public LocalNotification(string message, string title)
			: this()
		{
			this.Message = message;
			this.Title = title;
		}

		public DateTime ScheduledDate { get; set; }

		public bool AutoRepeat { get; set; }

		public DateTimeInterval RepeatInterval { get; set; }
	}
}
