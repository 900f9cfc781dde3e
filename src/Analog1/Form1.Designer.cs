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
            Module1_UartAgreememt.CommandLoad();
            Module1_Setting.Form1_Asetup();
            Module1_Setting.SelectIni();
            COMStatus.Text = "COM" + Module1_Setting.SaveCompotr;
            Module1_Setting.CHnum = Module1_Setting.CHMAX;
            DGV.Rows.Add(Module1_Setting.CHnum);
            int lastRow = checked(Module1_Setting.CHnum - 1);
            for (int row = 0; row <= lastRow; row = checked(row + 1))
            {
                DGV.Rows[row].Height = 21;
                DGV[0, row].Value = (object)checked(row + 1);
                int lastColumn = checked(DGV.Columns.Count - 1);
                for (int column = 2; column <= lastColumn; column = checked(column + 1))
                {
                    DGV[column, row].Value = (object)"";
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
            if (columnIndex != 1 && columnIndex != 2 && columnIndex != 12)
                return;
            switch (columnIndex)
            {
                case 1:
                case 2:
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
    }
}
