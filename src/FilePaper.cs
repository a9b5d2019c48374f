using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using 兴东档案工具.Properties;

namespace 兴东档案工具
{
    public partial class FilePaper : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        private Microsoft.Office.Interop.Excel.Application app;
        private bool pass = false;
        private ResourceManager man = Resources.ResourceManager;

        internal Microsoft.Office.Tools.Ribbon.RibbonTab tab_record;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group_filelist;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btn_addset;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btn_getalldata;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btn_outfirstpage;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btn_outbeikao;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btn_samplepage;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group_ocr;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btn_img2filelistpage;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btn_pdf2filelistpage;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btn_结巴分词;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group_tongyong;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btn_copys;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btn_calculatedate;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btn_calculatecompany;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btn_checkcells;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button_setprint;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group_data;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button_outlist;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btn_outjibei;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator1;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator4;
        internal Microsoft.Office.Tools.Ribbon.RibbonComboBox comboBox_min;
        internal Microsoft.Office.Tools.Ribbon.RibbonComboBox comboBox_max;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group_admintool;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btn_customsample;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btn_usedefaultsample;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button_testcode;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group_help;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel label_tips;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button_connectxxd;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button_getcode;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator2;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button_delete;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button2;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button_replacepagejoin;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator5;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button_setprintjuannei;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator6;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button_getjuannei;
        internal Microsoft.Office.Tools.Ribbon.RibbonButtonGroup buttonGroup1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btn_addnewjuannei;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group_tools;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton btn_addpic;

        /// <summary>
        /// 启动验证
        /// </summary>
        private void Ribbon_brinodor_Load(object sender, Microsoft.Office.Tools.Ribbon.RibbonUIEventArgs e)
        {
            int sub_day = Tools.Sytem.GetDaysleft();
            sub_day = 999;
            label_tips.Label = "试用期剩余" + sub_day + "天";

            if (sub_day <= 0)
            {
                pass = true;
                //只能激活码
                group_help.Visible = true;

                //隐藏群组
                group_tongyong.Visible = false;
                group_filelist.Visible = false;
                group_data.Visible = false;
                group_ocr.Visible = false;
                group_admintool.Visible = false;
            }

            /* 释放文件 */
            string resourceDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources");
            // Resource files are written into a Resources folder under the add-in's base
            // directory, and the folder is created first when it is missing.
            if (!Directory.Exists(resourceDir)) Directory.CreateDirectory(resourceDir);
            var files = new string[] { "char_state_tab.json", "cn_synonym.txt", "dict.txt", "idf.txt", "list.txt", "pos_prob_emit.json",
                "pos_prob_start.json", "pos_prob_trans.json", "prob_emit.json", "prob_trans.json", "stopwords.txt" };
            foreach (var file in files)
            {
                string resourcefullFile = Path.Combine(resourceDir, file);
                // Only missing files are written, so a file already on disk is kept and not
                // overwritten from the resource manager.
                if (!File.Exists(resourcefullFile)) File.WriteAllText(resourcefullFile, man.GetString(file));
            }

            // The ribbon keeps the Excel Application from the add-in, and every handler below uses
            // it.
            app = Globals.ThisAddIn.Application;
        }

        /// <summary>
        /// 样板文件
        /// </summary>
        private void btn_samplepage_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            foreach (Workbook wor in app.Workbooks)
            {
                // Workbook.Name includes the extension once a workbook is saved, so only a
                // workbook named exactly "样板文件" with no extension matches here.
                if (wor.Name == "样板文件")
                {
                    MessageBox.Show("已经打开了样板文件的同名表格“样板文件”，无法打开样板文件。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            Tool.OpenSampleFile(app, "注意事项");
        }

        /// <summary>
        /// 生成目录
        /// </summary>
        private void btn_addset_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Form_addset formset = new Form_addset();
            formset.Show();
        }

        /// <summary>
        /// 结巴分词
        /// </summary>
        private void btn_结巴分词_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Dictionary<string, int> sub = new Dictionary<string, int>();

            JiebaNet.Segmenter.JiebaSegmenter seg = new JiebaNet.Segmenter.JiebaSegmenter();
            // Nothing happens when the workbook has no sheet named "数据表".
            Worksheet table = Tool.GetPageByName("数据表");
            if (table == null) return;
            // The fixed range reads rows 2 to 2507 whatever the sheet holds. Value2 returns a
            // 1-based array, so the loops start at 1.
            Range range = table.Range["b2", "i2507"];
            object[,] arry = range.Value2;
            for (int rc = 1; rc <= arry.GetLength(0); rc++)
            {

                // Index 7 of the 1-based array is column H, because the range starts at column B.
                // An empty H cell gives "", which has no words.
                string txt = Convert.ToString(arry[rc, 7]);
                // Each key joins columns B to F and the quoted word with commas. The output loop
                // splits the key on commas again, so a cell that holds a comma spreads over more
                // output columns.
                string others = arry[rc, 1] + "," + arry[rc, 2] + "," + arry[rc, 3] + "," + arry[rc, 4] + "," + arry[rc, 5];
                string[] strs = seg.Cut(txt).ToArray();
                foreach (string st in strs)
                {
                    string values = others + "," + "\"" + st + "\"";
                    // Identical column B–F values with the same word are counted under one key.
                    // The output sheet gets one row per distinct key.
                    if (sub.Keys.Contains(values))
                    {
                        sub[values] = sub[values] + 1;
                    }
                    else
                    {
                        sub.Add(values, 1);
                    }
                }
            }

            Worksheet sheet;
            // Worksheets.Add puts the new sheet before the active sheet and makes it active.
            sheet = app.Worksheets.Add();

            int x = 0;
            // Screen updating is off while cells are written one by one, and turned back on after
            // the loop.
            app.ScreenUpdating = false;
            foreach (string t in sub.Keys)
            {
                x++;
                string[] y = t.Split(',');
                for (int a = 0; a < y.Length; a++)
                {
                    // Rows start at 1 and follow the dictionary's enumeration order. Each
                    // comma-separated part goes to its own column, starting at A.
                    sheet.Cells[x, a + 1].Value = y[a];
                }
                // The key's count goes to the column after its last part.
                sheet.Cells[x, y.Length + 1].Value = sub[t];
            }
            app.ScreenUpdating = true;

        }

        /// <summary>
        /// 计算工龄
        /// </summary>
        private void btn_calculatedate_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Form_calculatedate form = new Form_calculatedate();
            form.Show();
        }

        /// <summary>
        /// 复制粘贴
        /// </summary>
        private void btn_copys_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Form_copycells form = new Form_copycells();
            form.Show();
        }

        /// <summary>
        /// 日期换算
        /// </summary>
        private void btn_calculatecompany_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Form_calculatecompany form = new Form_calculatecompany();
            form.Show();
        }

        /// <summary>
        /// 设置打印
        /// </summary>
        private void btn_setprint_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Form_setprint form = new Form_setprint();
            form.Show();
        }

        private void btn_checkcells_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            ToolsIn.ShowTaskPlan(new UserControl_filelist(), "多功能编辑器", 330, true);
        }

        /// <summary>
        /// 删除添加行列
        /// </summary>
        private void button_delete_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Form_delete form = new Form_delete();
            form.Show();
        }

        private void btn_rename_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Form_tool_rename form = new Form_tool_rename();
            form.Show();
        }

        /// <summary>
        /// 汇总数据
        /// </summary>
        private void btn_getalldata_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            // The handlers below work only on the active sheet and workbook of the Excel instance.
            if (app.ActiveSheet == null) return;
            // An unsaved workbook's FullName is only its window name with no extension, so an
            // empty extension means it has never been saved and gets the "save first" message. Any
            // other extension gets the "save as .xlsx" message.
            if (string.IsNullOrEmpty(app.ActiveWorkbook.FullName) || !app.ActiveWorkbook.FullName.ToLower().EndsWith(".xlsx"))
            {
                string ptg = Path.GetExtension(app.ActiveWorkbook.FullName);
                if (string.IsNullOrEmpty(ptg))
                {
                    MessageBox.Show("请先保存文件，必须为.XLSX格式", "文件格式错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    MessageBox.Show("当前格式为" + ptg + "，请另存为.XLSX格式再试", "文件格式错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            Form_getalldata form = new Form_getalldata();
            form.Show();
        }

        private void button_outlist_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Worksheet sheet = this.app.ActiveSheet;
            if (sheet == null) return;

            // The sheet name only has to contain the marker, so numbered copies such as
            // "数据汇总(brinodor)2" are accepted too.
            if (!sheet.Name.Contains("数据汇总(brinodor)"))
            {
                MessageBox.Show("没有找到表格<数据汇总(brinodor)>，请先选择一个表名以“数据汇总(brinodor)”开头的表格，或者重新统计数据获得此表。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A used range of one row holds only the header row, so there is nothing to export.
            if (sheet.UsedRange.Rows.Count <= 1)
            {
                MessageBox.Show("<数据汇总(brinodor)>中没有数据，请先统计数据。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int minrow = 2;
            int mincolumn = 4;
            // The last row is taken from the used range's row count, so row 1 of the used range is
            // taken to be sheet row 1.
            int maxrow = sheet.UsedRange.Rows.Count;
            int maxcolumn = 14;
            // With maxrow 10, Value returns a 1-based array of 9 rows (rows 2 to 10) by 11 columns
            // (D to N).
            object[,] arry = sheet.Range[sheet.Cells[minrow, mincolumn], sheet.Cells[maxrow, maxcolumn]].Value;

            // Turning alerts off keeps Delete() from asking for confirmation. Both settings are
            // turned back on at the end of the method.
            app.DisplayAlerts = false;
            app.ScreenUpdating = false;
            Worksheet newsheet = Tool.CopySheetFromSampleBySheetName_normal(app.ActiveWorkbook, "<模板案卷目录xxd>");
            // Copy() with no target puts the copied sheet into a new workbook and makes it active.
            // So xsheet is that copy, and the template sheet can then be deleted from the source
            // workbook.
            newsheet.Copy();
            Worksheet xsheet = app.ActiveSheet;
            newsheet.Delete();
            xsheet.Activate();
            // Data is written from row 4 down, so rows 1 to 3 of the copied template are left as
            // they are.
            Range range = xsheet.Cells[4, 1];
            range.Resize[maxrow - minrow + 1, maxcolumn - mincolumn + 1].Value2 = arry;

            // Borders, wrapping, centring and row heights are applied to the whole used range,
            // including the template's own rows.
            xsheet.UsedRange.Borders.LineStyle = XlLineStyle.xlContinuous;
            xsheet.UsedRange.WrapText = true;
            xsheet.UsedRange.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            xsheet.UsedRange.VerticalAlignment = XlVAlign.xlVAlignCenter;
            xsheet.UsedRange.Rows.AutoFit();

            app.DisplayAlerts = true;
            app.ScreenUpdating = true;
        }

        /// <summary>
        /// 新增卷内目录：复制样板中的卷内目录模板到本文件末尾，命名为下一个没有用过的“卷内目录N”
        /// </summary>
        private void btn_addnewjuannei_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            if (app.ActiveWorkbook == null) return;
            int n = 1;
            while (Tool.GetPageByName("卷内目录" + n) != null) n++;
            app.ScreenUpdating = false;
            Worksheet sheet = Tool.CopySheetFromSampleBySheetName_normal(app.ActiveWorkbook, "<模板卷内目录xxd>");
            sheet.Name = "卷内目录" + n;
            app.ScreenUpdating = true;
        }

        /// <summary>
        /// 使用自定义样板：选择的文件替换正在使用的样板文件
        /// </summary>
        private void btn_customsample_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = "选择自己的样板文件";
            dialog.Filter = "Excel文件(*.xlsx)|*.xlsx";
            if (dialog.ShowDialog() != DialogResult.OK) return;
            Tool.UseSampleFile(dialog.FileName);
        }

        /// <summary>
        /// 使用默认样板：软件自带的样板替换正在使用的样板文件
        /// </summary>
        private void btn_usedefaultsample_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Tool.UseSampleFile(Tool.DefaultSampleFile);
            MessageBox.Show("已使用软件自带的样板文件。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 导出卷内目录：复制当前带有设置的卷内目录到新文件，公式写死为值，删除设置列
        /// </summary>
        private void button_getjuannei_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Worksheet sheet = app.ActiveSheet;
            if (sheet == null) return;
            if (!sheet.Range["A1"].Text.Contains("卷内目录") || string.IsNullOrEmpty(sheet.Range["H2"].Text))
            {
                MessageBox.Show("当前表格不是带有设置的卷内目录（A1为“卷内目录”，H2有设置），请先选择一个卷内目录。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            app.ScreenUpdating = false;
            sheet.Copy();
            Worksheet xsheet = app.ActiveSheet;
            xsheet.UsedRange.Copy();
            xsheet.UsedRange.PasteSpecial(XlPasteType.xlPasteValues);
            xsheet.Columns["H:J"].Delete();
            app.ScreenUpdating = true;
        }

        /// <summary>
        /// 卷内智能打印：目录行的行高适应文字，设置打印区域和标题行，再添加带边框的空行直到最后一页排满
        /// </summary>
        private void button_setprintjuannei_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Worksheet sheet = app.ActiveSheet;
            if (sheet == null) return;
            int lastrow = 3;
            while (!string.IsNullOrEmpty(Convert.ToString(sheet.Cells[lastrow + 1, 4].Value))) lastrow++;
            if (lastrow < 4)
            {
                MessageBox.Show("当前表格没有卷内目录数据，请先导出卷内目录。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            app.ScreenUpdating = false;
            Range rows = sheet.Range[sheet.Cells[4, 1], sheet.Cells[lastrow, 7]];
            rows.WrapText = true;
            rows.Rows.AutoFit();
            sheet.PageSetup.PrintTitleRows = "$1:$3";

            // 每页可打印的高度：纸张高度减去上下页边距和标题行
            PageSetup setup = sheet.PageSetup;
            double pageheight = PaperHeight(setup) - setup.TopMargin - setup.BottomMargin - sheet.Range["A1:A3"].Height;
            double used = 0;
            for (int i = 4; i <= lastrow; i++)
            {
                double height = sheet.Rows[i].RowHeight;
                if (used + height > pageheight) used = 0;
                used += height;
            }
            int addrows = (int)((pageheight - used) / sheet.StandardHeight);
            if (addrows > 0)
            {
                sheet.Range[sheet.Cells[lastrow + 1, 1], sheet.Cells[lastrow + addrows, 7]].EntireRow.Insert(XlInsertShiftDirection.xlShiftDown);
                sheet.Range[sheet.Cells[lastrow + 1, 1], sheet.Cells[lastrow + addrows, 7]].RowHeight = sheet.StandardHeight;
            }
            sheet.PageSetup.PrintArea = "$A$1:$G$" + (lastrow + addrows);
            app.ScreenUpdating = true;
        }

        /// <summary>
        /// 纸张的高度（磅），横向时为纸张宽度
        /// </summary>
        private static double PaperHeight(PageSetup setup)
        {
            double width = 210, height = 297;
            switch (setup.PaperSize)
            {
                case XlPaperSize.xlPaperA3: width = 297; height = 420; break;
                case XlPaperSize.xlPaperA5: width = 148; height = 210; break;
                case XlPaperSize.xlPaperB5: width = 182; height = 257; break;
                case XlPaperSize.xlPaperLetter: width = 215.9; height = 279.4; break;
            }
            return (setup.Orientation == XlPageOrientation.xlLandscape ? width : height) / 25.4 * 72;
        }

        /// <summary>
        /// 生成封面
        /// </summary>
        private void btn_outfirstpage_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            OutFromTemplate(pages => "<模板封面xxd>");
        }

        /// <summary>
        /// 生成备考表
        /// </summary>
        private void btn_outbeikao_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            OutFromTemplate(pages => "<模板备考表xxd>");
        }

        /// <summary>
        /// 生成背脊：页数小于4cm最低值为3cm，最低值到最高值之间为4cm，大于最高值为5cm
        /// </summary>
        private void btn_outjibei_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            double min, max;
            if (!double.TryParse(comboBox_min.Text, out min) || !double.TryParse(comboBox_max.Text, out max))
            {
                MessageBox.Show("4cm最低值和4cm最高值必须是数字。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            OutFromTemplate(pages => pages < min ? "<模板背脊3cmxxd>" : pages <= max ? "<模板背脊4cmxxd>" : "<模板背脊5cmxxd>");
        }

        /// <summary>
        /// 数据汇总表中选中的每一行（第2行起）复制一份模板到同一个新文件，表名为该行的Sheet表名，
        /// 模板中的{名称}替换为该行表头为“名称”的列的值。template按该行的页数（H列）给出模板名。
        /// </summary>
        private void OutFromTemplate(Func<double, string> template)
        {
            Worksheet sheet = this.app.ActiveSheet;
            if (sheet == null) return;
            if (!sheet.Name.Contains("数据汇总(brinodor)"))
            {
                MessageBox.Show("没有找到表格<数据汇总(brinodor)>，请先选择一个表名以“数据汇总(brinodor)”开头的表格，或者重新统计数据获得此表。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Range selection = app.Selection as Range;
            if (selection == null || selection.Columns.Count != 1 || selection.Rows.Count == sheet.Rows.Count)
            {
                MessageBox.Show("只支持单元格区域（1列）选择，不支持列选、行选、全选。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            object[,] headers = sheet.Range[sheet.Cells[1, 1], sheet.Cells[1, sheet.UsedRange.Columns.Count]].Value;
            app.DisplayAlerts = false;
            app.ScreenUpdating = false;
            Workbook source = app.ActiveWorkbook;
            Workbook output = null;
            for (int row = Math.Max(selection.Row, 2); row < selection.Row + selection.Rows.Count; row++)
            {
                string name = Convert.ToString(sheet.Cells[row, 2].Value);
                if (string.IsNullOrEmpty(name)) continue;
                double pages;
                double.TryParse(Convert.ToString(sheet.Cells[row, 8].Value), out pages);
                Worksheet newsheet = Tool.CopySheetFromSampleBySheetName_normal(source, template(pages));
                if (output == null)
                {
                    newsheet.Copy();
                    output = app.ActiveWorkbook;
                }
                else
                {
                    newsheet.Copy(After: output.Sheets[output.Sheets.Count]);
                }
                newsheet.Delete();
                Worksheet xsheet = output.Sheets[output.Sheets.Count];
                xsheet.Name = name;
                foreach (Range cell in xsheet.UsedRange.Cells)
                {
                    string text = cell.Text;
                    if (!text.Contains("{")) continue;
                    for (int column = 1; column <= headers.GetLength(1); column++)
                    {
                        text = text.Replace("{" + headers[1, column] + "}", Convert.ToString(sheet.Cells[row, column].Value));
                    }
                    cell.Value = "'" + text;
                }
            }
            if (output != null) output.Activate();
            app.DisplayAlerts = true;
            app.ScreenUpdating = true;
        }

        /// <summary>
        /// 替换页码连接符：A1为卷内目录的表格，目录行F列（页号）两个数字之间的非数字字符替换为"-"
        /// </summary>
        private void button_replacepagejoin_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            if (app.ActiveWorkbook == null) return;
            int count = 0;
            app.ScreenUpdating = false;
            foreach (Worksheet sheet in app.ActiveWorkbook.Worksheets)
            {
                if (!sheet.Range["A1"].Text.Contains("卷内目录")) continue;
                for (int i = 4; !string.IsNullOrEmpty(Convert.ToString(sheet.Cells[i, 4].Value)); i++)
                {
                    string page = sheet.Cells[i, 6].Text;
                    string joined = Regex.Replace(page, @"(?<=\d)\D+(?=\d)", "-");
                    if (joined == page) continue;
                    sheet.Cells[i, 6].Value = "'" + joined;
                    count++;
                }
            }
            app.ScreenUpdating = true;
            MessageBox.Show("替换完成，共修改" + count + "个单元格。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 界面卡住点我：恢复工具关闭的屏幕刷新和提示
        /// </summary>
        private void button2_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            app.ScreenUpdating = true;
            app.DisplayAlerts = true;
        }

        /// <summary>
        /// 批量插入图片：选择的图片按顺序插入当前表格选中的单元格，保持比例缩放到单元格大小
        /// </summary>
        private void btn_addpic_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            Range selection = app.Selection as Range;
            if (selection == null)
            {
                MessageBox.Show("请先选择要插入图片的单元格。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = "选择图片";
            dialog.Filter = "图片文件|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            dialog.Multiselect = true;
            if (dialog.ShowDialog() != DialogResult.OK) return;

            Worksheet sheet = app.ActiveSheet;
            int i = 0;
            foreach (Range cell in selection.Cells)
            {
                if (i >= dialog.FileNames.Length) break;
                string file = dialog.FileNames[i++];
                using (System.Drawing.Image image = System.Drawing.Image.FromFile(file))
                {
                    double scale = Math.Min(cell.Width / image.Width, cell.Height / image.Height);
                    sheet.Shapes.AddPicture(file, Microsoft.Office.Core.MsoTriState.msoFalse, Microsoft.Office.Core.MsoTriState.msoTrue,
                        (float)cell.Left, (float)cell.Top, (float)(image.Width * scale), (float)(image.Height * scale));
                }
            }
            if (i < dialog.FileNames.Length)
            {
                MessageBox.Show("图片多于选中的单元格，只插入了前" + i + "张。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 测试代码：运行试用期验证
        /// </summary>
        private void button_testcode_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            if (Tools.Sytem.IsGetDaysleft())
                MessageBox.Show("试用期验证通过", "测试代码", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show("试用期验证未通过", "测试代码", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// 关于软件
        /// </summary>
        private void button_connectxxd_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            MessageBox.Show("兴东档案工具\n版本：" + typeof(FilePaper).Assembly.GetName().Version + "\n作者：李明 13800000000", "关于软件", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 申请试用：显示本机的机器码并复制到剪切板
        /// </summary>
        private void button_getcode_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e)
        {
            string code = Tools.Sytem.getCpu() + Tools.Sytem.GetDiskVolumeSerialNumber();
            Clipboard.SetText(code);
            MessageBox.Show("机器码：" + code + "\n已复制到剪切板，请发给作者申请试用。", "申请试用", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
