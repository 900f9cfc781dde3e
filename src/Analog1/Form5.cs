using System.Windows.Forms;

namespace Analog1
{
	/// <summary>The About box: the program's name and version.</summary>
	public partial class Form5 : Form
	{
		public Form5()
		{
			InitializeComponent();
			Label1.Text = Application.ProductName + " " + Application.ProductVersion;
		}
	}
}
