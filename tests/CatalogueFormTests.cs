using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace 兴东档案工具.Tests
{
    public class CatalogueFormTests
    {
        private static Excel.Worksheet Sheet(Host host, string name) => host.App.ActiveWorkbook.Sheets[name];

        [Fact]
        public void CalculateDate_WritesEachSpanToI12AndListsBadDates()
        {
            using (var host = new Host())
            {
                // Dates go in column E from row 4: a Chinese date, a bare yyyyMMdd and a span
                // joined by 至.
                host.Open(host.Book("a.xlsx", new[] { "卷内目录1" },
                    new[] { "1", "", "", "通知", "2023年01月05日" },
                    new[] { "2", "", "", "报告", "20230310" },
                    new[] { "3", "", "", "总结", "2023.06.30至2023.07.02" }));
                Excel.Worksheet bad = host.App.ActiveWorkbook.Worksheets.Add();
                bad.Name = "卷内目录2";
                bad.Range["D4"].Value = "通知";
                // The apostrophe stores the date as text; it must still be read, as the I12 of
                // this sheet shows.
                bad.Range["E4"].Value = "'20230105";
                bad.Range["D5"].Value = "报告";
                // Month 13 is not a date; the message names row 5 and the content.
                bad.Range["E5"].Value = "2023/13/45";
                host.Start().Click("btn_calculatedate");
                var form = host.Form<Form_calculatedate>();
                host.ChooseAll(form);
                host.Press(form, "button_startcal");

                // From the earliest date, 2023-01-05, to the end of the span in row 6, 2023-07-02.
                Assert.Equal("2023年01月05日至2023年07月02日", Sheet(host, "卷内目录1").Range["I12"].Value);
                Assert.Equal("2023年01月05日", Sheet(host, "卷内目录2").Range["I12"].Value);
                Assert.Contains("卷内目录2:值错误5行。内容:2023/13/45", Assert.Single(host.Messages));
                Assert.Equal("2/2", Host.Field<Label>(form, "label_jindu").Text);

                // Rewrites every date in column E into the yyyy年MM月dd日 form, a span keeping 至
                // between its ends.
                host.Press(form, "button_editdatestart");
                Excel.Worksheet first = Sheet(host, "卷内目录1");
                Assert.Equal("2023年01月05日", first.Range["E4"].Value);
                Assert.Equal("2023年03月10日", first.Range["E5"].Value);
                Assert.Equal("2023年06月30日至2023年07月02日", first.Range["E6"].Value);

                // Row 0 does not exist, so the filter address is refused.
                Host.Field<TextBox>(form, "textBox2").Text = "A0";
                host.Press(form, "button_choose");
                // Last, since the bad date above already left a message.
                Assert.Equal("单元格地址错误\n", host.Messages.Last());
            }
        }

        [Fact]
        public void Delete_RemovesAndInsertsRowsAndColumnsOnTheChosenSheets()
        {
            using (var host = new Host())
            {
                host.Open(host.Book("a.xlsx", new[] { "卷内目录1", "卷内目录2" },
                    new[] { "1", "", "", "一" }, new[] { "2", "", "", "二" }, new[] { "3", "", "", "三" }));
                host.Start().Click("button_delete");
                var form = host.Form<Form_delete>();
                host.ChooseAll(form);

                Host.Field<TextBox>(form, "textBox_deleterows").Text = "4,6";
                host.Press(form, "button_deleterows");
                Host.Field<NumericUpDown>(form, "numericUpDown_insertrowpos").Value = 4;
                Host.Field<NumericUpDown>(form, "numericUpDown_insertrowcount").Value = 2;
                host.Press(form, "button_insertrows");
                Host.Field<TextBox>(form, "textBox_deletecolumns").Text = "8,9,10";
                host.Press(form, "button_deletecolumns");
                host.Press(form, "button_insertcolumns");

                foreach (string name in new[] { "卷内目录1", "卷内目录2" })
                {
                    Excel.Worksheet sheet = Sheet(host, name);
                    // The two inserted rows hold nothing.
                    Assert.Null(sheet.Range["B4"].Value);
                    Assert.Null(sheet.Range["B5"].Value);
                    // 二 was in D5: removing rows 4 and 6 puts it in row 4, two rows inserted at 4
                    // push it to row 6, and the inserted column moves D to E.
                    Assert.Equal("二", sheet.Range["E6"].Value);
                    Assert.Null(sheet.Range["E7"].Value);
                    Assert.Equal("序号", sheet.Range["B3"].Value);
                    Assert.Null(sheet.Range["I2"].Value);
                }
                Assert.Empty(host.Messages);

                Host.Field<TextBox>(form, "textBox_deleterows").Text = "3,1";
                host.Press(form, "button_deleterows");
                // This row list is refused with a single message.
                Assert.Equal("地址填写错误，请重新填写", Assert.Single(host.Messages));
            }
        }

        [Fact]
        public void Delete_StopEndsTheBatchAndTheNextRunStartsAgain()
        {
            using (var host = new Host())
            {
                host.Open(host.Book("a.xlsx", new[] { "卷内目录1", "卷内目录2" }, new[] { "1", "", "", "一" }, new[] { "2", "", "", "二" }));
                host.Start().Click("button_delete");
                var form = host.Form<Form_delete>();
                host.ChooseAll(form);
                Label progress = Host.Field<Label>(form, "label_jindudr");
                // 停止 is pressed while the batch is at its first sheet.
                EventHandler stop = (s, e) => { if (progress.Text == "1/2") Host.Field<Button>(form, "button_stop").PerformClick(); };
                progress.TextChanged += stop;
                Host.Field<TextBox>(form, "textBox_deleterows").Text = "4";
                host.Press(form, "button_deleterows");
                Assert.Equal("一", Sheet(host, "卷内目录2").Range["D4"].Value);
                Assert.Empty(host.Messages);

                progress.TextChanged -= stop;
                host.Press(form, "button_deleterows");
                // One deletion of row 4 leaves 二 in D4 of both sheets, so the stopped run changed
                // neither sheet.
                Assert.Equal("二", Sheet(host, "卷内目录1").Range["D4"].Value);
                Assert.Equal("二", Sheet(host, "卷内目录2").Range["D4"].Value);
                // Screen updating must be back on after a stopped run.
                Assert.True(host.App.ScreenUpdating);
            }
        }

        [Fact]
        public void Delete_ChoosesSheetsByTheirCellFilter()
        {
            using (var host = new Host())
            {
                host.Open(host.Book("a.xlsx", new[] { "卷内目录1" }));
                Excel.Worksheet other = host.App.ActiveWorkbook.Worksheets.Add();
                other.Range["A1"].Value = "其他";
                host.Start().Click("button_delete");
                var form = host.Form<Form_delete>();
                host.Press(form, "button_choose");

                ListBox list = Host.Field<ListBox>(form, "listBox1");
                // Only the catalogue sheet matches; the added sheet with 其他 in A1 stays unchosen.
                Assert.Equal(new object[] { "卷内目录1" }, new System.Collections.ArrayList(list.SelectedItems).ToArray());

                Host.Field<TextBox>(form, "textBox2").Text = "A0";
                host.Press(form, "button_choose");
                Assert.Equal("单元格地址错误\n", Assert.Single(host.Messages));
            }
        }
    }
}
