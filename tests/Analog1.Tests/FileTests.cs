using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Xunit;

namespace Analog1.Tests
{
	public class FileTests
	{
		private static readonly string Folder = Path.Combine(Path.GetTempPath(), "analog1-files-" + Guid.NewGuid().ToString("N"));

		/// <summary>Types a file name into the open or save dialog and presses its button.</summary>
		internal static Action<Form> FileDialog(string fileName, string button)
		{
			return dialog =>
			{
				dialog.Controls.Cast<Control>().OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = fileName;
				UI.Click(button)(dialog);
			};
		}

		/// <summary>Programs three different channels and some panel settings, as a user types them.</summary>
		internal static void EnterChannels(Form1 form)
		{
			form.DGV[1, 0].Value = "436.25";
			form.DGV[2, 0].Value = "88.5";
			form.DGV[4, 0].Value = "D023N";
			form.DGV[1, 1].Value = "446.00625";
			form.DGV[2, 1].Value = "D754I";
			form.DGV[6, 1].Value = form.Column7.Items[0];
			form.DGV[9, 1].Value = form.Column10.Items[3];
			form.DGV[12, 1].Value = "12345678";
			form.DGV[1, 5].Value = "462.5";
			form.DGV[11, 5].Value = form.Column12.Items[15];
			form.ComboBox2.SelectedIndex = 7;
			form.ComboBox11.SelectedIndex = 1;
			form.CheckBox3.Checked = true;
		}

		internal static void CheckChannels(Form1 form)
		{
			Assert.Equal(436.25, Conversion.Val(form.DGV[1, 0].Value));
			Assert.Equal("88.5", form.DGV[2, 0].Value);
			Assert.Equal("D023N", form.DGV[4, 0].Value);
			Assert.Equal(446.00625, Conversion.Val(form.DGV[3, 1].Value));
			Assert.Equal("D754I", form.DGV[2, 1].Value);
			Assert.Equal(form.Column7.Items[0], form.DGV[6, 1].Value);
			Assert.Equal(form.Column10.Items[3], form.DGV[9, 1].Value);
			Assert.Equal("12345678", form.DGV[12, 1].Value);
			Assert.Equal(form.Column12.Items[15], form.DGV[11, 5].Value);
			Assert.True(form.DGV[3, 2].ReadOnly);
			Assert.Equal(7, form.ComboBox2.SelectedIndex);
			Assert.Equal(1, form.ComboBox11.SelectedIndex);
			Assert.True(form.CheckBox3.Checked);
		}

		[Fact]
		public void SaveThenOpenAfterARestartGivesBackEveryChannelAndSetting()
		{
			Directory.CreateDirectory(Folder);
			string file = Path.Combine(Folder, "channels.dat");
			string again = Path.Combine(Folder, "again.dat");
			UI.Run(() =>
			{
				Form1 form = UI.Start();
				EnterChannels(form);
				UI.Answer(FileDialog(file, "Save"));
				form.SaveToolStripMenuItem.PerformClick();

				form = UI.Start();
				Assert.Null(form.DGV[1, 0].Value);
				UI.Answer(FileDialog(file, "Open"));
				form.OpenToolStripButton.PerformClick();
				Assert.Contains("|" + Path.GetFileName(Folder) + "|", UI.Seen[0]);
				CheckChannels(form);
				Module1_ZFile.File_Save(again);

				UI.Answer(FileDialog("/sys/channels", "Save"), UI.Click("OK"));
				form.SaveToolStripButton.PerformClick();
				Assert.Contains("/sys/channels.dat", UI.Seen.Last());
			});
			Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(again));
		}

		[Fact]
		public void NewFromTheMenuOrTheToolbarAsksAndNoThenOkReturnsToTheFactoryState()
		{
			UI.Run(() =>
			{
				Form1 form = UI.Start();
				byte[,] factory = (byte[,])Module1_DataPublic.ReadData.Clone();
				form.DGV[1, 0].Value = "436.25";
				form.ComboBox2.SelectedIndex = 5;
				UI.Answer(UI.Click("Cancel"));
				form.NewToolStripMenuItem.PerformClick();
				Assert.Equal(0x43, Module1_DataPublic.ReadData[21, 7]);
				UI.Answer(UI.Click("No"), UI.Click("OK"));
				form.NewToolStripButton.PerformClick();
				Assert.Contains(Module1_Setting.LangStr[1217], UI.Seen.Last());
				for (int row = 5; row <= 68; row++)
				{
					for (int column = 0; column <= 15; column++)
						Assert.Equal(factory[row, column], Module1_DataPublic.ReadData[row, column]);
				}
				Assert.True(form.DGV[3, 0].ReadOnly);
				Assert.Equal(0, form.ComboBox2.SelectedIndex);
			});
		}

		[Fact]
		public void ClosingAsksToSaveAndFollowsTheAnswer()
		{
			Directory.CreateDirectory(Folder);
			string file = Path.Combine(Folder, "closing.dat");
			UI.Run(() =>
			{
				Form1 form = UI.Start();
				UI.Answer(UI.Click(Module1_Setting.LangStr[1102]));
				form.Close();
				Assert.False(form.IsDisposed);
				Assert.Contains(Module1_Setting.LangStr[1218], UI.Seen[0]);

				UI.Answer(UI.Click(Module1_Setting.LangStr[1100]), FileDialog(file, "Save"));
				form.Close();
				Assert.True(form.IsDisposed);
				Assert.True(File.Exists(file));

				form = UI.Start();
				UI.Answer(UI.Click(Module1_Setting.LangStr[1100]), FileDialog("/sys/closing", "Save"), UI.Click("OK"));
				form.Close();
				Assert.False(form.IsDisposed);
				Assert.Contains("/sys/closing.dat", UI.Seen.Last());

				form = UI.Start();
				UI.Answer(UI.Click(Module1_Setting.LangStr[1101]));
				form.Close();
				Assert.True(form.IsDisposed);
				Assert.Single(UI.Seen);
			});
		}
	}
}
