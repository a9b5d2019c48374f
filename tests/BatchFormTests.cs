using System.Windows.Forms;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace 兴东档案工具.Tests
{
    public class BatchFormTests
    {
        /// <summary>
        /// Selects every sheet in listBox1, so the batch runs over all of them.
        /// </summary>
        private static void ChooseAll(Form form)
        {
            ListBox list = Host.Field<ListBox>(form, "listBox1");
            for (int i = 0; i < list.Items.Count; i++) list.SetSelected(i, true);
        }

        [Fact]
        public void CopyCells_CopiesTheSelectionToTheSameAddress()
        {
            using (var host = new Host())
            {
                Excel.Workbook book = host.Open(host.Book("a.xlsx", new[] { "卷内目录1", "卷内目录2", "卷内目录3" }));
                Excel.Worksheet first = book.Sheets[1];
                first.Activate();
                first.Range["B5"].Value = "项目";
                // C6 holds a formula, and the check on the third sheet reads Formula, so the copy
                // must carry the formula itself, not its value.
                first.Range["C6"].Value = "=B5&\"甲\"";
                first.Range["B5:C6"].Select();
                host.Start().Click("btn_copys");
                var form = host.Form<Form_copycells>();
                // The form reads the selection as an absolute address.
                Assert.Equal("$B$5:$C$6", Host.Field<TextBox>(form, "textBox_address").Text);
                ChooseAll(form);
                host.Press(form, "button_start");

                Assert.Equal("项目", book.Sheets[3].Range["B5"].Value);
                Assert.Equal("=B5&\"甲\"", book.Sheets[3].Range["C6"].Formula);
                // Three of three: the progress counts every chosen sheet, the source sheet among
                // them.
                Assert.Equal("3/3", Host.Field<Label>(form, "label_jindu").Text);

                // An address cut off after the colon must stop the run with one error message.
                Host.Field<TextBox>(form, "textBox_address").Text = "B5:";
                host.Press(form, "button_start");
                Assert.Equal("复制区域地址错误\n", Assert.Single(host.Messages));
            }
        }

        [Fact]
        public void CalculateCompany_JoinsTheDistinctResponsiblesAndListsSheetsWithout()
        {
            using (var host = new Host())
            {
                Excel.Workbook book = host.Open(host.Book("a.xlsx", new[] { "卷内目录1", "卷内目录2" },
                    new[] { "1", "", "市档案局", "通知" }, new[] { "2", "", "市财政局", "报告" }, new[] { "3", "", "市档案局", "总结" }));
                // Clears column C, the responsible, on every row of the second sheet, so it has
                // none to join.
                book.Sheets[2].Range["C4:C6"].Value = null;
                host.Start().Click("btn_calculatecompany");
                var form = host.Form<Form_calculatecompany>();
                ChooseAll(form);
                host.Answer = DialogResult.No;
                host.Press(form, "button_start");

                // 市档案局 appears twice and 市财政局 once; each is written once, in the order first met,
                // joined by 、.
                Assert.Equal("市档案局、市财政局", book.Sheets[1].Range["I4"].Value);
                // A sheet with no responsible gets an empty I4 and is named in the one message.
                Assert.Equal("", book.Sheets[2].Range["I4"].Text);
                Assert.Contains("卷内目录2:没有责任者", Assert.Single(host.Messages));
            }
        }

        [Fact]
        public void SetPrint_SetsAreaTitlesOrientationAndFit()
        {
            using (var host = new Host())
            {
                Excel.Workbook book = host.Open(host.Book("a.xlsx", new[] { "卷内目录1", "卷内目录2" }, new[] { "1", "", "", "通知" }));
                host.Start().Click("button_setprint");
                var form = host.Form<Form_setprint>();
                ChooseAll(form);
                Host.Field<ComboBox>(form, "comboBox_orientation").SelectedIndex = 1;
                Host.Field<ComboBox>(form, "comboBox_fit").SelectedIndex = 2;
                host.Press(form, "button_start");

                Excel.PageSetup setup = book.Sheets[2].PageSetup;
                Assert.Equal(book.Sheets[2].UsedRange.Address, setup.PrintArea);
                // Rows 1 to 3, the heading above the first data row 4, repeat on each page.
                Assert.Equal("$1:$3", setup.PrintTitleRows);
                Assert.Equal(Excel.XlPageOrientation.xlLandscape, setup.Orientation);
                // Fit choice 2 gives one page wide by one page tall.
                Assert.Equal(1, setup.FitToPagesWide);
                Assert.Equal(1, setup.FitToPagesTall);

                Host.Field<TextBox>(form, "textBox_area").Text = "A1:G4";
                Host.Field<ComboBox>(form, "comboBox_fit").SelectedIndex = 0;
                host.Press(form, "button_start");
                // An area typed without dollar signs is stored as an absolute address.
                Assert.Equal("$A$1:$G$4", book.Sheets[1].PageSetup.PrintArea);
                // Fit choice 0 leaves the zoom at 100.
                Assert.Equal(100, book.Sheets[1].PageSetup.Zoom);

                // A title that is not a row reference makes the run report an error.
                Host.Field<TextBox>(form, "textBox_title").Text = "第一行";
                host.Press(form, "button_start");
                Assert.Contains("设置打印错误", Assert.Single(host.Messages));
            }
        }

        [Fact]
        public void Rename_NamesSheetsFromTheCellAndKeepsTheNamesItCannotUse()
        {
            using (var host = new Host())
            {
                Excel.Workbook book = host.Open(host.Book("a.xlsx", new[] { "s1", "s2", "s3", "s4", "s5" }));
                book.Sheets["s2"].Range["I5"].Value = 2;
                book.Sheets["s4"].Range["I3"].Value = "Q/1";
                book.Sheets["s5"].Range["I3"].Value = new string('长', 30);
                host.Start().Click("button1");
                var form = host.Form<Form_tool_rename>();
                ChooseAll(form);
                Host.Field<TextBox>(form, "textBox_prefix").Text = "A-";
                host.Press(form, "button_start");

                // The number comes from I5, padded to four digits: 2 gives 0002, no value gives
                // 0001.
                Assert.Equal(new[] { "A-Q001-2023-0001", "A-Q001-2023-0002", "s3", "s4", "s5" }, Names(book));
                string message = Assert.Single(host.Messages);
                // s3 would also get 0001, the name s1 already took, so it keeps its own name.
                Assert.Contains("s3→A-Q001-2023-0001：名称已被使用", message);
                // A slash may not appear in a sheet name.
                Assert.Contains("s4→A-Q/1-2023-0001：名称含有不允许的字符", message);
                // 2 + 30 + 10 = 42 characters, over Excel's limit of 31.
                Assert.Contains("s5→A-" + new string('长', 30) + "-2023-0001：名称超过31个字符", message);
            }
        }

        private static string[] Names(Excel.Workbook book)
        {
            var names = new string[book.Sheets.Count];
            for (int i = 0; i < names.Length; i++) names[i] = book.Sheets[i + 1].Name;
            return names;
        }

        [Fact]
        public void ReplacePageJoin_JoinsPageNumbersWithADash()
        {
            using (var host = new Host())
            {
                Excel.Workbook book = host.Open(host.Book("a.xlsx", new[] { "卷内目录1" },
                    new[] { "1", "", "", "通知", "", "1～-2" }, new[] { "2", "", "", "报告", "", "3/4" }, new[] { "3", "", "", "总结", "", "5" }));
                Excel.Worksheet other = book.Worksheets.Add();
                other.Range["D4"].Value = "其他";
                other.Range["F4"].Value = "1/2";
                host.Start().Click("button_replacepagejoin");

                Excel.Worksheet sheet = book.Sheets["卷内目录1"];
                // Both 1～-2 and 3/4 become a dash join; 5 has no join and is left alone.
                Assert.Equal("1-2", sheet.Range["F4"].Value);
                Assert.Equal("3-4", sheet.Range["F5"].Value);
                Assert.Equal("5", sheet.Range["F6"].Value);
                // A sheet not named as a catalogue is never touched, so 2 cells changed in all.
                Assert.Equal("1/2", other.Range["F4"].Value);
                Assert.Equal("替换完成，共修改2个单元格。", Assert.Single(host.Messages));
            }
        }
    }
}
