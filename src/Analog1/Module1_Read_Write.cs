/*
 * Copies settings between the shared buffer Module1_DataPublic.ReadData and the controls of Form1,
 * in both directions. ReadToLoad decodes the channel records into the DGV grid and record 7 into
 * check and combo boxes. It uses NUMtoHEX to rebuild frequencies and tone codes as hex digit
 * strings, and TenToEight1 to turn coded tones into octal D-codes. WRITEMIMA works the other way:
 * it encodes the TextBox2 text into record 5. TenToEight and EightToTen1 convert between integers
 * and octal digit strings. ReadBeginL and MIMACLEAR are public flags set by these methods.
 */
using System;
using Analog1.My;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace Analog1
{
	internal static class Module1_Read_Write
	{
		/// <summary>
		/// Set true by WRITEMIMA when TextBox2 matches TextBox1 and record 5 was filled with 255,
		/// and set false when the text was encoded; an empty TextBox2 leaves it unchanged.
		/// </summary>
		public static bool MIMACLEAR = false;
		/// <summary>
		/// True only from the start of ReadToLoad until its channel rows are filled, so it is
		/// already false when the check and combo boxes are set.
		/// </summary>
		public static bool ReadBeginL = false;

		/// <summary>
		/// Gives at least two uppercase hex digits by padding values below 16 with a zero: 10 gives
		/// "0A" and 255 gives "FF". Larger values are not cut, so 300 gives "12C".
		/// </summary>
		public static string NUMtoHEX(int num)
		{
			string result;
			if (num < 16)
			{
				result = Strings.Replace("0" + Conversion.Hex(num), " ", "", 1, -1, CompareMethod.Binary);
			}
			else
			{
				result = Strings.Replace(Conversion.Hex(num), " ", "", 1, -1, CompareMethod.Binary);
			}
			return result;
		}

		public static void ReadToLoad()
		{
			Module1_Read_Write.ReadBeginL = true;
			// One pass per existing grid row; row i reads record 2*(i+8)+5, so row 0 uses record
			// 21, row 1 uses record 23, and so on in steps of two.
			int lastRow = checked(MyProject.Forms.Form1.DGV.Rows.Count - 1);
			for (int i = 0; i <= lastRow; i++)
			{
				// Bytes 7 down to 4 are joined most significant first, and Conversion.Val later
				// reads the digits as decimal. The bytes therefore carry decimal digits: bytes
				// 4..7 = 00,50,43,14 give "14435000".
				string rxHex = NUMtoHEX(Module1_DataPublic.ReadData[2 * (i + 8) + 5, 7]) + NUMtoHEX(Module1_DataPublic.ReadData[2 * (i + 8) + 5, 6]) + NUMtoHEX(Module1_DataPublic.ReadData[2 * (i + 8) + 5, 5]) + NUMtoHEX(Module1_DataPublic.ReadData[2 * (i + 8) + 5, 4]);
				string txHex = NUMtoHEX(Module1_DataPublic.ReadData[2 * (i + 8) + 5, 11]) + NUMtoHEX(Module1_DataPublic.ReadData[2 * (i + 8) + 5, 10]) + NUMtoHEX(Module1_DataPublic.ReadData[2 * (i + 8) + 5, 9]) + NUMtoHEX(Module1_DataPublic.ReadData[2 * (i + 8) + 5, 8]);
				// All four bytes at 255 mark an unset frequency, so the cell is left empty.
				if (Operators.CompareString(rxHex, "FFFFFFFF", false) == 0)
				{
					MyProject.Forms.Form1.DGV[1, i].Value = null;
				}
				else
				{
					// Dividing by 100000 puts the decimal point five digits from the right, so
					// "14435000" becomes 144.35 and is shown as "144.35000".
					float rxFreq = (float)(Conversion.Val(rxHex) / 100000.0);
					// When the frequency falls outside the current band, each band entry is
					// selected in turn until one contains it; a selection not made through the
					// drop-down puts that band's RXFQMin and RXFQMax in force. If no band
					// matches, the last band stays selected.
					if (Module1_Setting.RXFQMin > rxFreq | rxFreq > Module1_Setting.RXFQMax)
					{
						int lastBand = checked(Module1_Setting.Com1Max - 1);
						for (int j = 0; j <= lastBand; j++)
						{
							MyProject.Forms.Form1.ComboBox1.SelectedIndex = j;
							if (Module1_Setting.RXFQMin <= Conversion.Val(rxHex) / 100000.0 & Conversion.Val(rxHex) / 100000.0 <= Module1_Setting.RXFQMax)
							{
								break;
							}
						}
					}
					MyProject.Forms.Form1.DGV[1, i].Value = Strings.Format(Conversion.Val(rxHex) / 100000.0, "000.00000");
				}
				if (Operators.CompareString(txHex, "FFFFFFFF", false) == 0)
				{
					MyProject.Forms.Form1.DGV[3, i].Value = null;
				}
				else
				{
					MyProject.Forms.Form1.DGV[3, i].Value = Strings.Format(Conversion.Val(txHex) / 100000.0, "000.00000");
				}
				// Tones, flags and the name are filled only for rows with an RX frequency; for an
				// empty row these cells keep whatever they held before.
				if (Operators.ConditionalCompareObjectNotEqual(MyProject.Forms.Form1.DGV[1, i].Value, null, false))
				{
					string rxTone = NUMtoHEX(Module1_DataPublic.ReadData[2 * (i + 8) + 5, 13]) + NUMtoHEX(Module1_DataPublic.ReadData[2 * (i + 8) + 5, 12]);
					string txTone = NUMtoHEX(Module1_DataPublic.ReadData[2 * (i + 8) + 5, 15]) + NUMtoHEX(Module1_DataPublic.ReadData[2 * (i + 8) + 5, 14]);
					// A tone is two bytes, high byte first; "FFFF" means no tone.
					if (Operators.CompareString(rxTone, "FFFF", false) == 0)
					{
						MyProject.Forms.Form1.DGV[2, i].Value = "OFF";
					}
					else
					{
						if (Operators.CompareString(Strings.Left(rxTone, 1), "0", false) == 0)
						{
							rxTone = Strings.Format(Conversions.ToDouble("&H" + rxTone) / 10.0, "0.0");
						}
						else if (Operators.CompareString(Strings.Left(rxTone, 1), "8", false) == 0)
						{
							// Example: "8213" takes "213" = 531, and TenToEight1 turns it into
							// octal "1023" and keeps "023", giving "D023N".
							rxTone = Strings.Replace(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("D", Module1_Read_Write.TenToEight1((int)Math.Round(Conversion.Val("&H" + Strings.Mid(rxTone, 2, 3))))), "N")), " ", "", 1, -1, CompareMethod.Binary);
						}
						else if (Operators.CompareString(Strings.Left(rxTone, 1), "A", false) == 0)
						{
							rxTone = Strings.Replace(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("D", Module1_Read_Write.TenToEight1((int)Math.Round(Conversion.Val("&H" + Strings.Mid(rxTone, 2, 3))))), "I")), " ", "", 1, -1, CompareMethod.Binary);
						}
						else
						{
							rxTone = Strings.Format(Conversions.ToDouble("&H" + rxTone) / 10.0, "0.0");
						}
						MyProject.Forms.Form1.DGV[2, i].Value = rxTone;
					}
					if (Operators.CompareString(txTone, "FFFF", false) == 0)
					{
						MyProject.Forms.Form1.DGV[4, i].Value = "OFF";
					}
					else
					{
						// Same decoding as the RX tone, written to column 4.
						if (Operators.CompareString(Strings.Left(txTone, 1), "0", false) == 0)
						{
							txTone = Strings.Format(Conversions.ToDouble("&H" + txTone) / 10.0, "0.0");
						}
						else if (Operators.CompareString(Strings.Left(txTone, 1), "8", false) == 0)
						{
							txTone = Strings.Replace(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("D", Module1_Read_Write.TenToEight1((int)Math.Round(Conversion.Val("&H" + Strings.Mid(txTone, 2, 3))))), "N")), " ", "", 1, -1, CompareMethod.Binary);
						}
						else if (Operators.CompareString(Strings.Left(txTone, 1), "A", false) == 0)
						{
							txTone = Strings.Replace(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("D", Module1_Read_Write.TenToEight1((int)Math.Round(Conversion.Val("&H" + Strings.Mid(txTone, 2, 3))))), "I")), " ", "", 1, -1, CompareMethod.Binary);
						}
						else
						{
							txTone = Strings.Format(Conversions.ToDouble("&H" + txTone) / 10.0, "0.0");
						}
						MyProject.Forms.Form1.DGV[4, i].Value = txTone;
					}
					// Byte 16 packs several settings. Bits 4, 0, 2 and 5 each pick item 0 or 1 of
					// their column's list, and bits 6-7 pick items 0-3. Byte 17 is used directly
					// as an index, and the high nibble of byte 18 picks items 0-15. Example: byte
					// 16 = 0xD1 selects item 1 for columns 5 and 6, item 0 for columns 7 and 10,
					// and item 3 for column 8.
					MyProject.Forms.Form1.DGV[5, i].Value = MyProject.Forms.Form1.Column6.Items[(Module1_DataPublic.ReadData[2 * (i + 8) + 5, 16] & 16) / 16];
					MyProject.Forms.Form1.DGV[6, i].Value = MyProject.Forms.Form1.Column7.Items[(Module1_DataPublic.ReadData[2 * (i + 8) + 5, 16] & 1) / 1];
					MyProject.Forms.Form1.DGV[7, i].Value = MyProject.Forms.Form1.Column8.Items[(Module1_DataPublic.ReadData[2 * (i + 8) + 5, 16] & 4) / 4];
					MyProject.Forms.Form1.DGV[8, i].Value = MyProject.Forms.Form1.Column9.Items[Module1_DataPublic.ReadData[2 * (i + 8) + 5, 16] / 64];
					MyProject.Forms.Form1.DGV[9, i].Value = MyProject.Forms.Form1.Column10.Items[Module1_DataPublic.ReadData[2 * (i + 8) + 5, 17]];
					MyProject.Forms.Form1.DGV[10, i].Value = MyProject.Forms.Form1.Column11.Items[(Module1_DataPublic.ReadData[2 * (i + 8) + 5, 16] & 32) / 32];
					MyProject.Forms.Form1.DGV[11, i].Value = MyProject.Forms.Form1.Column12.Items[Module1_DataPublic.ReadData[2 * (i + 8) + 5, 18] / 16];
					// The name column comes from a separate block: row i reads record i+53, and
					// bytes 7 down to 4 are shown as raw hex without decoding.
					MyProject.Forms.Form1.DGV[12, i].Value = NUMtoHEX(Module1_DataPublic.ReadData[i + 24 + 29, 7]) + NUMtoHEX(Module1_DataPublic.ReadData[i + 24 + 29, 6]) + NUMtoHEX(Module1_DataPublic.ReadData[i + 24 + 29, 5]) + NUMtoHEX(Module1_DataPublic.ReadData[i + 24 + 29, 4]);
				}
			}
			Module1_Read_Write.ReadBeginL = false;
			Form1 form = MyProject.Forms.Form1;
			// CheckBox1 and CheckBox2 both follow bit 0 of record 7 byte 19; CheckBox3 follows bit
			// 1.
			form.CheckBox1.Checked = ((Module1_DataPublic.ReadData[7, 19] & 1) != 0);
			form.CheckBox2.Checked = ((Module1_DataPublic.ReadData[7, 19] & 1) != 0);
			form.CheckBox3.Checked = ((Module1_DataPublic.ReadData[7, 19] & 2) != 0);
			try
			{
				// A stored byte past the list's last item makes SelectedIndex throw, and the catch
				// then selects item 0 instead; each box below handles its byte the same way.
				form.ComboBox8.SelectedIndex = Module1_DataPublic.ReadData[7, 7];
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				form.ComboBox8.SelectedIndex = 0;
				ProjectData.ClearProjectError();
			}
			try
			{
				form.ComboBox7.SelectedIndex = Module1_DataPublic.ReadData[7, 13];
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				form.ComboBox7.SelectedIndex = 0;
				ProjectData.ClearProjectError();
			}
			try
			{
				form.ComboBox2.SelectedIndex = Module1_DataPublic.ReadData[7, 4];
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				form.ComboBox2.SelectedIndex = 0;
				ProjectData.ClearProjectError();
			}
			try
			{
				form.ComboBox3.SelectedIndex = Module1_DataPublic.ReadData[7, 5];
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				form.ComboBox3.SelectedIndex = 0;
				ProjectData.ClearProjectError();
			}
			try
			{
				form.ComboBox4.SelectedIndex = Module1_DataPublic.ReadData[7, 11];
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				form.ComboBox4.SelectedIndex = 0;
				ProjectData.ClearProjectError();
			}
			try
			{
				form.ComboBox5.SelectedIndex = Module1_DataPublic.ReadData[7, 12];
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				form.ComboBox5.SelectedIndex = 0;
				ProjectData.ClearProjectError();
			}
			try
			{
				form.ComboBox10.SelectedIndex = Module1_DataPublic.ReadData[7, 15];
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				form.ComboBox10.SelectedIndex = 0;
				ProjectData.ClearProjectError();
			}
			try
			{
				form.ComboBox9.SelectedIndex = Module1_DataPublic.ReadData[7, 17];
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				form.ComboBox9.SelectedIndex = 0;
				ProjectData.ClearProjectError();
			}
			try
			{
				form.ComboBox12.SelectedIndex = Module1_DataPublic.ReadData[7, 16];
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				form.ComboBox12.SelectedIndex = 0;
				ProjectData.ClearProjectError();
			}
			try
			{
				form.ComboBox11.SelectedIndex = Module1_DataPublic.ReadData[7, 18];
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				form.ComboBox11.SelectedIndex = 0;
				ProjectData.ClearProjectError();
			}
			try
			{
				form.ComboBox15.SelectedIndex = Module1_DataPublic.ReadData[7, 6];
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				form.ComboBox15.SelectedIndex = 0;
				ProjectData.ClearProjectError();
			}
		}
		/// <summary>
		/// Encodes TextBox2 into bytes 4-11 of record 5, one byte per character, and does nothing
		/// when TextBox2 is empty.
		/// </summary>
		public static void WRITEMIMA()
		{
			if (Operators.CompareString(MyProject.Forms.Form1.TextBox2.Text, "", false) == 0)
			{
				return;
			}
			// When TextBox2 repeats TextBox1, all eight bytes are set to 255 instead of encoding
			// the text.
			if (Operators.CompareString(MyProject.Forms.Form1.TextBox1.Text, MyProject.Forms.Form1.TextBox2.Text, false) == 0)
			{
				int i = 1;
				do
				{
					Module1_DataPublic.ReadData[5, 3 + i] = 255;
					i = checked(i + 1);
				}
				while (i <= 8);
				Module1_Read_Write.MIMACLEAR = true;
				return;
			}
			Module1_Read_Write.MIMACLEAR = false;
			for (int i = 1; i <= Strings.Len(MyProject.Forms.Form1.TextBox2.Text); i = checked(i + 1))
			{
				checked
				{
					// Character i goes to byte 3+i, so the first character lands in byte 4.
					Module1_DataPublic.ReadData[5, 3 + i] = (byte)Module1_ZFile.MCodeWRITE(Strings.Mid(MyProject.Forms.Form1.TextBox2.Text, i, 1));
				}
			}
			// Positions after the text, up to byte 11, are padded with 255: a three-character text
			// fills bytes 4-6 and pads bytes 7-11.
			for (int i = checked(Strings.Len(MyProject.Forms.Form1.TextBox2.Text) + 1); i <= 8; i++)
			{
				Module1_DataPublic.ReadData[5, 3 + i] = 255;
			}
		}
		/// <summary>
		/// Splits A into multiples of 64, multiples of 8 and units, giving three octal digits for
		/// 0-511: 83 gives 1, 2 and 3 and returns "123". Conversion.Str puts a leading space before
		/// each non-negative number, which the Replace removes. An A outside the short range throws
		/// OverflowException.
		/// </summary>
		public static object TenToEight(int A)
		{
			short value = checked((short)A);
			short high = checked((short)(value / 64L));
			value = checked((short)Math.Round((double)value % 64.0));
			short middle = checked((short)(value / 8));
			short low = checked((short)(value % 8));
			return Strings.Replace(Conversion.Str(high) + Conversion.Str(middle) + Conversion.Str(low), " ", "", 1, -1, CompareMethod.Binary);
		}
		/// <summary>
		/// Builds B's octal digits by repeated division by 8, then drops the first digit and keeps
		/// up to three after it: 531 gives "1023" and returns "023". Any B below 8 yields an empty
		/// string.
		/// </summary>
		public static object TenToEight1(int B)
		{
			string digits = "";
			int rest = B;
			if (rest < 7)
			{
				digits = Conversions.ToString(rest);
			}
			if (rest > 7)
			{
				do
				{
					digits = Conversions.ToString(Operators.ConcatenateObject(rest % 8, digits));
					rest /= 8;
				}
				while (rest != 0);
			}
			return Strings.Mid(digits, 2, 3);
		}
		/// <summary>
		/// Reads A as octal, weighting each character by 8 to the power of the number of characters
		/// to its right: "123" gives 64+16+3 = 83. A character Val cannot read adds 0, an empty
		/// string gives 0, and a total above 32767 throws OverflowException.
		/// </summary>
		public static object EightToTen1(string A)
		{
			short value = 0;
			int length = Strings.Len(A);
			for (int i = 1; i <= length; i = checked(i + 1))
			{
				value = checked((short)Math.Round((double)value + Conversion.Val(Strings.Mid(A, i, 1)) * Math.Pow(8.0, (double)(Strings.Len(A) - i))));
			}
			return value;
		}
	}
}
