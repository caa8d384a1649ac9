// Stand-in for DevExpress.XtraEditors (outside code, not to be had here): thin subclasses of the
// matching Windows Forms classes, with only the members this program calls.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }
    public class GroupControl : GroupBox { }
    public class PanelControl : Panel { }
    public class LabelControl : Label { }
    public class TextEdit : TextBox { }
    public class MemoEdit : TextEdit { public MemoEdit() { Multiline = true; } }
    public class CheckEdit : CheckBox { }
    public class ComboBoxEdit : ComboBox { }
    public class SimpleButton : Button { }
    public class DropDownButton : Button { }
    public class PictureEdit : PictureBox { }
    public class MarqueeProgressBarControl : ProgressBar { public MarqueeProgressBarControl() { Style = ProgressBarStyle.Marquee; } }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : System.ComponentModel.Component { }
    public class RepositoryItemSearchControl : RepositoryItem { }
    public class RepositoryItemColorPickEdit : RepositoryItem { }
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItem { }
    public class RepositoryItemPopupContainerEdit : RepositoryItem { }
    public class RepositoryItemRadioGroup : RepositoryItem { }
    public class RepositoryItemComboBox : RepositoryItem { }
}

namespace DevExpress.XtraRichEdit
{
    public class RichEditControl : RichTextBox { }
}

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl { }
    public class XtraTabPage : TabPage { }
}
