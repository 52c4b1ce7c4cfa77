/*
 * Starts the Windows Forms app on an STA thread showing Form1.
 */
using System;

namespace MaintenanceTool
{
	class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
		    System.Windows.Forms.Application.EnableVisualStyles();
		    System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
		    System.Windows.Forms.Application.Run(new Form1());
		}
	}
}
