/*
 * Computes the date span of the file list on the selected worksheets of the workbook open in
 * Excel, and can also rewrite each listed date in one format. Sheets are moved between a candidate
 * list and a chosen list by hand, or are selected in bulk by testing one cell on every sheet.
 * calculate_starttest walks the chosen sheets from row 4 down, reading column E as a single date
 * or a start+end pair. In span mode it folds every row's dates into an earliest and a latest value
 * and writes them to I12. In rewrite mode it writes each row's normalised range back into column
 * E. The goon flag, which both stop buttons clear, lets a running pass be interrupted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace 兴东档案工具
{
    public partial class Form_calculatedate : Form
    {
        public Form_calculatedate() { InitializeComponent(); }
        /// <summary>
        /// Cleared by both stop buttons and set back to true at the start of each pass; the row
        /// loop checks it after pumping messages.
        /// </summary>
        bool goon = true;
        /// <summary>
        /// Captured in Load and used again in FormClosing, so closing depends on Load having run.
        /// </summary>
        Microsoft.Office.Interop.Excel.Application app = null;
        private void Form_calculatedate_Load(object sender, EventArgs e)
        {
            app = Globals.ThisAddIn.Application;

            // Sheets whose name contains "<" or ">" are never offered in either list.
            foreach (Microsoft.Office.Interop.Excel.Worksheet item in app.ActiveWorkbook.Worksheets)
            {
                if (!item.Name.Contains("<") && !item.Name.Contains(">"))
                {
                    listBox1.Items.Add(item.Name);
                }

            }
            // Index 0 is the no-fill mode, date index 2 is the 年月日 format, join index 2 is "至",
            // and the filter defaults to "包含" on A1 with the value 卷内目录.
            comboBox_buqi.SelectedIndex = 0;
            comboBox_date.SelectedIndex = 2;
            comboBox_join.SelectedIndex = 2;
            comboBox_format.SelectedIndex = 0;
            textBox2.Text = "A1";
            textBox3.Text = "卷内目录";
        }

        private void button_toright_Click(object sender, EventArgs e)
        {
            // Selected names are copied out first because removing items from listBox1 while
            // enumerating its SelectedItems would change the collection being iterated.
            List<string> templist = new List<string>();
            foreach (string psr in listBox1.SelectedItems)
            {
                templist.Add(psr);
            }
            foreach (string psr in templist)
            {

                listBox2.Items.Add(psr);
                // Remove deletes by value; worksheet names within a workbook are unique, so the
                // match is the item just copied.
                listBox1.Items.Remove(psr);

            }
        }

        /// <summary>
        /// Mirror of button_toright_Click, moving selected names from the chosen list back to the
        /// candidates.
        /// </summary>
        private void button_toleft_Click(object sender, EventArgs e)
        {
            List<string> templist = new List<string>();
            foreach (string psr in listBox2.SelectedItems)
            {
                templist.Add(psr);
            }
            foreach (string psr in templist)
            {

                listBox1.Items.Add(psr);
                listBox2.Items.Remove(psr);

            }
        }

        /// <summary>
        /// Double-click does the same as the "&lt;" button.
        /// </summary>
        private void listBox2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            List<string> templist = new List<string>();
            foreach (string psr in listBox2.SelectedItems)
            {
                templist.Add(psr);
            }
            foreach (string psr in templist)
            {

                listBox1.Items.Add(psr);
                listBox2.Items.Remove(psr);

            }
        }

        /// <summary>
        /// Double-click does the same as the "&gt;" button.
        /// </summary>
        private void listBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            List<string> templist = new List<string>();
            foreach (string psr in listBox1.SelectedItems)
            {
                templist.Add(psr);
            }
            foreach (string psr in templist)
            {

                listBox2.Items.Add(psr);
                listBox1.Items.Remove(psr);

            }
        }

        /// <summary>
        /// Shared by both stop buttons; it only takes effect when the running loop next calls
        /// DoEvents and checks goon.
        /// </summary>
        private void button_stop_Click(object sender, EventArgs e)
        {
            goon = false;
            return;
        }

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
        /// Toggles each item, so selected ones become unselected and the rest become selected.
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
        /// Tests the given cell on every listed sheet, in either list, against the chosen
        /// condition, and leaves exactly the matching sheets selected wherever they currently sit.
        /// </summary>
        private void button_choose_Click(object sender, EventArgs e)
        {
            string danyuangezhidizhi = textBox2.Text.Trim();
            // The address must be exactly one letter followed by one digit other than 0 (there is
            // no row 0). "A0" and longer addresses such as "AA1" or "A10" are rejected.
            if (string.IsNullOrEmpty(danyuangezhidizhi)  || danyuangezhidizhi.Length != 2 || !char.IsLetter(Convert.ToChar(danyuangezhidizhi.Substring(0, 1))) || !char.IsNumber(Convert.ToChar(danyuangezhidizhi.Substring(1, 1))) || danyuangezhidizhi.Substring(1, 1) == "0")
            {
                MessageBox.Show("单元格地址错误\n", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (string.IsNullOrEmpty(comboBox_format.Text.Trim()))
            {
                MessageBox.Show("条件错误\n", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // An empty value box leaves the condition as an empty string, which "包含" then matches
            // for any text.
            string tiaojian = "";
            if (!string.IsNullOrEmpty(textBox3.Text)) tiaojian = textBox3.Text;
            string tiaojianyunsuanfu = comboBox_format.Text.Trim();
            // Both lists are searched, so a sheet is tested whether or not it has already been
            // chosen.
            List<string> sheetName = new List<string>();
            foreach (string item in listBox1.Items)
            {
                sheetName.Add(item);
            }
            foreach (string item in listBox2.Items)
            {
                sheetName.Add(item);
            }
            // Clearing first means that afterwards the only selected items are this run's matches.
            listBox1.ClearSelected();
            listBox2.ClearSelected();

            string jiancha = "";
            foreach (string item in sheetName)
            {
                // A null result is treated as a missing sheet and skipped silently.
                var sheet = Tool.GetPageByName(item);
                if (sheet == null) continue;

                Microsoft.Office.Interop.Excel.Range cell = sheet.Range[danyuangezhidizhi];
                if (cell == null)
                {
                    MessageBox.Show("单元格地址错误\n", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                bool ismatch = false;
                try
                {
                    // Operator text must equal one of the combo entries exactly; any other text
                    // leaves ismatch false.
                    switch (tiaojianyunsuanfu)
                    {
                        case "包含":
                            ismatch = Convert.ToString(cell.Value).Contains(tiaojian);
                            break;
                        case "开始":
                            ismatch = Convert.ToString(cell.Value).StartsWith(tiaojian);
                            break;
                        case "结尾":
                            ismatch = Convert.ToString(cell.Value).EndsWith(tiaojian);
                            break;
                        case "等于":
                            ismatch = Convert.ToString(cell.Value) == tiaojian;
                            break;
                        case "大于":
                            ismatch = Convert.ToDouble(cell.Value) > Convert.ToDouble(tiaojian);
                            break;
                        case "小于":
                            ismatch = Convert.ToDouble(cell.Value) < Convert.ToDouble(tiaojian);
                            break;
                        case "不等于":
                            ismatch = Convert.ToString(cell.Value) != tiaojian;
                            break;
                    }
                }
                catch (Exception)
                {
                    jiancha += sheet.Name + "\n";
                    continue;
                }
                if (ismatch)
                {

                    // FindStringExact returns -1 when the name is not in that list, so only the
                    // list holding the sheet gets a selection.
                    if (listBox1.FindStringExact(item) >= 0) listBox1.SetSelected(listBox1.FindStringExact(item), true);
                    if (listBox2.FindStringExact(item) >= 0) listBox2.SetSelected(listBox2.FindStringExact(item), true);
                }

            }
            // The report is shown once, after all sheets have been tried, and lists each sheet
            // whose comparison threw.
            if (!string.IsNullOrEmpty(jiancha)) MessageBox.Show("以下表格无法进行对比，可能是数值无法进行转换\n" + jiancha, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        private void button_startcal_Click(object sender, EventArgs e)
        {
            calculate_starttest(true);
        }

        private void button_editdatestart_Click(object sender, EventArgs e)
        {
            calculate_starttest(false);
        }
        /// <summary>
        /// With calorcheck true, each sheet's dates are folded into an earliest and latest value
        /// and written to I12. With false, each row's date cell is rewritten in place. Errors from
        /// every sheet collect in jiancha and are reported once at the end.
        /// </summary>
        private void calculate_starttest(bool calorcheck)
        {
            string dateformat = comboBox_date.SelectedItem.ToString().Trim();
            string joinformat = comboBox_join.SelectedItem.ToString().Trim();
            // Only the chosen list (listBox2) is processed; an empty list ends here before goon is
            // reset.
            if (listBox2.Items.Count <= 0)
            {
                MessageBox.Show("请选择要操作的sheet表\n", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Reset so that a stop pressed during an earlier pass does not end this one
            // immediately.
            goon = true;

            int hangshu = 0;
            string jiancha = "";

            //开始循环每个列表选项
            foreach (string item in listBox2.Items)
            {
                // Progress reads sheet number over total, for example "3/10" on the third of ten
                // sheets.
                hangshu++;
                label_jindu.Text = hangshu.ToString() + "/" + listBox2.Items.Count.ToString();
                var sheet = Tool.GetPageByName(item);

                // "Yes" skips just this sheet; "No" returns at once, so errors already collected
                // are not shown.
                if (sheet == null)
                {
                    DialogResult result = MessageBox.Show("找不到这个表格\n" + "表格名称:" + item + "\nYES:跳过这个sheet表继续\nNO:终止处理当前程序", "错误", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                    if (result == DialogResult.Yes)
                    {
                        continue;
                    }
                    else if (result == DialogResult.No)
                    {
                        return;
                    }
                }

                // shijianmin holds the earliest date seen and shijianmax the latest. Each starts at
                // the opposite extreme so the first parsed date replaces both. If both are still at
                // these values at the end, no date was folded in.
                DateTime shijianmin = DateTime.MaxValue;
                DateTime shijianmax = DateTime.MinValue;
                //第四行开始直到目录结束

                for (int i = 4; i < sheet.Rows.CountLarge; i++)
                {
                    // Repainting and pumping messages here is what lets a click on a stop button
                    // run during the loop.
                    this.Update(); Application.DoEvents();
                    // Returns without writing I12 for the current sheet and without showing the
                    // collected errors.
                    if (!goon) return;
                    //如果检测到D列为空则结束
                    if (sheet.Rows[i].Cells[4].Value == null || string.IsNullOrEmpty(sheet.Rows[i].Cells[4].Text)) break;
                    // Rows whose column E is empty are skipped but do not end the scan; only an
                    // empty column D does.
                    if (!(sheet.Rows[i].Cells[5].Value == null || string.IsNullOrEmpty(sheet.Rows[i].Cells[5].Text)))
                    {
                        string tempriqi = Convert.ToString(sheet.Rows[i].Cells[5].Text);
                        // A leading apostrophe, such as the one this method writes to force text,
                        // is stripped before parsing.
                        tempriqi = tempriqi.Replace("'", "").Trim();
                        if (string.IsNullOrEmpty(tempriqi)) break;//日期信息为空的结束
                        // Every 年, 月, 日, "/" and "." becomes "/", and each range separator or
                        // whitespace becomes "+". For example "2023年1月5日至2023年2月" becomes
                        // "2023/1/5/+2023/2/".
                        string tihuangengshifu = "年月日/.";
                        string tihuangengshifu2 = "- 到至~～-\t\n\r";
                        foreach (var i2 in tihuangengshifu) tempriqi = tempriqi.Replace(i2.ToString(), "/");
                        foreach (var i2 in tihuangengshifu2) tempriqi = tempriqi.Replace(i2.ToString(), "+");
                        // Removes the "/" left by a trailing 日 or 月 before the separator, so the
                        // example becomes "2023/1/5+2023/2/".
                        tempriqi = tempriqi.Replace("/+", "+");
                        // The final trailing "/" is dropped, giving "2023/1/5+2023/2".
                        if (tempriqi.EndsWith("/")) tempriqi = tempriqi.Substring(0, tempriqi.Length - 1);
                        try
                        {
                            #region 处理日期
                            // Exactly one "+" marks a start and end pair; no "+" means a single
                            // date.
                            bool longtime = tempriqi.Split('+').Length == 2;

                            string qishirqi = tempriqi.Split('+')[0];
                            // MaxValue and MinValue act as "not parsed" markers and are checked
                            // below.
                            DateTime startdata = DateTime.MaxValue;
                            DateTime enddata = DateTime.MinValue;
                            // Digit-only forms: "20230105" becomes "2023/01/05" and "202301"
                            // becomes "2023/01"; any other length is recorded as an error and ends
                            // the sheet's scan.
                            if (!qishirqi.Contains('/'))
                            {
                                if (qishirqi.Length == 8)
                                {
                                    qishirqi = qishirqi.Substring(0, 4) + "/" + qishirqi.Substring(4, 2) + "/" + qishirqi.Substring(6, 2);
                                }
                                else if (qishirqi.Length == 6)
                                {
                                    qishirqi = qishirqi.Substring(0, 4) + "/" + qishirqi.Substring(4, 2);
                                }
                                else
                                {
                                    jiancha += sheet.Name + ":值错误" + i.ToString() + "行。内容:" + tempriqi.Replace('\n', ' ') + "\n";
                                    break;
                                }
                            }

                            // A year/month start is filled in only in the fill mode, as the first
                            // of the month. In the default mode startdata stays MaxValue and the
                            // check below rejects the row.
                            if (qishirqi.Split('/').Length == 2)
                            {
                                if (comboBox_buqi.SelectedItem.ToString() == "开始为当月最小结束则当月最大")
                                {
                                    startdata = new DateTime(Convert.ToInt32(qishirqi.Split('/')[0]), Convert.ToInt32(qishirqi.Split('/')[1]), 1);
                                }
                            }
                            else
                            {
                                // A full date is parsed by Convert.ToDateTime; a parse failure
                                // lands in the catch below.
                                startdata = Convert.ToDateTime(qishirqi);
                            }
                            if (longtime)
                            {
                                // The end part goes through the same digit-only expansion as the
                                // start.
                                string zhiqirqi = tempriqi.Split('+')[1];

                                if (!zhiqirqi.Contains('/'))
                                {
                                    if (zhiqirqi.Length == 8)
                                    {
                                        zhiqirqi = zhiqirqi.Substring(0, 4) + "/" + zhiqirqi.Substring(4, 2) + "/" + zhiqirqi.Substring(6, 2);
                                    }
                                    else if (zhiqirqi.Length == 6)
                                    {
                                        zhiqirqi = zhiqirqi.Substring(0, 4) + "/" + zhiqirqi.Substring(4, 2);
                                    }
                                    else
                                    {
                                        jiancha += sheet.Name + ":值错误" + i.ToString() + "行。内容:" + tempriqi.Replace('\n', ' ') + "\n";
                                        break;
                                    }
                                }
                                if (zhiqirqi.Split('/').Length == 2)
                                {
                                    if (comboBox_buqi.SelectedItem.ToString() == "开始为当月最小结束则当月最大")
                                    {
                                        // Month end is reached by adding one month to the first
                                        // and stepping back a day, for example 2023/2 gives
                                        // 2023-02-01, then 2023-03-01, then 2023-02-28.
                                        enddata = new DateTime(Convert.ToInt32(zhiqirqi.Split('/')[0]), Convert.ToInt32(zhiqirqi.Split('/')[1]), 1);
                                        enddata = enddata.AddMonths(1);
                                        enddata = enddata.AddDays(-1);
                                    }
                                }
                                else
                                {
                                    enddata = Convert.ToDateTime(zhiqirqi);
                                }
                            }

                            //检查是否有问题
                            if (longtime)
                            {
                                // A range is rejected if either side stayed at its marker value or
                                // the end precedes the start, for example "2023/3/1+2023/2/1".
                                if ((enddata < startdata || startdata == DateTime.MaxValue) || enddata == DateTime.MinValue)
                                {
                                    jiancha += sheet.Name + ":值错误" + i.ToString() + "行。内容:" + tempriqi.Replace('\n', ' ') + "\n";
                                    break;
                                }

                            }
                            else
                            {
                                // A single date is valid only if the start was actually parsed.
                                if (startdata == DateTime.MaxValue)
                                {
                                    jiancha += sheet.Name + ":值错误" + i.ToString() + "行。内容:" + tempriqi.Replace('\n', ' ') + "\n";
                                    break;
                                }
                            }
                            #endregion

                            // A single date becomes a one-day range so that the folding and output
                            // below treat both cases the same way.
                            if (enddata == DateTime.MinValue) { enddata = startdata; }

                            // Folding both ends into the sheet's running minimum and maximum
                            // covers rows that fall outside the earlier ones in either direction.
                            if (startdata < shijianmin) shijianmin = startdata;
                            if (startdata > shijianmax) shijianmax = startdata;
                            if (enddata < shijianmin) shijianmin = enddata;
                            if (enddata > shijianmax) shijianmax = enddata;



                            // In rewrite mode the row's own range is written back to the same E
                            // cell, with "+" as a placeholder joiner.
                            if (!calorcheck)
                            {
                                string outputvalue = "";
                                switch (dateformat)
                                {
                                    case "20230101":
                                        outputvalue = startdata.ToString("yyyyMMdd") + "+" + enddata.ToString("yyyyMMdd");
                                        break;
                                    case "2023.01.01":
                                        outputvalue = startdata.ToString("yyyy.MM.dd") + "+" + enddata.ToString("yyyy.MM.dd");
                                        break;
                                    case "2023年01月01日":
                                        outputvalue = startdata.ToString("yyyy年MM月dd日") + "+" + enddata.ToString("yyyy年MM月dd日");
                                        break;
                                }
                                // For equal dates the text is "X+X" of length 2n+1, so (2n+1-1)/2
                                // = n keeps just X; for example "20230101+20230101" (17
                                // characters) gives "20230101".
                                if (enddata == startdata && checkBox1.Checked)
                                {
                                    outputvalue = outputvalue.Substring(0, (outputvalue.Length - 1) / 2);
                                }
                                // An unmatched date format leaves the text empty, and then no join
                                // is applied.
                                if (outputvalue.Contains('+'))
                                {
                                    switch (joinformat)
                                    {
                                        case "空格":
                                            outputvalue = outputvalue.Replace("+", " ");
                                            break;
                                        case "回车":
                                            outputvalue = outputvalue.Replace("+", "\n");
                                            break;
                                        case "至":
                                            outputvalue = outputvalue.Replace("+", "至");
                                            break;
                                        case "-":
                                            outputvalue = outputvalue.Replace("+", "-");
                                            break;
                                    }
                                }
                                // The leading apostrophe makes Excel store the result as text
                                // rather than converting it to a date or number.
                                sheet.Cells[i, 5].Value = "'" + outputvalue;
                            }

                        }
                        catch (Exception)
                        {
                            // Any conversion failure, such as an invalid day, records the row and
                            // stops this sheet's scan; later rows are not read.
                            jiancha += sheet.Name + ":值错误" + i.ToString() + "行。内容:" + tempriqi.Replace('\n', ' ') + "\n";
                            break;
                        }


                    }
                }

                // Runs even after a break, so I12 gets the span of the rows parsed before the
                // first error.
                if (calorcheck)
                {
                    // The markers still being in place means no row contributed a date, so nothing
                    // is written.
                    if ((shijianmax < shijianmin || shijianmin == DateTime.MaxValue) || shijianmax == DateTime.MinValue)
                    {
                        jiancha += sheet.Name + ":值错误,计算错误\n";

                    }
                    else
                    {

                        string outputvalue = "";
                        switch (dateformat)
                        {
                            case "20230101":
                                // shijianmin is the earliest date, so it is written first as the
                                // start.
                                outputvalue = shijianmin.ToString("yyyyMMdd") + "+" + shijianmax.ToString("yyyyMMdd");
                                break;
                            case "2023.01.01":
                                outputvalue = shijianmin.ToString("yyyy.MM.dd") + "+" + shijianmax.ToString("yyyy.MM.dd");
                                break;
                            case "2023年01月01日":
                                outputvalue = shijianmin.ToString("yyyy年MM月dd日") + "+" + shijianmax.ToString("yyyy年MM月dd日");
                                break;
                        }

                        // The same halving as in rewrite mode, applied when every date on the
                        // sheet was the same day.
                        if (shijianmax == shijianmin && checkBox1.Checked)
                        {
                            outputvalue = outputvalue.Substring(0, (outputvalue.Length - 1) / 2);
                        }
                        if (outputvalue.Contains('+'))
                        {
                            switch (joinformat)
                            {
                                case "空格":
                                    outputvalue = outputvalue.Replace("+", " ");
                                    break;
                                case "回车":
                                    outputvalue = outputvalue.Replace("+", "\n");
                                    break;
                                case "至":
                                    outputvalue = outputvalue.Replace("+", "至");
                                    break;
                                case "-":
                                    outputvalue = outputvalue.Replace("+", "-");
                                    break;
                            }
                        }
                        // The span is written to the fixed cell I12, again with an apostrophe to
                        // keep it as text.
                        sheet.Range["I12"].Value = "'" + outputvalue;
                    }




                }

            }

            // Answering Yes copies the whole error list to the clipboard.
            if (!string.IsNullOrEmpty(jiancha) && MessageBox.Show("错误，信息如下，选择OK复制到剪切板\n" + jiancha, "错误", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) Clipboard.SetText(jiancha);

        }

        /// <summary>
        /// Restores Excel screen updating on the application captured in Load.
        /// </summary>
        private void Form_calculatedate_FormClosing(object sender, FormClosingEventArgs e)
        {
            app.ScreenUpdating = true;
        }
    }
}
