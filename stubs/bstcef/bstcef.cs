// Stand-in for bstcef (the maker's browser control; outside code, not to be had here): a plain
// control that renders nothing. LoadUrl fetches the page by plain HTTP and keeps its address and
// text, so the caller's own code reads the page.
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace bstcef
{
    public class EngineControl : UserControl
    {
        public string Address { get; private set; }

        public string Html { get; private set; }

        public void LoadUrl(string url)
        {
            Address = url;
            Html = "";
            using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
            {
                Html = client.DownloadString(url);
            }
        }
    }
}
