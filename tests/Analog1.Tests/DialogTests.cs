using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Analog1.Tests
{
	public class DialogTests
	{
		private static readonly string Ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Setting.ini");

		[Fact]
		public void APortChosenInTheComportDialogIsShownAndKeptForTheNextStart()
		{
			string saved = File.ReadAllText(Ini);
			try
			{
				File.WriteAllText(Ini, saved.Replace("Port=1", "Port=9"));
				UI.Run(() =>
				{
					Form1 form = UI.Start();
					Assert.Equal("COM9", form.COMStatus.Text);
					UI.Answer(dialog =>
					{
						RadioButton port = UI.Find<RadioButton>(dialog, "COM1");
						Assert.True(port.Enabled);
						port.Checked = true;
						UI.Click("OK")(dialog);
					});
					form.ComportMenu.PerformClick();
					Assert.Equal("COM1", form.COMStatus.Text);
					form = UI.Start();
					Assert.Equal("COM1", form.COMStatus.Text);
				});
			}
			finally
			{
				File.WriteAllText(Ini, saved);
			}
		}

		[Fact]
		public void TheChosenLanguageAppliesAtOnceAndAtTheNextStart()
		{
			string saved = File.ReadAllText(Ini);
			try
			{
				UI.Run(() =>
				{
					Form1 form = UI.Start();
					UI.Answer(dialog =>
					{
						((Form4)dialog).RadioButton2.Checked = true;
						UI.Click("OK")(dialog);
					});
					form.LanguageMenu.PerformClick();
					Assert.Equal("文件(&F)", form.FileMenu.Text);
					Assert.Equal("接收频率", form.DGV.Columns[1].HeaderText);
					Assert.Equal("读取完成。", Module1_Setting.LangStr[1418]);
					form = UI.Start();
					Assert.Equal("文件(&F)", form.FileMenu.Text);
					Assert.Equal("频段", form.Label1.Text);
					UI.Answer(UI.Click("取消"));
					form.Close();
					Assert.Contains("是否保存文件？", UI.Seen[0]);
				});
			}
			finally
			{
				File.WriteAllText(Ini, saved);
				Module1_Setting.Language = "English";
			}
		}

		[Fact]
		public void AboutShowsTheProgramsNameAndVersion()
		{
			UI.Run(() =>
			{
				Form1 form = UI.Start();
				UI.Answer(UI.Click("OK"));
				form.HelpToolStripButton.PerformClick();
				Assert.Contains("Analog1 1.0.0", UI.Seen[0].Split('|'));
			});
		}

		[Fact]
		public void PrintingAfterAPreviewGivesAPageWithTheOpenedChannels()
		{
			string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
			string file = Path.Combine(Path.GetTempPath(), "analog1-print-" + Guid.NewGuid().ToString("N") + ".dat");
			DateTime before = DateTime.Now;
			UI.Run(() =>
			{
				Form1 form = UI.Start();
				form.DGV[1, 0].Value = "436.25";
				form.DGV[1, 1].Value = "446.00625";
				UI.Answer(FileTests.FileDialog(file, "Save"));
				form.SaveToolStripButton.PerformClick();
				UI.Answer(FileTests.FileDialog(file, "Open"));
				form.OpenToolStripButton.PerformClick();
				UI.Answer(UI.Close);
				form.PrintPreviewToolStripButton.PerformClick();
				UI.Answer(UI.Click("OK"));
				form.PrintToolStripButton.PerformClick();
			});
			string pdf = null;
			for (int i = 0; i < 100 && pdf == null; i++)
			{
				Thread.Sleep(300);
				pdf = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf").FirstOrDefault(f => File.GetLastWriteTime(f) >= before.AddSeconds(-1)) : null;
			}
			Assert.NotNull(pdf);
			Thread.Sleep(500);
			Process text = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
			string page = text.StandardOutput.ReadToEnd();
			text.WaitForExit();
			Assert.Contains("436.250000", page);
			Assert.Equal(2, page.Split(new[] { "446.006250" }, StringSplitOptions.None).Length - 1);
			Assert.Contains(DateTime.Now.ToString("yyyy-MM-dd"), page);
		}
	}
}
