/*
 * Saves product links to a SQLite database and reads them back in filtered pages.
 * GetRecordDataTable stores the filter text in m_Params, and Condition and Params build the SQL
 * fragment and its parameter from that field. GetRecordCount reuses the same field, so it counts
 * matches for the most recent page query and should be called after it.
 */
using DataCollect.Models;
using alvonor;
using System.Data.SQLite;
using System.Data;
using DataCollect.CCL;
using DataCollect.Helper;
using System;

namespace app
{
    public class A1688LinkBLL : SQLite_BaseBLL<A1688LinkModel>
    {
        /// <summary>
        /// 最近一次查询的筛选文字(关键词或标题中含有)，计数时也用它
        /// </summary>
        string m_Params;

        /// <summary>
        /// 数据库为程序目录下的文件
        /// </summary>
        static A1688LinkBLL()
        {
            // Runs once, before the class is first used, and the connection string it sets is
            // static on SQLiteHelper.
            SQLiteHelper.ConnectStr = "Data Source=" + PathHelper.GetSqliteDbFilePath() + ";Version=3;";
        }

        /// <summary>
        /// 保存一条链接，记下入库时间
        /// </summary>
        public bool Add(A1688LinkModel item)
        {
            // A fixed-width, zero-padded local time, so stored values sort in time order as plain
            // strings.
            item.sInsertTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            return base.Add(item);
        }

        /// <summary>
        /// 删除全部链接
        /// </summary>
        public bool RemoveAll()
        {
            base.RemoveAll();
            return true;
        }

        /// <summary>
        /// 把已保存的产品Id载入RecordExistor，已保存过的链接不再保存
        /// </summary>
        public bool LoadProductIds()
        {
            foreach (DataRow row in GetDataTable("[sProductId]", "").Rows)
            {
                RecordExistor.GetRef().RecordIdSet.Add(row["sProductId"] as string);
            }
            return true;
        }

        /// <summary>
        /// 符合最近一次筛选的记录数
        /// </summary>
        public int GetRecordCount()
        {
            return Convert.ToInt32(GetDataTable("COUNT(*)", Condition(), Params()).Rows[0][0]);
        }

        public DataTable GetRecordDataTable(string strParams, int nOffset,
            int nAmount)
        {
            m_Params = strParams;
            return GetDataTable(Condition(), nOffset, nAmount, Params());
        }

        private string Condition()
        {
            return string.IsNullOrEmpty(m_Params) ? "" : " AND ([sKeyword] LIKE @sParams OR [sTitle] LIKE @sParams)";
        }

        private SQLiteParameter[] Params()
        {
            // The wildcards go into the value, so "abc" becomes "%abc%" and matches any keyword or
            // title containing abc. Null or empty adds neither the condition nor a parameter, so
            // every row matches.
            return string.IsNullOrEmpty(m_Params) ? new SQLiteParameter[0] : new[] { new SQLiteParameter("@sParams", "%" + m_Params + "%") };
        }
    }
}
