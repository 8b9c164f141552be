/*
 * Presents a Windows Forms window where the user picks an action (install, remove, remove all), an
 * assembly type (prebuilt, release, debug) and framework versions, then runs
 * AssemblyManagerConsole.exe with matching switches and streams its output into the status box. At
 * start-up, InitializeUI inspects folders under UIInfo.ESStudioPath and
 * UIInfo.ESUserAssembliesFolder to decide which framework boxes are shown and enabled and which
 * build types can be chosen. Perform builds the switches in PerformAction, starts the process,
 * freezes the option groups and routes both Application.Idle and an OutputReader into
 * OnUpdateStatus, which appends lines and finishes the run. The field p is the shared run state:
 * null means idle, and the cancel, close and kill paths all test it.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace AssemblyManager
{
	/// <summary>
	/// The four version check boxes and the All box are kept in step by UpdateCheckBoxState and
	/// FrameworkVersion; All shows Indeterminate when only some versions are selected.
	/// </summary>
	public class UserInterface : System.Windows.Forms.Form
	{
        private System.Windows.Forms.RadioButton rbRemove;
        private System.Windows.Forms.RadioButton rbPrebuilt;
        private System.Windows.Forms.RadioButton rbRelease;
        private System.Windows.Forms.RadioButton rbDebug;
        private System.Windows.Forms.RadioButton rbRemoveAll;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox txtStatus;
        private System.Windows.Forms.GroupBox gbAction;
        private System.Windows.Forms.RadioButton rbInstall;
        private System.Windows.Forms.GroupBox gbAssemblyType;
        private System.Windows.Forms.GroupBox gbOutput;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnPerform;
        private System.Windows.Forms.GroupBox gbFramework;
        private System.Windows.Forms.CheckBox cbFramework40;
        private System.Windows.Forms.CheckBox cbFramework35;
        private System.Windows.Forms.CheckBox cbFramework20;
        private System.Windows.Forms.CheckBox cbFrameworkAll;
        private System.Windows.Forms.CheckBox cbFramework45;
		/// <summary>
		/// These four fields receive the command-line switches from PerformAction through out
		/// parameters and are joined with single spaces into the console process arguments.
		/// </summary>
		private string ESversion;
		private string action;
		private string compilemode;
		private string framework;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// The running console process; null whenever no action is in progress, which is how every
		/// handler below tells an active run from an idle form.
		/// </summary>
		private System.Diagnostics.Process p = null;
		/// <summary>
		/// Reads the process's standard output and calls OnUpdateStatus per line; cleared once
		/// completion has been handled.
		/// </summary>
		private OutputReader reader = null;
		public UserInterface()
		{
			InitializeComponent();
			// Must follow InitializeComponent, because it reads and rearranges the controls
			// created there.
			InitializeUI();
		}

		/// <summary>
		/// For each version, the box is visible only when the matching precompiled folder exists
		/// for the current version, and enabled and checked only if UIInfo also reports that
		/// framework; hidden boxes have their slots taken by the boxes below them.
		/// </summary>
		private void InitializeUI()
		{
			// The version string is appended to the window title and both action labels, which end
			// with spaces in the designer for this purpose.
			lblDescription.Text		  = UIInfo.Description;
			this.Text				 += UIInfo.ESCurrentVersion;
			rbInstall.Text			 += UIInfo.ESCurrentVersion;
			rbRemove.Text			 += UIInfo.ESCurrentVersion;
			// UserAssemblies enables Debug and Release only when built folders exist under the
			// user assemblies folder.
			if (UIInfo.ESUserAssembliesFolder != string.Empty || UIInfo.ESUserAssembliesFolder != null)
			{
				UserAssemblies();
			}
			// Changing these radio buttons raises their CheckedChanged handlers, which run
			// FrameworkVersion with the designer defaults still in place.
			rbPrebuilt.Checked       = true;
			rbInstall.Checked		 = true;
			this.Visible			 = true;
			//Check frameworks for currently selected Essential Studio version..
			cbFramework20.CheckedChanged -= new System.EventHandler(this.cbFramework20_CheckedChanged);
			// Together with the 2.0 line above, these detachments keep the Checked assignments
			// below from running UpdateCheckBoxState while the boxes are only partly configured;
			// all four are reattached after the layout is settled.
			cbFramework35.CheckedChanged -= new System.EventHandler(this.cbFramework35_CheckedChanged);
			cbFramework40.CheckedChanged -= new System.EventHandler(this.cbFramework40_CheckedChanged);
			cbFramework45.CheckedChanged -= new System.EventHandler(this.cbFramework45_CheckedChanged);
			//Checking for .Net 4.5
			if (Directory.Exists(UIInfo.ESStudioPath + @"precompiledassemblies\" + UIInfo.ESCurrentVersion + "\\4.5") || Directory.Exists(UIInfo.ESStudioPath + @"precompiledassemblies\" + UIInfo.ESCurrentVersion + "\\Windows Phone\\8.0"))
			{
				// Either the 4.5 folder or the Windows Phone 8.0 folder makes the 4.5 box appear;
				// when UIInfo.Frameworkversion45 is not "45" it stays visible but greyed out and
				// unchecked.
				cbFramework45.Visible = true;
				cbFramework45.Enabled = true;
				cbFramework45.Checked = true;
				if (UIInfo.Frameworkversion45 != "45")
				{
					cbFramework45.Checked = false;
					cbFramework45.Enabled = false;
				}
			}
			else
			{
				// A hidden box is also unchecked so it never adds an entry to PerformAction's
				// framework list.
				cbFramework45.Visible = false;
				cbFramework45.Enabled = false;
				cbFramework45.Checked = false;
			}
			
			//Checking for .Net 4.0
			if (Directory.Exists(UIInfo.ESStudioPath + @"precompiledassemblies\" + UIInfo.ESCurrentVersion + "\\4.0") || Directory.Exists(UIInfo.ESStudioPath + @"precompiledassemblies\" + UIInfo.ESCurrentVersion + "\\Windows Phone\\7.1"))
			{
				// The 4.0 box follows the same rule, with the Windows Phone 7.1 folder as the
				// alternative.
				cbFramework40.Visible = true;
				cbFramework40.Enabled = true;
				cbFramework40.Checked = true;
				if (UIInfo.Frameworkversion40 != "40")
				{
					cbFramework40.Checked = false;
					cbFramework40.Enabled = false;
				}
			}
			else
			{
				cbFramework40.Visible = false;
				cbFramework40.Enabled = false;
				cbFramework40.Checked = false;
				if (cbFramework45.Visible == true)
				{
					// With 4.0 absent, 4.5 moves into its slot (y 96) so no gap is left above it.
					cbFramework45.Location = cbFramework40.Location;
				}
			}
			//Checking for .Net 3.5
			if (Directory.Exists(UIInfo.ESStudioPath + @"precompiledassemblies\" + UIInfo.ESCurrentVersion + "\\3.5"))
			{
				cbFramework35.Visible = true;
				cbFramework35.Enabled = true;
				cbFramework35.Checked = true;
				if (UIInfo.Frameworkversion35 != "35")
				{
					cbFramework35.Checked = false;
					cbFramework35.Enabled = false;
				}		  
			}
			else
			{
				cbFramework35.Visible = false;
				cbFramework35.Enabled = false;
				cbFramework35.Checked = false;
				// With 3.5 absent, each later visible box moves up one slot; if 4.0 is also
				// absent, 4.5 was already moved and now drops straight into 3.5's slot (y 69).
				if (cbFramework40.Visible == true)
				{
					cbFramework45.Location = cbFramework40.Location;
					cbFramework40.Location = cbFramework35.Location;
				}
				else
				{
					cbFramework45.Location = cbFramework35.Location;
				}
			}
			//Checking for .Net 2.0
			if (Directory.Exists(UIInfo.ESStudioPath + @"precompiledassemblies\" + UIInfo.ESCurrentVersion + "\\2.0"))
			{
				cbFramework20.Visible = true;
				cbFramework20.Enabled = true;
				cbFramework20.Checked = true;
				if (UIInfo.Frameworkversion20 != "20")
				{
					cbFramework20.Checked = false;
					cbFramework20.Enabled = false;
				}
				
			}
			else
			{
				cbFramework20.Visible = false;
				cbFramework20.Enabled = false;
				cbFramework20.Checked = false;
				// With 2.0 absent, the remaining boxes shift up again. Example: only 4.0 and 4.5
				// exist, so after the 3.5 step 4.5 sits at y 96 and 4.0 at y 69; here 4.5 moves to
				// y 69 and 4.0 to y 42, directly under All at y 17.
				if (cbFramework40.Visible == true)
				{
					cbFramework45.Location = cbFramework40.Location;
					if (cbFramework35.Visible == true)
					{
						cbFramework40.Location = cbFramework35.Location;
						cbFramework35.Location = cbFramework20.Location;
					}
					else
					{
						cbFramework40.Location = cbFramework20.Location;
					}
				}
				else if (cbFramework35.Visible == true)
				{
					cbFramework45.Location = cbFramework35.Location;
					cbFramework35.Location = cbFramework20.Location;
				}
				else if (cbFramework45.Visible == true)
				{
					cbFramework45.Location = cbFramework20.Location;
				}
				else
				{
					// No precompiled version folder exists at all, so the All box is hidden as
					// well.
					cbFrameworkAll.Visible = false;
				}
			}
			// Handlers are restored only now that visibility and positions are final.
			cbFramework20.CheckedChanged += new System.EventHandler(this.cbFramework20_CheckedChanged);
			cbFramework35.CheckedChanged += new System.EventHandler(this.cbFramework35_CheckedChanged);
			cbFramework40.CheckedChanged += new System.EventHandler(this.cbFramework40_CheckedChanged);
			cbFramework45.CheckedChanged += new System.EventHandler(this.cbFramework45_CheckedChanged);

			// Perform is shown and Cancel hidden; the two buttons overlap on screen, so only one
			// may be visible at a time.
			HideCancelButton();
			//Check for .Net Frameworks on Default machine, allow user to make a choice.. If only one option is available, either disable that option or only show one option..//
			FrameworkVersion(); 
			FormBorderStyle		  = FormBorderStyle.Fixed3D;
			SetStatusWindowToWaitState();
			btnCancel.Visible = false;
			this.Visible		  = true;
		}

		/// <summary>
		/// Debug and Release start disabled and each becomes enabled if any subfolder of the user
		/// folder for the current version contains a debug or release folder; for example, a lone
		/// 4.0\release folder enables Release only.
		/// </summary>
		private void UserAssemblies()
		{
			try
			{
			rbRelease.Enabled = false;
			rbDebug.Enabled = false;
			string ESversionPath = string.Empty;
			string FrameworkDirectory = string.Empty;
			ESversionPath = UIInfo.ESUserAssembliesFolder + "\\" + UIInfo.ESCurrentVersion;
				DirectoryInfo dir = new DirectoryInfo(ESversionPath);
				// GetDirectories throws when the version folder is missing; the catch below then
				// logs it and leaves both options in whatever state they reached.
				DirectoryInfo[] dirArr = dir.GetDirectories();
				if (dirArr != null && dirArr.Length > 0)
				{
					foreach (DirectoryInfo dir1 in dirArr)
					{
						FrameworkDirectory = dir1.Name;
						if (Directory.Exists(ESversionPath + "\\" + FrameworkDirectory + "\\debug"))
						{
							rbDebug.Enabled = true;
						}
						if (Directory.Exists(ESversionPath + "\\" + FrameworkDirectory + "\\release"))
						{
							rbRelease.Enabled = true;
						}
					}
				}
			}
			catch (Exception Ex)
			{
				// The log lives in the working directory; an existing file gets a blank-line
				// separator first, and every entry ends with a row of 65 asterisks.
				if (File.Exists("AssemblyManager.log"))
				{
					File.AppendAllText("AssemblyManager.log", "\r\n\r\nDate Time : " + DateTime.Now.ToString() + "\r\n\r\nError Details : " + Ex.Message + "\r\n\r\n" + new string('*', 65));
				}
				else
				{
					File.WriteAllText("AssemblyManager.log", "Date Time : " + DateTime.Now.ToString() + "\r\n\r\nError Details : " + Ex.Message + "\r\n\r\n" + new string('*', 65));
				}
			}
		}

		//check if release or debug..
		private void DebugReleaseAssemblies()
		{
			// Each checked framework box is unchecked and then rechecked only if its debug or
			// release folder exists, so a checked framework with no built assemblies ends up
			// unchecked. Example: only 3.5 checked and only 3.5\debug present gives Debug enabled,
			// Release disabled and 3.5 still checked. Every Checked change also runs
			// UpdateCheckBoxState through the box's handler.
			rbRelease.Enabled = false;
			rbDebug.Enabled = false;
			string UserAssemblies		 = string.Empty;
			string FrameworkDirectoryCBox = string.Empty;

			UserAssemblies = UIInfo.ESUserAssembliesFolder + "\\" + UIInfo.ESCurrentVersion;

			if (cbFramework20.Checked)
			{
				FrameworkDirectoryCBox = "2.0";
				cbFramework20.Checked = false;
				if (Directory.Exists(UserAssemblies + "\\" + FrameworkDirectoryCBox + "\\debug"))
				{
					rbDebug.Enabled = true;
					cbFramework20.Checked = true;
				}
				if (Directory.Exists(UserAssemblies + "\\" + FrameworkDirectoryCBox + "\\release"))
				{
					rbRelease.Enabled = true;
					cbFramework20.Checked = true;
				}
			}
			if (cbFramework35.Checked)
			{
				FrameworkDirectoryCBox = "3.5";
				cbFramework35.Checked = false;
				if (Directory.Exists(UserAssemblies + "\\" + FrameworkDirectoryCBox + "\\debug"))
				{
					rbDebug.Enabled = true;
					cbFramework35.Checked = true;
				}
				if (Directory.Exists(UserAssemblies + "\\" + FrameworkDirectoryCBox + "\\release"))
				{
					rbRelease.Enabled = true;
					cbFramework35.Checked = true;
				}
			}
            if (cbFramework40.Checked)
            {
                FrameworkDirectoryCBox = "4.0";
				cbFramework40.Checked = false;
                if (Directory.Exists(UserAssemblies + "\\" + FrameworkDirectoryCBox + "\\debug"))
                {
                    rbDebug.Enabled = true;
					cbFramework40.Checked = true;
                }
                if (Directory.Exists(UserAssemblies + "\\" + FrameworkDirectoryCBox + "\\release"))
                {
                    rbRelease.Enabled = true;
					cbFramework40.Checked = true;
                }
            }
            if (cbFramework45.Checked)
            {
                FrameworkDirectoryCBox = "4.5";
				cbFramework45.Checked = false;
                if (Directory.Exists(UserAssemblies + "\\" + FrameworkDirectoryCBox + "\\debug"))
                {
                    rbDebug.Enabled = true;
					cbFramework45.Checked = true;
                }
                if (Directory.Exists(UserAssemblies + "\\" + FrameworkDirectoryCBox + "\\release"))
                {
                    rbRelease.Enabled = true;
					cbFramework45.Checked = true;
                }
            }
         }

		private void SetStatusWindowToWaitState()
		{
			// Replaces the whole status text rather than appending.
			txtStatus.Text = UIInfo.StatusMessageWaiting;
		}

		//Framework Selection
		private void FrameworkVersion()
		{
			// All boxes start disabled; each version is enabled and checked only when UIInfo
			// reports it and its precompiled folder exists. A box that fails its test is disabled
			// but keeps its current Checked value.
			cbFrameworkAll.Enabled					= false;
			cbFramework45.Enabled					= false;
			cbFramework40.Enabled					= false;
			cbFramework35.Enabled					= false;
			cbFramework20.Enabled					= false;
			//Check for 4.5 and display..
			if ((UIInfo.Frameworkversion45 == "45") && (Directory.Exists(UIInfo.ESStudioPath + @"precompiledassemblies\" + UIInfo.ESCurrentVersion + "\\4.5") || Directory.Exists(UIInfo.ESStudioPath + @"precompiledassemblies\" + UIInfo.ESCurrentVersion + "\\Windows Phone\\8.0")))
			{
				cbFrameworkAll.Enabled				= true;
				cbFramework45.Enabled				= true;
				// Indeterminate still counts as Checked, so this raises
				// cbFrameworkAll_CheckedChanged, which ignores that state.
				cbFrameworkAll.CheckState			= System.Windows.Forms.CheckState.Indeterminate;
				// Setting Checked on a version box runs UpdateCheckBoxState, which may re-set the
				// All box before this method finishes.
				cbFramework45.Checked				= true;
			}
			//Check for 4.0 and display..
			if ((UIInfo.Frameworkversion40 == "40") && (Directory.Exists(UIInfo.ESStudioPath + @"precompiledassemblies\" + UIInfo.ESCurrentVersion + "\\4.0") || Directory.Exists(UIInfo.ESStudioPath + @"precompiledassemblies\" + UIInfo.ESCurrentVersion + "\\Windows Phone\\7.1")))
			{				
				cbFrameworkAll.Enabled				= true;
				cbFramework40.Enabled				= true;
				cbFrameworkAll.CheckState			= System.Windows.Forms.CheckState.Indeterminate;
				cbFramework40.Checked				= true;
			}
			//Check for 3.5 and display..
			if ((UIInfo.Frameworkversion35 == "35") && Directory.Exists(UIInfo.ESStudioPath + @"precompiledassemblies\" + UIInfo.ESCurrentVersion + "\\3.5"))
			{
				cbFrameworkAll.Enabled				= true;
				cbFramework35.Enabled				= true;
				cbFrameworkAll.CheckState			= System.Windows.Forms.CheckState.Indeterminate;
				cbFramework35.Checked				= true;
			}
			//Check for 2.0 and display..
			if ((UIInfo.Frameworkversion20 == "20") && Directory.Exists(UIInfo.ESStudioPath + @"precompiledassemblies\" + UIInfo.ESCurrentVersion + "\\2.0"))
			{
				cbFrameworkAll.Enabled				= true;
				cbFrameworkAll.CheckState			= System.Windows.Forms.CheckState.Indeterminate;
				cbFramework20.Enabled				= true;
				cbFramework20.Checked				= true;
						
			}
			//All Framework Check
			if (((cbFramework45.Checked == true) || (cbFramework45.Visible == false)) && ((cbFramework40.Checked == true) || (cbFramework40.Visible==false)) && ((cbFramework35.Checked == true) || (cbFramework35.Visible == false)) && ((cbFramework20.Checked == true) || (cbFramework20.Visible == false)))
			{
				// Hidden boxes count as satisfied. Example: only 4.0 and 4.5 visible and both
				// checked gives All Checked; moving from Indeterminate to Checked leaves Checked
				// true, so the All handler is not raised again.
				cbFrameworkAll.CheckState			= System.Windows.Forms.CheckState.Checked;
			}
			if ((this.cbFramework20.Checked != true) && (this.cbFramework40.Checked != true) && (this.cbFramework45.Checked != true) && (this.cbFramework35.Checked != true))
            {
                // No version is checked; clearing All raises its handler, which clears the four
                // boxes again.
                this.cbFrameworkAll.Checked = false;
            }
		
		}
		
		private void cbFrameworkAll_CheckedChanged(object sender, System.EventArgs e)
		{
			// Checked reruns FrameworkVersion, re-checking every eligible version; Unchecked
			// clears all four; Indeterminate, set only by code, changes nothing.
			if (cbFrameworkAll.CheckState == System.Windows.Forms.CheckState.Checked)
			{
				FrameworkVersion();
			}            
            else if (this.cbFrameworkAll.CheckState == System.Windows.Forms.CheckState.Unchecked)
            {
                this.cbFramework20.Checked = false;
                this.cbFramework35.Checked = false;
                this.cbFramework40.Checked = false;
				this.cbFramework45.Checked = false;
            }
		}

		//---------------------------------------------------------------------
		#region Custom methods/events
		//---------------------------------------------------------------------

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			// DoCancel returns true when nothing is running or the user confirmed the cancel;
			// answering No keeps the application open.
			if (DoCancel() == true)
			{
				Application.Exit();
			}
		}

		private void btnPerform_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The All box counts here, so an All in Indeterminate or Checked state passes even
				// when the caller sees no single version checked.
				if (cbFrameworkAll.Checked != false || cbFramework45.Checked != false || cbFramework40.Checked != false || cbFramework35.Checked != false || cbFramework20.Checked != false)
				{
					txtStatus.Text				   = "";
					// Fills the four switch fields from the current selections.
					PerformAction(out ESversion, out compilemode, out action, out framework);

					// Form configuration
					ShowCancelButton();

					// Make process
					p							   = new System.Diagnostics.Process();
					// Output redirection requires UseShellExecute to be false. Example: Install,
					// Prebuilt, 4.5 and 4.0 give "/version:<current> /compilemode:prebuilt
					// /action:install /framework:45,40".
					ProcessStartInfo psi		   = new ProcessStartInfo();
					psi.FileName				   = "AssemblyManagerConsole.exe";
					psi.Arguments				   = ESversion + " " + compilemode + " " + action + " " + framework;
					psi.UseShellExecute			   = false;
					psi.RedirectStandardOutput	   = true;
					p.StartInfo					   = psi;
					p.StartInfo.WindowStyle		   = ProcessWindowStyle.Hidden;
					p.StartInfo.CreateNoWindow	   = true;

					// Start process
					p.Start();

					// Disabling options during install/uninstall
					gbAction.Enabled					 = false;
					// The option groups stay disabled until DisplayCompletion or a cancel
					// re-enables them, so the selections cannot change during a run.
					gbAssemblyType.Enabled				 = false;
					gbFramework.Enabled					 = false;

					// Start monitoring
					Application.Idle				   += new EventHandler(OnUpdateStatus);

					// start reading from output
					reader							   = new OutputReader(this);
					// Both the Idle polling and the reader's per-line callback end in
					// OnUpdateStatus; polling notices exit even when no further output arrives.
					reader.Read(p,						 new OutputNotificationDelegate(this.OnUpdateStatus));
				}
				else
				{
					// Nothing is launched when no framework is selected.
					MessageBox.Show("Please select at least one Framework               ", "Syncfusion Assembly Manager" + UIInfo.ESCurrentVersion);
				}
			}
			catch (Exception Ex)
			{
				// Any failure shows a generic message, restores the Perform button and logs the
				// exception message.
				DisplayGeneralError();
				if (File.Exists("AssemblyManager.log"))
				{
					File.AppendAllText("AssemblyManager.log", "\r\n\r\nDate Time : " + DateTime.Now.ToString() + "\r\n\r\nError Details : " + Ex.Message + "\r\n\r\n" + new string('*', 65));
				}
				else
				{
					File.WriteAllText("AssemblyManager.log", "Date Time : " + DateTime.Now.ToString() + "\r\n\r\nError Details : " + Ex.Message + "\r\n\r\n" + new string('*', 65));
				}
			}
		}

		/// <summary>
		/// Compile mode takes priority Debug, then Release, then Prebuilt. Frameworks are listed in
		/// descending order, comma-separated with no trailing comma; for example 4.0 and 2.0 give
		/// "/framework:40,20".
		/// </summary>
		private void PerformAction(out string ESversion, out string compilemode, out string action, out string framework)
		{
			compilemode			  = string.Empty;
			action				  = string.Empty;
			framework			  = string.Empty;
			// The version switch is always set from UIInfo, independent of the selections.
			ESversion             = "/version:" + UIInfo.ESCurrentVersion;
			if (rbDebug.Checked == true)
			{
				compilemode		  = "/compilemode:debug";
			}
			else if (rbRelease.Checked == true)
			{
				compilemode		  = "/compilemode:release";
			}
			else if (rbPrebuilt.Checked == true)
			{
				compilemode		  = "/compilemode:prebuilt";
			}
			else
			{
				MessageBox.Show("Please select the Assembly Type              ", "Syncfusion Assembly Manager" + UIInfo.ESCurrentVersion, MessageBoxButtons.OK);
				HideCancelButton();
			}
			if (cbFrameworkAll.Checked == true)
			{
				// The ternary adds a comma only when the list already holds an entry, detected by
				// comparing with the bare prefix.
				framework = "/framework:";
				//If 4.5 is checked..
				if (cbFramework45.Checked)
				{
					framework += "45";
				}
				//If 4.0 is checked..
				if (cbFramework40.Checked)
				{
					framework += (framework == "/framework:") ? "40" : ",40";
				}
				//If 3.5 is checked..
				if (cbFramework35.Checked)
				{
					framework += (framework == "/framework:") ? "35" : ",35";
				}
				//If 2.0 is checked..
				if (cbFramework20.Checked)
				{
					// 2.0 gets a comma when any framework is already in the list. With only 2.0
					// checked the result is "/framework:20".
					framework += (framework == "/framework:") ? "20" : ",20";
				}
            }
            //Individual check for install/Uninstall Specified Version//
            else if (cbFrameworkAll.Checked == false)
            {
                framework = "/framework:";
				//If 4.5 is checked..
				if (cbFramework45.Checked)
				{
					framework += "45";
				}
				//If 4.0 is checked..
				if (cbFramework40.Checked)
				{
					framework += (framework == "/framework:") ? "40" : ",40";
				}
				//If 3.5 is checked..
				if (cbFramework35.Checked)
				{
					framework += (framework == "/framework:") ? "35" : ",35";
				}
				//If 2.0 is checked..
				if (cbFramework20.Checked)
				{
					framework += (framework == "/framework:") ? "20" : ",20";
				}
            }
            else
			{
				MessageBox.Show("Please select the Action             ", "Syncfusion Assembly Manager" + UIInfo.ESCurrentVersion, MessageBoxButtons.OK);
				HideCancelButton();
			}
			if (rbInstall.Checked == true)
			{
				action = "/action:install";
			}
            else if (rbRemove.Checked == true)
            {
                action = "/action:remove";
            }
			else if (rbRemoveAll.Checked == true)
			{
				action = "/action:removeall";
                // Remove all ignores the boxes and always sends every framework.
                framework = "/framework:45,40,35,20";
			}
			else
			{
                MessageBox.Show("Please select the Action                   ", "Syncfusion Assembly Manager" + UIInfo.ESCurrentVersion, MessageBoxButtons.OK);
                HideCancelButton();
			}
		}

		/// <summary>
		/// Idle adapter: an empty string appends nothing, so only the completion check runs.
		/// </summary>
		private void OnUpdateStatus(object sender, EventArgs args)
		{
			OnUpdateStatus(string.Empty);
		}

		/// <summary>
		/// Clearing p after Close makes a second call return at the null check.
		/// </summary>
		private void CloseProcess()
		{
			if (p == null)
			{
				return;
			}
			p.Close();
			p = null;
		}

		private void OnUpdateStatus(string text)
		{
			try
			{
				// A late callback after completion or cancel finds p null and is ignored.
				if (p == null)
				{
					return;
				}
				// The exit cookie is an end marker from the output, not a line to display.
				if ((text != string.Empty) && (text != UIInfo.ExitCookie))
				{
					DisplayStatusUpdate(text);
				}

				// && binds tighter than ||, so the run ends when the exit cookie arrives or when
				// the process has exited and the reader thread has also stopped, letting lines it
				// is still delivering reach the status box first.
				if (p.HasExited && !reader.IsThreadRunning() || text == UIInfo.ExitCookie)
				{
					// Idle is unhooked and p cleared before the modal completion box, so idle
					// events raised while it is open return at the p == null check.
					Application.Idle -= new EventHandler(OnUpdateStatus);
					// process is finished
					CloseProcess();
					HideCancelButton();
					DisplayCompletion();
					reader = null;
				}
			}
			catch (Exception Ex)
			{
				// Only the Perform button is restored here; the option groups stay disabled.
				DisplayGeneralError();
				{
					if (File.Exists("AssemblyManager.log"))
					{
						File.AppendAllText("AssemblyManager.log", "\r\n\r\nDate Time : " + DateTime.Now.ToString() + "\r\n\r\nError Details : " + Ex.Message + "\r\n\r\n" + new string('*', 65));
					}
					else
					{
						File.WriteAllText("AssemblyManager.log", "Date Time : " + DateTime.Now.ToString() + "\r\n\r\nError Details : " + Ex.Message + "\r\n\r\n" + new string('*', 65));
					}
				}
			}
		}

		private void DisplayGeneralError()
		{
			// Shows a generic message titled with the window text and swaps Cancel back to
			// Perform.
			MessageBox.Show("Unable to complete action.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
			HideCancelButton();
		}

		private void DisplayCompletion()
		{
			// The completion text goes to the status box first, then a modal box; the groups are
			// re-enabled only after the user dismisses it.
			DisplayStatusUpdate("Action has been completed.");
			//Code to enable the controls after completion of the action//
			MessageBox.Show("Action has been completed.                  ", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
			gbFramework.Enabled				   = true;
			gbAssemblyType.Enabled			   = true;
			gbAction.Enabled				   = true;
			HideCancelButton();
		}

		private void DisplayStatusUpdate(string text)
		{
			// Each call adds one CRLF-terminated line, so the text is at least two characters long
			// and the caret index below is never negative.
			txtStatus.Text += text;
			txtStatus.Text += "\r\n";
			//Scroll to the end of lines
			this.txtStatus.SelectionStart = this.txtStatus.Text.Length - 1;
			this.txtStatus.ScrollToCaret();
		}

		private bool DoCancel()
		{
			// Non-forced form: the user is asked before killing a running process.
			return DoCancel(false);
		}

		/// <summary>
		/// Returns false only when the user answers No; it returns true when nothing is running,
		/// after a cancel, after an error, or when the process has already exited, in which case
		/// nothing is cleaned up here.
		/// </summary>
		private bool DoCancel(bool force)
		{
			try
			{
				if (p == null)
				{
					return true;
				}
				if (!p.HasExited)
				{
					DialogResult res = DialogResult.None;
					if (!force)
					{
						res = MessageBox.Show("Do you wish to cancel the current action?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					}
					if (res == DialogResult.Yes || force)
					{
						//checking HasExited the  reason we check for it is that
						//if user doe snot cancelled the action then all buttons are disabled
						//this makes the process still running and this can be killed only through task manager
						if (!p.HasExited)
						{
							// Idle is unhooked before the kill so the completion path does not
							// also run; KillProcess sets p to null, so a later reader callback
							// returns early.
							Application.Idle -= new EventHandler(OnUpdateStatus);
							this.KillProcess();
							HideCancelButton();
							DisplayStatusUpdate("Action has been cancelled.");
							// Re-enables the groups that btnPerform_Click disabled for the run.
							gbAction.Enabled		= true;
							gbAssemblyType.Enabled  = true;
							gbFramework.Enabled		= true;
						}
					}
					else
					{
						return false;
					}
				}
			}
			catch (Exception Ex)
			{
				DisplayGeneralError();
				{
					if (File.Exists("AssemblyManager.log"))
					{
						File.AppendAllText("AssemblyManager.log", "\r\n\r\nDate Time : " + DateTime.Now.ToString() + "\r\n\r\nError Details : " + Ex.Message + "\r\n\r\n" + new string('*', 65));
					}
					else
					{
						File.WriteAllText("AssemblyManager.log", "Date Time : " + DateTime.Now.ToString() + "\r\n\r\nError Details : " + Ex.Message + "\r\n\r\n" + new string('*', 65));
					}
				}
			}
			return true;
		}

		private void KillProcess()
		{
			if (p == null)
			{
				return;
			}
			// Kill ends the process and CloseProcess releases it and clears p.
			p.Kill();
			CloseProcess();
		}

		private void HideCancelButton()
		{
			 // Perform and Cancel overlap on the form (x 353 and x 340, same row), so exactly one
			 // of them is shown.
			 btnCancel.Visible	  = false;
			 btnPerform.Visible	  = true;	  
		}

		private void ShowCancelButton()
		{
			btnPerform.Visible	  = false;
			 btnCancel.Visible	  = true;
		}

		/// <summary>
		/// Wired to the label's Click in InitializeComponent; it has no effect.
		/// </summary>
		private void lblDescription_Click(object sender, System.EventArgs e)
		{			
		}

        private void cbFramework20_CheckedChanged(object sender, System.EventArgs e)
        {
			// All four version handlers delegate here so the All box reflects every change.
			UpdateCheckBoxState();
        }

		private void UpdateCheckBoxState()
        {
			// With all four boxes enabled, All is Checked when all are checked, Unchecked when
			// none are, and Indeterminate otherwise.
			if ((cbFramework45.Enabled == true) && (cbFramework40.Enabled == true) && (cbFramework35.Enabled == true) && (cbFramework20.Enabled == true))
			{
				if (this.cbFramework20.Checked == true && (this.cbFramework35.Checked == true) && (this.cbFramework40.Checked == true) && (this.cbFramework45.Checked == true))
				{
					this.cbFrameworkAll.CheckState = CheckState.Checked;
				}
				else if ((this.cbFramework20.Checked != true) && (this.cbFramework35.Checked != true) && (this.cbFramework40.Checked != true) && (this.cbFramework45.Enabled != true))
				{
					this.cbFrameworkAll.CheckState = CheckState.Unchecked;
				}
				else if (this.cbFramework20.Checked != true && (this.cbFramework35.Checked != true) && (this.cbFramework40.Checked != true) && (this.cbFramework45.Checked != true))
				{
					// Setting All to Unchecked raises its handler, which clears the four boxes,
					// already clear here.
					this.cbFrameworkAll.CheckState = CheckState.Unchecked;
				}
				else
				{
					this.cbFrameworkAll.CheckState = CheckState.Indeterminate;
				}
			}
			else
			{
				// With some boxes disabled or hidden, a visible unchecked box, even a disabled
				// one, prevents All from becoming Checked. Example: 4.5 shown greyed out, 4.0 and
				// 3.5 checked, 2.0 hidden gives Indeterminate.
				if ((this.cbFramework20.CheckState == CheckState.Checked) || (this.cbFramework35.CheckState == CheckState.Checked) || (this.cbFramework40.CheckState == CheckState.Checked) || (this.cbFramework45.CheckState == System.Windows.Forms.CheckState.Checked))
				{
					bool isAllChecked = true;
					// Hidden boxes are ignored when deciding whether everything is selected.
					if (this.cbFramework20.CheckState == CheckState.Unchecked && cbFramework20.Visible)
					{
						isAllChecked = false;
					}
					if (this.cbFramework35.CheckState == CheckState.Unchecked && cbFramework35.Visible)
					{
						isAllChecked = false;
					}
					if (this.cbFramework40.CheckState == CheckState.Unchecked && cbFramework40.Visible)
					{
						isAllChecked = false;
					}
					if (this.cbFramework45.CheckState == CheckState.Unchecked && cbFramework45.Visible)
					{
						isAllChecked = false;
					}
					if (isAllChecked)
					{
						this.cbFrameworkAll.CheckState = CheckState.Checked;
					}
					else
					{
						this.cbFrameworkAll.CheckState = CheckState.Indeterminate;
					}
				}
				else if((!this.cbFramework20.Checked || !this.cbFramework20.Enabled) && (!this.cbFramework35.Checked || !this.cbFramework35.Enabled) && (!this.cbFramework40.Checked || !this.cbFramework40.Enabled) && (!this.cbFramework45.Checked || !this.cbFramework45.Enabled))
                {
					// No enabled box is checked; this clears All, whose handler clears the four
					// boxes.
					this.cbFrameworkAll.Checked = false;
                }
			}
		}

		private void cbFramework35_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateCheckBoxState();
		}

		private void cbFramework40_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateCheckBoxState();
		}
		
		private void cbFramework45_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateCheckBoxState();
		}

		private void rbRemoveAll_CheckedChanged(object sender, System.EventArgs e)
		{
			// Remove all sends every framework regardless of the boxes, so the type and framework
			// groups are locked.
			gbAssemblyType.Enabled	 = false;
			gbFramework.Enabled		 = false;
			FrameworkVersion();
		}
		
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// The return value is ignored; answering No simply leaves the run going.
			this.DoCancel();
		}
		
		private void rbInstall_CheckedChanged(object sender, System.EventArgs e)
		{
			// Install uses every choice, so both groups are unlocked and the boxes are reset from
			// FrameworkVersion.
			gbAssemblyType.Enabled	 = true;
			gbFramework.Enabled		 = true;
			FrameworkVersion();
		}
		
		private void rbRemove_CheckedChanged(object sender, System.EventArgs e)
		{
			// Remove disables the type group, so only the framework selection applies.
			gbAssemblyType.Enabled	= false;
			gbFramework.Enabled		= true;
			FrameworkVersion();
		}

        private void UserInterface_Load(object sender, System.EventArgs e)
        {
        }

        private void rbDebug_CheckedChanged(object sender, System.EventArgs e)
        {
            // Runs on select and on deselect, rechecking which frameworks have built debug or
            // release folders; it may uncheck frameworks.
            DebugReleaseAssemblies();
        }

		private void rbPrebuilt_CheckedChanged(object sender, System.EventArgs e)
		{
			// Restores the precompiled framework boxes that a Debug or Release choice may have
			// unchecked.
			FrameworkVersion();
		}
		
		private void rbRelease_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same check as for Debug, run whenever Release changes state.
			DebugReleaseAssemblies();
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent never assigns components, so this guard keeps the field's
				// null value from being disposed.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserInterface));
			this.rbRemove = new System.Windows.Forms.RadioButton();
			this.rbPrebuilt = new System.Windows.Forms.RadioButton();
			this.rbRelease = new System.Windows.Forms.RadioButton();
			this.rbDebug = new System.Windows.Forms.RadioButton();
			this.rbRemoveAll = new System.Windows.Forms.RadioButton();
			this.btnCancel = new System.Windows.Forms.Button();
			this.txtStatus = new System.Windows.Forms.TextBox();
			this.gbAction = new System.Windows.Forms.GroupBox();
			this.rbInstall = new System.Windows.Forms.RadioButton();
			this.gbAssemblyType = new System.Windows.Forms.GroupBox();
			this.gbOutput = new System.Windows.Forms.GroupBox();
			this.lblDescription = new System.Windows.Forms.Label();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnPerform = new System.Windows.Forms.Button();
			this.gbFramework = new System.Windows.Forms.GroupBox();
			this.cbFramework45 = new System.Windows.Forms.CheckBox();
			this.cbFramework40 = new System.Windows.Forms.CheckBox();
			this.cbFramework35 = new System.Windows.Forms.CheckBox();
			this.cbFramework20 = new System.Windows.Forms.CheckBox();
			this.cbFrameworkAll = new System.Windows.Forms.CheckBox();
			this.gbAction.SuspendLayout();
			this.gbAssemblyType.SuspendLayout();
			this.gbOutput.SuspendLayout();
			this.gbFramework.SuspendLayout();
			this.SuspendLayout();
			// 
			// rbRemove
			// 
			this.rbRemove.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbRemove.Location = new System.Drawing.Point(14, 56);
			this.rbRemove.Name = "rbRemove";
			this.rbRemove.Size = new System.Drawing.Size(188, 16);
			this.rbRemove.TabIndex = 1;
			this.rbRemove.Tag = "Remove";
			this.rbRemove.Text = "Remove version  ";
			this.rbRemove.CheckedChanged += new System.EventHandler(this.rbRemove_CheckedChanged);
			// 
			// rbPrebuilt
			// 
			this.rbPrebuilt.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbPrebuilt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbPrebuilt.Location = new System.Drawing.Point(6, 81);
			this.rbPrebuilt.Name = "rbPrebuilt";
			this.rbPrebuilt.Size = new System.Drawing.Size(384, 30);
			this.rbPrebuilt.TabIndex = 2;
			this.rbPrebuilt.Tag = "PreBuilt";
			this.rbPrebuilt.Text = "Pre-built version of assemblies shipped with Essential Studio";
			this.rbPrebuilt.CheckedChanged += new System.EventHandler(this.rbPrebuilt_CheckedChanged);
			// 
			// rbRelease
			// 
			this.rbRelease.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbRelease.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbRelease.Location = new System.Drawing.Point(6, 51);
			this.rbRelease.Name = "rbRelease";
			this.rbRelease.Size = new System.Drawing.Size(371, 26);
			this.rbRelease.TabIndex = 1;
			this.rbRelease.Tag = "Release";
			this.rbRelease.Text = "Release - assemblies built on your system (if source is installed)";
			this.rbRelease.CheckedChanged += new System.EventHandler(this.rbRelease_CheckedChanged);
			// 
			// rbDebug
			// 
			this.rbDebug.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbDebug.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbDebug.Location = new System.Drawing.Point(8, 16);
			this.rbDebug.Name = "rbDebug";
			this.rbDebug.Size = new System.Drawing.Size(384, 29);
			this.rbDebug.TabIndex = 0;
			this.rbDebug.Tag = "Debug";
			this.rbDebug.Text = "Debug - assemblies built on your system (if source is installed)";
			this.rbDebug.CheckedChanged += new System.EventHandler(this.rbDebug_CheckedChanged);
			// 
			// rbRemoveAll
			// 
			this.rbRemoveAll.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbRemoveAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbRemoveAll.Location = new System.Drawing.Point(14, 88);
			this.rbRemoveAll.Name = "rbRemoveAll";
			this.rbRemoveAll.Size = new System.Drawing.Size(188, 16);
			this.rbRemoveAll.TabIndex = 2;
			this.rbRemoveAll.Tag = "RemoveAll";
			this.rbRemoveAll.Text = "Remove all versions";
			this.rbRemoveAll.CheckedChanged += new System.EventHandler(this.rbRemoveAll_CheckedChanged);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.Location = new System.Drawing.Point(340, 369);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(136, 32);
			this.btnCancel.TabIndex = 13;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// txtStatus
			// 
			this.txtStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtStatus.BackColor = System.Drawing.SystemColors.WindowFrame;
			this.txtStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtStatus.ForeColor = System.Drawing.SystemColors.Info;
			this.txtStatus.Location = new System.Drawing.Point(8, 18);
			this.txtStatus.Multiline = true;
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.ReadOnly = true;
			this.txtStatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtStatus.Size = new System.Drawing.Size(679, 136);
			this.txtStatus.TabIndex = 0;
			// 
			// gbAction
			// 
			this.gbAction.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.gbAction.Controls.Add(this.rbRemoveAll);
			this.gbAction.Controls.Add(this.rbRemove);
			this.gbAction.Controls.Add(this.rbInstall);
			this.gbAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbAction.Location = new System.Drawing.Point(406, 41);
			this.gbAction.Name = "gbAction";
			this.gbAction.Size = new System.Drawing.Size(209, 144);
			this.gbAction.TabIndex = 8;
			this.gbAction.TabStop = false;
			this.gbAction.Text = "Action";
			// 
			// rbInstall
			// 
			this.rbInstall.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rbInstall.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.rbInstall.Location = new System.Drawing.Point(14, 19);
			this.rbInstall.Name = "rbInstall";
			this.rbInstall.Size = new System.Drawing.Size(179, 26);
			this.rbInstall.TabIndex = 0;
			this.rbInstall.Tag = "Install";
			this.rbInstall.Text = "Install version  ";
			this.rbInstall.CheckedChanged += new System.EventHandler(this.rbInstall_CheckedChanged);
			// 
			// gbAssemblyType
			// 
			this.gbAssemblyType.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.gbAssemblyType.Controls.Add(this.rbPrebuilt);
			this.gbAssemblyType.Controls.Add(this.rbRelease);
			this.gbAssemblyType.Controls.Add(this.rbDebug);
			this.gbAssemblyType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbAssemblyType.Location = new System.Drawing.Point(13, 41);
			this.gbAssemblyType.Name = "gbAssemblyType";
			this.gbAssemblyType.Size = new System.Drawing.Size(387, 144);
			this.gbAssemblyType.TabIndex = 7;
			this.gbAssemblyType.TabStop = false;
			this.gbAssemblyType.Text = "Select Assembly Type";
			// 
			// gbOutput
			// 
			this.gbOutput.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.gbOutput.Controls.Add(this.txtStatus);
			this.gbOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbOutput.Location = new System.Drawing.Point(13, 191);
			this.gbOutput.Name = "gbOutput";
			this.gbOutput.Size = new System.Drawing.Size(693, 160);
			this.gbOutput.TabIndex = 9;
			this.gbOutput.TabStop = false;
			this.gbOutput.Text = "Output";
			// 
			// lblDescription
			// 
			this.lblDescription.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDescription.Location = new System.Drawing.Point(10, 5);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(696, 43);
			this.lblDescription.TabIndex = 12;
			this.lblDescription.Click += new System.EventHandler(this.lblDescription_Click);
			// 
			// btnExit
			// 
			this.btnExit.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnExit.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnExit.Location = new System.Drawing.Point(551, 369);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(136, 32);
			this.btnExit.TabIndex = 11;
			this.btnExit.Text = "E&xit";
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnPerform
			// 
			this.btnPerform.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.btnPerform.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnPerform.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnPerform.Location = new System.Drawing.Point(353, 369);
			this.btnPerform.Name = "btnPerform";
			this.btnPerform.Size = new System.Drawing.Size(136, 32);
			this.btnPerform.TabIndex = 10;
			this.btnPerform.Text = "&Perform Action";
			this.btnPerform.Click += new System.EventHandler(this.btnPerform_Click);
			// 
			// gbFramework
			// 
			this.gbFramework.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.gbFramework.Controls.Add(this.cbFramework45);
			this.gbFramework.Controls.Add(this.cbFramework40);
			this.gbFramework.Controls.Add(this.cbFramework35);
			this.gbFramework.Controls.Add(this.cbFramework20);
			this.gbFramework.Controls.Add(this.cbFrameworkAll);
			this.gbFramework.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gbFramework.Location = new System.Drawing.Point(621, 41);
			this.gbFramework.Name = "gbFramework";
			this.gbFramework.Size = new System.Drawing.Size(85, 144);
			this.gbFramework.TabIndex = 9;
			this.gbFramework.TabStop = false;
			this.gbFramework.Text = "Framework";
			// 
			// cbFramework45
			// 
			this.cbFramework45.AutoSize = true;
			this.cbFramework45.Location = new System.Drawing.Point(7, 121);
			this.cbFramework45.Name = "cbFramework45";
			this.cbFramework45.Size = new System.Drawing.Size(43, 19);
			this.cbFramework45.TabIndex = 4;
			this.cbFramework45.Text = "4.5";
			this.cbFramework45.UseVisualStyleBackColor = true;
			this.cbFramework45.CheckedChanged += new System.EventHandler(this.cbFramework45_CheckedChanged);
			// 
			// cbFramework40
			// 
			this.cbFramework40.AutoSize = true;
			this.cbFramework40.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbFramework40.Location = new System.Drawing.Point(6, 96);
			this.cbFramework40.Name = "cbFramework40";
			this.cbFramework40.Size = new System.Drawing.Size(43, 19);
			this.cbFramework40.TabIndex = 3;
			this.cbFramework40.Text = "4.0";
			this.cbFramework40.UseVisualStyleBackColor = true;
			this.cbFramework40.CheckedChanged += new System.EventHandler(this.cbFramework40_CheckedChanged);
			// 
			// cbFramework35
			// 
			this.cbFramework35.AutoSize = true;
			this.cbFramework35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbFramework35.Location = new System.Drawing.Point(6, 69);
			this.cbFramework35.Name = "cbFramework35";
			this.cbFramework35.Size = new System.Drawing.Size(43, 19);
			this.cbFramework35.TabIndex = 2;
			this.cbFramework35.Text = "3.5";
			this.cbFramework35.UseVisualStyleBackColor = true;
			this.cbFramework35.CheckedChanged += new System.EventHandler(this.cbFramework35_CheckedChanged);
			// 
			// cbFramework20
			// 
			this.cbFramework20.AutoSize = true;
			this.cbFramework20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbFramework20.Location = new System.Drawing.Point(6, 42);
			this.cbFramework20.Name = "cbFramework20";
			this.cbFramework20.Size = new System.Drawing.Size(43, 19);
			this.cbFramework20.TabIndex = 1;
			this.cbFramework20.Text = "2.0";
			this.cbFramework20.UseVisualStyleBackColor = true;
			this.cbFramework20.CheckedChanged += new System.EventHandler(this.cbFramework20_CheckedChanged);
			// 
			// cbFrameworkAll
			// 
			this.cbFrameworkAll.AutoSize = true;
			this.cbFrameworkAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbFrameworkAll.Location = new System.Drawing.Point(6, 17);
			this.cbFrameworkAll.Name = "cbFrameworkAll";
			this.cbFrameworkAll.Size = new System.Drawing.Size(39, 19);
			this.cbFrameworkAll.TabIndex = 0;
			this.cbFrameworkAll.Text = "All";
			this.cbFrameworkAll.UseVisualStyleBackColor = true;
			this.cbFrameworkAll.CheckedChanged += new System.EventHandler(this.cbFrameworkAll_CheckedChanged);
			// 
			// UserInterface
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(723, 412);
			this.Controls.Add(this.gbFramework);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.gbAction);
			this.Controls.Add(this.gbAssemblyType);
			this.Controls.Add(this.gbOutput);
			this.Controls.Add(this.lblDescription);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnPerform);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "UserInterface";
			this.Text = "Syncfusion Assembly Manager  ";
			this.Load += new System.EventHandler(this.UserInterface_Load);
			this.gbAction.ResumeLayout(false);
			this.gbAssemblyType.ResumeLayout(false);
			this.gbOutput.ResumeLayout(false);
			this.gbOutput.PerformLayout();
			this.gbFramework.ResumeLayout(false);
			this.gbFramework.PerformLayout();
			this.ResumeLayout(false);

        }
		#endregion

	}
}
