using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Collections.Concurrent;
using NativeDecoder;

namespace Brimeto.Ssi.DriverCommon
{
	/// <summary>
	/// Writes driver log messages to a log file through a background queue and to the device standard log when one is available.
	/// </summary>
	public class Logger : IDisposable
	{
		#region Constants/Fields/Properties

		/// <summary>
		/// Log file path
		/// </summary>
		private string logFilePath;

		/// <summary>
		/// SSI DeviceSTD Log
		/// </summary>
		private static readonly IDeviceStdLog stdLog = null;

		/// <summary>
		/// Block queue
		/// </summary>
		private BlockingCollection<string> logMessageQueue;

		#endregion

		#region Constructor

		/// <summary>
		/// Constructor 
		/// </summary>
		/// <param name="sensorName">Sensor name</param>
		public Logger(string sensorName) {
			string logFolder = string.Empty;
			try {
				string filePath = Path.Combine(Path.GetTempPath(), "SSILogFilePath.txt");
				string logFolderPath = filePath;
				if (File.Exists(logFolderPath)) {
					using (StreamReader tempSR = new StreamReader(File.Open(logFolderPath, FileMode.Open)))
					{
						// Only the first line is used. If the file is empty this is null,
						// CreateDirectory throws, and the catch below leaves file logging off.
						string folder = tempSR.ReadLine();
						if (!Directory.Exists(folder)) {
							Directory.CreateDirectory(folder);
						}
						logFolder = folder;
					}
				}
			}
			catch (Exception) { 
			}
			// A null queue turns file logging off; the public methods still work and skip the
			// file.
			logMessageQueue = null;
			// No logging to file if the log folder does not exist
			if (!Directory.Exists(logFolder))
				return;

			// File name is like "SSI-<SensorName>-YYYY-MM-DD-HH.MM.SS.log"
			string logFile = string.Format("SSI-{0}-{1:yyyy-MM-dd-HH.mm.ss}.log", sensorName, DateTime.Now);
			logFilePath = Path.Combine(logFolder, logFile);
			// Initialize a log file queue.
			logMessageQueue = new BlockingCollection<string>(new ConcurrentQueue<string>());
			// Queued before the writer thread starts; the queue holds it until the thread takes
			// it.
			Write(Stage.Fourth, "Log", string.Format("Log file created for {0}", sensorName));
			// Start a task to write to a log file.
			new Thread(WriteToLogFile) { IsBackground = true }.Start(logMessageQueue);

		}

		#endregion //Constructor

		#region Write LOG

		/// <summary>
		/// Queues a log line for the log file
		/// </summary>
		/// <param name="severity">Severity Level</param>
		/// <param name="tag">Tag.</param>
		/// <param name="log">Log message.</param>
		private void Write(Stage severity, string tag, string log) {
			// Each entry carries its own newline, so the writer adds none.
			string unifiedLog = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} {severity}| {tag}| {log}{Environment.NewLine}";
			// Queue for communcation between writing log and writing the log file.
			if (logMessageQueue != null && !logMessageQueue.IsAddingCompleted)
			{
				logMessageQueue.Add(unifiedLog);
			}
		}

		/// <summary>
		/// Error Log
		/// </summary>
		/// <param name="tag">Tag</param>
		/// <param name="format">Format of log</param>
		/// <param name="args">Logging agrs</param>
		public void Error(string tag, string format, params object[] args) {
			// A format that does not match args throws here, before anything is queued.
			var log = string.Format(format, args);
			// Write into log file
			Write(Stage.First, tag, log);
			// Write into STD Log
			if (stdLog != null)
				stdLog.WriteError(tag, log);
		}

		/// <summary>
		/// Error logging
		/// </summary>
		/// <param name="tag">Tag</param>
		/// <param name="exception">Exception</param>
		/// <param name="format">Current format</param>
		/// <param name="args">Args to write</param>
		public void Error(string tag, Exception exception, string format, params object[] args) {
			// The message, exception text and stack trace go on separate lines, so one entry spans
			// several lines in the file.
			string log = string.Format("Exception:{0}{1}{2}{3}{4}", string.Format(format, args), Environment.NewLine, exception.Message, Environment.NewLine, exception.StackTrace);
			// Write into log file
			Write(Stage.First, tag, log);
			// Write into STD Log
			if (stdLog != null)
				stdLog.WriteError(tag, log);
		}

		/// <summary>
		/// Writes Log data (User) for given parameters - Calls DeviceStdLog Write methods
		/// </summary>
		/// <param name="tag">Tag</param>
		/// <param name="format">Format of log</param>
		/// <param name="args">Logging agrs</param>
		public void Info(string tag, string format, params object[] args) {
			var log = string.Format(format, args);
			// Write into log file
			Write(Stage.Fourth, tag, log);
			// Write into STD Log
			if (stdLog != null)
				stdLog.WriteInfo(tag, log);
		}

		/// <summary>
		/// Debug logging; debug messages are not written
		/// </summary>
		/// <param name="tag">Tag</param>
		/// <param name="format">Format of log</param>
		/// <param name="args">Logging agrs</param>
		public void Debug(string tag, string format, params object[] args) {
		}

		/// <summary>
		/// Writes Log data (Warn) for given parameters - Calls DeviceStdLog Write methods
		/// </summary>
		/// <param name="tag">Tag</param>
		/// <param name="format">Format of log</param>
		/// <param name="args">Logging agrs</param>
		public void Warn(string tag, string format, params object[] args) {
			var log = string.Format(format, args);
			// Write into log file
			Write(Stage.Second, tag, log);
			// Write into STD Log
			if (stdLog != null)
				stdLog.WriteWarning(tag, log);
		}

		#endregion

		#region Dispose

		/// <summary>
		/// Dispose method
		/// </summary>
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Dispose method
		/// </summary>
		/// <param name="disposing">True/false</param>
		protected virtual void Dispose(bool disposing) {
			if (disposing)
			{
				if (logMessageQueue != null)
				{
					// Lets the writer thread finish the queued messages and stop. It is a
					// background thread, so messages still queued when the process exits are lost.
					logMessageQueue.CompleteAdding();
				}
				// Later Write calls see null and drop their messages.
				logMessageQueue = null;
			}
		}

		#endregion

		/// <summary>
		/// GetMethodName
		/// </summary>
		/// <param name="method"></param>
		/// <returns></returns>
		public static string GetMethodName([CallerMemberName] string method = null) {
			return method;
		}

		private void WriteToLogFile(object state) {
			// The queue is handed over at start, so the loop still works after Dispose sets the field to
			// null, and messages already queued are still written.
			BlockingCollection<string> queue = (BlockingCollection<string>)state;
			if (queue == null)
				return;
			// IsCompleted is true only after CompleteAdding and once the queue is empty, so
			// remaining messages are drained before the thread ends.
			while (!queue.IsCompleted)
			{
				try
				{
					string logMessage = queue.Take();
					try
					{
						// Open the file, write a line, and close the file.
						// This is done because we want the file to be readable even when the program terminates abruptly.
						using (StreamWriter sw = File.AppendText(logFilePath))
						{
							sw.Write(logMessage);
						}
					}
					catch (Exception e)
					{
						// A failed write drops only this message; the loop goes on with the next.
						string log = string.Format("Exception:{0}{1}{2}{3}{4}", "Accessing Log File", Environment.NewLine, e.Message, Environment.NewLine, e.StackTrace);
						if (stdLog != null)
							stdLog.WriteError("Log", log);
					}
				}
				catch (Exception e)
				{
					// Take throws when the queue is completed while it waits; that is the normal
					// end of the loop, so it is not reported.
					if (!queue.IsCompleted)
					{
						string log = string.Format("Exception:{0}{1}{2}{3}{4}", "Accessing Log Queue", Environment.NewLine, e.Message, Environment.NewLine, e.StackTrace);
						if (stdLog != null)
							stdLog.WriteError("Log", log);
					}
				}
			}
		}
	}
}
