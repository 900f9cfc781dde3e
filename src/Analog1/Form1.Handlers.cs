/*
 * Event handlers for the main window, built around three shared areas. The first is a grid (DGV)
 * whose columns 2 and 4 are edited through an overlaid text box, CTCDCS; that box filters
 * keystrokes and, when it loses focus, rewrites the entry as "OFF", a number clamped to
 * 30.0–260.0, or a "D" code and stores it back in the grid cell. The second is the printing path,
 * where the page-setup, preview and print handlers all route through PrintDocument1_PrintPage,
 * which draws the visible grid columns as a scaled table. The third is a group of combo boxes and
 * check boxes that write their state straight into row 7 of the shared ReadData byte table. A
 * serial-port handler copies fixed-length replies into RRW and sets MSCOMMFlag according to
 * Module1_UartAgreement.ReceivedType.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Analog1
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// The body is empty, so grid data errors are neither corrected nor reported from here.
        /// </summary>
        private void DGV_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
            }


        /// <summary>
        /// Nothing happens on selection; the entry is only processed in CTCDCS_LostFocus.
        /// </summary>
        private void CTCDCS_SelectedIndexChanged(object sender, System.EventArgs e)
        {


        }

        private void CTCDCS_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            if (e.KeyChar >= 48 & e.KeyChar <= 57 | e.KeyChar == 8 | e.KeyChar == Strings.Chr(13) | e.KeyChar == ',' | e.KeyChar == '.' | e.KeyChar == 'D' | e.KeyChar == 'I' |e.KeyChar == 'N' | e.KeyChar == 'd' | e.KeyChar == 'i' | e.KeyChar == 'n')
            {
                // 'i' is mapped directly to 'I' because ToUpper uses the current culture; this
                // keeps the result an ASCII 'I' in every culture.
                if (e.KeyChar == 'i')
                {
                    e.KeyChar = 'I';
                }
                else
                {
                    // Digits, punctuation and control characters pass through ToUpper unchanged,
                    // so only 'd' and 'n' are actually altered here.
                    e.KeyChar = Strings.Chr(Strings.Asc(e.KeyChar.ToString().ToUpper()));

                }
            }
            else
            {
                // Setting KeyChar to '\0' cancels the keystroke.
                e.KeyChar = '\0';
            }

        }


        /// <summary>
        /// Normalises the overlay text and commits it to DGV.CurrentCell, then hides the overlay.
        /// CTCDCS_KeyDown also calls it directly when Enter is pressed. Every path ends with one of
        /// three forms: "OFF", a value with one decimal, or "D" followed by exactly three digits in
        /// 0–7 and a trailing N or I.
        /// </summary>
        private void CTCDCS_LostFocus(object sender, System.EventArgs e)
        {

            switch (CTCDCS.Text)
            {
                // An empty box is stored as "OFF" in the cell and the method returns early.
                case "":
                    DGV.CurrentCell.Value = "OFF";
                    CTCDCS.Visible = false;
                    return;
                default:
                    // The position of the first "D" decides the branch. A result of 0 means there
                    // is no D, so the text is treated as a number or "OFF". A result of 1 means a
                    // leading D, so the text is treated as a code. Any other position is rejected.
                    switch (Strings.InStr(1, CTCDCS.Text, "D", Microsoft.VisualBasic.CompareMethod.Binary))
                    {
                        case 0:
                            // Conversion.Val reads the leading number and stops at the first
                            // character it cannot parse; for example "12" gives 12, which is below
                            // 30 and becomes "30.0".
                            if (Operators.CompareString(CTCDCS.Text, "OFF", false) != 0)
                            {
                                if (Conversion.Val(CTCDCS.Text) < 30.0)
                                {
                                    CTCDCS.Text = Strings.Format(30, "0.0");
                                }
                                else if (Conversion.Val(CTCDCS.Text) > 260.0)
                                {
                                    // For example "300" becomes "260.0".
                                    CTCDCS.Text = Strings.Format(260, "0.0");
                                }
                                else
                                {
                                    // Values in range are rounded to one decimal, so "88.56"
                                    // becomes "88.6".
                                    CTCDCS.Text = Strings.Format(Conversion.Val(CTCDCS.Text), "0.0");
                                }
                            }
                            else
                            {
                                CTCDCS.Text = "OFF";
                            }
                            break;
                        case 1:
                            // A code must end in N or I; anything else, such as "D23", falls
                            // through to "OFF".
                            if (Operators.CompareString(CTCDCS.Text.Substring(CTCDCS.Text.Length - 1), "N", false) == 0 | Operators.CompareString(CTCDCS.Text.Substring(CTCDCS.Text.Length - 1), "I", false) == 0)
                            {
                                // More than five characters cannot fit the D + three digits +
                                // suffix form, so for example "D1234N" becomes "OFF".
                                if (Strings.Len(CTCDCS.Text) > 5)
                                {
                                    CTCDCS.Text = "OFF"; //防止用户错误输入
                                }
                                else
                                {
                                    // Rebuilds the digits between the leading D and the trailing
                                    // letter. Mid is 1-based, so the loop covers positions 2 to
                                    // Len-1.
                                    string digits = "";
                                    for (int index = 2; index <= unchecked(Strings.Len(CTCDCS.Text) - 1); ++index)
                                    {
                                        string digit;
                                        // A character below '0' (a comma or period) becomes "0",
                                        // and one above '7' (such as '8', '9' or a letter) becomes
                                        // "7". This keeps each digit in 0–7, so for example "D9N"
                                        // becomes "D007N".
                                        if (Strings.Asc(digit = Strings.Mid(CTCDCS.Text, index, 1)) < 48)
                                            digit = "0"; //防错，不得小于0
                                        if (Strings.Asc(digit) > 55)
                                            digit = "7"; //防错，不得大于7
                                        digits += digit;
                                    }
                                    // Short codes are left-padded with zeros to three digits. For
                                    // "D23N" the length is 4, so one zero is added and the result
                                    // is "D023N"; for "DN" three zeros give "D000N". A
                                    // five-character code needs no padding.
                                    int padding = unchecked(5 - Strings.Len(CTCDCS.Text));
                                    for (int index = 1; index <= padding; ++index)
                                        digits = "0" + digits;
                                    CTCDCS.Text = "D" + digits + CTCDCS.Text.Substring(unchecked(CTCDCS.Text.Length - 1));
                                }
                            }
                            else
                            {
                                CTCDCS.Text = "OFF";
                            }
                            break;
                        default:
                            CTCDCS.Text = "OFF";
                            break;
                    }
                    // Writes the normalised text back to the cell that was current when the
                    // overlay was opened.
                    DGV.CurrentCell.Value = CTCDCS.Text;
                    CTCDCS.Visible = false;
                    return;
            }

        }

        /// <summary>
        /// Opens page setup on the print document's current defaults. Only a confirmed dialog
        /// replaces pageset. PrintDocument1_PrintPage reads pageset, so it must hold settings
        /// before any preview or print.
        /// </summary>
        private void PrintSetupToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            PageSetupDialog1.Document = PrintDocument1;
            PageSetupDialog1.AllowMargins = true;
            PageSetupDialog1.PageSettings = PrintDocument1.DefaultPageSettings;
            if (PageSetupDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                pageset = PageSetupDialog1.PageSettings;
        }

        /// <summary>
        /// Draws the date at the top left, then a ruled table of the visible grid columns: the top
        /// line, one horizontal line per counted row plus one for the header, vertical column
        /// lines, header texts and cell values. All coordinates are multiplied by scale, so the
        /// layout follows the paper width.
        /// </summary>
        private void PrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int[] widths;
            int totalWidth;
            int[] col = new int[16];
            float x;
            System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Black, 2f);
            DateTime now = DateAndTime.Now;
            string date;
            // Month and day are zero-padded to two digits, so month 3 becomes "03", which gives a
            // year-month-day string.
            string month = Conversions.ToString(now.Month);
            string day = Conversions.ToString(now.Day);
            if (Strings.Len(month) < 2)
                month = "0" + month;
            if (Strings.Len(day) < 2)
                day = "0" + day;
            date = Conversions.ToString(now.Year) + "-" + month + "-" + day;
            date = Strings.Replace(date, " ", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
            PrintDocument1.DefaultPageSettings = pageset;
            int paperWidth;
            // In landscape the paper's height lies across the page, so it is used as the width for
            // scaling.
            if (pageset.Landscape)
            {
                paperWidth = pageset.PaperSize.Height;
            }
            else
            {
                paperWidth = pageset.PaperSize.Width;
            }
            // scale is paperWidth/827, so a paper width of 827 gives 1.0 and a width of 1169 gives
            // about 1.41.
            float scale = (float)(paperWidth / 827.0);
            e.Graphics.DrawString(date, new System.Drawing.Font("黑体", 9 * scale), pen.Brush, 20f * scale, 20f * scale);
            // widths is indexed by visible-column position from 1, not by grid column, and index 0
            // stays 0 so the first vertical line falls on the left margin. Writing indices up to
            // 12 requires the grid to have at least 12 columns.
            widths = new int[DGV.Columns.Count + 1];
            totalWidth = 0;
            int visibleCount = 0;
            widths[0] = 0;
            widths[1] = 30;
            widths[2] = 95;
            widths[3] = 90;
            widths[4] = 95;
            widths[5] = 90;
            widths[6] = 70;
            widths[7] = 70;
            widths[8] = 50;
            widths[9] = 70;
            widths[10] = 70;
            widths[11] = 70;
            widths[12] = 70;
            // Maps each visible position to its grid column index in col. Positions beyond 12 get
            // width 0, and col has 16 slots, so at most 15 visible columns fit.
            for (int index1 = 0; index1 < DGV.Columns.Count; ++index1)
            {
                if (!DGV.Columns[index1].Visible)
                    continue;
                ++visibleCount;
                totalWidth += widths[visibleCount];
                col[visibleCount] = index1;
            }
            // widthScale stretches the summed widths to a fixed 787 units. If columns 1–12 are
            // visible and column 0 is hidden, the total is 870 and widthScale is about 0.905, so
            // tableWidth is 787 × scale.
            float widthScale = (float)(787.0 / totalWidth);
            int tableWidth = unchecked((int)System.Math.Round(totalWidth * scale * widthScale));
            // Inside this block, integer overflow in the coordinate arithmetic throws instead of
            // wrapping.
            checked
            {
                e.Graphics.DrawLine(System.Drawing.Pens.Black, 20f * scale, scale * (20 + this.Font.Height), tableWidth + 20f * scale, scale * (20 + this.Font.Height));
                int rowCount = 0;
                // Counts rows whose column 1 value converts to non-empty text. A value that
                // Conversion.Str cannot convert throws; that exception is swallowed and the row is
                // not counted.
                for (int index2 = 0; index2 < DGV.Rows.Count; ++index2)
                {
                    try
                    {
                        if (Operators.CompareString(Conversion.Str(DGV[1, index2].Value), "", false) != 0)
                            ++rowCount;
                    }
                    catch (System.Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }
                }
                // Rows are 21 units apart. With rowCount 3 this draws 4 lines below the top line:
                // one under the header and one under each counted row.
                for (int index2 = 1; index2 <= rowCount + 1; ++index2)
                    e.Graphics.DrawLine(System.Drawing.Pens.Black, 20f * scale, scale * (21 * index2 + 20 + this.Font.Height), tableWidth + 20f * scale, scale * (21 * index2 + 20 + this.Font.Height));
                x = 0.0f;
                // Draws visibleCount+1 vertical lines at the running sum of scaled widths. The
                // first lands at x = 0 because widths[0] is 0.
                for (int index2 = 0; index2 <= visibleCount; ++index2)
                {
                    x += widths[index2] * widthScale;
                    e.Graphics.DrawLine(System.Drawing.Pens.Black, (20f + x) * scale, scale * (20 + this.Font.Height), (20f + x) * scale, scale * (20 + this.Font.Height + 21 * (rowCount + 1)));
                }
                x = 0.0f;
                // x accumulates the widths of the earlier positions before each header is drawn,
                // so each header starts at the left edge of its own column.
                for (int index2 = 0; index2 < visibleCount; ++index2)
                {
                    x += widths[index2] * widthScale;
                    e.Graphics.DrawString(DGV.Columns[col[index2 + 1]].HeaderText, new System.Drawing.Font("宋体", 9 * scale), pen.Brush, (20f + x) * scale, 41f * scale);
                }
                // The y position comes from the grid row index, not from the counted rows. Grid
                // row 0 is drawn at (20 + 42) × scale.
                for (int index2 = 0; index2 < DGV.Rows.Count; ++index2)
                {
                    x = 0.0f;
                    try
                    {
                        if (Operators.CompareString(Strings.Trim(Conversion.Str(DGV[1, index2].Value)), "", false) != 0)
                        {
                            for (int col1 = 0; col1 < visibleCount; ++col1)
                            {
                                x += widths[col1] * widthScale;
                                // Visible positions 2 and 4 (col1 1 and 3) are printed through Val
                                // with six decimals, so "145.5" prints as "145.500000". Other
                                // cells print their raw value.
                                switch (col1)
                                {
                                    case 1:
                                    case 3:
                                        e.Graphics.DrawString(Strings.Format(Conversion.Val(DGV[col[col1 + 1], index2].Value), "0.000000"), new System.Drawing.Font("宋体", 9 * scale), pen.Brush, (20f + x) * scale, (20 + 21 * (index2 + 2)) * scale);
                                        break;
                                    default:
                                        e.Graphics.DrawString(Conversions.ToString(DGV[col[col1 + 1], index2].Value), new System.Drawing.Font("宋体", 9 * scale), pen.Brush, (20f + x) * scale, (20 + 21 * (index2 + 2)) * scale);
                                        break;
                                }
                            }
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // An exception while drawing a row abandons the rest of that row's cells,
                        // and printing continues with the next row.
                        ProjectData.SetProjectError(ex);
                        ProjectData.ClearProjectError();
                    }
                }
            }
        }

        /// <summary>
        /// Removing the PrintPage handler before adding it keeps exactly one subscription, so
        /// repeated previews or prints do not draw each page twice.
        /// </summary>
        private void PrintPreviewToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            PrintPreviewDialog1.Document = PrintDocument1;
            PrintDocument1.PrintPage -= new System.Drawing.Printing.PrintPageEventHandler(PrintDocument1_PrintPage);
            PrintDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintDocument1_PrintPage);
            PrintPreviewDialog1.PrintPreviewControl.Zoom = 1.0; //取消预览时的页面放缩
            PrintPreviewDialog1.WindowState = System.Windows.Forms.FormWindowState.Normal;
            PrintPreviewDialog1.ShowDialog();
        }

        /// <summary>
        /// Forces one copy of page 1 before the dialog opens. The document is printed only if the
        /// dialog returns OK.
        /// </summary>
        private void PrintToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            PrintDialog1.Document = PrintDocument1;
            PrintDialog1.PrinterSettings.Copies = 1;
            PrintDialog1.PrinterSettings.FromPage = 1;
            PrintDialog1.PrinterSettings.ToPage = 1;
            if (PrintDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                PrintDocument1.PrintPage -= new System.Drawing.Printing.PrintPageEventHandler(PrintDocument1_PrintPage);
                PrintDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintDocument1_PrintPage); //启动打印通道
                // StandardPrintController prints without the progress dialog that the default
                // controller shows.
                PrintDocument1.PrintController = new System.Drawing.Printing.StandardPrintController();
                PrintDocument1.Print();
            }
        }

        /// <summary>
        /// Shows Form5 modally.
        /// </summary>
        private void AboutMenu_Click(object sender, System.EventArgs e)
        {
            My.MyProject.Forms.Form5.ShowDialog();
        }

        /// <summary>
        /// Configures the shared Form2 for a device read. ReadOrWrite is set before ShowDialog, so
        /// it already holds "Read!" while the modal dialog runs. After the dialog closes, the
        /// progress bar is reset to 0 for its next use.
        /// </summary>
        private void ReadMenu_Click(object sender, System.EventArgs e)
        {
            My.MyProject.Forms.Form2.Text = Module1_Setting.LangStr[1209]; //设备读
            My.MyProject.Forms.Form2.Label1.Text = Module1_Setting.LangStr[1214]; //正在从设备中读取数据...
            My.MyProject.Forms.Form2.Label1.Visible = false;
            My.MyProject.Forms.Form2.Button1.Enabled = true;
            Module1_Setting.ReadOrWrite = "Read!";
            My.MyProject.Forms.Form2.ShowDialog();
            My.MyProject.Forms.Form2.ProgressBar1.Value = 0;
        }

        /// <summary>
        /// The write counterpart of ReadMenu_Click. It uses the same Form2 setup with "Write!" as
        /// the mode and resets the progress bar afterwards.
        /// </summary>
        private void WriteMenu_Click(object sender, System.EventArgs e)
        {
            My.MyProject.Forms.Form2.Text = Module1_Setting.LangStr[1210]; //设备写
            My.MyProject.Forms.Form2.Label1.Text = Module1_Setting.LangStr[1215]; //正在向设备中写入数据...
            My.MyProject.Forms.Form2.Label1.Visible = false;
            My.MyProject.Forms.Form2.Button1.Enabled = true;
            Module1_Setting.ReadOrWrite = "Write!";
            My.MyProject.Forms.Form2.ShowDialog();
            My.MyProject.Forms.Form2.ProgressBar1.Value = 0;
        }

        /// <summary>
        /// CB1index is recorded on click and CB1Flag is set when the list drops down. An unchanged
        /// index, or a change that did not come through the drop-down, applies the band limits
        /// directly. A real change from the list asks for confirmation first.
        /// </summary>
        private void ComboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (ComboBox1.SelectedIndex == CB1index | !Module1_Setting.CB1Flag)
            {
                Module1_Setting.RXFQMax = Module1_Setting.SetRXFQMax[ComboBox1.SelectedIndex];
                Module1_Setting.RXFQMin = Module1_Setting.SetRXFQMin[ComboBox1.SelectedIndex];
            }
            else if (Module1_Setting.CB1Flag)
            {
                MsgBoxResult flcg2 = Module1_PrintSet.MsgboxCH(Module1_Setting.LangStr[1221], MsgBoxStyle.Exclamation | MsgBoxStyle.OkCancel);
                // The flag is cleared before the old item is restored. When restoring the text
                // changes SelectedIndex and re-enters this handler, that call takes the direct
                // branch and reapplies the old band's limits without prompting again.
                Module1_Setting.CB1Flag = false;
                if (flcg2 == MsgBoxResult.Cancel) //点击取消
                    ComboBox1.Text = Conversions.ToString(ComboBox1.Items[CB1index]); //恢复原有频段
                else //点击确定
                {
                    Module1_Setting.RXFQMax = Module1_Setting.SetRXFQMax[ComboBox1.SelectedIndex];
                    Module1_Setting.RXFQMin = Module1_Setting.SetRXFQMin[ComboBox1.SelectedIndex];
                    // After the user confirms, the new band's limits are applied before NewLoad1
                    // runs.
                    Module1_Setting.NewLoad1();
                }
            }
        }

        /// <summary>
        /// exit_end clears OPENSAVE and selectCancel before it shows its prompt. The save dialog
        /// below therefore runs only if OPENSAVE is set again during that prompt.
        /// </summary>
        private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.exit_end();
            if (Module1_DataPublic.OPENSAVE)
            {
                SaveFileDialog1.InitialDirectory = My.MyProject.Computer.FileSystem.SpecialDirectories.Desktop;
                SaveFileDialog1.Filter = "All File(*.*)|*.*|(*.dat)|*.dat";
                SaveFileDialog1.FilterIndex = 2; //设置起始索引
                // & evaluates every operand, so the dialog is always shown, and the file-name
                // checks are applied whatever result it returns.
                if (System.Windows.Forms.DialogResult.OK == SaveFileDialog1.ShowDialog() & Operators.CompareString(SaveFileDialog1.FileName, "", false) != 0 & SaveFileDialog1.FileName.Length > 0)
                {
                    try
                    {
                        Module1_ZFile.File_Save(SaveFileDialog1.FileName);
                    }
                    catch (System.Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        // A failed save reports the message and sets selectCancel. e.Cancel then
                        // keeps the window open so the data is not lost.
                        Module1_DataPublic.Form7MsgBox(0, ex.Message);
                        Module1_DataPublic.selectCancel = true;
                        ProjectData.ClearProjectError();
                    }
                }
            }
            else
            {

            }
            // e.Cancel takes selectCancel, which exit_end reset to false, so closing proceeds
            // unless something set it true in between.
            e.Cancel = Module1_DataPublic.selectCancel;
        }
        /// <summary>
        /// Resets the close-time flags, calls Language_set2, and then shows the save prompt through
        /// FormMsgBox. Form1_Closing depends on this reset happening before it reads OPENSAVE and
        /// selectCancel.
        /// </summary>
        private void exit_end()
        {
            Module1_DataPublic.selectCancel = false;
            Module1_DataPublic.selectNo = true;
            Module1_DataPublic.OPENSAVE = false;
            Module1_Setting.Language_set2();
            Module1_DataPublic.FormMsgBox(1, Module1_Setting.LangStr[1218]); //保存文件
        }

        private void HelpToolStripButton_Click(object sender, System.EventArgs e)
        {
            My.MyProject.Forms.Form5.ShowDialog();
        }

        /// <summary>
        /// Toolbar button 1 performs a device write.
        /// </summary>
        private void ToolStripButton1_Click(object sender, System.EventArgs e)
        {
            this.WriteMenu_Click(sender, e);
        }

        /// <summary>
        /// Toolbar button 2 performs a device read.
        /// </summary>
        private void ToolStripButton2_Click(object sender, System.EventArgs e)
        {
            this.ReadMenu_Click(sender, e);
        }

        /// <summary>
        /// Yes and Cancel leave everything unchanged. Only No followed by OK on the second prompt
        /// calls NewLoad.
        /// </summary>
        private void NewToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            switch (Module1_PrintSet.MsgboxCH(Module1_Setting.LangStr[1218], MsgBoxStyle.Exclamation | MsgBoxStyle.YesNoCancel)) //是否保存文件？
            {
                case MsgBoxResult.Yes:
                    //点击是
                    break;
                case MsgBoxResult.No:
                    MsgBoxResult flcg1 = Module1_PrintSet.MsgboxCH(Module1_Setting.LangStr[1217], MsgBoxStyle.Exclamation | MsgBoxStyle.OkCancel); //新建是否会清除设备中数据？
                    if (flcg1 == MsgBoxResult.Ok) //点击确定
                    {
                        //恢复设定出厂状态，但不对读入的数据操作
                        Module1_Setting.NewLoad();
                    }
                    else //点击取消  
                    {


                    }
                    break;
                case MsgBoxResult.Cancel:
                    //点击取消
                    break;
            }
        }

        private void OpenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.OpenToolStripButton_Click(sender, e);
        }

        private void SaveToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.SaveToolStripButton_Click(sender, e);
        }

        private void NewToolStripButton_Click(object sender, System.EventArgs e)
        {
            this.NewToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// FileName is cleared so the dialog does not preselect a previous name. PathLoad, when
        /// non-empty, overrides the Desktop default. FilterIndex is 1-based, so 2 selects the *.dat
        /// filter.
        /// </summary>
        private void OpenToolStripButton_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog1.FileName = "";
            OpenFileDialog1.InitialDirectory = My.MyProject.Computer.FileSystem.SpecialDirectories.Desktop; //初始文件路径为桌面
            if (Operators.CompareString(Module1_Setting.PathLoad, "", false) != 0) //首次为空
                OpenFileDialog1.InitialDirectory = Module1_Setting.PathLoad; //进入以前读取频率文件的目录
            OpenFileDialog1.Filter = "All File(*.*)|*.*|(*.dat)|*.dat";
            OpenFileDialog1.FilterIndex = 2;
            OpenFileDialog1.Title = "Open";
            if (System.Windows.Forms.DialogResult.OK == OpenFileDialog1.ShowDialog(this))
            {
                string filename = OpenFileDialog1.FileName;
                Module1_ZFile.File_Open(filename); //打开频率文件
            }
        }

        /// <summary>
        /// Saves to the chosen file. PathLoad is updated to the full file name only after File_Save
        /// returns without throwing, and then LOADPATHL1 is called.
        /// </summary>
        private void SaveToolStripButton_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog1.InitialDirectory = My.MyProject.Computer.FileSystem.SpecialDirectories.Desktop; //初始文件路径为桌面
            if (Operators.CompareString(Module1_Setting.PathLoad, "", false) != 0)
                SaveFileDialog1.InitialDirectory = Module1_Setting.PathLoad;
            SaveFileDialog1.Filter = "All File(*.*)|*.*|(*.dat)|*.dat";
            SaveFileDialog1.FilterIndex = 2;//设置起始索引
            if (System.Windows.Forms.DialogResult.OK == SaveFileDialog1.ShowDialog() & Operators.CompareString(SaveFileDialog1.FileName, "", false) != 0 & SaveFileDialog1.FileName.Length > 0)
            {
                try
                {
                    Module1_ZFile.File_Save(SaveFileDialog1.FileName);
                    Module1_Setting.PathLoad = SaveFileDialog1.FileName;
                    Module1_Setting.LOADPATHL1();
                }
                catch (System.Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    Module1_DataPublic.Form7MsgBox(0, ex.Message);
                    ProjectData.ClearProjectError();
                }
            }
        }

        /// <summary>
        /// Accepts ASCII digits, upper- and lower-case letters and backspace. Once the text already
        /// holds more than 5 characters only backspace is allowed, so typing stops at 6 characters.
        /// Pasted text does not pass through KeyPress.
        /// </summary>
        private void TextBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar >= 48 & e.KeyChar <= 57 | e.KeyChar >= 65 & e.KeyChar <= 90 | e.KeyChar >= 97 & e.KeyChar <= 122 | e.KeyChar == 8)
            {
                if (TextBox1.Text.Length > 5)
                {
                    if (!(e.KeyChar == 8))
                        e.KeyChar = '\0';
                }
            }
            else
            {
                e.KeyChar = '\0';
            }
        }

        /// <summary>
        /// Applies the same filter and 6-character limit to TextBox2.
        /// </summary>
        private void TextBox2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar >= 48 & e.KeyChar <= 57 | e.KeyChar >= 65 & e.KeyChar <= 90 | e.KeyChar >= 97 & e.KeyChar <= 122 | e.KeyChar == 8)
            {
                if (TextBox2.Text.Length > 5)
                {
                    if (!(e.KeyChar == 8))
                        e.KeyChar = '\0';
                }
            }
            else
            {
                e.KeyChar = '\0';
            }
        }




        /// <summary>
        /// Close raises Form1_Closing, so the save prompt and cancel logic apply here too.
        /// </summary>
        private void ExitToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The overlay was placed over a fixed cell rectangle, so it is hidden once the grid
        /// scrolls and that position no longer matches.
        /// </summary>
        private void DGV_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            CTCDCS.Visible = false;
        }

        /// <summary>
        /// Places CTCDCS over the entered cell in column 2 or 4, copies the cell text into it and
        /// gives it focus. The rectangle is relative to the grid, and adding DGV.Left/Top converts
        /// it to the grid's parent, so the overlay must share that parent.
        /// </summary>
        private void DGV_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (DGV.CurrentCell.ReadOnly)
                return;
            if (DGV.CurrentCell.ColumnIndex == 2 | DGV.CurrentCell.ColumnIndex == 4)
            {
                CTCDCS.Left = DGV.Left + DGV.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).X;
                CTCDCS.Top = DGV.Top + DGV.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Y;
                CTCDCS.Width = DGV.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width;
                CTCDCS.Height = DGV.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height;
                CTCDCS.Text = Conversions.ToString(DGV.CurrentCell.Value);
                CTCDCS.Visible = true;
                CTCDCS.Focus();
            }
        }

        /// <summary>
        /// Enter commits the entry through CTCDCS_LostFocus and then selects the cell one column to
        /// the right, so column 2 moves to 3 and column 4 moves to 5. This requires that column to
        /// exist.
        /// </summary>
        private void CTCDCS_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                this.CTCDCS_LostFocus(sender, e);
                DGV[DGV.CurrentCell.ColumnIndex + 1, DGV.CurrentCell.RowIndex].Selected = true;
            }
        }

        /// <summary>
        /// Does the same as DGV_CellEnter for clicks. A click on the header row (RowIndex -1)
        /// selects cell [0, 0] instead.
        /// </summary>
        private void DGV_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (DGV.CurrentCell.ReadOnly)
                return;
            if ((DGV.CurrentCell.ColumnIndex == 2 | DGV.CurrentCell.ColumnIndex == 4) && e.RowIndex != -1)
            {
                CTCDCS.Left = DGV.Left + DGV.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).X;
                CTCDCS.Top = DGV.Top + DGV.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Y;
                CTCDCS.Width = DGV.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width;
                CTCDCS.Height = DGV.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height;
                CTCDCS.Text = Conversions.ToString(DGV.CurrentCell.Value);
                CTCDCS.Visible = true;
                CTCDCS.Focus();
            }
            else if (e.RowIndex == -1)
                DGV[0, 0].Selected = true;
        }
        
        /// <summary>
        /// When the column 1 value is below RXFQMin, the rest of the row is cleared, greyed and
        /// made read-only. ReadData rows 2*(row+8)+5 and 2*(row+8)+6 are filled with 0xFF in
        /// columns 4–22, so grid row 0 maps to ReadData rows 21 and 22. Val of an empty cell is 0,
        /// so an empty frequency also triggers this when RXFQMin is positive.
        /// </summary>
        private void DGV_CellLeave(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                if (Conversion.Val(DGV[e.ColumnIndex, e.RowIndex].Value) < Module1_Setting.RXFQMin)
                {
                    for (int column = 2; column < DGV.Columns.Count; ++column)
                    {
                        DGV[column, e.RowIndex].Value = "";
                        DGV[column, e.RowIndex].ReadOnly = true;
                        DGV.Rows[e.RowIndex].Cells[column].Style.BackColor = System.Drawing.Color.Gray;
                    }
                    for (int column = 4; column <= 22; ++column)
                    {
                        Module1_DataPublic.ReadData[2 * (e.RowIndex + 8) + 5, column] = byte.MaxValue;
                        Module1_DataPublic.ReadData[2 * (e.RowIndex + 8) + 6, column] = byte.MaxValue;
                    }
                }
            }
        }

        /// <summary>
        /// Records the index before a possible change, for ComboBox1_SelectedIndexChanged to
        /// compare against.
        /// </summary>
        private void ComboBox1_Click(object sender, System.EventArgs e)
        {
            CB1index = ComboBox1.SelectedIndex;
        }

        /// <summary>
        /// Marks that the next selection change comes from the drop-down list.
        /// </summary>
        private void ComboBox1_DropDown(object sender, System.EventArgs e)
        {
            Module1_Setting.CB1Flag = true;
        }

        #region //控件赋值
        /// <summary>
        /// Each control below stores its state in row 7 of ReadData. Combo boxes 2, 3, 15, 8, 16,
        /// 17, 18, 4, 5, 7, 19, 10, 12, 9 and 11 write columns 4 to 18 in that order, and check
        /// boxes 1 and 3 set bits in column 19. The checked cast throws OverflowException when
        /// SelectedIndex is -1 (no selection).
        /// </summary>
        private void ComboBox2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Module1_DataPublic.ReadData[7, 4] = checked((byte)ComboBox2.SelectedIndex);
        }

        private void ComboBox3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Module1_DataPublic.ReadData[7, 5] = checked((byte)ComboBox3.SelectedIndex);
        }

        private void ComboBox4_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Module1_DataPublic.ReadData[7, 11] = checked((byte)ComboBox4.SelectedIndex);
        }

        private void ComboBox5_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Module1_DataPublic.ReadData[7, 12] = checked((byte)ComboBox5.SelectedIndex);
        }

        private void ComboBox6_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void ComboBox7_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Module1_DataPublic.ReadData[7, 13] = checked((byte)ComboBox7.SelectedIndex);
        }

        private void ComboBox8_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Module1_DataPublic.ReadData[7, 7] = checked((byte)ComboBox8.SelectedIndex);
        }

        /// <summary>
        /// CheckBox1 owns bit 0 of ReadData[7, 19]. Masking with 254 clears only that bit, so a
        /// value of 3 becomes 2.
        /// </summary>
        private void CheckBox1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (CheckBox1.Checked)
                Module1_DataPublic.ReadData[7, 19] = checked((byte)(Module1_DataPublic.ReadData[7, 19] | 1));
            else
            {
                Module1_DataPublic.ReadData[7, 19] = checked((byte)(Module1_DataPublic.ReadData[7, 19] & 254));
            }
        }

        private void CheckBox2_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// CheckBox3 owns bit 1. Masking with 253 clears only that bit, so a value of 3 becomes 1.
        /// </summary>
        private void CheckBox3_CheckedChanged(object sender, System.EventArgs e)
        {
            if (CheckBox3.Checked)
                Module1_DataPublic.ReadData[7, 19] = checked((byte)(Module1_DataPublic.ReadData[7, 19] | 2));
            else
            {
                Module1_DataPublic.ReadData[7, 19] = checked((byte)(Module1_DataPublic.ReadData[7, 19] & 253));
            }
        }

        private void PrintToolStripButton_Click(object sender, System.EventArgs e)
        {
            this.PrintToolStripMenuItem_Click(sender, e);

        }

        private void PrintPreviewToolStripButton_Click(object sender, System.EventArgs e)
        {
            this.PrintPreviewToolStripMenuItem_Click(sender, e);
        }
        #endregion

        /// <summary>
        /// Reads a reply only once enough bytes are buffered, otherwise it waits for a later event.
        /// The lengths are 21, 1, 13, 21 and 2 for ReceivedType 0–4. RRW is replaced by a fresh
        /// array before each read and MSCOMMFlag is set afterwards. The event is raised on a
        /// thread-pool thread, not the UI thread.
        /// </summary>
        private void SerialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            switch (Module1_UartAgreement.ReceivedType)
            {
                case 0: //读模拟数据
                    if (SerialPort1.BytesToRead >= 21)//设置接收字节数
                    {
                        Module1_DataPublic.RRW = new byte[21]; //接收数组初始化
                        SerialPort1.Read(Module1_DataPublic.RRW, 0, 21);
                        Module1_UartAgreement.MSCOMMFlag = true;
                    }
                    else
                    { }
                    break;
                case 1: //复位或者设置或用户数据
                    if (SerialPort1.BytesToRead >= 1)
                    {
                        Module1_DataPublic.RRW = new byte[1]; //接收数组初始化
                        SerialPort1.Read(Module1_DataPublic.RRW, 0, 1);
                        Module1_UartAgreement.MSCOMMFlag = true;
                    }
                    else
                    { }
                    break;
                case 2: //读工程模式数据
                    if (SerialPort1.BytesToRead >= 13)
                    {
                        Module1_DataPublic.RRW = new byte[13]; //接收数组初始化
                        SerialPort1.Read(Module1_DataPublic.RRW, 0, 13);
                        Module1_UartAgreement.MSCOMMFlag = true;
                    }
                    else
                    { }
                    break;
                case 3:
                    if (SerialPort1.BytesToRead >= 21)
                    {
                        Module1_DataPublic.RRW = new byte[21]; //接收数组初始化
                        SerialPort1.Read(Module1_DataPublic.RRW, 0, 21);
                        Module1_UartAgreement.MSCOMMFlag = true;
                    }
                    else
                    { }
                    break;
                case 4: //读取Proms状态
                    // This case reads only when exactly 2 bytes are buffered; if more have
                    // arrived, nothing is read.
                    if (SerialPort1.BytesToRead == 2)
                    {
                        Module1_DataPublic.RRW = new byte[2]; //接收数组初始化
                        SerialPort1.Read(Module1_DataPublic.RRW, 0, 2);
                        Module1_UartAgreement.MSCOMMFlag = true;
                    }
                    else
                    { }
                    break;
            }
        }

        /// <summary>
        /// SaveComport takes everything from the 4th character onward, so "COM3" gives "3" and
        /// "COM12" gives "12". The matching radio button on Form3 is then checked. The foreach
        /// casts every control in GroupBox1 to RadioButton, so any other control type there throws
        /// InvalidCastException.
        /// </summary>
        private void COMStatus_TextChanged(object sender, System.EventArgs e)
        {
            Module1_Setting.SaveComport = Strings.Mid(COMStatus.Text, 4, unchecked(COMStatus.Text.Length - 3));
            foreach (System.Windows.Forms.RadioButton radioButton in My.MyProject.Forms.Form3.GroupBox1.Controls)
            {
                if (Operators.CompareString(radioButton.Text, COMStatus.Text, false) == 0)
                    radioButton.Checked = true;
            }
        }

        private void ComboBox13_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void ComboBox14_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void ComboBox10_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Module1_DataPublic.ReadData[7, 15] = checked((byte)ComboBox10.SelectedIndex);
        }

        private void ComboBox9_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Module1_DataPublic.ReadData[7, 17] = checked((byte)ComboBox9.SelectedIndex);
        }

        private void DGV_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {

        }

        private void EditMenu_Click(object sender, System.EventArgs e)
        {

        }

        private void ComboBox12_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Module1_DataPublic.ReadData[7, 16] = checked((byte)ComboBox12.SelectedIndex);

        }

        private void ComboBox11_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Module1_DataPublic.ReadData[7, 18] = checked((byte)ComboBox11.SelectedIndex);
        }

        private void ComboBox15_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Module1_DataPublic.ReadData[7, 6] = checked((byte)ComboBox15.SelectedIndex);

        }

        private void ComboBox16_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Module1_DataPublic.ReadData[7, 8] = checked((byte)ComboBox16.SelectedIndex);

        }

        private void ComboBox17_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Module1_DataPublic.ReadData[7, 9] = checked((byte)ComboBox17.SelectedIndex);

        }

        private void ComboBox18_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Module1_DataPublic.ReadData[7, 10] = checked((byte)ComboBox18.SelectedIndex);
        }

        private void ComboBox19_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Module1_DataPublic.ReadData[7, 14] = checked((byte)ComboBox19.SelectedIndex);
        }

        /// <summary>
        /// Disposes the component container only when called with disposing true. base.Dispose sits
        /// in finally, so it runs even if that disposal throws.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }
}
