// Stand-in for bstcef (the maker's browser control; outside code, not to be had here): a plain
// control that renders nothing.
using System.Windows.Forms;

namespace bstcef
{
    public class EngineControl : UserControl { }
}
