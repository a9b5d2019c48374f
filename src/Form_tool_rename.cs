using System;
using System.Linq;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace 兴东档案工具
{
    public partial class Form_tool_rename : Form
    {
        Excel.Application app = null;
        public Form_tool_rename()
        {
            InitializeComponent();
        }

        private void Form_tool_rename_Load(object sender, EventArgs e)
        {
            app = Globals.ThisAddIn.Application;
            Tool.ListSheets(listBox1);
            textBox_cell.Text = "I2";
        }

        /// <summary>
        /// 每个选中表格改名为 前缀+单元格的文字+后缀；名称为空、超过31个字符、含有Excel不允许的字符或已被使用时保持原名
        /// </summary>
        private void button_start_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedItems.Count <= 0)
            {
                MessageBox.Show("请选择要操作的sheet表\n", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Copied first because DoEvents below also handles clicks on the list box, which would
            // otherwise change the selection being looped over.
            string[] sheetName = listBox1.SelectedItems.Cast<string>().ToArray();
            int hangshu = 0;
            string jiancha = "";
            foreach (string item in sheetName)
            {
                hangshu++;
                label_jindu.Text = hangshu.ToString() + "/" + sheetName.Length.ToString();
                Application.DoEvents();
                Excel.Worksheet sheet = Tool.GetPageByName(item);
                if (sheet == null) continue;
                string name;
                try
                {
                    // Text is the cell as displayed, so 0.5 formatted as a percentage gives "50%".
                    name = textBox_prefix.Text + sheet.Range[textBox_cell.Text.Trim()].Text + textBox_suffix.Text;
                }
                catch
                {
                    // A bad address ends the run at once. Sheets already renamed keep their new
                    // names, and neither the list nor the kept-name report is updated.
                    MessageBox.Show("单元格地址错误\n", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                string error = "";
                if (string.IsNullOrEmpty(name)) error = "名称为空";
                else if (name.Length > 31) error = "名称超过31个字符";
                else if (name.IndexOfAny(new[] { ':', '\\', '/', '?', '*', '[', ']' }) >= 0) error = "名称含有不允许的字符";
                else
                {
                    foreach (Excel.Worksheet other in app.ActiveWorkbook.Worksheets)
                    {
                        // Excel ignores case in sheet names. Skipping the sheet's own name lets it
                        // keep its name or change only its case, e.g. Sheet1 to SHEET1.
                        if (other.Name != item && string.Equals(other.Name, name, StringComparison.OrdinalIgnoreCase)) error = "名称已被使用";
                    }
                }
                if (error != "")
                {
                    jiancha += item + "→" + name + "：" + error + "\n";
                    continue;
                }
                sheet.Name = name;
            }
            listBox1.Items.Clear();
            Tool.ListSheets(listBox1);
            if (!string.IsNullOrEmpty(jiancha)) MessageBox.Show("以下表格保持原名\n" + jiancha, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void Form_tool_rename_FormClosing(object sender, FormClosingEventArgs e)
        {
            app.ScreenUpdating = true;
        }
    }
}
