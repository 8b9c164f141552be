/*
 * Checks how the window builds itself from the install root's folders and the runtime setup keys.
 * These include which framework boxes it shows, enables and checks, how the All box follows them,
 * which compile modes it offers, and the switches it passes to the helper. Each test writes the
 * keys with SetRuntimes before building the Sample, and opens the window only after its folders
 * exist.
 */
using System.Reflection;
using System.Windows.Forms;
using Syncfusion.Install.Utils;
using Xunit;

namespace AssemblyManager.Tests
{
	public class WindowTests
	{
		[Fact]
		public void OpensWithDescriptionVersionAndWaitingMessage()
		{
			Sample.SetRuntimes(true, true, true, 378389);
			using (Sample sample = new Sample())
			{
				sample.Open();
				Assert.Equal(UIInfo.Description, sample.Find<Label>("lblDescription").Text);
				Assert.EndsWith(UIInfo.ESCurrentVersion, sample.Window.Text);
				Assert.EndsWith(UIInfo.ESCurrentVersion, sample.Find<RadioButton>("rbInstall").Text);
				Assert.Equal(UIInfo.StatusMessageWaiting, sample.Find<TextBox>("txtStatus").Text);
			}
		}

		[Fact]
		public void FrameworkBoxesFollowFoldersAndInstalledRuntimes()
		{
			// 3.5 has a folder but no runtime, 2.0 a runtime but no folder, and 4.0 and 4.5 have
			// both.
			Sample.SetRuntimes(true, false, true, 378389);
			using (Sample sample = new Sample(@"precompiledassemblies/<v>/3.5", @"precompiledassemblies/<v>/4.0", @"precompiledassemblies/<v>/4.5"))
			{
				sample.Open();
				CheckBox all = sample.Find<CheckBox>("cbFrameworkAll"), cb20 = sample.Find<CheckBox>("cbFramework20"), cb35 = sample.Find<CheckBox>("cbFramework35"), cb40 = sample.Find<CheckBox>("cbFramework40"), cb45 = sample.Find<CheckBox>("cbFramework45");
				// A missing folder is expected to hide a box, a missing runtime to leave it shown
				// but disabled and unchecked, and boxes with both to start checked.
				Assert.False(cb20.Visible);
				Assert.True(cb35.Visible);
				Assert.False(cb35.Enabled);
				Assert.False(cb35.Checked);
				Assert.True(cb40.Checked && cb45.Checked);
				// With 2.0 hidden every box moves up a row, 4.5 directly under 4.0.
				Assert.Equal(cb40.Top - cb35.Top, cb45.Top - cb40.Top);

				// All toggles only the enabled boxes, so 3.5 stays unchecked when All is set
				// again.
				all.Checked = false;
				Assert.False(cb40.Checked || cb45.Checked);
				all.Checked = true;
				Assert.True(cb40.Checked && cb45.Checked);
				Assert.False(cb35.Checked);
			}
		}

		[Fact]
		public void AllIsIndeterminateWhenOnlyFourFiveIsCleared()
		{
			Sample.SetRuntimes(true, true, true, 378389);
			using (Sample sample = new Sample(@"precompiledassemblies/<v>/2.0", @"precompiledassemblies/<v>/3.5", @"precompiledassemblies/<v>/4.0", @"precompiledassemblies/<v>/4.5"))
			{
				sample.Open();
				// With every folder and runtime present All starts fully checked, and clearing one
				// box leaves it indeterminate rather than unchecked.
				Assert.Equal(CheckState.Checked, sample.Find<CheckBox>("cbFrameworkAll").CheckState);
				sample.Find<CheckBox>("cbFramework45").Checked = false;
				Assert.Equal(CheckState.Indeterminate, sample.Find<CheckBox>("cbFrameworkAll").CheckState);
			}
		}

		[Fact]
		public void SwitchesNameEachCheckedFramework()
		{
			Sample.SetRuntimes(true, true, true, 378389);
			using (Sample sample = new Sample(@"precompiledassemblies/<v>/2.0", @"precompiledassemblies/<v>/3.5", @"precompiledassemblies/<v>/4.0", @"precompiledassemblies/<v>/4.5"))
			{
				sample.Open();
				sample.Find<CheckBox>("cbFramework40").Checked = false;
				sample.Find<CheckBox>("cbFramework35").Checked = false;
				// PerformAction is invoked with four empty slots, and the assertion below expects
				// it to have written the four switches into this array.
				object[] switches = new object[4];
				typeof(UserInterface).GetMethod("PerformAction", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(sample.Window, switches);
				// Only checked frameworks are listed, newest first, so 4.5 and 2.0 give 45,20;
				// prebuilt and install are the expected defaults.
				Assert.Equal(new object[] { "/version:" + UIInfo.ESCurrentVersion, "/compilemode:prebuilt", "/action:install", "/framework:45,20" }, switches);
			}
		}

		[Fact]
		public void FrameworkReadsSetupKeys()
		{
			// Release 378388 is one below the first 4.5 value, so 4.0 counts as installed and 4.5
			// does not, while 2.0 and 3.5 have no keys.
			Sample.SetRuntimes(false, false, true, 378388);
			Assert.False(Framework.IsFramework20Installed);
			Assert.False(Framework.IsFramework35Installed);
			Assert.True(Framework.IsFramework40Installed);
			Assert.False(Framework.IsFramework45Installed);
		}

		[Fact]
		public void DebugAndReleaseFollowUserAssemblies()
		{
			Sample.SetRuntimes(true, true, true, 378389);
			// Debug and release folders exist only under 4.5, so both modes are expected to be
			// offered.
			using (Sample sample = new Sample(@"precompiledassemblies/<v>/4.0", @"precompiledassemblies/<v>/4.5", @"UserAssemblies/<v>/4.5/debug", @"UserAssemblies/<v>/4.5/release"))
			{
				sample.Open();
				RadioButton release = sample.Find<RadioButton>("rbRelease");
				Assert.True(sample.Find<RadioButton>("rbDebug").Enabled);
				Assert.True(release.Enabled);

				// Choosing release is expected to uncheck 4.0, which has no user folder, and to
				// keep 4.5 checked.
				release.Checked = true;
				Assert.False(sample.Find<CheckBox>("cbFramework40").Checked);
				Assert.True(sample.Find<CheckBox>("cbFramework45").Checked);
			}
			// A 4.5 user folder without debug or release subfolders is expected to leave both
			// modes disabled.
			using (Sample sample = new Sample(@"precompiledassemblies/<v>/4.5", @"UserAssemblies/<v>/4.5"))
			{
				sample.Open();
				Assert.False(sample.Find<RadioButton>("rbDebug").Enabled);
				Assert.False(sample.Find<RadioButton>("rbRelease").Enabled);
			}
		}
	}
}
