using System;
using System.IO;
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

		public UserInterface Open()
		{
			Window = new UserInterface();
			return Window;
		}

		public T Find<T>(string name) where T : Control
		{
			return (T)Window.Controls.Find(name, true)[0];
		}

		public void Dispose()
		{
			if (Window != null)
				Window.Dispose();
		}
	}
}
