using System.Windows.Forms;
using Microsoft.Office.Tools;

namespace 兴东档案工具
{
    public static class ToolsIn
    {
        /// <summary>
        /// 在任务窗格中显示control
        /// </summary>
        public static CustomTaskPane ShowTaskPlan(UserControl control, string title, int width, bool visible)
        {
            // Each call adds another pane, even when a pane with that title already exists.
            CustomTaskPane pane = Globals.ThisAddIn.CustomTaskPanes.Add(control, title);
            pane.Width = width;
            pane.Visible = visible;
            return pane;
        }
    }
}
