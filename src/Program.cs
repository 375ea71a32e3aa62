/*
 * Starts the application by running the main window's message loop.
 */
using System;
using System.Windows.Forms;

namespace docuManage
{
	public class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new main());
		}
	}
}
