namespace Intersoft.Crosslight.Logging.Android
{
	using System.Collections;
	using System.Collections.Generic;
	using System.Threading.Tasks;

	/// <summary>
	/// The log entries written since the application started, oldest first.
	/// </summary>
	public class LogRepository : ILogRepository
	{
		private static readonly LogRepository current = new LogRepository();
		private readonly List<LogEntry> entries = new List<LogEntry>();

		/// <summary>
		/// The application's log.
		/// </summary>
		public static LogRepository Current
		{
			get { return current; }
		}

		/// <summary>
		/// Whether debug and trace entries are kept (the app's debug info setting); without it only info,
		/// error and fatal entries are.
		/// </summary>
		public System.Func<bool> IncludesDebug { get; set; }

		public void Add(LogEntry entry)
		{
			lock (entries)
				entries.Add(entry);
		}

		public Task<IEnumerable> GetAllAsync()
		{
			lock (entries)
				return Task.FromResult<IEnumerable>(entries.ToArray());
		}

		public Task Clear()
		{
			lock (entries)
				entries.Clear();
			return Task.FromResult(0);
		}
	}
}
