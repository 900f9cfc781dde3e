/*
 * Entry point: runs the message loop on Form1's default instance from MyProject.
 */
using System;
using System.Windows.Forms;

namespace Analog1
{
	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(My.MyProject.Forms.Form1);
		}
	}
}
