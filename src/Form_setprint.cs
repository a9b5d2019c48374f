using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace 兴东档案工具
{
    public partial class Form_setprint : Form
    {
        Excel.Application app = null;
        public Form_setprint()
        {
            InitializeComponent();
        }

        private void Form_setprint_Load(object sender, EventArgs e)
        {
            app = Globals.ThisAddIn.Application;
            Tool.ListSheets(listBox1);
            // Rows 1 to 3 repeat at the top of every printed page by default.
            textBox_title.Text = "$1:$3";
            comboBox_orientation.SelectedIndex = 0;
            comboBox_fit.SelectedIndex = 0;
        }

        /// <summary>
        /// 为每个选中表格设置打印区域（空为已用区域）、标题行、方向和缩放
        /// </summary>
        private void button_start_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedItems.Count <= 0)
            {
                MessageBox.Show("请选择要操作的sheet表\n", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string area = textBox_area.Text.Trim();
            try
            {
                // Restored after the try as well, since the catch does not rethrow.
                app.ScreenUpdating = false;
                int hangshu = 0;
                foreach (string item in listBox1.SelectedItems)
                {
                    hangshu++;
                    label_jindu.Text = hangshu.ToString() + "/" + listBox1.SelectedItems.Count.ToString();
                    Application.DoEvents();
                    Excel.Worksheet sheet = Tool.GetPageByName(item);
                    if (sheet == null) continue;
                    Excel.PageSetup setup = sheet.PageSetup;
                    // An empty area box gives each sheet its own used range.
                    setup.PrintArea = string.IsNullOrEmpty(area) ? sheet.UsedRange.Address : area;
                    setup.PrintTitleRows = textBox_title.Text.Trim();
                    setup.Orientation = comboBox_orientation.SelectedIndex == 1 ? Excel.XlPageOrientation.xlLandscape : Excel.XlPageOrientation.xlPortrait;
                    // Matched on the shown text. Any other choice leaves the sheet's scaling as it
                    // was.
                    switch (comboBox_fit.Text)
                    {
                        case "无缩放":
                            setup.Zoom = 100;
                            break;
                        case "所有列一页":
                            // Excel uses FitToPagesWide/Tall only while Zoom is False.
                            // FitToPagesTall set to false lets the height run to as many pages as
                            // needed.
                            setup.Zoom = false;
                            setup.FitToPagesWide = 1;
                            setup.FitToPagesTall = false;
                            break;
                        case "整页一页":
                            setup.Zoom = false;
                            setup.FitToPagesWide = 1;
                            setup.FitToPagesTall = 1;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // One failing sheet stops the loop. Sheets set before it keep their settings.
                MessageBox.Show("设置打印错误" + ",信息:" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            app.ScreenUpdating = true;
        }

        private void Form_setprint_FormClosing(object sender, FormClosingEventArgs e)
        {
            app.ScreenUpdating = true;
        }
    }
}
