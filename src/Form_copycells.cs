using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace 兴东档案工具
{
    public partial class Form_copycells : Form
    {
        Excel.Application app = null;
        Excel.Worksheet source = null;
        // 与comboBox_mode的选项顺序一致：全部、格式、列宽、数值
        readonly Excel.XlPasteType[] pastetypes = { Excel.XlPasteType.xlPasteAll, Excel.XlPasteType.xlPasteFormats, Excel.XlPasteType.xlPasteColumnWidths, Excel.XlPasteType.xlPasteValues };

        public Form_copycells()
        {
            InitializeComponent();
        }

        private void Form_copycells_Load(object sender, EventArgs e)
        {
            app = Globals.ThisAddIn.Application;
            Tool.ListSheets(listBox1);
            // 复制区域为打开窗口时当前表格的选择区域
            source = app.ActiveSheet;
            textBox_address.Text = app.Selection.Address;
            comboBox_mode.SelectedIndex = 0;
        }

        /// <summary>
        /// 把复制区域按复制方式复制到每个选中表格的相同位置
        /// </summary>
        private void button_start_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedItems.Count <= 0)
            {
                MessageBox.Show("请选择要操作的sheet表\n", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Excel.Range range;
            try
            {
                // Resolved on the sheet captured at Load, not on whichever sheet is active now.
                range = source.Range[textBox_address.Text.Trim()];
            }
            catch
            {
                MessageBox.Show("复制区域地址错误\n", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            app.ScreenUpdating = false;
            int hangshu = 0;
            foreach (string item in listBox1.SelectedItems)
            {
                hangshu++;
                label_jindu.Text = hangshu.ToString() + "/" + listBox1.SelectedItems.Count.ToString();
                Application.DoEvents();
                Excel.Worksheet sheet = Tool.GetPageByName(item);
                if (sheet == null) continue;
                // Copy runs before every paste so each paste takes the source range from the
                // clipboard.
                range.Copy();
                // Pastes to the same address on each target: $B$2:$D$5 goes to B2:D5. The index
                // stays 0–3 because Load selects 0 and DropDownList allows no free text.
                sheet.Range[range.Address].PasteSpecial(pastetypes[comboBox_mode.SelectedIndex]);
            }
            app.ScreenUpdating = true;
        }

        private void Form_copycells_FormClosing(object sender, FormClosingEventArgs e)
        {
            app.ScreenUpdating = true;
        }
    }
}
