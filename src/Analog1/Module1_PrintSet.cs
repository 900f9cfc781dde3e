using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Analog1
{
	[StandardModule]
	internal sealed class Module1_PrintSet
	{
		/// <summary>
		/// Shows MsgBox with the given MsgBoxStyle (49 OK/Cancel, 51 Yes/No/Cancel) and returns
		/// the button's MsgBoxResult code: 1 OK, 2 Cancel, 6 Yes, 7 No.
		/// </summary>
		public static int MsgboxCH(string Prompt, int Style)
		{
			return (int)Interaction.MsgBox(Prompt, (MsgBoxStyle)Style);
		}
	}
}
