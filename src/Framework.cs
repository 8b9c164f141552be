using System;
using Microsoft.Win32;

namespace Syncfusion.Install.Utils
{
	/// <summary>
	/// Tells which .NET runtimes are installed, from the keys that .NET's setup writes under
	/// HKEY_LOCAL_MACHINE. A missing key means not installed.
	/// </summary>
	public class Framework
	{
		const string SetupKey = @"SOFTWARE\Microsoft\NET Framework Setup\NDP\";

		public static bool IsFramework20Installed
		{
			get { return SetupValue("v2.0.50727", "Install") == 1; }
		}

		public static bool IsFramework35Installed
		{
			get { return SetupValue("v3.5", "Install") == 1; }
		}

		public static bool IsFramework40Installed
		{
			get { return SetupValue(@"v4\Full", "Install") == 1; }
		}

		// 378389 is the first Release value of .NET 4.5.
		public static bool IsFramework45Installed
		{
			get { return SetupValue(@"v4\Full", "Release") >= 378389; }
		}

		static int SetupValue(string version, string name)
		{
			using (RegistryKey key = Registry.LocalMachine.OpenSubKey(SetupKey + version))
			{
				return key == null ? 0 : Convert.ToInt32(key.GetValue(name, 0));
			}
		}
	}
}
