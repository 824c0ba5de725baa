/*
 * Routes Trace output to an event log under a fixed source name and writes indented or unindented
 * trace lines naming a code location. InitEventLog must run before other calls for output to reach
 * the log, and calling it again adds a duplicate listener.
 */
using System.Resources;
using System.Diagnostics;

namespace App.Labels
{
	public class TraceLogger
	{

		private const string EVENTLOG = "Application";
		private const string APPNAME = "myEventLog";
		private const string TRACESOURCE = "TraceSource";

		public static void InitEventLog()
		{

			EventLog myEventLog = new EventLog(EVENTLOG, ".", APPNAME);

			EventLogTraceListener Listener = new EventLogTraceListener(TRACESOURCE);

			Trace.Listeners.Add(Listener);
			Trace.AutoFlush = true;

			Trace.WriteLine("### EventLog Start ###");

		}

		public static void Indent(params string[] pErrorPlace)
		{
			// The indent level changes before the write, so the joined place names appear at the
			// new level.
			Trace.Indent();
			Trace.WriteLine(string.Join(", ", pErrorPlace));
		}

		public static void Unindent(params string[] pErrorPlace)
		{
			Trace.Unindent();
			Trace.WriteLine(string.Join(", ", pErrorPlace));
		}

	}

}
