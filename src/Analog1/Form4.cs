/*
 * Language dialog. It preselects the stored language; OK reloads Form1's texts in the chosen
 * language and saves the choice.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Analog1
{
	/// <summary>The language dialog: OK applies the chosen language and stores it.</summary>
	public partial class Form4 : Form
	{
		public Form4()
		{
			InitializeComponent();
			// Any stored value other than exactly "Chinese" leaves English checked.
			RadioButton2.Checked = Operators.CompareString(Module1_Setting.Language, "Chinese", false) == 0;
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			Module1_Setting.Language = RadioButton2.Checked ? "Chinese" : "English";
			// Must come after the assignment, because Language_set1 picks its text file by
			// Language.
			Module1_Setting.Language_set1();
			Module1_Setting.IniWrite("Language", Module1_Setting.Language);
			Close();
		}

		private void Button2_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
