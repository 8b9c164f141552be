/*
 * Runs the UserInterface window as the application's main form.
 */
using System;
using System.Windows.Forms;

namespace AssemblyManager
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new UserInterface());
		}
	}
}
