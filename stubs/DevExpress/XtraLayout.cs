// Stand-in for DevExpress.XtraLayout (outside code, not to be had here): the layout control is a
// thin subclass of a Windows Forms panel; its items only name places in the layout.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class LayoutControl : TableLayoutPanel { }
    public class BaseLayoutItem : Component { }
    public class LayoutControlGroup : BaseLayoutItem { }
    public class LayoutControlItem : BaseLayoutItem { }
    public class EmptySpaceItem : BaseLayoutItem { }
    public class SimpleSeparator : BaseLayoutItem { }
}
