using ixnotia.Models.processIoT;

using ixnotia.Models.process;
using ixnotia.Models.isys;
using ixnotia.vos;
using ixnotia.Controllers;
using ixnotia.Models.models.TableModel;
using ixnotia.Models.open.weixin.model;
using System.Windows.Forms;

using ixnotia.Models.handler;
using ixnotia.Models.logicPublishSubscribe;
using ixnotia.Models.cfg;

using ixnotia.Models.servPosts;
using ixnotia.Models.logicTree;
using Newtonsoft.Json.Linq;
using static ixnotia.Models.isys.CfgF.CfgType;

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
                // Reads the full page through the COM document; when that fails, falls back to the
                // parent of body, which throws if there is no document or body.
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
