using System.Windows.Forms;

namespace Analog1
{
	/// <summary>FormMsgBox's Yes/No/Cancel question; Language_set2 captions its buttons.</summary>
	public partial class Form6 : Form
	{
		public Form6()
		{
			InitializeComponent();
		}
	}
}
