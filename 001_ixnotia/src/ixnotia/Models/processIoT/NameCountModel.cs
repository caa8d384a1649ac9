/*
 * Pairs a name with an integer count. Both come from the constructor in the order name then count,
 * and both properties stay settable afterwards.
 */
using System.Windows.Forms;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ixnotia.Models.processPublic;
using ixnotia.Models.logicInventory;

using ixnotia.Managers;
///////////////////////////////////////////////////////
namespace ixnotia.Models.processIoT
{
    public class NameCountModel
    {
        private string issuer;
        private int m_Container;
        private static NameCountModel DestroyRequest;

        public NameCountModel(string name, int count)
        {
            this.sName = name;
            this.nCount = count;
        }

        public int nCount { get; set; }

        public string sName { get; set; }
    }
}
