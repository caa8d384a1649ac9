/*
 * Holds one name string, set by the constructor and readable or replaceable through sName
 * afterwards.
 */
using System.Timers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using ixnotia.Managers;
///////////////////////////////////////////////////////
namespace ixnotia.Models.logicInventory
{
    public class NameModel
    {
        private string m_Database;
        internal static NameModel CheckRequest;

        public NameModel(string name)
        {
            this.sName = name;
        }

        public string sName { get; set; }

    }

}
