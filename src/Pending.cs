using System.Windows.Forms;

namespace 兴东档案工具
{
    // Bare declarations until the issues that own these forms and handlers land.

    public partial class FilePaper
    {
        private void button2_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e) { }
        private void btn_addpic_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e) { }
        private void button_testcode_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e) { }
        private void button_connectxxd_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e) { }
        private void button_getcode_Click(object sender, Microsoft.Office.Tools.Ribbon.RibbonControlEventArgs e) { }
    }
}
