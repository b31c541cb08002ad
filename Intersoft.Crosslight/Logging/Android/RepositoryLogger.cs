namespace Intersoft.Crosslight.Logging.Android
{
	using System;
	using System.Collections;
	using System.Linq;

	/// <summary>
	/// A logger that writes its entries to the application's log (<see cref="LogRepository"/>).
	/// </summary>
	public class RepositoryLogger : ILog
	{
		public RepositoryLogger(string name)
		{
			this.Name = name;
		}

		public string Name { get; private set; }

		public ITracer Trace(string message)
		{
			this.Write("Trace", message, null);
			return null;
		}

		public ITracer TraceFormat(string format, params object[] args)
		{
			return this.Trace(Format(format, args));
		}

		public void Debug(string message)
		{
			this.Write("Debug", message, null);
		}

		public void Debug(string message, object data)
		{
			this.Write("Debug", message, data);
		}

		public void DebugFormat(string format, params object[] args)
		{
			this.Debug(Format(format, args));
		}

		public void Info(string message)
		{
			this.Write("Info", message, null);
		}

		public void Info(string message, object data)
		{
			this.Write("Info", message, data);
		}

		public void InfoFormat(string format, params object[] args)
		{
			this.Info(Format(format, args));
		}

		public void Error(string message)
		{
			this.Write("Error", message, null);
		}

		public void Error(string message, object data)
		{
			this.Write("Error", message, data);
		}

		public void Fatal(string message, object data)
		{
			this.Write("Fatal", message, data);
		}

		private void Write(string level, string message, object data)
		{
			if ((level == "Debug" || level == "Trace") && (LogRepository.Current.IncludesDebug == null || !LogRepository.Current.IncludesDebug()))
				return;

			// the callers pass a message with placeholders and its values as the data
			// (or named values, written after the message)
			object[] values = data as object[];
			IDictionary named = data as IDictionary;
			string text = values != null ? Format(message, values)
				: named != null ? message + " " + string.Join(", ", named.Keys.Cast<object>().Select(o => o + "=" + Text(named[o])))
				: data != null ? message + " " + data : message;

			LogRepository.Current.Add(new LogEntry(level, this.Name, text));
		}

		// a list of values (the messages of a failed sync's exceptions) is written item by item
		private static object Text(object value)
		{
			return value is IEnumerable && !(value is string) ? string.Join(Environment.NewLine, ((IEnumerable)value).Cast<object>()) : value;
		}

		private static string Format(string format, object[] args)
		{
			if (format == null || args == null || args.Length == 0)
				return format;

			try
			{
				return string.Format(format, args);
			}
			catch (FormatException)
			{
				return format + " " + string.Join(", ", args);
			}
		}
	}
}
