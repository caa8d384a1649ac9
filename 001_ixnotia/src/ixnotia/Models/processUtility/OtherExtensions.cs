/*
 * Adds boolean tests that compare against true and false, and reads a WebBrowser control's page
 * markup as outerHTML through late-bound dynamic calls.
 */
using ixnotia.Models.processIoT;

using System.Windows.Forms;


using Newtonsoft.Json.Linq;

using ixnotia.Managers;
///////////////////////////////////////////////////////
namespace ixnotia.Models.processUtility
{
    public static class OtherExtensions
    {
        public static bool IsTrue(this bool isconfig)
        {
            return isconfig == true;
        }
        public static bool IsFalse(this bool noinstance)
        {
            return noinstance == false;
        }
        public static string get_html(this WebBrowser setup)
        {
            string result;
            try
            {
                // The markup is read first from the DOM document's root element. If that throws,
                // the outerHTML of the body's parent element is used instead, and an exception
                // from that second attempt is not caught.
                result = ((dynamic)setup.Document.DomDocument).documentElement.outerHTML;
            }
            catch
            {
                result = ((dynamic)setup.Document.Body.Parent).outerHTML;
            }
            return result;
        }
    }
}
