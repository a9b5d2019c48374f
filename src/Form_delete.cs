/*
 * Lets the user choose worksheets of the active Excel workbook and apply one row or column
 * deletion or insertion to each chosen sheet in turn. Load fills the left list with sheet names;
 * buttons, double-clicks and the cell filter move or select names, and the right list is the
 * working set for every batch. Each batch handler first resolves every name in the right list,
 * aborting before any change if one is gone, then turns off screen updating and walks the list in
 * order, showing progress as current/total. The goon flag is shared by all batches: each sets it
 * true at the start, the stop button clears it, and it is checked once per sheet. The app field is
 * captured at load and used by every handler and by closing, so nothing works before
 * Form_delete_Load has run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop;
using Microsoft.CSharp;

namespace 兴东档案工具
{
    public partial class Form_delete : Form
    {
        /// <summary>
        /// Cleared only by button_stop_Click and reset to true when any batch starts; since it is
        /// read once per sheet, a stop never interrupts a sheet halfway, it only prevents the next
        /// one.
        /// </summary>
        bool goon = true;
        /// <summary>
        /// Assigned in Form_delete_Load; all batch handlers and FormClosing dereference it.
        /// </summary>
        Excel.Application app = null;
        public Form_delete()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sheets whose names contain '&lt;' or '&gt;' are never listed, so they can never be
        /// chosen for any operation. The defaults set here make the filter initially check whether
        /// cell A1 contains 卷内目录.
        /// </summary>
        private void Form_delete_Load(object sender, EventArgs e)
        {
            app = Globals.ThisAddIn.Application;
            foreach (Excel.Worksheet ws in app.ActiveWorkbook.Worksheets)
            {
                if (!ws.Name.Contains('<') && !ws.Name.Contains('>'))
                {
                    listBox1.Items.Add(ws.Name);
                }
            }
            comboBox_format.SelectedIndex = 0;
            textBox2.Text = "A1";
            textBox3.Text = "卷内目录";
        }

        /// <summary>
        /// New names are appended to the end of the right list, so the order of moves becomes the
        /// order in which batches process the sheets. Items.Remove drops the first equal string;
        /// sheet names are unique within a workbook, so exactly the moved entry leaves the left
        /// list.
        /// </summary>
        private void button_toright_Click(object sender, EventArgs e)
        {
            List<string> alst = new List<string>();

            //先保存，不然在下面删除的地方会出错
            foreach (string i in listBox1.SelectedItems)
            {
                alst.Add(i);
            }

            foreach (string i in alst)
            {
                listBox2.Items.Add(i);
                listBox1.Items.Remove(i);
            }
        }

        /// <summary>
        /// Mirror of button_toright_Click: names return to the end of the left list.
        /// </summary>
        private void button_toleft_Click(object sender, EventArgs e)
        {
            List<string> alst = new List<string>();

            //先保存，不然在下面删除的地方会出错
            foreach (string i in listBox2.SelectedItems)
            {
                alst.Add(i);
            }

            foreach (string i in alst)
            {
                listBox1.Items.Add(i);
                listBox2.Items.Remove(i);
            }
        }



        /// <summary>
        /// Double-clicking in the right list moves the current selection, not only the clicked
        /// item, back to the left list, exactly like the &lt; button.
        /// </summary>
        private void listBox2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            List<string> alst = new List<string>();

            //先保存，不然在下面删除的地方会出错
            foreach (string i in listBox2.SelectedItems)
            {
                alst.Add(i);
            }

            foreach (string i in alst)
            {
                listBox1.Items.Add(i);
                listBox2.Items.Remove(i);
            }
        }

        /// <summary>
        /// Same as the &gt; button: the whole current selection moves to the right list.
        /// </summary>
        private void listBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            List<string> alst = new List<string>();

            //先保存，不然在下面删除的地方会出错
            foreach (string i in listBox1.SelectedItems)
            {
                alst.Add(i);
            }

            foreach (string i in alst)
            {
                listBox2.Items.Add(i);
                listBox1.Items.Remove(i);
            }
        }

        private void button_stop_Click(object sender, EventArgs e)
        {
            goon = false;
        }

        /// <summary>
        /// The lists use MultiExtended selection, so selecting all is done item by item through
        /// SetSelected.
        /// </summary>
        private void button_leftall_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listBox1.Items.Count; i++)
            {
                listBox1.SetSelected(i, true);
            }
        }

        private void button_leftnone_Click(object sender, EventArgs e)
        {
            listBox1.ClearSelected();
        }

        /// <summary>
        /// Flips each item's selection individually, so selected items become unselected and the
        /// rest become selected.
        /// </summary>
        private void button_leftinv_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listBox1.Items.Count; i++)
            {
                listBox1.SetSelected(i, !listBox1.GetSelected(i));
            }
        }

        private void button_rightall_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listBox2.Items.Count; i++)
            {
                listBox2.SetSelected(i, true);
            }
        }

        private void button_rightnone_Click(object sender, EventArgs e)
        {
            listBox2.ClearSelected();
        }

        private void button_rightinv_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listBox2.Items.Count; i++)
            {
                listBox2.SetSelected(i, !listBox2.GetSelected(i));
            }
        }

        /// <summary>
        /// Tests one cell on every sheet named in either list and selects the names whose cell
        /// meets the condition. Both selections are cleared first, so afterwards exactly the
        /// matching sheets are selected. Names that Tool.GetPageByName cannot resolve are skipped
        /// without a message, while sheets whose comparison throws are gathered and reported
        /// together at the end.
        /// </summary>
        private void button_choose_Click(object sender, EventArgs e)
        {
            string scell = textBox2.Text.Trim();
            // Accepts only one letter followed by one digit other than 0 (there is no row 0), so
            // "A1" passes but "A0", "B12" or "AA1" is rejected.
            if (!string.IsNullOrEmpty(scell) && scell.Length == 2 && Char.IsLetter(Convert.ToChar(scell.Substring(0, 1))) && Char.IsNumber(Convert.ToChar(scell.Substring(1, 1))) && scell.Substring(1, 1) != "0")
            {
                ;//正确
            }
            else
            {
                MessageBox.Show("单元格地址错误" + "\n", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The combo box also accepts typed text; text that matches none of the seven cases
            // falls to default, bresult stays false and nothing is selected.
            if (string.IsNullOrEmpty(comboBox_format.Text.Trim()))
            {
                MessageBox.Show("条件错误" + "\n", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // An empty value box leaves sresult as "", so 包含, 开始 and 结尾 then match every sheet
            // whose cell text converts.
            string sresult = "";
            if (!string.IsNullOrEmpty(textBox3.Text))
                sresult = textBox3.Text;

            string scondition = comboBox_format.Text.Trim();
            List<string> sparry = new List<string>();
            foreach (string item in listBox1.Items)
            {
                sparry.Add(item);
            }
            foreach (string item in listBox2.Items)
            {
                sparry.Add(item);
            }
            listBox1.ClearSelected();
            listBox2.ClearSelected();
            string serror = "";
            foreach (string key in sparry)
            {
                Excel.Worksheet ws = Tool.GetPageByName(key);
                if (ws != null)
                {
                    Excel.Range rngcell = ws.get_Range(scell, System.Reflection.Missing.Value);
                    if (rngcell == null)
                    {
                        MessageBox.Show("单元格地址错误" + "\n", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    bool bresult = false;
                    try
                    {
                        switch (scondition)
                        {
                            case "包含":
                                bresult = Convert.ToString(rngcell.Value).Contains(sresult); break;
                            case "开始":
                                bresult = Convert.ToString(rngcell.Value).StartsWith(sresult); break;
                            case "结尾":
                                bresult = Convert.ToString(rngcell.Value).EndsWith(sresult); break;
                            case "等于":
                                bresult = Convert.ToString(rngcell.Value) == sresult; break;
                            case "大于":
                                // 大于 and 小于 compare as doubles; if either the cell or the value
                                // box cannot convert, for example an empty value box or text like
                                // "abc", the exception sends that sheet to serror instead of
                                // counting it as no match.
                                bresult = Convert.ToDouble(rngcell.Value) > Convert.ToDouble(sresult); break;
                            case "小于":
                                bresult = Convert.ToDouble(rngcell.Value) < Convert.ToDouble(sresult); break;
                            case "不等于":
                                bresult = Convert.ToString(rngcell.Value) != sresult; break;
                            default:
                                break;
                        }
                    }
                    catch
                    {
                        serror += ws.Name + "\n";
                        continue;
                    }

                    if (bresult)
                    {
                        // FindStringExact returns -1 when the name is absent; since each name sits
                        // in only one of the two lists, only one of these branches selects it.
                        if (listBox1.FindStringExact(key) >= 0)
                            listBox1.SetSelected(listBox1.FindStringExact(key), true);
                        if (listBox2.FindStringExact(key) >= 0)
                            listBox2.SetSelected(listBox2.FindStringExact(key), true);
                    }
                }
            }
            if (!string.IsNullOrEmpty(serror)) MessageBox.Show("以下表格无法进行对比，可能是数值无法进行转换\n" + serror, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }


        /// <summary>
        /// Parses a comma-separated position list that must be strictly ascending and start above
        /// 0. Returns an empty list for invalid input, which both delete handlers treat as an
        /// error. Examples: "1,2,5" gives [1,2,5]; "2,1", "1,1" or "0,3" gives an empty list;
        /// "1,,3" gives [1,3] because empty pieces are skipped; "1,x,3" also gives [1,3] because
        /// pieces that fail conversion are silently ignored.
        /// </summary>
        public List<int> getpositionfromstring(string s)
        {
            List<int> resultposlst = new List<int>();
            if (!string.IsNullOrEmpty(s))
            {
                int tempmax = 0;
                string[] poslst = s.Split(',');
                foreach (string item in poslst)
                {
                    if (!string.IsNullOrEmpty(item))
                    {
                        try
                        {
                            int iresult = Convert.ToInt32(item);
                            // tempmax starts at 0, so a first value of 0 or below also fails this
                            // test.
                            if (iresult <= tempmax || resultposlst.Contains(iresult))//判断是否从小到大排序，相等则不行
                                return new List<int>();
                            else
                            {
                                resultposlst.Add(iresult);
                                tempmax = iresult;
                            }
                        }
                        catch
                        {
                            ;
                        }
                    }
                }
            }
            return resultposlst;
        }

        /// <summary>
        /// Deletes the listed rows from every sheet in the right list. With an empty right list
        /// both loops do nothing and no message appears.
        /// </summary>
        private void button_deleterows_Click(object sender, EventArgs e)
        {
            label_jindudr.Text = "0/0";
            List<int> rowslst = getpositionfromstring(textBox_deleterows.Text.Trim());
            if (rowslst.Count == 0)
            {
                MessageBox.Show("地址填写错误，请重新填写", "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBox_deleterows.Select();
                return;
            }
            Excel.Worksheet ws = null;
            // Pre-check: the first name that no longer resolves stops the whole batch before any
            // sheet is touched.
            foreach (string item in listBox2.Items)
            {
                try
                {
                    ws = app.ActiveWorkbook.Sheets[item];
                }
                catch
                {
                    MessageBox.Show("sheet表已更改，无法找找名为" + item + "的sheet表", "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            try
            {
                int idr = 0;
                goon = true;
                // Screen updating stays off for the whole batch and is turned back on after the
                // loop, in the catch and when the form closes.
                app.ScreenUpdating = false;
                foreach (string item in listBox2.Items)
                {
                    idr++;
                    label_jindudr.Text = idr.ToString() + "/" + listBox2.Items.Count.ToString();
                    // DoEvents pumps the message queue so the progress label repaints between
                    // sheets while Excel is busy, and a click on 停止 ends the batch before the
                    // next sheet.
                    Application.DoEvents();
                    this.Update();
                    if (!goon) break;

                    Excel.Range rng = null;
                    ws = app.ActiveWorkbook.Sheets[item];
                    // Deletes from the highest position down so earlier deletions do not shift
                    // rows still waiting. With rows 2 and 5, deleting 2 first would move the old
                    // row 5 to 4 and the wrong row would go. This relies on the ascending order
                    // that getpositionfromstring enforces.
                    for (int i = rowslst.Count - 1; i >= 0; i--)
                    {
                        rng = ws.Rows[rowslst[i]];
                        rng.Delete(Excel.XlDirection.xlUp);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception ends the batch at the failing sheet; sheets already processed keep
                // their deletions.
                MessageBox.Show("删除行错误" + ",信息:" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                app.ScreenUpdating = true;
            }
            app.ScreenUpdating = true;
        }

        /// <summary>
        /// Same flow as button_deleterows_Click, but numeric positions index columns (3 is column
        /// C) and cells shift left.
        /// </summary>
        private void button_deletecolumns_Click(object sender, EventArgs e)
        {

            label_jindudc.Text = "0/0";
            List<int> columnslst = getpositionfromstring(textBox_deletecolumns.Text.Trim());
            if (columnslst.Count == 0)
            {
                MessageBox.Show("地址填写错误，请重新填写", "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBox_deletecolumns.Select();
                return;
            }
            Excel.Worksheet ws = null;
            foreach (string item in listBox2.Items)
            {
                try
                {
                    ws = app.ActiveWorkbook.Sheets[item];
                }
                catch
                {
                    MessageBox.Show("sheet表已更改，无法找找名为" + item + "的sheet表", "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            try
            {
                int idc = 0;
                goon = true;
                app.ScreenUpdating = false;
                foreach (string item in listBox2.Items)
                {
                    idc++;
                    label_jindudc.Text = idc.ToString() + "/" + listBox2.Items.Count.ToString();
                    Application.DoEvents();
                    this.Update();
                    if (!goon) break;

                    Excel.Range rng = null;
                    ws = app.ActiveWorkbook.Sheets[item];
                    // Highest index first, for the same reason as rows: with 1,3, column 3 goes
                    // before column 1 so column 3 is still the intended column.
                    for (int i = columnslst.Count - 1; i >= 0; i--)
                    {
                        rng = ws.Columns[columnslst[i]];
                        rng.Delete(Excel.XlDirection.xlToLeft);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("删除列错误" + ",信息:" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                app.ScreenUpdating = true;
            }
            app.ScreenUpdating = true;
        }

        /// <summary>
        /// No parsing is needed because both boxes have a designer Minimum of 1; no Maximum is set,
        /// so the control's default of 100 bounds both the position and the count.
        /// </summary>
        private void button_insertrows_Click(object sender, EventArgs e)
        {
            label_jinduir.Text = "0/0";
            Excel.Worksheet ws = null;
            foreach (string item in listBox2.Items)
            {
                try
                {
                    ws = app.ActiveWorkbook.Sheets[item];
                }
                catch
                {
                    MessageBox.Show("sheet表已更改，无法找找名为" + item + "的sheet表", "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            try
            {
                int ir = 0;
                goon = true;
                app.ScreenUpdating = false;
                foreach (string item in listBox2.Items)
                {
                    ir++;
                    label_jinduir.Text = ir.ToString() + "/" + listBox2.Items.Count.ToString();
                    Application.DoEvents();
                    this.Update();
                    if (!goon) break;

                    Excel.Range rng = null;
                    ws = app.ActiveWorkbook.Sheets[item];

                    // The decimal Value is cast to int to index the row; the range is fetched once
                    // per sheet and reused for every insertion.
                    rng = ws.Rows[(int)numericUpDown_insertrowpos.Value];
                    // Runs Insert count times; a count of 3 makes three single-row insertions,
                    // each pushing the cells down.
                    for (int i = 0; i < numericUpDown_insertrowcount.Value; i++)
                    {
                        rng.Rows.Insert(Excel.XlInsertShiftDirection.xlShiftDown, Excel.XlInsertFormatOrigin.xlFormatFromRightOrBelow);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("插入行错误" + ",信息:" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                app.ScreenUpdating = true;
            }
            app.ScreenUpdating = true;
        }

        /// <summary>
        /// Same flow as button_insertrows_Click, with columns shifting right and the format of
        /// inserted cells taken from the right or below.
        /// </summary>
        private void button_insertcolumns_Click(object sender, EventArgs e)
        {
            label_jinduic.Text = "0/0";
            Excel.Worksheet ws = null;
            foreach (string item in listBox2.Items)
            {
                try
                {
                    ws = app.ActiveWorkbook.Sheets[item];
                }
                catch
                {
                    MessageBox.Show("sheet表已更改，无法找找名为" + item + "的sheet表", "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            try
            {
                int ir = 0;
                goon = true;
                app.ScreenUpdating = false;
                foreach (string item in listBox2.Items)
                {
                    ir++;
                    label_jinduic.Text = ir.ToString() + "/" + listBox2.Items.Count.ToString();
                    Application.DoEvents();
                    this.Update();
                    if (!goon) break;

                    Excel.Range rng = null;
                    ws = app.ActiveWorkbook.Sheets[item];

                    rng = ws.Columns[(int)numericUpDown_insertcolumnpos.Value];
                    for (int i = 0; i < numericUpDown_insertcolumncount.Value; i++)
                    {
                        rng.Columns.Insert(Excel.XlInsertShiftDirection.xlShiftToRight, Excel.XlInsertFormatOrigin.xlFormatFromRightOrBelow);
                    }
                }
            }
            catch (Exception ex)
            {
                app.ScreenUpdating = true;
                MessageBox.Show("插入列错误" + ",信息:" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            app.ScreenUpdating = true;
        }

        /// <summary>
        /// Restores Excel redrawing in case the form closes while a batch loop is still running
        /// between DoEvents calls and has screen updating off.
        /// </summary>
        private void Form_delete_FormClosing(object sender, FormClosingEventArgs e)
        {
            app.ScreenUpdating = true;
        }

    }
}
