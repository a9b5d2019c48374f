using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace 兴东档案工具
{
    public partial class Form_calculatecompany : Form
    {
        Excel.Application app = null;
        public Form_calculatecompany()
        {
            InitializeComponent();
        }

        private void Form_calculatecompany_Load(object sender, EventArgs e)
        {
            app = Globals.ThisAddIn.Application;
            Tool.ListSheets(listBox1);
            textBox_separator.Text = "、";
            textBox_cell.Text = "I4";
        }

        /// <summary>
        /// 每个选中表格目录行（第4行起，D列有内容）C列的责任者去重后按出现顺序用分隔符连接，写入单元格
        /// </summary>
        private void button_start_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedItems.Count <= 0)
            {
                MessageBox.Show("请选择要操作的sheet表\n", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string cell;
            try
            {
                // Resolving the address on the first selected sheet rejects bad input before
                // anything is written. Address gives the absolute form, so "I4" becomes "$I$4" for
                // every sheet.
                cell = Tool.GetPageByName((string)listBox1.SelectedItems[0]).Range[textBox_cell.Text.Trim()].Address;
            }
            catch
            {
                MessageBox.Show("单元格地址错误\n", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            app.ScreenUpdating = false;
            int hangshu = 0;
            string jiancha = "";
            foreach (string item in listBox1.SelectedItems)
            {
                hangshu++;
                label_jindu.Text = hangshu.ToString() + "/" + listBox1.SelectedItems.Count.ToString();
                Application.DoEvents();
                Excel.Worksheet sheet = Tool.GetPageByName(item);
                if (sheet == null) continue;
                List<string> companies = new List<string>();
                // Starts at row 4 and stops at the first row whose column D is empty.
                for (int i = 4; !string.IsNullOrEmpty(Convert.ToString(sheet.Cells[i, 4].Value)); i++)
                {
                    // Uses the displayed text. Blank names are skipped and repeats are kept once,
                    // in order of first appearance.
                    string company = sheet.Cells[i, 3].Text.Trim();
                    if (company != "" && !companies.Contains(company)) companies.Add(company);
                }
                if (companies.Count == 0)
                {
                    // Such sheets are left unwritten and listed in the report at the end.
                    jiancha += sheet.Name + ":没有责任者\n";
                    continue;
                }
                // The leading apostrophe stores the result as text. With C holding 甲, 乙, 甲 and
                // separator "、", the cell gets "甲、乙".
                sheet.Range[cell].Value = "'" + string.Join(textBox_separator.Text, companies);
            }
            app.ScreenUpdating = true;

            // Yes copies the collected errors to the clipboard.
            if (!string.IsNullOrEmpty(jiancha) && MessageBox.Show("错误，信息如下，选择OK复制到剪切板\n" + jiancha, "错误", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) Clipboard.SetText(jiancha);
        }

        private void Form_calculatecompany_FormClosing(object sender, FormClosingEventArgs e)
        {
            app.ScreenUpdating = true;
        }
    }
}
