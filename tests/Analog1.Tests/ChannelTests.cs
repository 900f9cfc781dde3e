/*
 * Drives Form1's channel grid and settings panel as a user would, then checks both the shown
 * values and the bytes in ReadData. Grid row n is stored in ReadData rows 21+2n and 22+2n, with
 * its code in row 53+n, and frequencies are little-endian BCD.
 */
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Xunit;

namespace Analog1.Tests
{
	public class ChannelTests
	{
		/// <summary>Types a tone into the overlay over the current cell and presses Enter.</summary>
		private static void Tone(Form1 form, int column, string text)
		{
			// Selects the cell first so the click opens the CTCDCS overlay there; Enter commits
			// the typed text.
			form.DGV.CurrentCell = form.DGV[column, 0];
			UI.Raise(form.DGV, "OnCellClick", new DataGridViewCellEventArgs(column, 0));
			Assert.True(form.CTCDCS.Visible);
			form.CTCDCS.Text = text;
			UI.Raise(form.CTCDCS, "OnKeyDown", new KeyEventArgs(Keys.Return));
		}

		[Fact]
		public void EnteringAnRxFrequencyStoresItsBcdAndFillsTheRowDefaults()
		{
			UI.Run(() =>
			{
				Form1 form = UI.Start();
				form.DGV[1, 0].Value = "436.25";
				Assert.Equal(436.25, Conversion.Val(form.DGV[1, 0].Value));
				// 436.25 MHz is 43625000 in tens of hertz. Its BCD pairs 43 62 50 00, lowest
				// first, fill bytes 4-7, and the default TX copies them into bytes 8-11.
				Assert.Equal(new byte[] { 0x00, 0x50, 0x62, 0x43, 0x00, 0x50, 0x62, 0x43 }, StartTests.Row(21, 4, 8));
				Assert.Equal("OFF", form.DGV[2, 0].Value);
				Assert.Equal(436.25, Conversion.Val(form.DGV[3, 0].Value));
				Assert.Equal("OFF", form.DGV[4, 0].Value);
				Assert.Equal(form.Column6.Items[1], form.DGV[5, 0].Value);
				Assert.Equal(form.Column9.Items[0], form.DGV[8, 0].Value);
				Assert.Equal("FFFFFFFF", form.DGV[12, 0].Value);
				for (int column = 2; column <= 12; column++)
				{
					Assert.False(form.DGV[column, 0].ReadOnly);
					Assert.Equal(Color.White, form.DGV[column, 0].Style.BackColor);
				}
			});
		}

		[Fact]
		public void FrequenciesAreClampedToTheBandAndTxGoesToBytes8To11()
		{
			UI.Run(() =>
			{
				Form1 form = UI.Start();
				// The default band is index 2 (400-470), so 480 clamps to 470.0 and 300 to 400.0,
				// and the cell then holds a double.
				form.DGV[1, 0].Value = "480";
				Assert.Equal(470.0, form.DGV[1, 0].Value);
				form.DGV[1, 1].Value = "300";
				Assert.Equal(400.0, form.DGV[1, 1].Value);
				form.DGV[3, 0].Value = "445.0125";
				// 445.0125 is 44501250, giving 50 12 50 44.
				Assert.Equal(new byte[] { 0x50, 0x12, 0x50, 0x44 }, StartTests.Row(21, 8, 4));
			});
		}

		[Fact]
		public void TheToneOverlayNormalisesAndEncodesCtcssAndDcs()
		{
			UI.Run(() =>
			{
				Form1 form = UI.Start();
				form.DGV[1, 0].Value = "436.25";
				Tone(form, 2, "88.5");
				// 88.5 is stored as 885 in binary (0x0375), lowest byte first, and here the TX
				// tone takes it too.
				Assert.Equal(new byte[] { 0x75, 0x03, 0x75, 0x03 }, StartTests.Row(21, 12, 4));
				Assert.Equal("88.5", form.DGV[4, 0].Value);
				Tone(form, 2, "D23N");
				Assert.Equal("D023N", form.DGV[2, 0].Value);
				// D23N is padded to D023N. Its word 0x8813 is octal 23 (0x13) with 0x8000 set.
				Assert.Equal(new byte[] { 0x13, 0x88 }, StartTests.Row(21, 12, 2));
				Tone(form, 4, "D754N");
				Assert.Equal(new byte[] { 0xEC, 0x89 }, StartTests.Row(21, 14, 2));
				Tone(form, 4, "D023I");
				Assert.Equal(new byte[] { 0x13, 0xA8 }, StartTests.Row(21, 14, 2));
				Tone(form, 2, "300");
				// CTCSS values clamp to 30.0-260.0 and show one decimal; a trailing N on a number
				// is dropped.
				Assert.Equal("260.0", form.DGV[2, 0].Value);
				Tone(form, 2, "20");
				Assert.Equal("30.0", form.DGV[2, 0].Value);
				Tone(form, 2, "88N");
				Assert.Equal("88.0", form.DGV[2, 0].Value);
				Tone(form, 2, "");
				Assert.Equal("OFF", form.DGV[2, 0].Value);
				Assert.Equal(new byte[] { 0xFF, 0xFF }, StartTests.Row(21, 12, 2));
			});
		}

		[Fact]
		public void TheTxFrequencyEditorTakesDigitsOnly()
		{
			UI.Run(() =>
			{
				Form1 form = UI.Start();
				form.DGV[1, 0].Value = "436.25";
				form.DGV.CurrentCell = form.DGV[3, 0];
				form.DGV.BeginEdit(true);
				KeyPressEventArgs letter = new KeyPressEventArgs('a');
				UI.Raise(form.DGV.EditingControl, "OnKeyPress", letter);
				Assert.Equal('\0', letter.KeyChar);
				form.DGV.CancelEdit();
			});
		}

		[Fact]
		public void OptionColumnsSetTheirBitsAndTheCodeColumnItsRow()
		{
			UI.Run(() =>
			{
				Form1 form = UI.Start();
				form.DGV[1, 1].Value = "436.25";
				// Row 1's option byte starts at 0x17, and the four choices below together make it
				// 0xE6.
				Assert.Equal(0x17, Module1_DataPublic.ReadData[23, 16]);
				form.DGV[5, 1].Value = form.Column6.Items[0];
				form.DGV[6, 1].Value = form.Column7.Items[0];
				form.DGV[8, 1].Value = form.Column9.Items[3];
				form.DGV[10, 1].Value = form.Column11.Items[1];
				Assert.Equal(0xE6, Module1_DataPublic.ReadData[23, 16]);
				form.DGV[9, 1].Value = form.Column10.Items[5];
				form.DGV[11, 1].Value = form.Column12.Items[12];
				// Column10's index 5 is stored as 5 in byte 17, and Column12's index 12 appears as
				// 0xC0 in byte 18.
				Assert.Equal(new byte[] { 5, 0xC0 }, StartTests.Row(23, 17, 2));
				form.DGV[12, 1].Value = "12345678";
				// The code's digits are stored as hex pairs, lowest first, so leading zeros end up
				// in the top bytes.
				Assert.Equal(new byte[] { 0x78, 0x56, 0x34, 0x12 }, StartTests.Row(54, 4, 4));
				form.DGV[12, 1].Value = "00001234";
				Assert.Equal(new byte[] { 0x34, 0x12, 0x00, 0x00 }, StartTests.Row(54, 4, 4));
			});
		}

		[Fact]
		public void EmptyingTheRxFrequencyGraysTheRowAndClearsItsBytes()
		{
			UI.Run(() =>
			{
				Form1 form = UI.Start();
				form.DGV[1, 2].Value = "436.25";
				form.DGV[1, 2].Value = "";
				// Emptying RX makes the other cells read-only, gray and blank, and resets both of
				// the channel's rows to 0xFF.
				Assert.True(form.DGV[3, 2].ReadOnly);
				Assert.Equal(Color.Gray, form.DGV[3, 2].Style.BackColor);
				Assert.Equal("", form.DGV[3, 2].Value);
				for (int column = 4; column <= 22; column++)
				{
					Assert.Equal(255, Module1_DataPublic.ReadData[25, column]);
					Assert.Equal(255, Module1_DataPublic.ReadData[26, column]);
				}
			});
		}

		[Fact]
		public void EachPanelControlStoresItsIndexInTheSettingsRow()
		{
			UI.Run(() =>
			{
				Form1 form = UI.Start();
				// The boxes are listed in byte order: box i stores its SelectedIndex in
				// ReadData[7, 4+i].
				ComboBox[] boxes = { form.ComboBox2, form.ComboBox3, form.ComboBox15, form.ComboBox8, form.ComboBox16, form.ComboBox17, form.ComboBox18, form.ComboBox4, form.ComboBox5, form.ComboBox7, form.ComboBox19, form.ComboBox10, form.ComboBox12, form.ComboBox9, form.ComboBox11 };
				for (int i = 0; i < boxes.Length; i++)
				{
					boxes[i].SelectedIndex = boxes[i].Items.Count - 1;
					Assert.Equal(boxes[i].Items.Count - 1, Module1_DataPublic.ReadData[7, 4 + i]);
				}
				form.CheckBox3.Checked = true;
				// CheckBox3 is worth 2 and CheckBox1 is worth 1 in byte 19, so both together give
				// 3.
				Assert.Equal(2, Module1_DataPublic.ReadData[7, 19]);
				form.CheckBox1.Checked = true;
				Assert.Equal(3, Module1_DataPublic.ReadData[7, 19]);
				form.CheckBox3.Checked = false;
				Assert.Equal(1, Module1_DataPublic.ReadData[7, 19]);
			});
		}

		[Fact]
		public void ChangingTheBandAsksThenClearsTheChannelsOrPutsTheOldBandBack()
		{
			UI.Run(() =>
			{
				Form1 form = UI.Start();
				form.DGV[1, 0].Value = "436.25";
				UI.Raise(form.ComboBox1, "OnClick", System.EventArgs.Empty);
				UI.Raise(form.ComboBox1, "OnDropDown", System.EventArgs.Empty);
				// UI.Answer queues the reply to the question the band change raises.
				UI.Answer(UI.Click("Cancel"));
				form.ComboBox1.SelectedIndex = 0;
				Assert.Contains(Module1_Setting.LangStr[1221], UI.Seen[0]);
				// Cancel restores index 2 and its 400-470 limits and keeps the channel; 0x43 is
				// the top pair of 436.25.
				Assert.Equal(2, form.ComboBox1.SelectedIndex);
				Assert.Equal(400, Module1_Setting.RXFQMin);
				Assert.Equal(0x43, Module1_DataPublic.ReadData[21, 7]);
				UI.Raise(form.ComboBox1, "OnClick", System.EventArgs.Empty);
				UI.Raise(form.ComboBox1, "OnDropDown", System.EventArgs.Empty);
				UI.Answer(UI.Click("OK"));
				form.ComboBox1.SelectedIndex = 0;
				Assert.Equal(136, Module1_Setting.RXFQMin);
				Assert.Equal(174, Module1_Setting.RXFQMax);
				Assert.Equal(255, Module1_DataPublic.ReadData[21, 7]);
				Assert.True(form.DGV[3, 0].ReadOnly);
			});
		}

		[Fact]
		public void ReadingChannelsKeepsABandEdgeAndSelectsTheBandThatHoldsTheOthers()
		{
			UI.Run(() =>
			{
				Form1 form = UI.Start();
				// 40000000 is 400.0 MHz, band 2's low edge, and 15000000 is 150.0 MHz, which only
				// band 0 holds.
				byte[] edge = { 0x00, 0x00, 0x00, 0x40 }, outside = { 0x00, 0x00, 0x00, 0x15 };
				for (int i = 0; i < 4; i++)
				{
					Module1_DataPublic.ReadData[21, 4 + i] = edge[i];
					Module1_DataPublic.ReadData[23, 4 + i] = outside[i];
				}
				for (int column = 16; column <= 18; column++)
				{
					Module1_DataPublic.ReadData[21, column] = 0;
					Module1_DataPublic.ReadData[23, column] = 0;
				}
				Module1_Read_Write.ReadToLoad();
				Assert.Equal(400.0, form.DGV[1, 0].Value);
				// ReadToLoad selects band 0 yet keeps 400.0 unclamped, and leaves the 150
				// channel's bytes as read.
				Assert.Equal(0, form.ComboBox1.SelectedIndex);
				Assert.Equal(150.0, form.DGV[1, 1].Value);
				Assert.Equal(outside, StartTests.Row(23, 4, 4));
			});
		}
	}
}
