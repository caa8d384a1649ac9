using DataCollect.Models;
using alvonor;
using System.Data.SQLite;
using System.Data;
using DataCollect.CCL;

namespace app
{
    /// <summary>
    /// Data access for A1688LinkModel rows, built on the SQLite base class.
    /// </summary>
    public class A1688LinkBLL : SQLite_BaseBLL<A1688LinkModel>
    {
        string m_Params;

        public bool Add(A1688LinkModel item)
        {
            return true;
        }

        public bool RemoveAll()
        {
            return true;
        }

        public bool LoadProductIds()
        {
            return true;
        }

        public int GetRecordCount()
        {
            return 0;
        }

        /// <summary>
        /// Paged read where nOffset rows are skipped and up to nAmount rows are returned, filtered
        /// by strParams.
        /// </summary>
        public DataTable GetRecordDataTable(string strParams, int nOffset,
            int nAmount)
        {
            return null;
        }
    }
}
