// Stand-in for DevExpress.XtraBars (outside code, not to be had here): thin subclasses of the
// matching Windows Forms classes, with only the members this program calls.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class ItemClickEventArgs : EventArgs { }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarManager : Component { }
    public class BarDockControl : Panel { }
    public class PopupMenu : ContextMenuStrip { }

    public class BarButtonItem : ToolStripButton
    {
        /// <summary>Shown as pressed.</summary>
        public bool Down { get { return Checked; } set { Checked = value; } }
        public event ItemClickEventHandler ItemClick;
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ItemClick?.Invoke(this, new ItemClickEventArgs());
        }
        public string Caption { get { return Text; } set { Text = value; } }
    }

    public class BarStaticItem : ToolStripStatusLabel
    {
        public string Caption { get { return Text; } set { Text = value; } }
    }

    public class BarEditItem : ToolStripTextBox { }
    public class BarToggleSwitchItem : ToolStripButton { public BarToggleSwitchItem() { CheckOnClick = true; } }
    public class RibbonGalleryBarItem : ToolStripDropDownButton { }
    public class SkinRibbonGalleryBarItem : RibbonGalleryBarItem { }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonControl : TabControl
    {
        public RibbonPage SelectedPage { get { return SelectedTab as RibbonPage; } set { SelectedTab = value; } }
        public event EventHandler SelectedPageChanged { add { SelectedIndexChanged += value; } remove { SelectedIndexChanged -= value; } }
    }
    public class RibbonPage : TabPage { }
    public class RibbonPageGroup : FlowLayoutPanel { }
}
