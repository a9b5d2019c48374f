using System;
using System.IO;
using Microsoft.Office.Interop.Excel;

namespace 兴东档案工具
{
    /// <summary>
    /// 工作表与样板文件：样板文件随插件发布在插件目录，正在使用的一份在用户应用数据目录“兴东档案工具”中，
    /// 缺少时从发布的一份复制。
    /// </summary>
    public static class Tool
    {
        public static string DefaultSampleFile => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "样板文件.xlsx");

        public static string SampleFile => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "兴东档案工具", "样板文件.xlsx");

        /// <summary>
        /// 当前工作簿中名为name的表格，没有则为null
        /// </summary>
        public static Worksheet GetPageByName(string name)
        {
            Application app = Globals.ThisAddIn.Application;
            if (app.ActiveWorkbook == null) return null;
            foreach (Worksheet sheet in app.ActiveWorkbook.Worksheets)
            {
                if (sheet.Name == name) return sheet;
            }
            return null;
        }

        /// <summary>
        /// 把当前工作簿中的表格名填入list，表名含有<或>的模板表格除外
        /// </summary>
        public static void ListSheets(System.Windows.Forms.ListBox list)
        {
            foreach (Worksheet sheet in Globals.ThisAddIn.Application.ActiveWorkbook.Worksheets)
            {
                if (!sheet.Name.Contains("<") && !sheet.Name.Contains(">")) list.Items.Add(sheet.Name);
            }
        }

        /// <summary>
        /// 打开正在使用的样板文件，并激活其中的sheet表
        /// </summary>
        public static Workbook OpenSampleFile(Application app, string sheet)
        {
            // The used copy is made only when missing, so a newer shipped copy does not replace
            // one the user already has.
            if (!File.Exists(SampleFile)) UseSampleFile(DefaultSampleFile);
            Workbook sample = app.Workbooks.Open(SampleFile);
            sample.Sheets[sheet].Activate();
            return sample;
        }

        /// <summary>
        /// 让file成为正在使用的样板文件
        /// </summary>
        public static void UseSampleFile(string file)
        {
            // Creates the 兴东档案工具 folder on first use. An existing used copy is overwritten.
            Directory.CreateDirectory(Path.GetDirectoryName(SampleFile));
            File.Copy(file, SampleFile, true);
        }

        /// <summary>
        /// 把样板文件中的sheet表复制到workbook的末尾，返回复制出的表格；样板文件不保存关闭（原已打开的保持打开）
        /// </summary>
        public static Worksheet CopySheetFromSampleBySheetName_normal(Workbook workbook, string sheet)
        {
            Application app = Globals.ThisAddIn.Application;
            bool opened = false;
            foreach (Workbook book in app.Workbooks)
            {
                // Checked before opening, so that a sample the user already has open is not closed
                // at the end.
                if (book.FullName == Path.GetFullPath(SampleFile)) opened = true;
            }
            Workbook sample = OpenSampleFile(app, sheet);
            Worksheet source = sample.Sheets[sheet];
            // Copying after the last sheet makes the copy the new last sheet, which is what the
            // return picks up.
            source.Copy(After: workbook.Sheets[workbook.Sheets.Count]);
            if (!opened) sample.Close(false);
            return workbook.Sheets[workbook.Sheets.Count];
        }
    }
}
