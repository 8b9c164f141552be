/*
 * Drives the Perform Action button end to end against a throwaway install root, checking what the
 * helper program leaves in the GAC and in the status box. Each test first writes the runtime setup
 * keys, then builds a Sample with the folders it needs, copies the helper into the current
 * directory where a run must succeed, and opens the window last.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AssemblyManager.Tests
{
	public class PerformTests
	{
		/// <summary>
		/// Copies a loaded test assembly into a framework folder under its own file name, so the
		/// helper finds a real .dll there whose assembly name it can read.
		/// </summary>
		static void CopyAssembly(Type type, string folder)
		{
			File.Copy(type.Assembly.Location, Path.Combine(folder, Path.GetFileName(type.Assembly.Location)));
		}

		[Fact]
		public void InstallRemoveAndRemoveAllChangeTheGac()
		{
			Sample.SetRuntimes(true, true, true, 378389);
			using (Sample sample = new Sample(@"precompiledassemblies/<v>/4.0", @"precompiledassemblies/<v>/4.5"))
			{
				string version = Path.Combine(sample.Root, "precompiledassemblies", UIInfo.ESCurrentVersion);
				// gacutil, given the Assemblies folder as its root, keeps its entries under
				// mono/gac, one folder per assembly name.
				string gac = Path.Combine(sample.Root, "Assemblies", "mono", "gac");
				// One assembly goes to 4.5 and the other to 4.0, so a single run must visit both
				// framework folders to put both names in the GAC.
				CopyAssembly(typeof(Assert), Path.Combine(version, "4.5"));
				CopyAssembly(typeof(FactAttribute), Path.Combine(version, "4.0"));
				sample.AddHelper();
				sample.Open();
				TextBox output = sample.Find<TextBox>("txtStatus");

				sample.Perform();
				Assert.True(Directory.Exists(Path.Combine(gac, "xunit.assert")) && Directory.Exists(Path.Combine(gac, "xunit.core")));
				Assert.Contains("xunit.assert.dll", output.Text);
				Assert.Contains("xunit.core.dll", output.Text);
				Assert.EndsWith("Action has been completed.\r\n", output.Text);
				Assert.True(sample.Find<GroupBox>("gbAssemblyType").Enabled && sample.Find<GroupBox>("gbFramework").Enabled);

				// Remove passes each assembly's full name, so it takes out exactly the versions
				// just installed, and the test expects no folder left.
				sample.Find<RadioButton>("rbRemove").Checked = true;
				sample.Perform();
				Assert.Empty(Directory.GetDirectories(gac));

				// Reinstall first, so that remove all, which uninstalls by simple name, has
				// something to take out.
				sample.Find<RadioButton>("rbInstall").Checked = true;
				sample.Perform();
				sample.Find<RadioButton>("rbRemoveAll").Checked = true;
				sample.Perform();
				Assert.Empty(Directory.GetDirectories(gac));
				// Remove all names all four frameworks; the sample has no 2.0 folder.
				Assert.Contains("No assemblies for framework 2.0", output.Text);
			}
		}

		[Fact]
		public void NoFrameworkCheckedStartsNothing()
		{
			Sample.SetRuntimes(true, true, true, 378389);
			using (Sample sample = new Sample(@"precompiledassemblies/<v>/4.5"))
			{
				sample.AddHelper();
				sample.Open();
				// Clearing All clears every framework box, so Perform has no framework to pass.
				sample.Find<CheckBox>("cbFrameworkAll").Checked = false;
				sample.Find<Button>("btnPerform").PerformClick();
				Assert.Equal("Please select at least one Framework", Assert.Single(sample.Messages).Trim());
				// The status keeping its waiting text and a hidden Cancel button show that no run
				// was started.
				Assert.Equal(UIInfo.StatusMessageWaiting, sample.Find<TextBox>("txtStatus").Text);
				Assert.False(sample.Find<Button>("btnCancel").Visible);
			}
		}

		[Fact]
		public void CancelAnsweredYesKillsTheHelper()
		{
			Sample.SetRuntimes(true, true, true, 378389);
			using (Sample sample = new Sample(@"precompiledassemblies/<v>/4.5"))
			{
				// Enough assemblies to keep the helper busy for well over the five seconds below.
				for (int i = 0; i < 200; i++)
					File.Copy(typeof(Xunit.Abstractions.ITest).Assembly.Location, Path.Combine(sample.Root, "precompiledassemblies", UIInfo.ESCurrentVersion, "4.5", "a" + i + ".dll"));
				// Two hundred copies of one assembly under different names give the helper enough
				// files to still be running when Cancel is clicked.
				sample.AddHelper();
				sample.Open();
				// Any message box shown from here on is answered with its Yes button.
				sample.Answer = "Yes";
				sample.Find<Button>("btnPerform").PerformClick();
				// The process id is read before Cancel so that the test can later look for that
				// process among the running ones.
				int helper = ((Process)typeof(UserInterface).GetField("p", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(sample.Window)).Id;

				sample.Find<Button>("btnCancel").PerformClick();
				Assert.EndsWith("Action has been cancelled.\r\n", sample.Find<TextBox>("txtStatus").Text);
				Assert.True(sample.Find<GroupBox>("gbAction").Enabled);
				// WaitFor pumps window messages and fails the test if the process is still running
				// after five seconds.
				sample.WaitFor(() => !Process.GetProcesses().Any(process => process.Id == helper), 5);
			}
		}

		[Fact]
		public void FailureToStartTheHelperIsLogged()
		{
			Sample.SetRuntimes(true, true, true, 378389);
			using (Sample sample = new Sample(@"precompiledassemblies/<v>/4.5"))
			{
				// No AddHelper here, so the current directory holds no helper program for Perform
				// to start.
				sample.Open();
				// Clears any old log so that the read below sees only what this click wrote; the
				// current directory is a/b under the root.
				File.Delete("AssemblyManager.log");
				sample.Find<Button>("btnPerform").PerformClick();
				Assert.Contains("Error Details : ", File.ReadAllText(Path.Combine(sample.Root, "a", "b", "AssemblyManager.log")));
			}
		}
	}
}
