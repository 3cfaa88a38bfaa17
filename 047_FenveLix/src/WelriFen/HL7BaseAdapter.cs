namespace WelriFen
{
	using TorveNor;

	/// <summary>
	/// This interface provides a framework for a class that will handle logging for HL7 operations.
	/// </summary>
	public interface ILogAdapter
	{
		/// <summary>
		/// This function logs a message if the log is in debug mode
		/// </summary>
		/// <param name="message">the message to log</param>
		/// <param name="parameters">parameters for the message - if they exist</param>
		void LogDebug(string message, params object[] parameters);

		/// <summary>
		/// This function determines if the log will log debug messages.
		/// </summary>
		/// <returns>True if the log logs debug messages</returns>
		bool IsDebugEnabled();

		/// <summary>
		/// This function logs a warning to the log.
		/// </summary>
		/// <param name="message">the message to log</param>
		/// <param name="parameters">parameters for the message - if they exist</param>
		void LogWarn(string message, params object[] parameters);
	}

	/// <summary>
	/// This class is a simple class that does nothing - this is the default logger
	/// if another logger is not set to the <see cref="LogRegistry.Logger"/> instance.
	/// </summary>
	public class DefaultHL7Logger : ILogAdapter
	{
		/// <summary>
		/// Reports debug as enabled even though both log methods discard their input, so callers
		/// still build debug messages.
		/// </summary>
		bool ILogAdapter.IsDebugEnabled()
		{
			return true;
		}

		void ILogAdapter.LogDebug(string message, params object[] parameters)
		{
		}

		void ILogAdapter.LogWarn(string message, params object[] parameters)
		{
		}
	}

	/// <summary>
	/// This registry holds the logger used for HL7 operations. If no logger is set,
	/// the <see cref="DefaultHL7Logger"/> is used.
	/// </summary>
	public static class LogRegistry
	{
		private static ILogAdapter logAdapter;

		public static ILogAdapter Logger
		{
			get
			{
				// The default logger is created lazily on first read; assigning null makes the
				// next read create a fresh default.
				if (logAdapter == null)
				{
					logAdapter = new DefaultHL7Logger();
				}
				return logAdapter;
			}
			set { logAdapter = value; }
		}
	}
}
