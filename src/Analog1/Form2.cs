/*
 * Runs a transfer from the read/write dialog. The click locks the button and shows the label, then
 * either writes the password and data or reads.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Analog1
{
	/// <summary>The read/write dialog: Button1 starts the transfer that ReadOrWrite names.</summary>
	public partial class Form2 : Form
	{
		public Form2()
		{
			InitializeComponent();
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			Button1.Enabled = false;
			Label1.Visible = true;
			// Repaints now so the disabled button and the label appear before the transfer starts.
			Refresh();
			if (Operators.CompareString(Module1_Setting.ReadOrWrite, "Write!", false) == 0)
			{
				Module1_Read_Write.WRITEMIMA();
				Module1_UartAgreement.Read_Comport(false);
			}
			else
				Module1_UartAgreement.Read_Comport(true);
		}
	}
}
