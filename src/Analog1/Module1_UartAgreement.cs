/*
 * Talks to a device over Form1's SerialPort1 at 9600 8N1, using command frames that CommandLoad
 * prebuilds as byte rows in Module1_DataPublic.WriteBuf. Read_Comport is the entry point. It
 * refreshes the port radio buttons on Form3 and opens each enabled port in turn. The first port
 * whose Connect handshake is acknowledged is used. On that port, SendStart exchanges the start and
 * password bytes, then ReadFQData either pulls memory blocks into CopyReadData, or WriteData
 * checksums ReadData rows and sends them back. Each exchange discards both buffers, sends, then
 * polls BytesToRead with short sleeps under a bounded count.
 */
using Analog1.My;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.IO.Ports;
using System.Windows.Forms;

namespace Analog1
{
	[StandardModule]
	internal sealed class Module1_UartAgreement
	{
		/// <summary>
		/// Poll limit for Connect and SendStart. Each poll sleeps 10 ms, so the value 50 set by
		/// CommandLoad allows about half a second per reply. CommandLoad must run first: at 0 the
		/// very first poll already counts as a timeout.
		/// </summary>
		public static long TIMEREAD;

		/// <summary>
		/// Reply-received flag. ReadFQData clears it before each request and waits for it to turn
		/// true; nothing in this module sets it.
		/// </summary>
		public static bool MSCOMMFlag;

		public static RadioButton ActivePortButton;

		/// <summary>
		/// Phase code set before each exchange: 3 for the password step, 0 for 21-byte row reads, 2
		/// for 13-byte row reads, 4 for row writes.
		/// </summary>
		public static int ReceivedType;

		/// <summary>
		/// Applies 9600 baud, no parity, 8 data bits and 1 stop bit; Read_Comport calls it after
		/// choosing the port name and before Open.
		/// </summary>
		public static void UART_Init()
		{
			SerialPort sp = My.MyProject.Forms.Form1.SerialPort1;
			sp.BaudRate = 9600;
			sp.Parity = Parity.None;
			sp.DataBits = 8;
			sp.StopBits = StopBits.One;
		}

		/// <summary>
		/// A Form3 radio button ends up enabled only if a system port name matches its text exactly
		/// (case-sensitive) and that port can be opened and closed. Every control in GroupBox1 is
		/// cast to RadioButton, so any other control type there throws InvalidCastException.
		/// </summary>
		public static void Get_PortName()
		{
			IEnumerator enumerator = default(IEnumerator);
			string[] ports;
			try
			{
				// Everything is disabled first, so buttons for ports that no longer exist stay
				// off.
				enumerator = My.MyProject.Forms.Form3.GroupBox1.Controls.GetEnumerator();
				while (enumerator.MoveNext())
				{
					RadioButton rb = (RadioButton)enumerator.Current;
					rb.Enabled = false;
				}
			}
			finally
			{
				if (enumerator is IDisposable)
					(enumerator as IDisposable).Dispose();
			}
			ports = SerialPort.GetPortNames();
			int i;
			int loopTo;
			string s;
			for (i = 0, loopTo = ports.Length - 1; i <= loopTo; i = checked(i + 1))
			{
				s = ports[i];
				try
				{
					enumerator = My.MyProject.Forms.Form3.GroupBox1.Controls.GetEnumerator();
					while (enumerator.MoveNext())
					{
						RadioButton rb = (RadioButton)enumerator.Current;
						if (Operators.CompareString(rb.Text, s, false) == 0)
						{
							try
							{
								// PortName cannot be changed while the port is open, hence the
								// Close first. The Open/Close pair is only a probe; a failure in
								// either lands in the catch, which turns the button back off.
								if (My.MyProject.Forms.Form1.SerialPort1.IsOpen == true)
									My.MyProject.Forms.Form1.SerialPort1.Close();
								My.MyProject.Forms.Form1.SerialPort1.PortName = s;
								rb.Enabled = true;
								My.MyProject.Forms.Form1.SerialPort1.Open();
								My.MyProject.Forms.Form1.SerialPort1.Close();
							}
							catch (Exception ex)
							{
								ProjectData.SetProjectError(ex);
								rb.Enabled = false;
								ProjectData.ClearProjectError();
							}
						}
					}
				}
				finally
				{
					if (enumerator is IDisposable)
						(enumerator as IDisposable).Dispose();
				}
			}
		}

		/// <summary>
		/// Copies the checked button's port name to Form1.COMStatus; if several are checked the
		/// last one wins, and with none checked the label is left unchanged.
		/// </summary>
		public static void Set_comport()
		{
			IEnumerator enumerator = default(IEnumerator);
			try
			{
				enumerator = My.MyProject.Forms.Form3.GroupBox1.Controls.GetEnumerator();
				while (enumerator.MoveNext())
				{
					RadioButton rb = (RadioButton)enumerator.Current;
					if (rb.Checked == true)
						My.MyProject.Forms.Form1.COMStatus.Text = rb.Text;
				}
			}
			finally
			{
				if (enumerator is IDisposable)
					(enumerator as IDisposable).Dispose();
			}
		}

		/// <summary>
		/// Fills WriteBuf through StrData: row 1 is the 8-byte handshake, rows 2 and 3 the single
		/// start bytes 02 and A5, row 4 the 4-byte command sent after the password reply, and rows
		/// 5 to 130 the read requests.
		/// </summary>
		public static void CommandLoad()
		{
			TIMEREAD = 50L;
			string s0;
			string s1;
			string s2;
			string s3;
			string s4;
			string s5;
			string s6;
			string s7;
			int i;
			string s;
			string[] chars = new string[8];
			string PTCD = "PTCD2188";
			i = 0;
			do
			{
				chars[i] = Strings.Mid(PTCD, i + 1, 1);
				i = checked(i + 1);
			}
			while (i <= 7);
			// Each character becomes its ASCII code in hex, e.g. 'P' gives "50" and '2' gives
			// "32"; the eight codes are then joined by single spaces for StrData.
			s0 = Conversion.Hex(Strings.Asc(chars[0]));
			s1 = Conversion.Hex(Strings.Asc(chars[1]));
			s2 = Conversion.Hex(Strings.Asc(chars[2]));
			s3 = Conversion.Hex(Strings.Asc(chars[3]));
			s4 = Conversion.Hex(Strings.Asc(chars[4]));
			s5 = Conversion.Hex(Strings.Asc(chars[5]));
			s6 = Conversion.Hex(Strings.Asc(chars[6]));
			s7 = Conversion.Hex(Strings.Asc(chars[7]));
			s = Strings.Trim(s0 + Strings.Space(1) + s1 + Strings.Space(1) + s2 + Strings.Space(1) + s3 + Strings.Space(1) + s4 + Strings.Space(1) + s5 + Strings.Space(1) + s6 + Strings.Space(1) + s7);
			StrData(1, s);
			StrData(2, "02");
			StrData(3, "A5");
			StrData(4, "52 00 00 08");
			i = 0;
			do
			{
				// Read request for address i: 52, address high byte, address low byte, count 10
				// hex (16). The row is i/8+5, e.g. i=264 gives "52 01 08 10" in row 38; i runs
				// from 0 to 1000 in steps of 8, filling rows 5 to 130.
				s = "52 " + HEXss((byte)(i / 256)) + Strings.Space(1) + HEXss((byte)(i % 256)) + Strings.Space(1) + "10";
				StrData(checked(i / 8 + 5), s);
				i = checked(i + 8);
			}
			while (i <= 1000);
		}

		/// <summary>
		/// Parses S as space-separated two-digit hex tokens into WriteBuf[P, 0..] and stores the
		/// last index used (token count minus one) in ComD[P]. Tokens must be exactly two
		/// characters. A final token of any other length, or an empty string, returns early and
		/// leaves ComD[P] untouched.
		/// </summary>
		public static void StrData(int P, string S)
		{
			string S0 = Strings.Trim(S);
			checked
			{
				string s;
				int i;
				int k = -1;
				int iPoint;
				do
				{
					// A space at position 3 means a two-character token precedes it; 0 means only
					// the last token remains.
					iPoint = Strings.InStr(S0, " ", Microsoft.VisualBasic.CompareMethod.Binary);
					switch (iPoint)
					{
						case 0:
							{
								if (Strings.Len(S0) != 2)
								{
									return;
								}
								i = (int)Math.Round(Conversion.Val("&H" + S0));
								k++;
								Module1_DataPublic.WriteBuf[P, k] = (byte)i;
								break;
							}

						case 3:
							{
								s = Strings.Mid(S0, 1, 2);
								i = (int)Math.Round(Conversion.Val("&H" + s));
								k++;
								Module1_DataPublic.WriteBuf[P, k] = (byte)i;
								// Drops the consumed token and its space; the trim skips any
								// repeated spaces.
								S0 = Strings.Trim(Strings.Mid(S0, iPoint + 1, Strings.Len(S0) - iPoint));
								break;
							}
					}
				}
				while (iPoint != 0);
				// e.g. "52 00 00 08" fills indexes 0 to 3 and stores 3.
				Module1_DataPublic.ComD[P] = (byte)k;
			}
		}

		/// <summary>
		/// Sends the 8-byte row 1 and expects a single byte 6 back, with two tries. A timeout or
		/// any other reply on the first try triggers a resend; the same on the second try returns
		/// false.
		/// </summary>
		public static bool Connect()
		{
			bool funcRes = default;
			int i;
			int k;
			long Count = default;
			long TmpCount;
			byte[] ComBuf = new byte[8];
			funcRes = true;
			k = 0;
			do
			{
				for (i = 0; i <= 7; i = checked(i + 1))
					ComBuf[i] = Module1_DataPublic.WriteBuf[1, i];
				// Both buffers are cleared before each send so that the byte read is the reply to
				// this frame.
				My.MyProject.Forms.Form1.SerialPort1.DiscardOutBuffer();
				My.MyProject.Forms.Form1.SerialPort1.DiscardInBuffer();
				My.MyProject.Forms.Form1.SerialPort1.Write(ComBuf, 0, 8);
				Count = 0L;
				do
				{
					Count = checked(Count + 1L);
					TmpCount = My.MyProject.Forms.Form1.SerialPort1.BytesToRead;
					Module1_DataPublic.Sleep(10);
				}
				while (!(Count > TIMEREAD | TmpCount == 1L));
				if (Count > TIMEREAD)
				{
					if (k > 0)
						return false;
				}
				else
				{
					Module1_DataPublic.RRW = new byte[checked(My.MyProject.Forms.Form1.SerialPort1.BytesToRead)];
					My.MyProject.Forms.Form1.SerialPort1.Read(Module1_DataPublic.RRW, 0, My.MyProject.Forms.Form1.SerialPort1.BytesToRead);
					if (Module1_DataPublic.RRW[0] == 6)
						return true;
					else
						if (k > 0)
						return false;
				}
				k = checked(k + 1);
			}
			while (k <= 1);
			return funcRes;
		}

		/// <summary>
		/// Start sequence run after Connect. It sends row 2's byte and waits for at least 8 bytes,
		/// then sends row 3's byte and waits for exactly one. That byte must be 90 (5A hex) to set
		/// PassWordFlag. Finally it sends row 4's first 4 bytes and waits for at least 12. Returns
		/// false on any timeout or wrong reply; the bytes last read stay in RRW.
		/// </summary>
		public static bool SendStart()
		{
			bool funcRes = default;
			int i;
			string S;
			long Count;
			byte[] ComBuf = new byte[8];
			byte[] ComBuf0 = new byte[1];
			byte[] ComBuf1 = new byte[1];
			byte[] PASWD = new byte[7];
			byte[] PASWD1 = new byte[4];
			Module1_DataPublic.MiMa = true;
			funcRes = true;
			S = "";
			for (i = 0; i <= 7; i = checked(i + 1))
				ComBuf[i] = Module1_DataPublic.WriteBuf[1, i];
			ComBuf0[0] = Module1_DataPublic.WriteBuf[2, 0];
			ComBuf1[0] = Module1_DataPublic.WriteBuf[3, 0];
			My.MyProject.Forms.Form1.SerialPort1.DiscardOutBuffer();
			My.MyProject.Forms.Form1.SerialPort1.DiscardInBuffer();
			My.MyProject.Forms.Form1.SerialPort1.Write(ComBuf0, 0, 1);
			Count = 0L;
			while (true)
			{
				Count = checked(Count + 1L);
				Module1_DataPublic.Sleep(10);
				if (Count > TIMEREAD | My.MyProject.Forms.Form1.SerialPort1.BytesToRead >= 8)
					break;
			}
			if (Count > TIMEREAD)
				funcRes = false;
            else
            {
                checked
                {
                    Module1_DataPublic.RRW = new byte[My.MyProject.Forms.Form1.SerialPort1.BytesToRead];
                    My.MyProject.Forms.Form1.SerialPort1.Read(Module1_DataPublic.RRW, 0, My.MyProject.Forms.Form1.SerialPort1.BytesToRead);
                    My.MyProject.Forms.Form1.SerialPort1.DiscardOutBuffer();
                    My.MyProject.Forms.Form1.SerialPort1.DiscardInBuffer();
                    My.MyProject.Forms.Form1.SerialPort1.Write(ComBuf1, 0, 1);
                    Count = 0L;
                    while (true)
                    {
                        Count = checked(Count + 1L);
                        Module1_DataPublic.Sleep(10);
                        if (Count > TIMEREAD | My.MyProject.Forms.Form1.SerialPort1.BytesToRead == 1)
                            break;
                    }
                    if (Count > TIMEREAD)
                        funcRes = false;
                    else
                    {
                        Module1_DataPublic.RRW = new byte[My.MyProject.Forms.Form1.SerialPort1.BytesToRead];
                        My.MyProject.Forms.Form1.SerialPort1.Read(Module1_DataPublic.RRW, 0, My.MyProject.Forms.Form1.SerialPort1.BytesToRead);
                        if (Module1_DataPublic.RRW[0] == 90)
                        {
                            funcRes = true;
                            Module1_DataPublic.PassWordFlag = true;
                        }
                        else
                        {
                            funcRes = false;
                            return funcRes;
                        }
                        // Only the first 4 bytes of PASWD are sent, matching the 4 tokens
                        // CommandLoad puts in row 4.
                        for (i = 0; i <= 6; i = checked(i + 1))
                            PASWD[i] = Module1_DataPublic.WriteBuf[4, i];
                        ReceivedType = 3;
                        My.MyProject.Forms.Form1.SerialPort1.DiscardOutBuffer();
                        My.MyProject.Forms.Form1.SerialPort1.DiscardInBuffer();
                        My.MyProject.Forms.Form1.SerialPort1.Write(PASWD, 0, 4);
                        Count = 0L;
                        while (true)
                        {
                            Module1_DataPublic.Sleep(10);
                            Count = checked(Count + 1L);
                            if (Count > TIMEREAD | My.MyProject.Forms.Form1.SerialPort1.BytesToRead >= 12)
                                break;
                        }
                        if (Count > TIMEREAD)
                            funcRes = false;
                        else
                        {
                            Module1_DataPublic.RRW = new byte[My.MyProject.Forms.Form1.SerialPort1.BytesToRead];
                            My.MyProject.Forms.Form1.SerialPort1.Read(Module1_DataPublic.RRW, 0, My.MyProject.Forms.Form1.SerialPort1.BytesToRead);
                        }
                    }
                }
            }
			return funcRes;
		}

		/// <summary>
		/// Runs a transfer: RorW true reads the device into ReadData, false writes ReadData to it.
		/// After the buttons are refreshed, each enabled port is opened and tried with Connect, in
		/// GroupBox order. The first port that answers is shown in COMStatus and checked, and the
		/// loop ends once it has been handled. Form2's Button1 is re-enabled on each normal exit,
		/// and the finally block closes the port even if an exception escapes.
		/// </summary>
		public static void Read_Comport(bool RorW)
		{
			bool portFound;
			int i;
			int j;
			IEnumerator enumerator;
			RadioButton rb;
			portFound = false;
			Get_PortName();
			checked
			{
				enumerator = default(IEnumerator);
				try
				{
					enumerator = My.MyProject.Forms.Form3.GroupBox1.Controls.GetEnumerator();
					while (enumerator.MoveNext())
					{
						rb = (RadioButton)enumerator.Current;
						// Closes whatever the previous iteration left open, since PortName cannot
						// change while the port is open.
						if (My.MyProject.Forms.Form1.SerialPort1.IsOpen == true)
							My.MyProject.Forms.Form1.SerialPort1.Close();
						if (rb.Enabled == false)
							continue;
						My.MyProject.Forms.Form1.SerialPort1.PortName = rb.Text;
						UART_Init();
						My.MyProject.Forms.Form1.SerialPort1.Open();
						// A port that opens but does not acknowledge is skipped; the next
						// iteration closes it.
						if (!Connect())
							continue;
						portFound = true;
						My.MyProject.Forms.Form1.COMStatus.Text = rb.Text;
						rb.Checked = true;
						SendStart();
						if (Module1_DataPublic.PassWordFlag == false)
						{
							// A rejected password ends the whole attempt without trying further
							// ports.
							Module1_DataPublic.Form7MsgBox(0, Module1_Setting.LangStr[1422]);
							My.MyProject.Forms.Form2.Close();
							My.MyProject.Forms.Form1.SerialPort1.Close();
							My.MyProject.Forms.Form2.Button1.Enabled = true;
							return;
						}

						if (RorW == false)
						{
							// Writing starts at row 7 and steps by 2, so row 5 is not sent.
							if (WriteData(7, 83))
							{
								My.MyProject.Forms.Form2.Label1.Text = Module1_Setting.LangStr[1420];
								if (Module1_Read_Write.MIMACLEAR == true)
								{
									My.MyProject.Forms.Form1.TextBox1.Text = "";
									My.MyProject.Forms.Form1.TextBox2.Text = "";
								}
							}
							else
								Module1_DataPublic.Form7MsgBox(0, Module1_Setting.LangStr[1421]);
						}
						else
						{
							if (RorW)
							{
								// Rows are read into CopyReadData and copied into ReadData only if
								// the whole read succeeds, so a failed read leaves ReadData
								// unchanged.
								if (ReadFQData(5, 83))
								{
									i = 5;
									while (true)
									{
										// Rows 5 to 51 hold 21 bytes each; later rows hold 12.
										if (i >= 5 & i < 52)
										{
											for (j = 0; j <= 20; j++)
												Module1_DataPublic.ReadData[i, j] = Module1_DataPublic.CopyReadData[i, j];
										}
										else
										{
											for (j = 0; j <= 11; j++)
												Module1_DataPublic.ReadData[i, j] = Module1_DataPublic.CopyReadData[i, j];
										}
										i++;
										if (i > 83)
											break;
									}

									Module1_DataPublic.Form7MsgBox(0, Module1_Setting.LangStr[1418]);
									// ReadToLoad runs only after ReadData holds all the copied
									// rows 5 to 83.
									Module1_Read_Write.ReadToLoad();
									My.MyProject.Forms.Form2.Close();
								}
								else
								{
									Module1_DataPublic.Form7MsgBox(0, Module1_Setting.LangStr[1419]);
									My.MyProject.Forms.Form2.Close();
								}
							}
						}

						My.MyProject.Forms.Form2.Button1.Enabled = true;
						My.MyProject.Forms.Form1.SerialPort1.Close();
						break;
					}
				}
				finally
				{
					if (enumerator is IDisposable)
						(enumerator as IDisposable).Dispose();
					if (My.MyProject.Forms.Form1.SerialPort1.IsOpen)
						My.MyProject.Forms.Form1.SerialPort1.Close();
				}
			}
			// Also reached when no port button was enabled at all.
			if (portFound == false)
			{
				Module1_DataPublic.Form7MsgBox(0, Module1_Setting.LangStr[1417]);
				My.MyProject.Forms.Form2.Button1.Enabled = true;
			}
		}

		/// <summary>
		/// Returns two-digit uppercase hex, e.g. 8 gives "08" and 200 gives "C8".
		/// </summary>
		public static string HEXss(byte n)
		{
			string result = Conversion.Hex(n);
			if (n < 16)
				result = "0" + result;
			return result;
		}

		/// <summary>
		/// Reads rows A to B in steps of 2 into CopyReadData. Rows 5 to 51 send their stored
		/// 16-byte request. From row 53 on, the count byte becomes 8 and the row index shifts down
		/// by TT: i=53,55,57,...,83 use rows 53,54,55,...,68, i.e. addresses 384, 392, 400 up to
		/// 504, which continue row 51's block at 368 without gaps. Each request gets up to 4 tries;
		/// returns false if one goes unanswered, else ends with byte 98.
		/// </summary>
		public static bool ReadFQData(int A, int B)
		{
			bool funcRes = default;
			int i;
			int m;
			byte j;
			int TT = default;
			byte[] ComBuffer = new byte[4];
			byte[] ComBuffer0 = new byte[7];
			// With A=5 the maximum is 121, and 40 rows at 3 steps each reach 120.
			My.MyProject.Forms.Form2.ProgressBar1.Maximum = checked(125 - A + 1);
			checked
			{
				for (i = A; i <= B; i += 2)
				{
					if (i > 54)
						TT++;
					for (m = 0; m <= 3; m++)
					{
						if (i >= 5 & i <= 51)
							ComBuffer[m] = Module1_DataPublic.WriteBuf[i, m];
						else
						{
							if (i == 53)
							{
								ComBuffer[m] = Module1_DataPublic.WriteBuf[i, m];
								// Set on every pass of m, so after m=3 copies the stored count
								// byte it is overwritten with 8.
								ComBuffer[3] = 8;
							}
							else
							{
								ComBuffer[m] = Module1_DataPublic.WriteBuf[i - TT, m];
								ComBuffer[3] = 8;
							}
						}
					}
					j = 0;
					do
					{
						j = (byte)(j + 1);
						My.MyProject.Forms.Form1.SerialPort1.DiscardOutBuffer();
						My.MyProject.Forms.Form1.SerialPort1.DiscardInBuffer();
						MSCOMMFlag = false;
						// ReceivedBytesThreshold is set to the full reply length, 21 for 16-byte
						// rows and 13 for 8-byte rows, so the port's DataReceived event is raised
						// once that many bytes are buffered.
						if (i > 52)
						{
							ReceivedType = 2;
							My.MyProject.Forms.Form1.SerialPort1.ReceivedBytesThreshold = 13;
						}
						else
						{
							ReceivedType = 0;
							My.MyProject.Forms.Form1.SerialPort1.ReceivedBytesThreshold = 21;
						}
						My.MyProject.Forms.Form1.SerialPort1.Write(ComBuffer, 0, 4);
						Module1_DataPublic.Sleep(10);
						// After the first 10 ms, waits up to ten more sleeps of 20 ms (about 210
						// ms in all) for MSCOMMFlag before resending.
						for (m = 0; m <= 9; m++)
						{
							if (MSCOMMFlag == true)
								break;
							Module1_DataPublic.Sleep(20);
							if (m == 9)
								break;
						}
					}
					while (MSCOMMFlag == false & j < 4);
					if (MSCOMMFlag == false & j == 4)
						return false;
					int TempN;
					// Copies the reply from RRW into the row the request came from: 21 bytes for
					// 16-byte rows, 12 for 8-byte rows.
					if (i >= 5 & i <= 51)
					{
						for (TempN = 0; TempN <= 20; TempN++)
							Module1_DataPublic.CopyReadData[i, TempN] = Module1_DataPublic.RRW[TempN];
					}
					else if (i == 53)
					{
						for (TempN = 0; TempN <= 11; TempN++)
							Module1_DataPublic.CopyReadData[i, TempN] = Module1_DataPublic.RRW[TempN];
					}
					else
					{
						for (TempN = 0; TempN <= 11; TempN++)
							Module1_DataPublic.CopyReadData[i - TT, TempN] = Module1_DataPublic.RRW[TempN];
					}
					My.MyProject.Forms.Form2.ProgressBar1.Value = My.MyProject.Forms.Form2.ProgressBar1.Value + 3;
				}
				// Byte 98 ends the session; whatever bytes are pending at that instant are read
				// into RRW without waiting.
				ComBuffer0 = new byte[1];
				ComBuffer0[0] = 98;
				My.MyProject.Forms.Form1.SerialPort1.DiscardOutBuffer();
				My.MyProject.Forms.Form1.SerialPort1.DiscardInBuffer();
				My.MyProject.Forms.Form1.SerialPort1.Write(ComBuffer0, 0, 1);
				My.MyProject.Forms.Form1.SerialPort1.Read(Module1_DataPublic.RRW, 0, My.MyProject.Forms.Form1.SerialPort1.BytesToRead);
				funcRes = true;
				return funcRes;
			}
		}

		/// <summary>
		/// Recomputes row checksums in ReadData, then sends rows A to B in steps of 2, using the
		/// same TT row shift as ReadFQData. Each frame is byte 87 followed by bytes 1 to 20 (21
		/// bytes) for rows 5 to 51, or by bytes 1 to 12 (13 bytes) for later rows. Each frame must
		/// be answered with byte 6 within about 5 seconds, or the method returns false at once. On
		/// success it sends byte 98 and resets the progress bar.
		/// </summary>
		public static bool WriteData(int A, int B)
		{
			bool funcRes = default;
			byte[] tmpda;
			byte[] ComBuffer = new byte[21];
			My.MyProject.Forms.Form2.ProgressBar1.Maximum = checked(125 - A + 1);
			My.MyProject.Forms.Form2.ProgressBar1.Value = 0;
			int z;
			int TT;
			long TmpCount;
			int TmpN1;
			int TmpN2;
			int TempN;
			checked
			{
				z = 5;
				// This loop handles rows 5 and 7 only: row 5 sums bytes 4 to 11 into byte 12, row
				// 7 sums bytes 4 to 19 into byte 20, keeping the low byte of the total.
				while (true)
				{
					TmpN1 = 0;
					if (z == 5)
					{
						for (TmpN2 = 4; TmpN2 <= 11; TmpN2++)
							TmpN1 += Module1_DataPublic.ReadData[z, TmpN2];
						if (Module1_Read_Write.NUMtoHEX(TmpN1).Length == 2)
							Module1_DataPublic.ReadData[z, 12] = (byte)Math.Round(Conversion.Val("&H" + Module1_Read_Write.NUMtoHEX(TmpN1)));
						else
						{
							// When NUMtoHEX's text is not two characters long, characters 2 and 3
							// are taken, e.g. "1A3" gives A3.
							Module1_DataPublic.ReadData[z, 12] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(Module1_Read_Write.NUMtoHEX(TmpN1), 2, 2)));
						}
					}
					else
					{
						for (TmpN2 = 4; TmpN2 <= 19; TmpN2++)
							TmpN1 += Module1_DataPublic.ReadData[z, TmpN2];
						if (Module1_Read_Write.NUMtoHEX(TmpN1).Length == 2)
							Module1_DataPublic.ReadData[z, 20] = (byte)Math.Round(Conversion.Val("&H" + Module1_Read_Write.NUMtoHEX(TmpN1)));
						else
						{
							Module1_DataPublic.ReadData[z, 20] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(Module1_Read_Write.NUMtoHEX(TmpN1), 2, 2)));
						}
					}
					z += 2;
					if (z > 7)
						break;
				}
				// Odd rows 21 to 51: the last two hex digits of the sum of bytes 4 to 19 go into
				// byte 20; rows 9 to 19 keep their current byte 20.
				z = 21;
				while (true)
				{
					TmpN1 = 0;
					for (TmpN2 = 4; TmpN2 <= 19; TmpN2++)
						TmpN1 += Module1_DataPublic.ReadData[z, TmpN2];
					Module1_DataPublic.ReadData[z, 20] = (byte)Math.Round(Conversion.Val("&H" + Strings.Right(Module1_Read_Write.NUMtoHEX(TmpN1), 2)));
					z += 2;
					if (z > 51)
						break;
				}
				// Every row from 53 to 86, odd or even: the sum of bytes 4 to 11, low byte stored
				// at 12.
				z = 53;
				while (true)
				{
					TmpN1 = 0;
					for (TmpN2 = 4; TmpN2 <= 11; TmpN2++)
						TmpN1 += Module1_DataPublic.ReadData[z, TmpN2];
					Module1_DataPublic.ReadData[z, 12] = (byte)Math.Round(Conversion.Val("&H" + Strings.Right(Module1_Read_Write.NUMtoHEX(TmpN1), 2)));
					z++;
					if (z > 86)
						break;
				}
				TT = 0;
				for (z = A; z <= B; z += 2)
				{
					// The stored row's byte 0 is not sent; the frame always starts with 87.
					ComBuffer[0] = 87;
					if (z > 54)
						TT++;
					if (z >= 5 & z <= 51)
					{
						for (TempN = 1; TempN <= 20; TempN++)
							ComBuffer[TempN] = Module1_DataPublic.ReadData[z, TempN];
					}
					else if (z == 53)
					{
						for (TempN = 1; TempN <= 12; TempN++)
							ComBuffer[TempN] = Module1_DataPublic.ReadData[z, TempN];
					}
					else
					{
						for (TempN = 1; TempN <= 12; TempN++)
							ComBuffer[TempN] = Module1_DataPublic.ReadData[z - TT, TempN];
					}
					ReceivedType = 4;
					My.MyProject.Forms.Form1.SerialPort1.DiscardOutBuffer();
					My.MyProject.Forms.Form1.SerialPort1.DiscardInBuffer();
					if (z > 52)
						My.MyProject.Forms.Form1.SerialPort1.Write(ComBuffer, 0, 13);
					else
					{
						My.MyProject.Forms.Form1.SerialPort1.Write(ComBuffer, 0, 21);
					}
					// After a 50 ms pause, polls every 10 ms, up to 500 times, for any reply byte.
					Module1_DataPublic.Sleep(50);
					TmpCount = 0L;
					do
					{
						TmpCount = checked(TmpCount + 1L);
						Module1_DataPublic.Sleep(10);
						TempN = My.MyProject.Forms.Form1.SerialPort1.BytesToRead;
					}
					while (!(TmpCount > 500L | TempN >= 1));
					if (TmpCount > 500L)
					{
						funcRes = false;
						return funcRes;
					}
					tmpda = new byte[My.MyProject.Forms.Form1.SerialPort1.BytesToRead];
					My.MyProject.Forms.Form1.SerialPort1.Read(tmpda, 0, My.MyProject.Forms.Form1.SerialPort1.BytesToRead);
					// Only the first pending byte is checked; 6 means the device accepted the row.
					if (!(tmpda[0] == 6))
					{
						funcRes = false;
						return funcRes;
					}
					My.MyProject.Forms.Form2.ProgressBar1.Value = My.MyProject.Forms.Form2.ProgressBar1.Value + 3;
				}
				// Session end byte, the same as in ReadFQData.
				ComBuffer = new byte[1];
				ComBuffer[0] = 98;
				My.MyProject.Forms.Form1.SerialPort1.DiscardOutBuffer();
				My.MyProject.Forms.Form1.SerialPort1.DiscardInBuffer();
				My.MyProject.Forms.Form1.SerialPort1.Write(ComBuffer, 0, 1);
				My.MyProject.Forms.Form1.SerialPort1.Read(Module1_DataPublic.RRW, 0, My.MyProject.Forms.Form1.SerialPort1.BytesToRead);
				funcRes = true;
				My.MyProject.Forms.Form2.ProgressBar1.Value = 0;
				return funcRes;
			}
		}
	}
}
