using System;
using System.Windows.Forms;

namespace Analog1
{
	/// <summary>
	/// The port dialog: one RadioButton per port in GroupBox1; the usable ones are enabled each
	/// time it is shown, and OK makes the checked one the program's port.
	/// </summary>
	public partial class Form3 : Form
	{
		public Form3()
		{
			InitializeComponent();
			foreach (string name in SerialPort.GetPortNames())
			{
				RadioButton rb = new RadioButton();
				rb.AutoSize = true;
				rb.Location = new System.Drawing.Point(15, 20 + 24 * GroupBox1.Controls.Count);
				rb.Text = name;
				GroupBox1.Controls.Add(rb);
			}
		}

		private void Form3_VisibleChanged(object sender, EventArgs e)
		{
			if (Visible)
				Module1_UartAgreement.Get_PortName();
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			Module1_UartAgreement.Set_comport();
			Module1_Setting.IniWrite("Port", Module1_Setting.SaveComport);
			Close();
		}

		private void Button2_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
