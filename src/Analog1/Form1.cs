/*
 * Turns edits in the DGV grid into bytes of the shared Module1_DataPublic.ReadData table, so the
 * table always matches what the grid shows. Row r of the grid maps to ReadData record 2*(r+8)+5,
 * except column 12, which writes record r+53. Most columns are skipped while
 * Module1_Read_Write.ReadBeginL is true, so the grid can be filled from ReadData without writing
 * back into it. Some cases copy one cell into another, which runs this handler again for the
 * target column and so chains the encoding.
 */
using System;
using System.Drawing;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;

namespace Analog1
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Each column owns fixed bytes of the row's record. Columns 1 and 3 are values clamped to
		/// Module1_Setting.RXFQMin..RXFQMax, rounded to 5 decimals and stored as four digit pairs.
		/// Columns 2 and 4 are tone codes stored in two bytes. Columns 5 to 11 are list choices
		/// stored by their item index. Column 12 is an 8-character code. Setting DGV[x, row].Value
		/// in this handler raises CellValueChanged again for that cell, so clamping or rounding
		/// makes the same case run a second time on the already-fixed value.
		/// </summary>
		private void DGV_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			
			// Any exception, for example a checked byte cast overflowing, is caught at the bottom
			// and discarded. Bytes already written before the failure are kept.
			try {
				
				switch (e.ColumnIndex) {
					case 1:
						
						string st;
						
						st = Conversions.ToString(DGV[1, e.RowIndex].Value);
						
						// When the column 1 text is cleared, nothing is encoded. Control goes to
						// DGV_CellLeave and then returns, so the trailing byte 16 and byte 19
						// updates are skipped too.
						if (Operators.CompareString(st, "", false) == 0) { //unit Editer Clear!
							
							DGV_CellLeave(sender, e);
							return;
						}
						
						//min & max limit
						
						if (Conversion.Val(DGV[1, e.RowIndex].Value) > Module1_Setting.RXFQMax)
							DGV[1, e.RowIndex].Value = Module1_Setting.RXFQMax;
						else if (Conversion.Val(DGV[1, e.RowIndex].Value) < Module1_Setting.RXFQMin)
							DGV[1, e.RowIndex].Value = Module1_Setting.RXFQMin;
						
						
						// Rounding to 5 decimals makes the value times 100000 a whole number. Str
						// then gives a digit string with a leading space, and the next line
						// removes that space.
						DGV[1, e.RowIndex].Value = Math.Round(Convert.ToDouble(DGV[1, e.RowIndex].Value), 5);
						
						
						
						// The digits are read two at a time as hex, so each byte holds two decimal
						// digits, least significant pair first. Example: 123.45678 becomes
						// "12345678", and bytes 4..7 get 0x78, 0x56, 0x34, 0x12.
						string rxDigits = Strings.Replace(Conversion.Str(Operators.MultiplyObject(DGV[1, e.RowIndex].Value, 100000)), " ", "", 1, -1, CompareMethod.Binary);
						
						// Record index example: row 0 gives 2*(0+8)+5 = 21, and row 1 gives 23.
						// Records are two apart.
						Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 4] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(rxDigits, 7, 2))));
						Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 5] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(rxDigits, 5, 2))));
						Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 6] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(rxDigits, 3, 2))));
						Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 7] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(rxDigits, 1, 2))));
						
						// Once column 1 holds a value, the remaining columns of the row are
						// unlocked and shown on a white background.
						checked {
							int loopTo = DGV.Columns.Count - 1;
							for (int xx = 2; xx <= loopTo; xx++) {
								DGV[xx, e.RowIndex].ReadOnly = false;
								DGV.Rows[e.RowIndex].Cells[xx].Style.BackColor = Color.White;
							}
						}
						
						// Defaults are filled only while column 3 is empty and bytes 8 and 9 are
						// both 255. Bytes 8 and 9 are the ones case 3 writes, so this holds only
						// until the row's column 3 value has been encoded once.
						if (Conversions.ToBoolean((Operators.AndObject(Operators.AndObject(Operators.CompareObjectEqual(DGV[3, e.RowIndex].Value, null, false),
									Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 8] == 255), Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 9] == 255))))
							if (ComboBox13.SelectedIndex == 1) {
								// Each assignment below runs its own case in this handler, which
								// writes the matching ReadData bytes unless ReadBeginL is set.
								DGV[2, e.RowIndex].Value = CTCDCS.Items[0];
								DGV[3, e.RowIndex].Value = DGV[1, e.RowIndex].Value;
								DGV[4, e.RowIndex].Value = CTCDCS.Items[0];
								
								DGV[5, e.RowIndex].Value = Column6.Items[1];
								DGV[6, e.RowIndex].Value = Column7.Items[1];
								DGV[7, e.RowIndex].Value = Column8.Items[1];
								
								DGV[8, e.RowIndex].Value = Column9.Items[0];
								
								DGV[9, e.RowIndex].Value = Column10.Items[0];
								
								DGV[10, e.RowIndex].Value = Column11.Items[0];
								DGV[11, e.RowIndex].Value = Column12.Items[0];
								
								// Assigning "FFFFFFFF" runs case 12. That case stores 0xFF in all
								// four bytes, the same result as clearing the cell.
								DGV[12, e.RowIndex].Value = "FFFFFFFF";
								
								
							} else {
								DGV[2, e.RowIndex].Value = CTCDCS.Items[0];
								DGV[3, e.RowIndex].Value = DGV[1, e.RowIndex].Value;
								DGV[4, e.RowIndex].Value = CTCDCS.Items[0];
								
								
								DGV[5, e.RowIndex].Value = Column6.Items[1];
								DGV[6, e.RowIndex].Value = Column7.Items[1];
								DGV[7, e.RowIndex].Value = Column8.Items[1];
								
								DGV[8, e.RowIndex].Value = Column9.Items[0];
								
								DGV[9, e.RowIndex].Value = Column10.Items[0];
								
								DGV[10, e.RowIndex].Value = Column11.Items[0];
								DGV[11, e.RowIndex].Value = Column12.Items[0];
								
								DGV[12, e.RowIndex].Value = "FFFFFFFF";
								
							}
						
						// This always mirrors column 1 into column 3, even when the defaults were
						// not applied. As a result, case 3 re-encodes bytes 8..11 from the new
						// value.
						DGV[3, e.RowIndex].Value = DGV[1, e.RowIndex].Value;
						
						break;
						
					case 2:
						// Unlike column 1, the tone columns are not encoded while ReadBeginL is
						// true.
						if (Module1_Read_Write.ReadBeginL == true)
							return;
						
						// An empty cell and "OFF" both store 255, 255. The empty check comes
						// first, so the Mid calls below never see an empty string.
						if (Operators.ConditionalCompareObjectEqual(DGV[2, e.RowIndex].Value, "", false)) {
							Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 12] = 255;
							Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 13] = 255;
							
						} else if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(DGV[2, e.RowIndex].Value, "加密", false), Operators.CompareObjectEqual(DGV[2, e.RowIndex].Value, "Encrypted", false))))
							return;
						else if ((Operators.CompareString(Strings.Mid(Conversions.ToString(DGV[2, e.RowIndex].Value), Strings.Len(DGV[2, e.RowIndex].Value), 1), "N", false) == 0 & Operators.CompareString(Strings.Mid(Conversions.ToString(DGV[2, e.RowIndex].Value), 1, 1), "D", false) == 0))
							
							if (Operators.ConditionalCompareObjectGreater(Module1_Read_Write.EightToTen1(Strings.Mid(Conversions.ToString(DGV[2, e.RowIndex].Value), 2, 3)), 255, false)) {
								Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 12] = Conversions.ToByte(Operators.ModObject(Module1_Read_Write.EightToTen1(Strings.Mid(Conversions.ToString(DGV[2, e.RowIndex].Value), 2, 3)), 256));
								
								Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 13] = Conversions.ToByte(Operators.AddObject(0x88, Operators.IntDivideObject(Module1_Read_Write.EightToTen1(Strings.Mid(Conversions.ToString(DGV[2, e.RowIndex].Value), 2, 3)), 256)));
							} else {
								Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 12] = Conversions.ToByte(Module1_Read_Write.EightToTen1(Strings.Mid(Conversions.ToString(DGV[2, e.RowIndex].Value), 2, 3)));
								Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 13] = 136;
							}
						else if ((Operators.CompareString(Strings.Mid(Conversions.ToString(DGV[2, e.RowIndex].Value), Strings.Len(DGV[2, e.RowIndex].Value), 1), "I", false) == 0 & Operators.CompareString(Strings.Mid(Conversions.ToString(DGV[2, e.RowIndex].Value), 1, 1), "D", false) == 0))
							
							if (Operators.ConditionalCompareObjectGreater(Module1_Read_Write.EightToTen1(Strings.Mid(Conversions.ToString(DGV[2, e.RowIndex].Value), 2, 3)), 255, false)) {
								Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 12] = Conversions.ToByte(Operators.ModObject(Module1_Read_Write.EightToTen1(Strings.Mid(Conversions.ToString(DGV[2, e.RowIndex].Value), 2, 3)), 256));
								Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 13] = Conversions.ToByte(Operators.AddObject(0xA8, Operators.IntDivideObject(Module1_Read_Write.EightToTen1(Strings.Mid(Conversions.ToString(DGV[2, e.RowIndex].Value), 2, 3)), 256)));
							} else {
								Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 12] = Conversions.ToByte(Module1_Read_Write.EightToTen1(Strings.Mid(Conversions.ToString(DGV[2, e.RowIndex].Value), 2, 3)));
								Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 13] = 168;
							}
						else if (Operators.ConditionalCompareObjectEqual(DGV[2, e.RowIndex].Value, "OFF", false)) {
							Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 12] = 255;
							Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 13] = 255;
						} else {
							
							string RxCTCSS;
							
							
							
							// Any other value is multiplied by 10 and rounded to an integer before
							// going to NUMtoHEX. Commas are removed from the result. The last two
							// characters become byte 12, and everything before them becomes byte
							// 13. Example: if NUMtoHEX returns "375", byte 12 gets 0x75 and byte
							// 13 gets 0x03.
							RxCTCSS = Module1_Read_Write.NUMtoHEX(checked((int)Math.Round(Conversion.Val(Strings.Replace(Conversion.Str(Operators.MultiplyObject(DGV[2, e.RowIndex].Value, 10)), " ", "", 1, -1, CompareMethod.Binary)))));
							
							RxCTCSS = Strings.Replace(RxCTCSS, ",", "", 1, -1, CompareMethod.Binary);
							int lenRxCTCSS = Strings.Len(RxCTCSS);
							
							
							Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 12] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(RxCTCSS, lenRxCTCSS - 1, 2))));
							Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 13] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(RxCTCSS, 1, lenRxCTCSS - 2))));
							
						}
						
						
						// Copying column 2 into column 4 runs case 4, so the same code is written
						// into bytes 14 and 15.
						DGV[4, e.RowIndex].Value = DGV[2, e.RowIndex].Value;
						break;
					case 3:
						if (Module1_Read_Write.ReadBeginL == true)
							return;
						
						string rxText = Conversions.ToString(DGV[1, e.RowIndex].Value);
						string txText = Conversions.ToString(DGV[3, e.RowIndex].Value);
						
						// Stops only when both column 1 and column 3 are empty. A cleared column 3
						// with a filled column 1 still goes on to encode.
						if (Operators.CompareString(rxText, "", false) == 0 & Operators.CompareString(txText, "", false) == 0)
							return;
						
						//min & max limit
						
						if (Conversion.Val(DGV[3, e.RowIndex].Value) > Module1_Setting.RXFQMax)
							DGV[3, e.RowIndex].Value = Module1_Setting.RXFQMax;
						else if (Conversion.Val(DGV[3, e.RowIndex].Value) < Module1_Setting.RXFQMin)
							DGV[3, e.RowIndex].Value = Module1_Setting.RXFQMin;
						
						
						DGV[3, e.RowIndex].Value = Math.Round(Convert.ToDouble(DGV[3, e.RowIndex].Value), 5);
						
						string txDigits = Strings.Replace(Conversion.Str(Operators.MultiplyObject(DGV[3, e.RowIndex].Value, 100000)), " ", "", 1, -1, CompareMethod.Binary);
						
						
						// Uses the same digit-pair layout as column 1, but into bytes 8..11. Once
						// written, bytes 8 and 9 are usually no longer both 255, which turns off
						// the default filling in case 1.
						Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 8] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(txDigits, 7, 2))));
						Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 9] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(txDigits, 5, 2))));
						Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 10] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(txDigits, 3, 2))));
						Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 11] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(txDigits, 1, 2))));
						
						break;
					case 4:
						if (Module1_Read_Write.ReadBeginL == true)
							return;
						// Mirrors case 2 exactly, but writes bytes 14 and 15 and copies nothing
						// afterwards.
						if (Operators.ConditionalCompareObjectEqual(DGV[4, e.RowIndex].Value, "", false)) {
							Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 14] = 255;
							Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 15] = 255;
						} else if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(DGV[4, e.RowIndex].Value, "加密", false), Operators.CompareObjectEqual(DGV[4, e.RowIndex].Value, "Encrypted", false))))
							return;
						else if ((Operators.CompareString(Strings.Mid(Conversions.ToString(DGV[4, e.RowIndex].Value), Strings.Len(DGV[4, e.RowIndex].Value), 1), "N", false) == 0 & Operators.CompareString(Strings.Mid(Conversions.ToString(DGV[4, e.RowIndex].Value), 1, 1), "D", false) == 0))
							
							if (Operators.ConditionalCompareObjectGreater(Module1_Read_Write.EightToTen1(Strings.Mid(Conversions.ToString(DGV[4, e.RowIndex].Value), 2, 3)), 255, false)) {
								Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 14] = Conversions.ToByte(Operators.ModObject(Module1_Read_Write.EightToTen1(Strings.Mid(Conversions.ToString(DGV[4, e.RowIndex].Value), 2, 3)), 256));
								Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 15] = Conversions.ToByte(Operators.AddObject(0x88, Operators.IntDivideObject(Module1_Read_Write.EightToTen1(Strings.Mid(Conversions.ToString(DGV[4, e.RowIndex].Value), 2, 3)), 256)));
								
							} else {
								Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 14] = Conversions.ToByte(Module1_Read_Write.EightToTen1(Strings.Mid(Conversions.ToString(DGV[4, e.RowIndex].Value), 2, 3)));
								Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 15] = 136;
							}
						else if ((Operators.CompareString(Strings.Mid(Conversions.ToString(DGV[4, e.RowIndex].Value), Strings.Len(DGV[4, e.RowIndex].Value), 1), "I", false) == 0 & Operators.CompareString(Strings.Mid(Conversions.ToString(DGV[4, e.RowIndex].Value), 1, 1), "D", false) == 0))
							
							if (Operators.ConditionalCompareObjectGreater(Module1_Read_Write.EightToTen1(Strings.Mid(Conversions.ToString(DGV[4, e.RowIndex].Value), 2, 3)), 255, false)) {
								Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 14] = Conversions.ToByte(Operators.ModObject(Module1_Read_Write.EightToTen1(Strings.Mid(Conversions.ToString(DGV[4, e.RowIndex].Value), 2, 3)), 256));
								Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 15] = Conversions.ToByte(Operators.AddObject(0xA8, Operators.IntDivideObject(Module1_Read_Write.EightToTen1(Strings.Mid(Conversions.ToString(DGV[4, e.RowIndex].Value), 2, 3)), 256)));
								
								
							} else {
								Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 14] = Conversions.ToByte(Module1_Read_Write.EightToTen1(Strings.Mid(Conversions.ToString(DGV[4, e.RowIndex].Value), 2, 3)));
								Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 15] = 168;
							}
						else if (Operators.ConditionalCompareObjectEqual(DGV[4, e.RowIndex].Value, "OFF", false)) {
							Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 14] = 255;
							Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 15] = 255;
						} else {
							
							string TxCTCSS;
							
							
							
							TxCTCSS = Module1_Read_Write.NUMtoHEX(checked((int)Math.Round(Conversion.Val(Strings.Replace(Conversion.Str(Operators.MultiplyObject(DGV[4, e.RowIndex].Value, 10)), " ", "", 1, -1, CompareMethod.Binary)))));
							
							TxCTCSS = Strings.Replace(TxCTCSS, ",", "", 1, -1, CompareMethod.Binary);
							int lenTxCTCSS = Strings.Len(TxCTCSS);
							
							
							Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 14] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(TxCTCSS, lenTxCTCSS - 1, 2))));
							Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 15] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(TxCTCSS, 1, lenTxCTCSS - 2))));
							
						}
						break;
					case 5:
						if (Module1_Read_Write.ReadBeginL == true)
							return;
						// Byte 16 is a packed field shared by several columns. Each case first
						// clears only its own bits, then ORs in the item index shifted into place.
						// Here 239 clears bit 4 and 16*index sets it. If the value is missing from
						// Column6's items, IndexOf returns -1. The checked cast then overflows,
						// and the exception is swallowed by the catch.
						Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 16] = (byte)(Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 16] & 239);
						if (Operators.ConditionalCompareObjectNotEqual(DGV[5, e.RowIndex].Value, "", false))
							Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 16] = checked((byte)(Module1_DataPublic.ReadData[2 * (e.RowIndex + 8) + 5, 16] | (16 * Column6.Items.IndexOf(DGV[5, e.RowIndex].Value))));
						break;
					case 6:
						if (Module1_Read_Write.ReadBeginL == true)
							return;
						// 254 clears bit 0, and the Column7 index is ORed in unshifted.
						Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 16] = (byte)(Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 16] & 254);
						if (Operators.ConditionalCompareObjectNotEqual(DGV[6, e.RowIndex].Value, "", false))
							Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 16] = checked((byte)(Module1_DataPublic.ReadData[2 * (e.RowIndex + 8) + 5, 16] | (1 * Column7.Items.IndexOf(DGV[6, e.RowIndex].Value))));
						break;
					case 7:
						if (Module1_Read_Write.ReadBeginL == true)
							return;
						// 251 clears bit 2, and 4*index sets it.
						Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 16] = (byte)(Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 16] & 251);
						if (Operators.ConditionalCompareObjectNotEqual(DGV[7, e.RowIndex].Value, "", false))
							Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 16] = checked((byte)(Module1_DataPublic.ReadData[2 * (e.RowIndex + 8) + 5, 16] | (4 * Column8.Items.IndexOf(DGV[7, e.RowIndex].Value))));
						break;
					case 8:
						if (Module1_Read_Write.ReadBeginL == true)
							return;
						// 63 clears the two top bits, 6 and 7, so index values 0..3 fit as
						// 64*index.
						Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 16] = (byte)(Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 16] & 63);
						if (Operators.ConditionalCompareObjectNotEqual(DGV[8, e.RowIndex].Value, "", false))
							Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 16] = checked((byte)(Module1_DataPublic.ReadData[2 * (e.RowIndex + 8) + 5, 16] | (64 * Column9.Items.IndexOf(DGV[8, e.RowIndex].Value))));
						break;
					case 9:
						if (Module1_Read_Write.ReadBeginL == true)
							return;
						// Byte 17 holds the Column10 index as a whole byte. It is not cleared
						// first, so an empty cell leaves its previous value.
						if (Operators.ConditionalCompareObjectNotEqual(DGV[9, e.RowIndex].Value, "", false))
							
							Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 17] = checked((byte)(1 * Column10.Items.IndexOf(DGV[9, e.RowIndex].Value)));
						break;
					case 10:
						if (Module1_Read_Write.ReadBeginL == true)
							return;
						// 223 clears bit 5, and 32*index sets it.
						Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 16] = (byte)(Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 16] & 223);
						if (Operators.ConditionalCompareObjectNotEqual(DGV[10, e.RowIndex].Value, "", false))
							Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 16] = checked((byte)(Module1_DataPublic.ReadData[2 * (e.RowIndex + 8) + 5, 16] | (32 * Column11.Items.IndexOf(DGV[10, e.RowIndex].Value))));
						break;
						
					case 11:
						if (Module1_Read_Write.ReadBeginL == true)
							return;
						// Byte 18 is replaced entirely with 16*index, so its low four bits always
						// end up zero. An empty cell leaves it unchanged.
						if (Operators.ConditionalCompareObjectNotEqual(DGV[11, e.RowIndex].Value, "", false))
							Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 18] = checked((byte)(16 * Column12.Items.IndexOf(DGV[11, e.RowIndex].Value)));
						break;
						
					case 12:
						if (Module1_Read_Write.ReadBeginL == true)
							return;
						if (Operators.ConditionalCompareObjectNotEqual(DGV[12, e.RowIndex].Value, "", false)) {
							string idCode;
							idCode = Conversions.ToString(DGV[12, e.RowIndex].Value);
							
							// Commas are removed and the text is left-padded with '0' to 8
							// characters. The text is then stored as four hex pairs in reverse
							// order. Example: "1A2B" becomes "00001A2B", and bytes 4..7 get 0x2B,
							// 0x1A, 0x00, 0x00.
							idCode = Strings.Replace(idCode, ",", "", 1, -1, CompareMethod.Binary).PadLeft(8, '0');
							
							
							// Column 12 writes record row+53, not the 2*(row+8)+5 record used by
							// the other columns. Row 0 gives record 53.
							Module1_DataPublic.ReadData[checked(e.RowIndex + 24 + 29), 4] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(idCode, 7, 2))));
							Module1_DataPublic.ReadData[checked(e.RowIndex + 24 + 29), 5] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(idCode, 5, 2))));
							Module1_DataPublic.ReadData[checked(e.RowIndex + 24 + 29), 6] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(idCode, 3, 2))));
							Module1_DataPublic.ReadData[checked(e.RowIndex + 24 + 29), 7] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(idCode, 1, 2))));
						} else {
							// An empty code stores 255 in all four bytes.
							Module1_DataPublic.ReadData[checked(e.RowIndex + 24 + 29), 4] = 255;
							Module1_DataPublic.ReadData[checked(e.RowIndex + 24 + 29), 5] = 255;
							Module1_DataPublic.ReadData[checked(e.RowIndex + 24 + 29), 6] = 255;
							Module1_DataPublic.ReadData[checked(e.RowIndex + 24 + 29), 7] = 255;
						}
						break;
				}
				
				// This runs after every column's case, including column 0 and any column outside
				// 1..12. It does not run when a case returned early.
				if (Module1_Read_Write.ReadBeginL == true)
					return;
				
				// 247 clears bit 3 of byte 16, and byte 19 is set to 255, after any edit that got
				// this far.
				Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 16] = (byte)(Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 16] & 247);
				
				Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 8) + 5), 19] = 255;
				
				
			} catch (Exception exx) {
				// The error is recorded and cleared straight away, so a failed edit leaves no
				// error state behind.
				ProjectData.SetProjectError(exx);
				ProjectData.ClearProjectError();
			}
			
			
			
		}
		
		
		
	}
	
	
	
}
