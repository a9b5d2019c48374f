// Stand-in host: one window with the ribbon's groups, as Excel shows the add-in's tab.
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;

namespace ExcelHost
{
    public class HostWindow : Form
    {
        private readonly ToolTip tips = new ToolTip();

        public HostWindow(AddInHost host)
        {
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
            foreach (RibbonBase ribbon in host.Ribbons)
                foreach (RibbonTab tab in ribbon.Tabs)
                {
                    Text = "ExcelHost - " + tab.Label;
                    foreach (RibbonGroup group in tab.Groups)
                    {
                        if (!group.Visible) continue;
                        var box = new GroupBox { Text = group.Label, AutoSize = true };
                        var items = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Dock = DockStyle.Fill };
                        AddItems(items, group);
                        box.Controls.Add(items);
                        panel.Controls.Add(box);
                    }
                }
            Controls.Add(panel);
            Size = new Size(1000, 420);
            FormClosed += (s, e) => host.Close();
        }

        private void AddItems(FlowLayoutPanel items, RibbonGroup group)
        {
            // Only button groups, buttons, combo boxes and labels are shown. Any other kind of
            // ribbon control is skipped, though Excel shows it.
            foreach (RibbonControl item in group.Items)
            {
                if (!item.Visible) continue;
                if (item is RibbonButtonGroup buttons) AddItems(items, buttons);
                else if (item is RibbonButton button)
                {
                    var b = new Button { Text = button.Label, Enabled = button.Enabled, AutoSize = true, Name = button.Name };
                    tips.SetToolTip(b, button.SuperTip);
                    b.Click += (s, e) =>
                    {
                        try { button.PerformClick(); }
                        catch (Exception ex) { Console.Error.WriteLine(button.Label + ": " + ex); }
                    };
                    items.Controls.Add(b);
                }
                else if (item is RibbonComboBox combo)
                {
                    items.Controls.Add(new Label { Text = combo.Label, AutoSize = true });
                    var c = new ComboBox { Text = combo.Text, MaxLength = combo.MaxLength, Width = 60, Name = combo.Name };
                    tips.SetToolTip(c, combo.SuperTip);
                    c.TextChanged += (s, e) => combo.Text = c.Text;
                    items.Controls.Add(c);
                }
                else if (item is RibbonLabel label) items.Controls.Add(new Label { Text = label.Label, AutoSize = true, Name = label.Name });
            }
        }
    }
}
