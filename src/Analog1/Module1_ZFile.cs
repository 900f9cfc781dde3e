using System.IO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Analog1
{
	/// <summary>
	/// The factory image and the .dat file, which holds the radio's 0x200 bytes of memory in
	/// address order.
	/// </summary>
	[StandardModule]
	internal sealed class Module1_ZFile
	{
		/// <summary>
		/// Fills ReadData with the factory image: every block row carries the header the radio
		/// sends, the channels and the password are empty (0xFF) and the settings row is zero.
		/// </summary>
		public static void FormDataLoad()
		{
			for (int r = 5; r <= 68; r++)
			{
				Module1_DataPublic.ReadData[r, 0] = 87;
				Module1_DataPublic.ReadData[r, 1] = checked((byte)((r - 5) * 8 / 256));
				Module1_DataPublic.ReadData[r, 2] = checked((byte)((r - 5) * 8 % 256));
				Module1_DataPublic.ReadData[r, 3] = (byte)(r <= 51 ? 16 : 8);
				for (int c = 4; c <= 22; c++)
					Module1_DataPublic.ReadData[r, c] = (byte)(r == 7 ? 0 : 255);
			}
		}

		/// <summary>Writes the memory image of ReadData to a .dat file.</summary>
		public static void File_Save(string FileName)
		{
			byte[] image = new byte[512];
			for (int r = 5; r <= 68; r++)
			{
				if (r % 2 == 1 | r > 52)
				{
					for (int c = 0; c < Module1_DataPublic.ReadData[r, 3]; c++)
						image[(r - 5) * 8 + c] = Module1_DataPublic.ReadData[r, 4 + c];
				}
			}
			File.WriteAllBytes(FileName, image);
		}

		/// <summary>Reads a .dat file into ReadData and shows it (ReadToLoad).</summary>
		public static void File_Open(string FileName)
		{
			byte[] image = File.ReadAllBytes(FileName);
			for (int r = 5; r <= 68; r++)
			{
				if (r % 2 == 1 | r > 52)
				{
					for (int c = 0; c < Module1_DataPublic.ReadData[r, 3]; c++)
						Module1_DataPublic.ReadData[r, 4 + c] = image[(r - 5) * 8 + c];
				}
			}
			Module1_Read_Write.ReadToLoad();
		}

		/// <summary>The byte stored for one password character: its character code.</summary>
		public static int MCodeWRITE(string Ch)
		{
			return Strings.Asc(Ch);
		}
	}
}
