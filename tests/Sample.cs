using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using AssemblyManager;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AssemblyManager.Tests
{
	/// <summary>
	/// A sample install root with the given folders under it, the current directory two levels
	/// below it as the program expects, and the window opened there.
	/// </summary>
	class Sample : IDisposable
	{
		public readonly string Root;
		public UserInterface Window;
		/// <summary>The button that answers each message box, and the texts of those answered.</summary>
		public string Answer = "OK";
		public readonly List<string> Messages = new List<string>();
		System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer();

		static Sample()
		{
			// Mono reads its registry store from here, once per process.
			Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), "AssemblyManagerTests", Guid.NewGuid().ToString()));
		}

		public Sample(params string[] folders)
		{
			Root = Path.Combine(Path.GetTempPath(), "AssemblyManagerTests", Guid.NewGuid().ToString());
			foreach (string folder in folders.Concat(new[] { "a/b" }))
				Directory.CreateDirectory(Path.Combine(Root, folder.Replace("<v>", UIInfo.ESCurrentVersion)));
			Environment.CurrentDirectory = Path.Combine(Root, "a", "b");
		}

		/// <summary>Marks the runtimes installed as .NET's setup does; the others have no key.</summary>
		public static void SetRuntimes(bool v20, bool v35, bool v40, int release)
		{
			RegistryKey ndp = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP");
			foreach (string name in ndp.GetSubKeyNames())
				ndp.DeleteSubKeyTree(name);
			if (v20)
				ndp.CreateSubKey("v2.0.50727").SetValue("Install", 1);
			if (v35)
				ndp.CreateSubKey("v3.5").SetValue("Install", 1);
			if (v40)
				ndp.CreateSubKey(@"v4\Full").SetValue("Install", 1);
			if (release > 0)
				ndp.CreateSubKey(@"v4\Full").SetValue("Release", release);
		}

		/// <summary>Puts the helper where the window finds it: in the current directory.</summary>
		public void AddHelper()
		{
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AssemblyManagerConsole.exe"), "AssemblyManagerConsole.exe");
		}

		public UserInterface Open()
		{
			Window = new UserInterface();
			answerer.Interval = 50;
			answerer.Tick += AnswerMessageBoxes;
			answerer.Start();
			return Window;
		}

		void AnswerMessageBoxes(object sender, EventArgs e)
		{
			foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != Window).ToArray())
			{
				// Mono's message box keeps its text in this field.
				Messages.Add((string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box));
				box.Controls.OfType<Button>().First(b => b.Text == Answer).PerformClick();
			}
		}

		/// <summary>Clicks Perform Action and pumps the window's messages until the groups are enabled again.</summary>
		public void Perform()
		{
			Find<Button>("btnPerform").PerformClick();
			WaitFor(() => Find<GroupBox>("gbAction").Enabled);
		}

		public void WaitFor(Func<bool> done, int seconds = 60)
		{
			for (DateTime end = DateTime.Now.AddSeconds(seconds); !done() && DateTime.Now < end; Thread.Sleep(10))
				Application.DoEvents();
			Assert.True(done());
		}

		public T Find<T>(string name) where T : Control
		{
			return (T)Window.Controls.Find(name, true)[0];
		}

		public void Dispose()
		{
			answerer.Dispose();
			if (Window != null)
				Window.Dispose();
		}
	}
}
