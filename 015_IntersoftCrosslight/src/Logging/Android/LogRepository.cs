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
