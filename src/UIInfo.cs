/*
 * Static values the UI reads: fixed messages, the running assembly's version, install paths
 * derived from the working directory, and which .NET Framework versions are installed. The path
 * properties recompute on every read, so they follow the current directory at the time of the
 * call. ExitCookie is sent to OutputReader's notification delegate after a process's final output.
 */
using System;
using System.Linq;
using Syncfusion.Install.Utils;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Reflection;

namespace AssemblyManager
{
	public class UIInfo
	{
		public static string Description = "Assembly Manager installs or uninstalls assemblies from the GAC. Assemblies will be installed in the folder called Assemblies in the root level Syncfusion install directory.";
		public static string ExitCookie = "6789";

		public static string StatusMessageWaiting = "Syncfusion Assembly Manager. Copyright, Syncfusion, Inc. 2001-2013.\r\nInitialization complete. Ready.\r\n";
		static string studioLocation = string.Empty;
		static string CurrentVersions = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
		public static string ESCurrentVersion
		{
			get
			{
				return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
			}
		}
		static string path = string.Empty;

		public static string ESStudioPath
		{
			get
			{
				return StudioPath();
			}
		}

		/// <summary>
		/// Goes two parent levels up from the current directory and appends a backslash: C:\A\B\C
		/// gives C:\A\. At a drive root GetParent returns null, so ToString throws.
		/// </summary>
		public static string StudioPath()
		{
			string Fullpath = string.Empty;
			Fullpath = Directory.GetCurrentDirectory();
			Fullpath = Directory.GetParent(Fullpath).ToString();
			Fullpath = Directory.GetParent(Fullpath).ToString()+"\\";
			return Fullpath;
		}

		public static string ESUserAssembliesFolder
		{
			get
			{
				// Returns the empty string when no UserAssemblies folder exists.
				if (Directory.Exists(string.Format("{0}\\{1}", ESStudioPath, "UserAssemblies")))
				{
					return string.Format("{0}\\{1}", ESStudioPath, "UserAssemblies");
				}
				else return string.Empty;
			}

		}

		/// <summary>
		/// Yields this version's digits when Framework reports it installed, otherwise the empty
		/// string; the three getters below follow the same pattern.
		/// </summary>
		public static string Frameworkversion45
		{
			get
			{
				
				if (Framework.IsFramework45Installed == true)
				{
					return "45";
				}
				else return string.Empty;
			}
		}

		public static string Frameworkversion40
		{
			get
			{
				
				if (Framework.IsFramework40Installed == true)
				{
					return "40";
				}
				else return string.Empty;
			}
		}
		public static string Frameworkversion35
		{
			get
			{

				if (Framework.IsFramework35Installed == true)
				{
					return "35";
				}
				else return string.Empty;
			}
		}
		public static string Frameworkversion20
		{
			get
			{

				if (Framework.IsFramework20Installed == true)
				{
					return "20";
				}
				else return string.Empty;
			}
		}


	}
}
