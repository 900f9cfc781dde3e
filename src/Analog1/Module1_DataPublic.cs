using System.Threading;
using System.Windows.Forms;
using Analog1.My;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Analog1
{
	/// <summary>
	/// The radio's memory as the program keeps it, the serial buffers, and the message boxes.
	/// </summary>
	[StandardModule]
	internal sealed class Module1_DataPublic
	{
		/// <summary>
		/// One row per block as the radio sends it: [r,0] 'W', [r,1] address high, [r,2] address
		/// low, [r,3] length, then the data and its checksum. Rows 5-51 hold 16 bytes at address
		/// (r-5)*8, rows 53-68 hold 8 bytes.
		/// </summary>
		public static byte[,] ReadData = new byte[87, 23];

		/// <summary>The blocks of a read, staged until the whole read has succeeded.</summary>
		public static byte[,] CopyReadData = new byte[87, 23];

		/// <summary>The command table that CommandLoad fills, one command per row.</summary>
		public static byte[,] WriteBuf = new byte[131, 8];

		public static byte[] ComD = new byte[131];
		public static byte[] RRW;
		public static bool PassWordFlag;
		public static bool MiMa;
		public static bool OPENSAVE;
		public static bool selectCancel;
		public static bool selectNo;

		public static void Sleep(int ms)
		{
			Thread.Sleep(ms);
		}

		/// <summary>
		/// Asks a Yes/No/Cancel question in Form6, whose buttons Language_set2 captions: Yes sets
		/// OPENSAVE, No selectNo, Cancel (or closing the box) selectCancel.
		/// </summary>
		public static void FormMsgBox(int Style, string Text)
		{
			MyProject.Forms.Form6.Label1.Text = Text;
			switch (MyProject.Forms.Form6.ShowDialog())
			{
				case DialogResult.Yes:
					OPENSAVE = true;
					break;
				case DialogResult.No:
					selectNo = true;
					break;
				default:
					selectCancel = true;
					break;
			}
		}

		/// <summary>Shows a message with an OK button.</summary>
		public static void Form7MsgBox(int Style, string Text)
		{
			Interaction.MsgBox(Text, MsgBoxStyle.OkOnly);
		}
	}
}
