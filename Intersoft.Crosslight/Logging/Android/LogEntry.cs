namespace Intersoft.Crosslight.Logging.Android
{
	using System;

	/// <summary>
	/// One entry of the application's log: when, how severe, from which logger, and the text.
	/// </summary>
	public class LogEntry
	{
		public LogEntry(string level, string source, string message)
		{
			this.Date = DateTime.Now;
			this.Level = level;
			this.Source = source;
			this.Message = message;
		}

		public DateTime Date { get; private set; }

		public string Level { get; private set; }

		public string Source { get; private set; }

		public string Message { get; private set; }

		/// <summary>
		/// The time, level and source of the entry, for a list row under its text.
		/// </summary>
		public string Detail
		{
			get { return this.Date.ToString("g") + " " + this.Level + " " + this.Source; }
		}

		public override string ToString()
		{
			return this.Date.ToString("G") + " " + this.Level + " " + this.Source + "\n" + this.Message;
		}
	}
}
