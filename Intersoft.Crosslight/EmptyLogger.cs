namespace Intersoft.Crosslight
{
	/// <summary>
	/// A logger that discards every entry.
	/// </summary>
	public class EmptyLogger : ILog
	{
		public EmptyLogger()
			: this(string.Empty)
		{
		}

		public EmptyLogger(string name)
		{
			this.Name = name;
		}

		public string Name { get; private set; }

		public ITracer Trace(string message)
		{
			return null;
		}

		public ITracer TraceFormat(string format, params object[] args)
		{
			return null;
		}

		public void Debug(string message)
		{
		}

		public void Debug(string message, object data)
		{
		}

		public void DebugFormat(string format, params object[] args)
		{
		}

		public void Info(string message)
		{
		}

		public void Info(string message, object data)
		{
		}

		public void InfoFormat(string format, params object[] args)
		{
		}

		public void Error(string message)
		{
		}

		public void Error(string message, object data)
		{
		}

		public void Fatal(string message, object data)
		{
		}
	}
}
