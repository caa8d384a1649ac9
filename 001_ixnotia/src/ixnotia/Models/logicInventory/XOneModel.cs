using System.Timers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using ixnotia.Managers;
///////////////////////////////////////////////////////
namespace ixnotia.Models.logicInventory
{
    /// <summary>
    /// Carries a single name passed at construction; m_Database and CheckRequest are not touched
    /// here.
    /// </summary>
    public class XOneModel
    {
        private string m_Database;
        internal static XOneModel CheckRequest;

        public XOneModel(string asset)
        {
            // The name is stored as given, with no null or empty check.
            this.sName = asset;
        }

        public string sName { get; set; }

    }

}
