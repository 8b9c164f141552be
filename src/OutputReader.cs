using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Threading;

namespace AssemblyManager
{
	public delegate void OutputNotificationDelegate(string text);

	/// <summary>
	/// This class reads the output from a process asynchronously and invokes the provided delegate.
	/// </summary>
	public class OutputReader
	{
		private Process process;
		private Thread thread;
		private Form form;
		private OutputNotificationDelegate notificationDelegate;

		public OutputReader(Form form)
		{
			this.form = form;
		}

		public bool IsThreadRunning()
		{
			return (thread != null && thread.IsAlive);
		}

		public void Read(Process process, OutputNotificationDelegate notificationDelegate)
		{
			this.process = process;
			this.notificationDelegate = notificationDelegate;

			thread = new Thread(ThreadFunction);
			thread.Start();
		}

		/// <summary>
		/// Runs on the worker thread, so every callback goes through form.Invoke to reach the UI
		/// thread. ReadLine blocks until a line arrives, so the exit check is only re-tested
		/// between lines. Once the output is closed ReadLine returns null, and the loop waits for
		/// the process to exit.
		/// </summary>
		private void ThreadFunction()
		{
			try
			{
				StreamReader output = process.StandardOutput;
				string s = string.Empty;
				while (!process.HasExited)
				{
					s = output.ReadLine();
					if (s == null)
						process.WaitForExit();
					else if (notificationDelegate != null)
						form.Invoke(notificationDelegate, new object[] { s });
				}

				// Output still buffered after the process exits is flushed here in one piece; it
				// may be an empty string.
				s = output.ReadToEnd();
				if (notificationDelegate != null)
					form.Invoke(notificationDelegate, new object[] { s });

				// ExitCookie is sent last, after all output, so the receiver can tell the stream
				// has finished.
				if (notificationDelegate != null)
					form.Invoke(notificationDelegate, new object[] {UIInfo.ExitCookie });
			}
			catch (Exception e)
			{
				// Errors cannot reach the window from here, so they are written to a log file in
				// the current directory.
				if (File.Exists("AssemblyManager.log"))
					File.AppendAllText("AssemblyManager.log", "\r\n\r\nDate Time : " + DateTime.Now.ToString() + "\r\n\r\nError Details : " + e.Message + "\r\n\r\n" + new string('*', 65));
				else
					File.WriteAllText("AssemblyManager.log", "Date Time : " + DateTime.Now.ToString() + "\r\n\r\nError Details : " + e.Message + "\r\n\r\n" + new string('*', 65));
			}
		}

	}
}
