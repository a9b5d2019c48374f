using System.Linq;
using System.Windows.Forms;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace 兴东档案工具.Tests
{
    public class PanelTests
    {
        [Fact]
        public void Panel_NumbersCThenYSheetsWritesI5AndGoesToTheChosenSheet()
        {
            using (var host = new Host())
            {
                // The sheets are deliberately interleaved (C, Y, C, other) to show that they are
                // sorted into three grids by the letter after 卷内目录.
                host.Open(host.Book("a.xlsx", new[] { "卷内目录C1", "卷内目录Y1", "卷内目录C2", "卷内目录1" }));
                host.Start().Click("btn_checkcells");
                UserControl_filelist panel = Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.OfType<UserControl_filelist>()).Single();
                var datac = Host.Field<DataGridView>(panel, "dataGridView_datac");
                var datay = Host.Field<DataGridView>(panel, "dataGridView_datay");
                var other = Host.Field<DataGridView>(panel, "dataGridView_other");
                // Cell 1 of each grid row holds the sheet name. The C grid keeps workbook order.
                Assert.Equal(new[] { "卷内目录C1", "卷内目录C2" }, datac.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value));
                Assert.Equal("卷内目录Y1", (string)datay.Rows[0].Cells[1].Value);
                Assert.Equal("卷内目录1", (string)other.Rows[0].Cells[1].Value);
                // At first the other grid shows and the Y grid is hidden.
                Assert.True(other.Visible);
                Assert.False(datay.Visible);

                // The order matters: numbers exist only after btn_getsortnumber, and
                // btn_writetosheet writes them.
                host.Press(panel, "btn_datac");
                host.Press(panel, "btn_getsortnumber");
                host.Press(panel, "btn_writetosheet");
                Excel.Sheets sheets = host.App.ActiveWorkbook.Sheets;
                // C sheets are numbered first, then Y sheets, so 卷内目录Y1 gets 3 even though it sits
                // second in the workbook.
                Assert.Equal(1.0, sheets["卷内目录C1"].Range["I5"].Value);
                Assert.Equal(2.0, sheets["卷内目录C2"].Range["I5"].Value);
                Assert.Equal(3.0, sheets["卷内目录Y1"].Range["I5"].Value);

                // Row 5 and column 9 make I5 the cell that is selected when a row is chosen.
                Host.Field<NumericUpDown>(panel, "numericUpDown_row").Value = 5;
                Host.Field<NumericUpDown>(panel, "numericUpDown_column").Value = 9;
                datac.CurrentCell = datac.Rows[1].Cells[0];
                Assert.Equal("卷内目录C2", ((Excel.Worksheet)host.App.ActiveSheet).Name);
                Assert.Equal("$I$5", host.App.Selection.Address);

                // A row whose sheet was renamed since the refresh leaves the active sheet as it is.
                sheets["卷内目录C1"].Name = "卷内目录C9";
                // The grid still lists 卷内目录C1, which no longer exists.
                datac.CurrentCell = datac.Rows[0].Cells[0];
                Assert.Equal("卷内目录C2", ((Excel.Worksheet)host.App.ActiveSheet).Name);

                host.Press(panel, "btn_datay");
                Assert.True(datay.Visible);
                Assert.False(datac.Visible);
            }
        }
    }
}
