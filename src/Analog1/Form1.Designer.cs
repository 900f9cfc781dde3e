using System;
using System.Windows.Forms;

namespace Analog1
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            this.Load += this.Form1_Load;
            this.Closing += this.Form1_Closing;
            this.pageset = new System.Drawing.Printing.PageSettings();
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            Module1_ZFile.FormDataLoad();
            Module1_Setting.Language_set1();
            Module1_Setting.LOADPATHL();
            Module1_UartAgreement.CommandLoad();
            Module1_Setting.Form1_Asetup();
            Module1_Setting.SelectIni();
            COMStatus.Text = "COM" + Module1_Setting.SaveComport;
            Module1_Setting.CHnum = Module1_Setting.CHMAX;
            DGV.Rows.Add(Module1_Setting.CHnum);
            int lastRow = checked(Module1_Setting.CHnum - 1);
            for (int row = 0; row <= lastRow; row = checked(row + 1))
            {
                DGV.Rows[row].Height = 21;
                DGV[0, row].Value = checked(row + 1);
                int lastColumn = checked(DGV.Columns.Count - 1);
                for (int column = 2; column <= lastColumn; column = checked(column + 1))
                {
                    DGV[column, row].Value = "";
                    DGV[column, row].ReadOnly = true;
                    DGV.Rows[row].Cells[column].Style.BackColor = System.Drawing.Color.Gray;
                }
            }
        }

        private void ComportMenu_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.Form3.ShowDialog();
        }

        private void LanguageMenu_Click(object sender, EventArgs e)
        {
            My.MyProject.Forms.Form4.ShowDialog();
        }

        private void DGV_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            bool isFilteredColumn = DGV.CurrentCell.ColumnIndex == 1 | DGV.CurrentCell.ColumnIndex == 3 | DGV.CurrentCell.ColumnIndex == 12;
            if (isFilteredColumn)
            {
                TextEditCell = (DataGridViewTextBoxEditingControl)e.Control;
                TextEditCell.SelectAll();
                TextEditCell.KeyPress -= Cells_KeyPress2;
                TextEditCell.KeyPress += Cells_KeyPress2;
            }
        }

        private void Cells_KeyPress3(object sender, KeyPressEventArgs e)
        {
            bool isAllowed = (e.KeyChar >= '0' & e.KeyChar <= '9') | e.KeyChar == '\b' | e.KeyChar == '\r' | e.KeyChar == ',' | e.KeyChar == '.' | e.KeyChar == 'D' | e.KeyChar == 'I' | e.KeyChar == 'N' | e.KeyChar == 'd' | e.KeyChar == 'i' | e.KeyChar == 'n';
            if (isAllowed)
            {
                if (e.KeyChar == 'i')
                    e.KeyChar = 'I';
                else
                    e.KeyChar = char.ToUpper(e.KeyChar);
            }
            else
                e.KeyChar = '\0';
        }

        private void Cells_KeyPress2(object sender, KeyPressEventArgs e)
        {
            int columnIndex = DGV.CurrentCell.ColumnIndex;
            if (columnIndex != 1 && columnIndex != 3 && columnIndex != 12)
                return;
            switch (columnIndex)
            {
                case 1:
                case 3:
                    {
                        char keyChar = e.KeyChar;
                        bool isDigit = keyChar >= '0' && keyChar <= '9';
                        if (!isDigit)
                        {
                            bool isSeparator = (keyChar == '\b') || (keyChar == ',') || (keyChar == '.');
                            if (!isSeparator)
                            {
                                e.KeyChar = '\0';
                            }
                        }

                        return;
                    }
                case 12:
                    {
                        char keyChar = e.KeyChar;
                        bool isDigit = keyChar >= '0' && keyChar <= '9';
                        if (isDigit)
                            return;
                        bool isSeparator = (keyChar == '\b') || (keyChar == ',') || (keyChar == '.');
                        if (isSeparator)
                            return;
                        bool isUpperLetter = keyChar >= 'A' && keyChar <= 'Z';
                        bool isLowerLetter = keyChar >= 'a' && keyChar <= 'z';
                        if (isUpperLetter | isLowerLetter)
                            e.KeyChar = char.ToUpper(e.KeyChar);
                        else
                        {
                            if (keyChar != '\r')
                            {
                                e.KeyChar = '\0';
                            }
                        }
                        return;
                    }
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.FileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.NewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.PrintSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PrintPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PrintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EditMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ProgramMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ReadMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.WriteMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ComportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.LanguageMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStrip1 = new System.Windows.Forms.ToolStrip();
            this.NewToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.OpenToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.SaveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.PrintToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.PrintPreviewToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ToolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.HelpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.DGV = new Analog1.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CTCDCS = new System.Windows.Forms.ComboBox();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label13 = new System.Windows.Forms.Label();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label15 = new System.Windows.Forms.Label();
            this.Label16 = new System.Windows.Forms.Label();
            this.Label17 = new System.Windows.Forms.Label();
            this.Label18 = new System.Windows.Forms.Label();
            this.Label19 = new System.Windows.Forms.Label();
            this.Label20 = new System.Windows.Forms.Label();
            this.Label21 = new System.Windows.Forms.Label();
            this.ComboBox1 = new System.Windows.Forms.ComboBox();
            this.ComboBox2 = new System.Windows.Forms.ComboBox();
            this.ComboBox3 = new System.Windows.Forms.ComboBox();
            this.ComboBox4 = new System.Windows.Forms.ComboBox();
            this.ComboBox5 = new System.Windows.Forms.ComboBox();
            this.ComboBox6 = new System.Windows.Forms.ComboBox();
            this.ComboBox7 = new System.Windows.Forms.ComboBox();
            this.ComboBox8 = new System.Windows.Forms.ComboBox();
            this.ComboBox9 = new System.Windows.Forms.ComboBox();
            this.ComboBox10 = new System.Windows.Forms.ComboBox();
            this.ComboBox11 = new System.Windows.Forms.ComboBox();
            this.ComboBox12 = new System.Windows.Forms.ComboBox();
            this.ComboBox13 = new System.Windows.Forms.ComboBox();
            this.ComboBox14 = new System.Windows.Forms.ComboBox();
            this.ComboBox15 = new System.Windows.Forms.ComboBox();
            this.ComboBox16 = new System.Windows.Forms.ComboBox();
            this.ComboBox17 = new System.Windows.Forms.ComboBox();
            this.ComboBox18 = new System.Windows.Forms.ComboBox();
            this.ComboBox19 = new System.Windows.Forms.ComboBox();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.TextBox2 = new System.Windows.Forms.TextBox();
            this.CheckBox1 = new System.Windows.Forms.CheckBox();
            this.CheckBox2 = new System.Windows.Forms.CheckBox();
            this.CheckBox3 = new System.Windows.Forms.CheckBox();
            this.StatusStrip1 = new System.Windows.Forms.StatusStrip();
            this.COMStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.SerialPort1 = new Analog1.SerialPort(this.components);
            this.PrintDocument1 = new System.Drawing.Printing.PrintDocument();
            this.PageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.PrintPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.PrintDialog1 = new System.Windows.Forms.PrintDialog();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.MenuStrip1.SuspendLayout();
            this.ToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
            this.GroupBox1.SuspendLayout();
            this.StatusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuStrip1
            // 
            this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.FileMenu, this.EditMenu, this.ProgramMenu, this.SettingMenu, this.HelpMenu});
            this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip1.Name = "MenuStrip1";
            this.MenuStrip1.Size = new System.Drawing.Size(1000, 24);
            this.MenuStrip1.TabIndex = 0;
            // 
            // FileMenu
            // 
            this.FileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.NewToolStripMenuItem, this.OpenToolStripMenuItem, this.SaveToolStripMenuItem, this.ToolStripSeparator1, this.PrintSetupToolStripMenuItem, this.PrintPreviewToolStripMenuItem, this.PrintToolStripMenuItem, this.ToolStripSeparator2, this.ExitToolStripMenuItem});
            this.FileMenu.Name = "FileMenu";
            // 
            // NewToolStripMenuItem
            // 
            this.NewToolStripMenuItem.Name = "NewToolStripMenuItem";
            this.NewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.NewToolStripMenuItem.Click += new System.EventHandler(this.NewToolStripMenuItem_Click);
            // 
            // OpenToolStripMenuItem
            // 
            this.OpenToolStripMenuItem.Name = "OpenToolStripMenuItem";
            this.OpenToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.OpenToolStripMenuItem.Click += new System.EventHandler(this.OpenToolStripMenuItem_Click);
            // 
            // SaveToolStripMenuItem
            // 
            this.SaveToolStripMenuItem.Name = "SaveToolStripMenuItem";
            this.SaveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.SaveToolStripMenuItem.Click += new System.EventHandler(this.SaveToolStripMenuItem_Click);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            // 
            // PrintSetupToolStripMenuItem
            // 
            this.PrintSetupToolStripMenuItem.Name = "PrintSetupToolStripMenuItem";
            this.PrintSetupToolStripMenuItem.Click += new System.EventHandler(this.PrintSetupToolStripMenuItem_Click);
            // 
            // PrintPreviewToolStripMenuItem
            // 
            this.PrintPreviewToolStripMenuItem.Name = "PrintPreviewToolStripMenuItem";
            this.PrintPreviewToolStripMenuItem.Click += new System.EventHandler(this.PrintPreviewToolStripMenuItem_Click);
            // 
            // PrintToolStripMenuItem
            // 
            this.PrintToolStripMenuItem.Name = "PrintToolStripMenuItem";
            this.PrintToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.PrintToolStripMenuItem.Click += new System.EventHandler(this.PrintToolStripMenuItem_Click);
            // 
            // ToolStripSeparator2
            // 
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            // 
            // ExitToolStripMenuItem
            // 
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // EditMenu
            // 
            this.EditMenu.Name = "EditMenu";
            this.EditMenu.Click += new System.EventHandler(this.EditMenu_Click);
            // 
            // ProgramMenu
            // 
            this.ProgramMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.ReadMenu, this.WriteMenu});
            this.ProgramMenu.Name = "ProgramMenu";
            // 
            // ReadMenu
            // 
            this.ReadMenu.Name = "ReadMenu";
            this.ReadMenu.Click += new System.EventHandler(this.ReadMenu_Click);
            // 
            // WriteMenu
            // 
            this.WriteMenu.Name = "WriteMenu";
            this.WriteMenu.Click += new System.EventHandler(this.WriteMenu_Click);
            // 
            // SettingMenu
            // 
            this.SettingMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.ComportMenu, this.LanguageMenu});
            this.SettingMenu.Name = "SettingMenu";
            // 
            // ComportMenu
            // 
            this.ComportMenu.Name = "ComportMenu";
            this.ComportMenu.Click += new System.EventHandler(this.ComportMenu_Click);
            // 
            // LanguageMenu
            // 
            this.LanguageMenu.Name = "LanguageMenu";
            this.LanguageMenu.Click += new System.EventHandler(this.LanguageMenu_Click);
            // 
            // HelpMenu
            // 
            this.HelpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.AboutMenu});
            this.HelpMenu.Name = "HelpMenu";
            // 
            // AboutMenu
            // 
            this.AboutMenu.Name = "AboutMenu";
            this.AboutMenu.Click += new System.EventHandler(this.AboutMenu_Click);
            // 
            // ToolStrip1
            // 
            this.ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.NewToolStripButton, this.OpenToolStripButton, this.SaveToolStripButton, this.PrintToolStripButton, this.PrintPreviewToolStripButton, this.ToolStripSeparator3, this.ToolStripButton2, this.ToolStripButton1, this.ToolStripSeparator4, this.HelpToolStripButton});
            this.ToolStrip1.Location = new System.Drawing.Point(0, 24);
            this.ToolStrip1.Name = "ToolStrip1";
            this.ToolStrip1.Size = new System.Drawing.Size(1000, 25);
            this.ToolStrip1.TabIndex = 1;
            // 
            // NewToolStripButton
            // 
            this.NewToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.NewToolStripButton.Name = "NewToolStripButton";
            this.NewToolStripButton.Click += new System.EventHandler(this.NewToolStripButton_Click);
            // 
            // OpenToolStripButton
            // 
            this.OpenToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.OpenToolStripButton.Name = "OpenToolStripButton";
            this.OpenToolStripButton.Click += new System.EventHandler(this.OpenToolStripButton_Click);
            // 
            // SaveToolStripButton
            // 
            this.SaveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.SaveToolStripButton.Name = "SaveToolStripButton";
            this.SaveToolStripButton.Click += new System.EventHandler(this.SaveToolStripButton_Click);
            // 
            // PrintToolStripButton
            // 
            this.PrintToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.PrintToolStripButton.Name = "PrintToolStripButton";
            this.PrintToolStripButton.Click += new System.EventHandler(this.PrintToolStripButton_Click);
            // 
            // PrintPreviewToolStripButton
            // 
            this.PrintPreviewToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.PrintPreviewToolStripButton.Name = "PrintPreviewToolStripButton";
            this.PrintPreviewToolStripButton.Click += new System.EventHandler(this.PrintPreviewToolStripButton_Click);
            // 
            // ToolStripSeparator3
            // 
            this.ToolStripSeparator3.Name = "ToolStripSeparator3";
            // 
            // ToolStripButton2
            // 
            this.ToolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolStripButton2.Name = "ToolStripButton2";
            this.ToolStripButton2.Click += new System.EventHandler(this.ToolStripButton2_Click);
            // 
            // ToolStripButton1
            // 
            this.ToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolStripButton1.Name = "ToolStripButton1";
            this.ToolStripButton1.Click += new System.EventHandler(this.ToolStripButton1_Click);
            // 
            // ToolStripSeparator4
            // 
            this.ToolStripSeparator4.Name = "ToolStripSeparator4";
            // 
            // HelpToolStripButton
            // 
            this.HelpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.HelpToolStripButton.Name = "HelpToolStripButton";
            this.HelpToolStripButton.Click += new System.EventHandler(this.HelpToolStripButton_Click);
            // 
            // DGV
            // 
            this.DGV.AllowUserToAddRows = false;
            this.DGV.AllowUserToDeleteRows = false;
            this.DGV.AllowUserToResizeRows = false;
            this.DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.Column1, this.Column2, this.Column3, this.Column4, this.Column5, this.Column6, this.Column7, this.Column8, this.Column9, this.Column10, this.Column11, this.Column12, this.Column13});
            this.DGV.Location = new System.Drawing.Point(6, 52);
            this.DGV.Name = "DGV";
            this.DGV.RowHeadersVisible = false;
            this.DGV.Size = new System.Drawing.Size(988, 380);
            this.DGV.TabIndex = 2;
            this.DGV.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellValueChanged);
            this.DGV.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellLeave);
            this.DGV.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellEnter);
            this.DGV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellClick);
            this.DGV.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DGV_Scroll);
            this.DGV.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DGV_EditingControlShowing);
            this.DGV.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DGV_DataError);
            this.DGV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellContentClick);
            // 
            // Column1
            // 
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 40;
            // 
            // Column2
            // 
            this.Column2.Name = "Column2";
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 90;
            // 
            // Column3
            // 
            this.Column3.Name = "Column3";
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 90;
            // 
            // Column4
            // 
            this.Column4.Name = "Column4";
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 90;
            // 
            // Column5
            // 
            this.Column5.Name = "Column5";
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column5.Width = 90;
            // 
            // Column6
            // 
            this.Column6.Items.AddRange(new object[] {
                "Wide", "Narrow"});
            this.Column6.Name = "Column6";
            this.Column6.Width = 70;
            // 
            // Column7
            // 
            this.Column7.Items.AddRange(new object[] {
                "High", "Low"});
            this.Column7.Name = "Column7";
            this.Column7.Width = 60;
            // 
            // Column8
            // 
            this.Column8.Items.AddRange(new object[] {
                "OFF", "ON"});
            this.Column8.Name = "Column8";
            this.Column8.Width = 60;
            // 
            // Column9
            // 
            this.Column9.Items.AddRange(new object[] {
                "OFF", "Carrier", "QT/DQT", "Auto"});
            this.Column9.Name = "Column9";
            this.Column9.Width = 80;
            // 
            // Column10
            // 
            this.Column10.Items.AddRange(new object[] {
                "OFF", "1", "2", "3", "4", "5", "6", "7", "8"});
            this.Column10.Name = "Column10";
            this.Column10.Width = 70;
            // 
            // Column11
            // 
            this.Column11.Items.AddRange(new object[] {
                "OFF", "ON"});
            this.Column11.Name = "Column11";
            this.Column11.Width = 70;
            // 
            // Column12
            // 
            this.Column12.Items.AddRange(new object[] {
                "OFF", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11",
                "12", "13", "14", "15"});
            this.Column12.Name = "Column12";
            this.Column12.Width = 60;
            // 
            // Column13
            // 
            this.Column13.Name = "Column13";
            this.Column13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column13.Width = 80;
            // 
            // CTCDCS
            // 
            this.CTCDCS.FormattingEnabled = true;
            this.CTCDCS.Items.AddRange(new object[] {
                "OFF", "67.0", "69.3", "71.9", "74.4", "77.0", "79.7", "82.5", "85.4", "88.5", "91.5", "94.8",
                "97.4", "100.0", "103.5", "107.2", "110.9", "114.8", "118.8", "123.0", "127.3", "131.8", "136.5", "141.3",
                "146.2", "151.4", "156.7", "159.8", "162.2", "165.5", "167.9", "171.3", "173.8", "177.3", "179.9", "183.5",
                "186.2", "189.9", "192.8", "196.6", "199.5", "203.5", "206.5", "210.7", "218.1", "225.7", "229.1", "233.6",
                "241.8", "250.3", "254.1", "D023N", "D025N", "D026N", "D031N", "D032N", "D036N", "D043N", "D047N", "D051N",
                "D053N", "D054N", "D065N", "D071N", "D072N", "D073N", "D074N", "D114N", "D115N", "D116N", "D122N", "D125N",
                "D131N", "D132N", "D134N", "D143N", "D145N", "D152N", "D155N", "D156N", "D162N", "D165N", "D172N", "D174N",
                "D205N", "D212N", "D223N", "D225N", "D226N", "D243N", "D244N", "D245N", "D246N", "D251N", "D252N", "D255N",
                "D261N", "D263N", "D265N", "D266N", "D271N", "D274N", "D306N", "D311N", "D315N", "D325N", "D331N", "D332N",
                "D343N", "D346N", "D351N", "D356N", "D364N", "D365N", "D371N", "D411N", "D412N", "D413N", "D423N", "D431N",
                "D432N", "D445N", "D446N", "D452N", "D454N", "D455N", "D462N", "D464N", "D465N", "D466N", "D503N", "D506N",
                "D516N", "D523N", "D526N", "D532N", "D546N", "D565N", "D606N", "D612N", "D624N", "D627N", "D631N", "D632N",
                "D654N", "D662N", "D664N", "D703N", "D712N", "D723N", "D731N", "D732N", "D734N", "D743N", "D754N", "D023I",
                "D025I", "D026I", "D031I", "D032I", "D036I", "D043I", "D047I", "D051I", "D053I", "D054I", "D065I", "D071I",
                "D072I", "D073I", "D074I", "D114I", "D115I", "D116I", "D122I", "D125I", "D131I", "D132I", "D134I", "D143I",
                "D145I", "D152I", "D155I", "D156I", "D162I", "D165I", "D172I", "D174I", "D205I", "D212I", "D223I", "D225I",
                "D226I", "D243I", "D244I", "D245I", "D246I", "D251I", "D252I", "D255I", "D261I", "D263I", "D265I", "D266I",
                "D271I", "D274I", "D306I", "D311I", "D315I", "D325I", "D331I", "D332I", "D343I", "D346I", "D351I", "D356I",
                "D364I", "D365I", "D371I", "D411I", "D412I", "D413I", "D423I", "D431I", "D432I", "D445I", "D446I", "D452I",
                "D454I", "D455I", "D462I", "D464I", "D465I", "D466I", "D503I", "D506I", "D516I", "D523I", "D526I", "D532I",
                "D546I", "D565I", "D606I", "D612I", "D624I", "D627I", "D631I", "D632I", "D654I", "D662I", "D664I", "D703I",
                "D712I", "D723I", "D731I", "D732I", "D734I", "D743I", "D754I"});
            this.CTCDCS.Location = new System.Drawing.Point(100, 100);
            this.CTCDCS.MaxDropDownItems = 20;
            this.CTCDCS.Name = "CTCDCS";
            this.CTCDCS.Size = new System.Drawing.Size(90, 21);
            this.CTCDCS.TabIndex = 3;
            this.CTCDCS.Visible = false;
            this.CTCDCS.SelectedIndexChanged += new System.EventHandler(this.CTCDCS_SelectedIndexChanged);
            this.CTCDCS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CTCDCS_KeyPress);
            this.CTCDCS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CTCDCS_KeyDown);
            this.CTCDCS.LostFocus += new System.EventHandler(this.CTCDCS_LostFocus);
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {this.Label1, this.Label2, this.Label3, this.Label4, this.Label5, this.Label6, this.Label7, this.Label8, this.Label9, this.Label10, this.Label11, this.Label12, this.Label13, this.Label14, this.Label15, this.Label16, this.Label17, this.Label18, this.Label19, this.Label20, this.Label21, this.ComboBox1, this.ComboBox2, this.ComboBox3, this.ComboBox4, this.ComboBox5, this.ComboBox6, this.ComboBox7, this.ComboBox8, this.ComboBox9, this.ComboBox10, this.ComboBox11, this.ComboBox12, this.ComboBox13, this.ComboBox14, this.ComboBox15, this.ComboBox16, this.ComboBox17, this.ComboBox18, this.ComboBox19, this.TextBox1, this.TextBox2, this.CheckBox1, this.CheckBox2, this.CheckBox3});
            this.GroupBox1.Location = new System.Drawing.Point(6, 438);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(988, 190);
            this.GroupBox1.TabIndex = 4;
            this.GroupBox1.TabStop = false;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(10, 25);
            this.Label1.Name = "Label1";
            // 
            // ComboBox1
            // 
            this.ComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox1.FormattingEnabled = true;
            this.ComboBox1.Items.AddRange(new object[] {
                "136-174MHz", "220-260MHz", "400-470MHz", "450-520MHz"});
            this.ComboBox1.Location = new System.Drawing.Point(130, 22);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new System.Drawing.Size(110, 21);
            this.ComboBox1.TabIndex = 0;
            this.ComboBox1.Click += new System.EventHandler(this.ComboBox1_Click);
            this.ComboBox1.DropDown += new System.EventHandler(this.ComboBox1_DropDown);
            this.ComboBox1.SelectedIndexChanged += new System.EventHandler(this.ComboBox1_SelectedIndexChanged);
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(10, 52);
            this.Label2.Name = "Label2";
            // 
            // ComboBox2
            // 
            this.ComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox2.FormattingEnabled = true;
            this.ComboBox2.Items.AddRange(new object[] {
                "0", "1", "2", "3", "4", "5", "6", "7", "8", "9"});
            this.ComboBox2.Location = new System.Drawing.Point(130, 49);
            this.ComboBox2.Name = "ComboBox2";
            this.ComboBox2.Size = new System.Drawing.Size(110, 21);
            this.ComboBox2.TabIndex = 1;
            this.ComboBox2.SelectedIndexChanged += new System.EventHandler(this.ComboBox2_SelectedIndexChanged);
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(10, 79);
            this.Label3.Name = "Label3";
            // 
            // ComboBox3
            // 
            this.ComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox3.FormattingEnabled = true;
            this.ComboBox3.Items.AddRange(new object[] {
                "OFF", "30s", "60s", "90s", "120s", "150s", "180s", "210s", "240s", "270s", "300s"});
            this.ComboBox3.Location = new System.Drawing.Point(130, 76);
            this.ComboBox3.Name = "ComboBox3";
            this.ComboBox3.Size = new System.Drawing.Size(110, 21);
            this.ComboBox3.TabIndex = 2;
            this.ComboBox3.SelectedIndexChanged += new System.EventHandler(this.ComboBox3_SelectedIndexChanged);
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(10, 106);
            this.Label4.Name = "Label4";
            // 
            // ComboBox4
            // 
            this.ComboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox4.FormattingEnabled = true;
            this.ComboBox4.Items.AddRange(new object[] {
                "OFF", "ON"});
            this.ComboBox4.Location = new System.Drawing.Point(130, 103);
            this.ComboBox4.Name = "ComboBox4";
            this.ComboBox4.Size = new System.Drawing.Size(110, 21);
            this.ComboBox4.TabIndex = 3;
            this.ComboBox4.SelectedIndexChanged += new System.EventHandler(this.ComboBox4_SelectedIndexChanged);
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(10, 133);
            this.Label5.Name = "Label5";
            // 
            // ComboBox5
            // 
            this.ComboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox5.FormattingEnabled = true;
            this.ComboBox5.Items.AddRange(new object[] {
                "OFF", "Chinese", "English"});
            this.ComboBox5.Location = new System.Drawing.Point(130, 130);
            this.ComboBox5.Name = "ComboBox5";
            this.ComboBox5.Size = new System.Drawing.Size(110, 21);
            this.ComboBox5.TabIndex = 4;
            this.ComboBox5.SelectedIndexChanged += new System.EventHandler(this.ComboBox5_SelectedIndexChanged);
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(10, 160);
            this.Label6.Name = "Label6";
            // 
            // ComboBox6
            // 
            this.ComboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox6.FormattingEnabled = true;
            this.ComboBox6.Items.AddRange(new object[] {
                "2.5K", "5K", "6.25K", "10K", "12.5K", "25K"});
            this.ComboBox6.Location = new System.Drawing.Point(130, 157);
            this.ComboBox6.Name = "ComboBox6";
            this.ComboBox6.Size = new System.Drawing.Size(110, 21);
            this.ComboBox6.TabIndex = 5;
            this.ComboBox6.SelectedIndexChanged += new System.EventHandler(this.ComboBox6_SelectedIndexChanged);
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(255, 25);
            this.Label7.Name = "Label7";
            // 
            // ComboBox7
            // 
            this.ComboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox7.FormattingEnabled = true;
            this.ComboBox7.Items.AddRange(new object[] {
                "OFF", "Monitor", "Scan", "Alarm", "VOX", "Power"});
            this.ComboBox7.Location = new System.Drawing.Point(375, 22);
            this.ComboBox7.Name = "ComboBox7";
            this.ComboBox7.Size = new System.Drawing.Size(110, 21);
            this.ComboBox7.TabIndex = 6;
            this.ComboBox7.SelectedIndexChanged += new System.EventHandler(this.ComboBox7_SelectedIndexChanged);
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Location = new System.Drawing.Point(255, 52);
            this.Label8.Name = "Label8";
            // 
            // ComboBox8
            // 
            this.ComboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox8.FormattingEnabled = true;
            this.ComboBox8.Items.AddRange(new object[] {
                "OFF", "1:1", "1:2", "1:4"});
            this.ComboBox8.Location = new System.Drawing.Point(375, 49);
            this.ComboBox8.Name = "ComboBox8";
            this.ComboBox8.Size = new System.Drawing.Size(110, 21);
            this.ComboBox8.TabIndex = 7;
            this.ComboBox8.SelectedIndexChanged += new System.EventHandler(this.ComboBox8_SelectedIndexChanged);
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Location = new System.Drawing.Point(255, 79);
            this.Label9.Name = "Label9";
            // 
            // ComboBox9
            // 
            this.ComboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox9.FormattingEnabled = true;
            this.ComboBox9.Items.AddRange(new object[] {
                "OFF", "ON"});
            this.ComboBox9.Location = new System.Drawing.Point(375, 76);
            this.ComboBox9.Name = "ComboBox9";
            this.ComboBox9.Size = new System.Drawing.Size(110, 21);
            this.ComboBox9.TabIndex = 8;
            this.ComboBox9.SelectedIndexChanged += new System.EventHandler(this.ComboBox9_SelectedIndexChanged);
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new System.Drawing.Point(255, 106);
            this.Label10.Name = "Label10";
            // 
            // ComboBox10
            // 
            this.ComboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox10.FormattingEnabled = true;
            this.ComboBox10.Items.AddRange(new object[] {
                "Local", "Remote", "Both"});
            this.ComboBox10.Location = new System.Drawing.Point(375, 103);
            this.ComboBox10.Name = "ComboBox10";
            this.ComboBox10.Size = new System.Drawing.Size(110, 21);
            this.ComboBox10.TabIndex = 9;
            this.ComboBox10.SelectedIndexChanged += new System.EventHandler(this.ComboBox10_SelectedIndexChanged);
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Location = new System.Drawing.Point(255, 133);
            this.Label11.Name = "Label11";
            // 
            // ComboBox11
            // 
            this.ComboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox11.FormattingEnabled = true;
            this.ComboBox11.Items.AddRange(new object[] {
                "Manual", "Auto"});
            this.ComboBox11.Location = new System.Drawing.Point(375, 130);
            this.ComboBox11.Name = "ComboBox11";
            this.ComboBox11.Size = new System.Drawing.Size(110, 21);
            this.ComboBox11.TabIndex = 10;
            this.ComboBox11.SelectedIndexChanged += new System.EventHandler(this.ComboBox11_SelectedIndexChanged);
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Location = new System.Drawing.Point(255, 160);
            this.Label12.Name = "Label12";
            // 
            // ComboBox12
            // 
            this.ComboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox12.FormattingEnabled = true;
            this.ComboBox12.Items.AddRange(new object[] {
                "OFF", "Begin", "End", "Both"});
            this.ComboBox12.Location = new System.Drawing.Point(375, 157);
            this.ComboBox12.Name = "ComboBox12";
            this.ComboBox12.Size = new System.Drawing.Size(110, 21);
            this.ComboBox12.TabIndex = 11;
            this.ComboBox12.SelectedIndexChanged += new System.EventHandler(this.ComboBox12_SelectedIndexChanged);
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.Location = new System.Drawing.Point(500, 25);
            this.Label13.Name = "Label13";
            // 
            // ComboBox13
            // 
            this.ComboBox13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox13.FormattingEnabled = true;
            this.ComboBox13.Items.AddRange(new object[] {
                "Frequency", "Channel"});
            this.ComboBox13.Location = new System.Drawing.Point(620, 22);
            this.ComboBox13.Name = "ComboBox13";
            this.ComboBox13.Size = new System.Drawing.Size(110, 21);
            this.ComboBox13.TabIndex = 12;
            this.ComboBox13.SelectedIndexChanged += new System.EventHandler(this.ComboBox13_SelectedIndexChanged);
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.Location = new System.Drawing.Point(500, 52);
            this.Label14.Name = "Label14";
            // 
            // ComboBox14
            // 
            this.ComboBox14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox14.FormattingEnabled = true;
            this.ComboBox14.Items.AddRange(new object[] {
                "4W", "5W"});
            this.ComboBox14.Location = new System.Drawing.Point(620, 49);
            this.ComboBox14.Name = "ComboBox14";
            this.ComboBox14.Size = new System.Drawing.Size(110, 21);
            this.ComboBox14.TabIndex = 13;
            this.ComboBox14.SelectedIndexChanged += new System.EventHandler(this.ComboBox14_SelectedIndexChanged);
            // 
            // Label15
            // 
            this.Label15.AutoSize = true;
            this.Label15.Location = new System.Drawing.Point(500, 79);
            this.Label15.Name = "Label15";
            // 
            // ComboBox15
            // 
            this.ComboBox15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox15.FormattingEnabled = true;
            this.ComboBox15.Items.AddRange(new object[] {
                "OFF", "1", "2", "3", "4", "5", "6", "7", "8", "9"});
            this.ComboBox15.Location = new System.Drawing.Point(620, 76);
            this.ComboBox15.Name = "ComboBox15";
            this.ComboBox15.Size = new System.Drawing.Size(110, 21);
            this.ComboBox15.TabIndex = 14;
            this.ComboBox15.SelectedIndexChanged += new System.EventHandler(this.ComboBox15_SelectedIndexChanged);
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.Location = new System.Drawing.Point(500, 106);
            this.Label16.Name = "Label16";
            // 
            // ComboBox16
            // 
            this.ComboBox16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox16.FormattingEnabled = true;
            this.ComboBox16.Items.AddRange(new object[] {
                "0.5s", "1.0s", "1.5s", "2.0s"});
            this.ComboBox16.Location = new System.Drawing.Point(620, 103);
            this.ComboBox16.Name = "ComboBox16";
            this.ComboBox16.Size = new System.Drawing.Size(110, 21);
            this.ComboBox16.TabIndex = 15;
            this.ComboBox16.SelectedIndexChanged += new System.EventHandler(this.ComboBox16_SelectedIndexChanged);
            // 
            // Label17
            // 
            this.Label17.AutoSize = true;
            this.Label17.Location = new System.Drawing.Point(500, 133);
            this.Label17.Name = "Label17";
            // 
            // ComboBox17
            // 
            this.ComboBox17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox17.FormattingEnabled = true;
            this.ComboBox17.Items.AddRange(new object[] {
                "Time", "Carrier", "Search"});
            this.ComboBox17.Location = new System.Drawing.Point(620, 130);
            this.ComboBox17.Name = "ComboBox17";
            this.ComboBox17.Size = new System.Drawing.Size(110, 21);
            this.ComboBox17.TabIndex = 16;
            this.ComboBox17.SelectedIndexChanged += new System.EventHandler(this.ComboBox17_SelectedIndexChanged);
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.Location = new System.Drawing.Point(500, 160);
            this.Label18.Name = "Label18";
            // 
            // ComboBox18
            // 
            this.ComboBox18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox18.FormattingEnabled = true;
            this.ComboBox18.Items.AddRange(new object[] {
                "OFF", "5s", "10s", "ON"});
            this.ComboBox18.Location = new System.Drawing.Point(620, 157);
            this.ComboBox18.Name = "ComboBox18";
            this.ComboBox18.Size = new System.Drawing.Size(110, 21);
            this.ComboBox18.TabIndex = 17;
            this.ComboBox18.SelectedIndexChanged += new System.EventHandler(this.ComboBox18_SelectedIndexChanged);
            // 
            // Label19
            // 
            this.Label19.AutoSize = true;
            this.Label19.Location = new System.Drawing.Point(745, 25);
            this.Label19.Name = "Label19";
            // 
            // ComboBox19
            // 
            this.ComboBox19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox19.FormattingEnabled = true;
            this.ComboBox19.Items.AddRange(new object[] {
                "OFF", "Monitor", "Scan", "Alarm", "VOX", "Power"});
            this.ComboBox19.Location = new System.Drawing.Point(865, 22);
            this.ComboBox19.Name = "ComboBox19";
            this.ComboBox19.Size = new System.Drawing.Size(110, 21);
            this.ComboBox19.TabIndex = 18;
            this.ComboBox19.SelectedIndexChanged += new System.EventHandler(this.ComboBox19_SelectedIndexChanged);
            // 
            // Label20
            // 
            this.Label20.AutoSize = true;
            this.Label20.Location = new System.Drawing.Point(745, 52);
            this.Label20.Name = "Label20";
            // 
            // TextBox1
            // 
            this.TextBox1.MaxLength = 6;
            this.TextBox1.PasswordChar = '*';
            this.TextBox1.Location = new System.Drawing.Point(865, 49);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(110, 21);
            this.TextBox1.TabIndex = 19;
            this.TextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox1_KeyPress);
            // 
            // Label21
            // 
            this.Label21.AutoSize = true;
            this.Label21.Location = new System.Drawing.Point(745, 79);
            this.Label21.Name = "Label21";
            // 
            // TextBox2
            // 
            this.TextBox2.MaxLength = 6;
            this.TextBox2.PasswordChar = '*';
            this.TextBox2.Location = new System.Drawing.Point(865, 76);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new System.Drawing.Size(110, 21);
            this.TextBox2.TabIndex = 20;
            this.TextBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox2_KeyPress);
            // 
            // CheckBox1
            // 
            this.CheckBox1.AutoSize = true;
            this.CheckBox1.Location = new System.Drawing.Point(745, 103);
            this.CheckBox1.Name = "CheckBox1";
            this.CheckBox1.TabIndex = 21;
            this.CheckBox1.CheckedChanged += new System.EventHandler(this.CheckBox1_CheckedChanged);
            // 
            // CheckBox2
            // 
            this.CheckBox2.AutoSize = true;
            this.CheckBox2.Location = new System.Drawing.Point(745, 130);
            this.CheckBox2.Name = "CheckBox2";
            this.CheckBox2.TabIndex = 22;
            this.CheckBox2.CheckedChanged += new System.EventHandler(this.CheckBox2_CheckedChanged);
            // 
            // CheckBox3
            // 
            this.CheckBox3.AutoSize = true;
            this.CheckBox3.Location = new System.Drawing.Point(745, 157);
            this.CheckBox3.Name = "CheckBox3";
            this.CheckBox3.TabIndex = 23;
            this.CheckBox3.CheckedChanged += new System.EventHandler(this.CheckBox3_CheckedChanged);
            // 
            // StatusStrip1
            // 
            this.StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.COMStatus});
            this.StatusStrip1.Location = new System.Drawing.Point(0, 638);
            this.StatusStrip1.Name = "StatusStrip1";
            this.StatusStrip1.Size = new System.Drawing.Size(1000, 22);
            this.StatusStrip1.TabIndex = 5;
            // 
            // COMStatus
            // 
            this.COMStatus.Name = "COMStatus";
            this.COMStatus.TextChanged += new System.EventHandler(this.COMStatus_TextChanged);
            // 
            // SerialPort1
            // 
            this.SerialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.SerialPort1_DataReceived);
            // 
            // PrintPreviewDialog1
            // 
            this.PrintPreviewDialog1.ClientSize = new System.Drawing.Size(900, 700);
            this.PrintPreviewDialog1.Name = "PrintPreviewDialog1";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 660);
            this.Controls.Add(this.CTCDCS);
            this.Controls.Add(this.DGV);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.StatusStrip1);
            this.Controls.Add(this.ToolStrip1);
            this.Controls.Add(this.MenuStrip1);
            this.MainMenuStrip = this.MenuStrip1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            this.ToolStrip1.ResumeLayout(false);
            this.ToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.StatusStrip1.ResumeLayout(false);
            this.StatusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private System.Drawing.Printing.PageSettings pageset;
        private int CB1index;
        private System.Windows.Forms.DataGridViewTextBoxEditingControl TextEditCell;
        internal System.Windows.Forms.MenuStrip MenuStrip1;
        internal System.Windows.Forms.ToolStripMenuItem FileMenu;
        internal System.Windows.Forms.ToolStripMenuItem NewToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem OpenToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem SaveToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        internal System.Windows.Forms.ToolStripMenuItem PrintSetupToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem PrintPreviewToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem PrintToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator2;
        internal System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem EditMenu;
        internal System.Windows.Forms.ToolStripMenuItem ProgramMenu;
        internal System.Windows.Forms.ToolStripMenuItem ReadMenu;
        internal System.Windows.Forms.ToolStripMenuItem WriteMenu;
        internal System.Windows.Forms.ToolStripMenuItem SettingMenu;
        internal System.Windows.Forms.ToolStripMenuItem ComportMenu;
        internal System.Windows.Forms.ToolStripMenuItem LanguageMenu;
        internal System.Windows.Forms.ToolStripMenuItem HelpMenu;
        internal System.Windows.Forms.ToolStripMenuItem AboutMenu;
        internal System.Windows.Forms.ToolStrip ToolStrip1;
        internal System.Windows.Forms.ToolStripButton NewToolStripButton;
        internal System.Windows.Forms.ToolStripButton OpenToolStripButton;
        internal System.Windows.Forms.ToolStripButton SaveToolStripButton;
        internal System.Windows.Forms.ToolStripButton PrintToolStripButton;
        internal System.Windows.Forms.ToolStripButton PrintPreviewToolStripButton;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator3;
        internal System.Windows.Forms.ToolStripButton ToolStripButton2;
        internal System.Windows.Forms.ToolStripButton ToolStripButton1;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator4;
        internal System.Windows.Forms.ToolStripButton HelpToolStripButton;
        internal Analog1.DataGridView DGV;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        internal System.Windows.Forms.DataGridViewComboBoxColumn Column6;
        internal System.Windows.Forms.DataGridViewComboBoxColumn Column7;
        internal System.Windows.Forms.DataGridViewComboBoxColumn Column8;
        internal System.Windows.Forms.DataGridViewComboBoxColumn Column9;
        internal System.Windows.Forms.DataGridViewComboBoxColumn Column10;
        internal System.Windows.Forms.DataGridViewComboBoxColumn Column11;
        internal System.Windows.Forms.DataGridViewComboBoxColumn Column12;
        internal System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        internal System.Windows.Forms.ComboBox CTCDCS;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.Label Label17;
        internal System.Windows.Forms.Label Label18;
        internal System.Windows.Forms.Label Label19;
        internal System.Windows.Forms.Label Label20;
        internal System.Windows.Forms.Label Label21;
        internal System.Windows.Forms.ComboBox ComboBox1;
        internal System.Windows.Forms.ComboBox ComboBox2;
        internal System.Windows.Forms.ComboBox ComboBox3;
        internal System.Windows.Forms.ComboBox ComboBox4;
        internal System.Windows.Forms.ComboBox ComboBox5;
        internal System.Windows.Forms.ComboBox ComboBox6;
        internal System.Windows.Forms.ComboBox ComboBox7;
        internal System.Windows.Forms.ComboBox ComboBox8;
        internal System.Windows.Forms.ComboBox ComboBox9;
        internal System.Windows.Forms.ComboBox ComboBox10;
        internal System.Windows.Forms.ComboBox ComboBox11;
        internal System.Windows.Forms.ComboBox ComboBox12;
        internal System.Windows.Forms.ComboBox ComboBox13;
        internal System.Windows.Forms.ComboBox ComboBox14;
        internal System.Windows.Forms.ComboBox ComboBox15;
        internal System.Windows.Forms.ComboBox ComboBox16;
        internal System.Windows.Forms.ComboBox ComboBox17;
        internal System.Windows.Forms.ComboBox ComboBox18;
        internal System.Windows.Forms.ComboBox ComboBox19;
        internal System.Windows.Forms.TextBox TextBox1;
        internal System.Windows.Forms.TextBox TextBox2;
        internal System.Windows.Forms.CheckBox CheckBox1;
        internal System.Windows.Forms.CheckBox CheckBox2;
        internal System.Windows.Forms.CheckBox CheckBox3;
        internal System.Windows.Forms.StatusStrip StatusStrip1;
        internal System.Windows.Forms.ToolStripStatusLabel COMStatus;
        internal Analog1.SerialPort SerialPort1;
        internal System.Drawing.Printing.PrintDocument PrintDocument1;
        internal System.Windows.Forms.PageSetupDialog PageSetupDialog1;
        internal System.Windows.Forms.PrintPreviewDialog PrintPreviewDialog1;
        internal System.Windows.Forms.PrintDialog PrintDialog1;
        internal System.Windows.Forms.OpenFileDialog OpenFileDialog1;
        internal System.Windows.Forms.SaveFileDialog SaveFileDialog1;

    }
}
