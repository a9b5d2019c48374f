using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace 兴东档案工具
{
    public partial class Form_addset : Form
    {
        /// <summary>
        /// Set on Load; the click and closing handlers assume Load has run.
        /// </summary>
        Excel.Application app = null;
        public Form_addset()
        {
            InitializeComponent();
        }

        private void Form_addset_Load(object sender, EventArgs e)
        {
            app = Globals.ThisAddIn.Application;
            Tool.ListSheets(listBox1);
        }

        /// <summary>
        /// 用样板文件中<模板卷内目录xxd>的设置列（第8、9、10列）覆盖选中表格的同样三列：值、公式和格式
        /// </summary>
        private void button_start_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedItems.Count <= 0)
            {
                MessageBox.Show("请选择要操作的sheet表\n", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            app.ScreenUpdating = false;
            // Saved so the sheet that was active before the run is shown again at the end.
            Excel.Worksheet active = app.ActiveSheet;
            Excel.Worksheet template = Tool.CopySheetFromSampleBySheetName_normal(app.ActiveWorkbook, "<模板卷内目录xxd>");
            int hangshu = 0;
            foreach (string item in listBox1.SelectedItems)
            {
                hangshu++;
                label_jindu.Text = hangshu.ToString() + "/" + listBox1.SelectedItems.Count.ToString();
                // Lets the progress label repaint while the loop runs.
                Application.DoEvents();
                Excel.Worksheet sheet = Tool.GetPageByName(item);
                if (sheet == null) continue;
                // Whole columns H:J, so values, formulas and formats all replace the target's.
                template.Columns["H:J"].Copy(sheet.Columns["H:J"]);
            }
            // Deleting a sheet would otherwise ask for confirmation.
            app.DisplayAlerts = false;
            template.Delete();
            app.DisplayAlerts = true;
            active.Activate();
            app.ScreenUpdating = true;
        }

        private void Form_addset_FormClosing(object sender, FormClosingEventArgs e)
        {
            app.ScreenUpdating = true;
        }
    }
}
