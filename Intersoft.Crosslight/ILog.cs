namespace Intersoft.Crosslight
{
	/// <summary>
	/// Writes log entries of one category, at their level, with optional data.
	/// </summary>
	public interface ILog
	{
		ITracer Trace(string message);

		ITracer TraceFormat(string format, params object[] args);

		void Debug(string message);

		void Debug(string message, object data);

		void DebugFormat(string format, params object[] args);

		void Info(string message);

		void Info(string message, object data);

		void InfoFormat(string format, params object[] args);

		void Error(string message);

		void Error(string message, object data);

		void Fatal(string message, object data);
	}
}
