// Stand-in for the product's helper program AssemblyManagerConsole.exe, which cannot be had. It takes
// the switches that the window builds and hands the work to Mono's gacutil, whose lines reach the
// window through this program's standard output.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace AssemblyManagerConsole
{
	static class Program
	{
		/// <summary>
		/// /version:V /compilemode:prebuilt|debug|release /action:install|remove|removeall
		/// /framework:45,40,35,20
		/// </summary>
		static void Main(string[] args)
		{
			Dictionary<string, string> switches = new Dictionary<string, string>();
			foreach (string arg in args)
			{
				int colon = arg.IndexOf(':');
				switches[arg.Substring(1, colon - 1)] = arg.Substring(colon + 1);
			}

			// The install root, as the window finds it: two folders up from the current directory.
			string root = Directory.GetParent(Directory.GetCurrentDirectory()).Parent.FullName;
			string gac = Path.Combine(root, "Assemblies");
			foreach (string framework in switches["framework"].Split(','))
			{
				// "45" is the folder 4.5, and so on.
				string version = framework.Insert(1, ".");
				string folder = switches["compilemode"] == "prebuilt"
					? Path.Combine(root, "precompiledassemblies", switches["version"], version)
					: Path.Combine(root, "UserAssemblies", switches["version"], version, switches["compilemode"]);
				if (!Directory.Exists(folder))
				{
					Console.WriteLine("No assemblies for framework " + version + ": " + folder + " does not exist.");
					continue;
				}
				foreach (string file in Directory.GetFiles(folder, "*.dll"))
				{
					// remove takes out exactly this assembly (name and version), removeall every
					// version of its name.
					AssemblyName name = AssemblyName.GetAssemblyName(file);
					if (switches["action"] == "install")
						Gacutil("-i \"" + file + "\"", gac);
					else
						Gacutil("-u \"" + (switches["action"] == "remove" ? name.FullName : name.Name) + "\"", gac);
				}
			}
		}

		/// <summary>
		/// Runs gacutil on the GAC under gac and waits for it; its output goes straight to this
		/// program's standard output.
		/// </summary>
		static void Gacutil(string command, string gac)
		{
			ProcessStartInfo psi = new ProcessStartInfo("gacutil", command + " -root \"" + gac + "\"");
			psi.UseShellExecute = false;
			Process.Start(psi).WaitForExit();
		}
	}
}
