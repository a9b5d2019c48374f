// Stand-in for VSTO's ribbon (Microsoft.Office.Tools.Ribbon): the controls keep what the designer
// sets, and the host shows them. Only the members that src/ calls, and PerformClick for the host.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Tools.Ribbon
{
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);
    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);
    public class RibbonControlEventArgs : EventArgs { }
    public class RibbonUIEventArgs : EventArgs { }
    public enum RibbonControlIdType { Custom, Office }
    public interface IRibbonExtension { }

    public class RibbonFactory
    {
        public RibbonTab CreateRibbonTab() => new RibbonTab();
        public RibbonGroup CreateRibbonGroup() => new RibbonGroup();
        public RibbonButton CreateRibbonButton() => new RibbonButton();
        public RibbonButtonGroup CreateRibbonButtonGroup() => new RibbonButtonGroup();
        public RibbonSeparator CreateRibbonSeparator() => new RibbonSeparator();
        public RibbonComboBox CreateRibbonComboBox() => new RibbonComboBox();
        public RibbonLabel CreateRibbonLabel() => new RibbonLabel();
    }

    public class RibbonComponent
    {
        public string Name { get; set; }
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
    }

    public class RibbonBase : RibbonComponent, IRibbonExtension
    {
        public RibbonBase(RibbonFactory factory) { Factory = factory; }

        public RibbonFactory Factory { get; }
        public List<RibbonTab> Tabs { get; } = new List<RibbonTab>();
        public string RibbonType { get; set; }
        public event RibbonUIEventHandler Load;

        internal void OnLoad() => Load?.Invoke(this, new RibbonUIEventArgs());
    }

    public class RibbonControlId
    {
        public RibbonControlIdType ControlIdType { get; set; }
    }

    public class RibbonTab : RibbonComponent
    {
        public RibbonControlId ControlId { get; } = new RibbonControlId();
        public List<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
        public string Label { get; set; }
    }

    public class RibbonControl : RibbonComponent
    {
        public string Label { get; set; }
        public string SuperTip { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
    }

    public class RibbonGroup : RibbonControl
    {
        public List<RibbonControl> Items { get; } = new List<RibbonControl>();
    }

    public class RibbonButtonGroup : RibbonGroup { }
    public class RibbonSeparator : RibbonControl { }
    public class RibbonLabel : RibbonControl { }

    public class RibbonButton : RibbonControl
    {
        public event RibbonControlEventHandler Click;

        /// <summary>What a click on the button does in the host.</summary>
        public void PerformClick() => Click?.Invoke(this, new RibbonControlEventArgs());
    }

    public class RibbonComboBox : RibbonControl
    {
        public int MaxLength { get; set; }
        public string Text { get; set; }
    }
}
