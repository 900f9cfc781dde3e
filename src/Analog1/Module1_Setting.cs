using System;
using System.IO;
using System.Windows.Forms;
using Analog1.My;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Analog1
{
	/// <summary>
	/// The texts of the current language, the band limits, and the settings file (Setting.ini
	/// beside the program: port, language, band and the folder of the last saved file).
	/// </summary>
	[StandardModule]
	internal sealed class Module1_Setting
	{
		public static string[] LangStr = new string[1423];
		public static string Language = "English";
		public static string ReadOrWrite = "";
		public static double RXFQMin;
		public static double RXFQMax;
		public static double[] SetRXFQMin = new double[] { 136, 220, 400, 450 };
		public static double[] SetRXFQMax = new double[] { 174, 260, 470, 520 };
		public static int Com1Max;
		public static bool CB1Flag;
		public static int CHMAX = 16;
		public static int CHnum;
		public static string SaveComport = "";
		public static string PathLoad = "";

		private static string IniFile
		{
			get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Setting.ini"); }
		}

		private static string IniRead(string Key)
		{
			foreach (string line in File.ReadAllLines(IniFile))
			{
				if (line.StartsWith(Key + "="))
					return Strings.Mid(line, Key.Length + 2);
			}
			return "";
		}

		/// <summary>
		/// Loads LangStr from the current language's file (lines "index=text") and puts its texts
		/// on Form1.
		/// </summary>
		public static void Language_set1()
		{
			foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Language + ".txt")))
			{
				int k = Strings.InStr(line, "=");
				if (k > 1)
					LangStr[Conversions.ToInteger(Strings.Left(line, k - 1))] = Strings.Mid(line, k + 1);
			}
			Form1 form = MyProject.Forms.Form1;
			form.Text = LangStr[1000];
			ToolStripItem[] menus = { form.FileMenu, form.NewToolStripMenuItem, form.OpenToolStripMenuItem, form.SaveToolStripMenuItem, form.PrintSetupToolStripMenuItem, form.PrintPreviewToolStripMenuItem, form.PrintToolStripMenuItem, form.ExitToolStripMenuItem, form.EditMenu, form.ProgramMenu, form.ReadMenu, form.WriteMenu, form.SettingMenu, form.ComportMenu, form.LanguageMenu, form.HelpMenu, form.AboutMenu };
			for (int i = 0; i < menus.Length; i++)
				menus[i].Text = LangStr[1001 + i];
			ToolStripItem[] buttons = { form.NewToolStripButton, form.OpenToolStripButton, form.SaveToolStripButton, form.PrintToolStripButton, form.PrintPreviewToolStripButton, form.ToolStripButton2, form.ToolStripButton1, form.HelpToolStripButton };
			for (int i = 0; i < buttons.Length; i++)
			{
				buttons[i].Text = LangStr[1020 + i];
				buttons[i].ToolTipText = LangStr[1020 + i];
			}
			for (int i = 0; i < form.DGV.Columns.Count; i++)
				form.DGV.Columns[i].HeaderText = LangStr[1030 + i];
			Control[] labels = { form.GroupBox1, form.Label1, form.Label2, form.Label3, form.Label4, form.Label5, form.Label6, form.Label7, form.Label8, form.Label9, form.Label10, form.Label11, form.Label12, form.Label13, form.Label14, form.Label15, form.Label16, form.Label17, form.Label18, form.Label19, form.Label20, form.Label21, form.CheckBox1, form.CheckBox2, form.CheckBox3 };
			for (int i = 0; i < labels.Length; i++)
				labels[i].Text = LangStr[1050 + i];
		}

		/// <summary>Captions FormMsgBox's buttons in the current language.</summary>
		public static void Language_set2()
		{
			MyProject.Forms.Form6.Button1.Text = LangStr[1100];
			MyProject.Forms.Form6.Button2.Text = LangStr[1101];
			MyProject.Forms.Form6.Button3.Text = LangStr[1102];
		}

		/// <summary>Returns to the factory state: data, grid and panel as at start.</summary>
		public static void NewLoad()
		{
			Module1_ZFile.FormDataLoad();
			Form1_Asetup();
		}

		/// <summary>Clears every channel, in the data and in the grid.</summary>
		public static void NewLoad1()
		{
			for (int r = 21; r <= 68; r++)
			{
				for (int c = 4; c <= 22; c++)
					Module1_DataPublic.ReadData[r, c] = 255;
			}
			Module1_Read_Write.ReadToLoad();
		}

		/// <summary>
		/// Puts the selected band's limits in force and shows ReadData's settings on the panel.
		/// </summary>
		public static void Form1_Asetup()
		{
			Form1 form = MyProject.Forms.Form1;
			Com1Max = form.ComboBox1.Items.Count;
			if (form.ComboBox1.SelectedIndex < 0)
				form.ComboBox1.SelectedIndex = 0;
			form.ComboBox16.SelectedIndex = Module1_DataPublic.ReadData[7, 8];
			form.ComboBox17.SelectedIndex = Module1_DataPublic.ReadData[7, 9];
			form.ComboBox18.SelectedIndex = Module1_DataPublic.ReadData[7, 10];
			form.ComboBox19.SelectedIndex = Module1_DataPublic.ReadData[7, 14];
			Module1_Read_Write.ReadToLoad();
		}

		/// <summary>Reads the port, the language and the band from the settings file.</summary>
		public static void SelectIni()
		{
			SaveComport = IniRead("Port");
			Language = IniRead("Language");
			Language_set1();
			MyProject.Forms.Form1.ComboBox1.SelectedIndex = Conversions.ToInteger(IniRead("Band"));
		}

		/// <summary>Reads the folder of the last saved file.</summary>
		public static void LOADPATHL()
		{
			PathLoad = IniRead("Path");
		}

		/// <summary>Stores the folder of the last saved file.</summary>
		public static void LOADPATHL1()
		{
			IniWrite("Path", Path.GetDirectoryName(PathLoad));
		}

		/// <summary>Stores one setting in the settings file.</summary>
		public static void IniWrite(string Key, string Value)
		{
			string[] lines = File.ReadAllLines(IniFile);
			for (int i = 0; i < lines.Length; i++)
			{
				if (lines[i].StartsWith(Key + "="))
					lines[i] = Key + "=" + Value;
			}
			File.WriteAllLines(IniFile, lines);
		}
	}
}
