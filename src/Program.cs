/*
 * Starts the WinForms message loop with TCMenu as the main window.
 */
using System;
using System.Windows.Forms;

namespace Time_Calculator
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new TCMenu());
		}
	}
}
