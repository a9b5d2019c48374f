using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace 兴东档案工具
{
    public partial class Form_getalldata : Form
    {
        Excel.Application app = null;
        public Form_getalldata()
        {
            InitializeComponent();
        }

        private void Form_getalldata_Load(object sender, EventArgs e)
        {
            app = Globals.ThisAddIn.Application;
            Tool.ListSheets(listBox1);
            // A1为“卷内目录”的表格默认选中
            for (int i = 0; i < listBox1.Items.Count; i++)
            {
                if (Tool.GetPageByName((string)listBox1.Items[i]).Range["A1"].Text.Contains("卷内目录")) listBox1.SetSelected(i, true);
            }
        }

        /// <summary>
        /// 在文件末尾生成（或清空已有的）数据汇总(brinodor)：第1行为表头，之后每个选中的表格一行，全部为引用公式。
        /// 第r+2列引用该表格设置列的I(r)，表头和颜色来自第一个选中表格的H列
        /// </summary>
        private void button_start_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedItems.Count <= 0)
            {
                MessageBox.Show("请选择要操作的sheet表\n", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            List<string> sheetName = listBox1.SelectedItems.Cast<string>().ToList();
            app.ScreenUpdating = false;
            Excel.Workbook workbook = app.ActiveWorkbook;
            // An existing summary sheet is cleared of contents and formats rather than recreated,
            // so it keeps its position.
            Excel.Worksheet data = Tool.GetPageByName("数据汇总(brinodor)");
            if (data == null)
            {
                data = workbook.Worksheets.Add(After: workbook.Sheets[workbook.Sheets.Count]);
                data.Name = "数据汇总(brinodor)";
            }
            else
            {
                data.Cells.Clear();
            }

            // Headers, colors and the number of setting rows come from the first selected sheet
            // only; every other sheet is read at the same rows.
            Excel.Worksheet first = Tool.GetPageByName(sheetName[0]);
            data.Cells[1, 1].Value = "序号";
            data.Cells[1, 2].Value = "Sheet表名";
            data.Cells[1, 3].Value = "件数";
            int lastset = 1;
            while (!string.IsNullOrEmpty(Convert.ToString(first.Cells[lastset + 1, 8].Value))) lastset++;
            for (int r = 2; r <= lastset; r++)
            {
                data.Cells[1, r + 2].Value = first.Cells[r, 8].Value;
                data.Cells[1, r + 2].Interior.Color = first.Cells[r, 8].Interior.Color;
            }

            int hangshu = 0;
            foreach (string item in sheetName)
            {
                hangshu++;
                label_jindu.Text = hangshu.ToString() + "/" + sheetName.Count.ToString();
                Application.DoEvents();
                // The name is quoted and its single quotes doubled, so A'B becomes ='A''B'!.
                string reference = "='" + item.Replace("'", "''") + "'!";
                data.Cells[hangshu + 1, 1].Value = hangshu;
                // The apostrophe keeps names such as "001" as text.
                data.Cells[hangshu + 1, 2].Value = "'" + item;
                // Substring drops the leading "=" so the reference can sit inside COUNTA. It
                // counts non-empty D cells from row 4 down to row 1048576.
                data.Cells[hangshu + 1, 3].Formula = "=COUNTA(" + reference.Substring(1) + "D4:D1048576)";
                for (int r = 2; r <= lastset; r++)
                {
                    // Setting row r maps to column r+2: I2 goes to column 4.
                    data.Cells[hangshu + 1, r + 2].Formula = reference + "I" + r;
                }
            }
            data.Activate();
            app.ScreenUpdating = true;
        }

        private void Form_getalldata_FormClosing(object sender, FormClosingEventArgs e)
        {
            app.ScreenUpdating = true;
        }
    }
}
