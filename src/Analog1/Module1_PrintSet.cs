using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Analog1
{
	[StandardModule]
	internal sealed class Module1_PrintSet
	{
		/// <summary>Shows MsgBox with the given buttons and returns the one clicked.</summary>
		public static MsgBoxResult MsgboxCH(string Prompt, MsgBoxStyle Style)
		{
			return Interaction.MsgBox(Prompt, Style);
		}
	}
}
