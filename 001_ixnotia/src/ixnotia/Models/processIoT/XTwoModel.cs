using System.Windows.Forms;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ixnotia.Models.processPublic;
using ixnotia.Models.logicInventory;

using ixnotia.Managers;
///////////////////////////////////////////////////////
namespace ixnotia.Models.processIoT
{
    /// <summary>
    /// Pairs a name with a count, both set by the constructor and both publicly writable
    /// afterwards.
    /// </summary>
    public class XTwoModel
    {
        private string issuer;
        private int m_Container;
        private static XTwoModel DestroyRequest;

        public XTwoModel(string i, int IDconnection)
        {
            this.sName = i;
            // The second constructor argument becomes nCount; issuer and m_Container are never
            // assigned here.
            this.nCount = IDconnection;
        }

        public int nCount { get; set; }

        public string sName { get; set; }
    }
}
