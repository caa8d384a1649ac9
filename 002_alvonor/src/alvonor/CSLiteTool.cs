/*
 * Keeps one shared LiteDB database opened from a file under the "db" folder and runs generic
 * insert, list, count, drop and id-lookup calls against it, with each entity type T stored in its
 * own collection through GetCollection<T>(). GetRef must be called first to get the instance.
 * Asking GetRef for a different file name replaces the shared instance, so every later caller
 * works on the newest file.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using LiteDB;
using System.Data;
using System.Data.SQLite;

using alvonor.Common;




namespace alvonor
{
    /// <summary>
    /// CSLite数据库工具类
    /// </summary>
    public class CSLiteTool
    {
        /// <summary>
        /// The one shared instance. It is replaced, not reused, whenever GetRef is asked for a file
        /// name other than m_Name.
        /// </summary>
        static CSLiteTool m_Instance = null;
        static object m_Lock = new object();
        protected CSLiteTool()
        {
        }


        private LiteDatabase m_Db = null;
        private string m_Name = null;
 
        public static CSLiteTool GetRef(string fileName = "default.ldb")
        {
            // Double-checked test: the outer check skips the lock when the instance already
            // matches, and the inner check repeats it under the lock so that two threads asking
            // for the same new name create only one database.
            if (null == m_Instance || null == m_Instance.m_Db || m_Instance.m_Name != fileName)
            {
                lock (m_Lock)
                {
                    if (null == m_Instance || null == m_Instance.m_Db || m_Instance.m_Name != fileName)
                    {
                        m_Instance = new CSLiteTool();

                        // Example: "default.ldb" becomes "db/default.ldb" (with the platform
                        // separator), which is resolved against the process's current directory.
                        string _path_str = System.IO.Path.Combine("db", fileName);

                        m_Instance.m_Db = new LiteDatabase(_path_str);
                        m_Instance.m_Name = fileName;
                    }
                }
            }

            return m_Instance;
        }

        public LiteDatabase Db
        {
            get
            {
                return m_Db;
            }
        }

        #region ------------------- Insert（插入） -------------------

        /// <summary>
        /// 新增一条记录
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="record"></param>
        /// <returns></returns>
        public void InsertRecord<T>(T record, string ivk = "")
        {

            var col = Db.GetCollection<T>();


            col.Insert(record);

            // Commit runs right after each single insert, so nothing is batched across calls.
            Db.Commit();

        }

        #endregion
        
        #region ------------------- Select（查询） -------------------

        /// <summary>
        /// 查询所有的数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public List<T> GetAllRecordList<T>(string key = "")
        {

            var col = Db.GetCollection<T>();

            // Query.All matches every document, and ToList loads the whole collection into memory.
            var query = Query.All();
            var orders = col.Find(query);
            return orders.ToList();
            

        }

        #endregion ------------------- 根据条件，查询记录 -------------------



        #region 求记录数
        public int GetRecordCount<T>(string task = "")
        {
            int ret = 0;

            ret = Db.GetCollection<T>().Count();


            return ret;                   
        }

        #endregion


        #region 清除记录总量
        public int RemoveAll<T>(string first = "")
        {
            int ret = 0;

            var col = Db.GetCollection<T>();
            // The count is taken before the drop, so the return value is how many documents went
            // away. The collection itself is removed, not just emptied.
            ret = col.Count();
            Db.DropCollection(col.Name);


            return ret;
        }
        #endregion

        #region 按条件获取ID集合 个数
        public HashSet<string> GetAllIdSet<T>(string condition, string second = "")
        {
            var ret = new HashSet<string>();

          

            var col = Db.GetCollection<T>();
            // The condition is parsed as LiteDB expression text, so text that is not a valid
            // expression throws here before any search runs.
            var query = BsonExpression.Create(condition);
            var orders = col.Find(query);

            foreach(var order in orders)
            {
                // Each match is mapped back to a BsonDocument to read its "_id". If the id is
                // null, null is added; duplicate ids collapse into one entry in the set.
                var _key = Db.Mapper.ToDocument(order)["_id"].RawValue?.ToString();
                ret.Add(_key);
            }

            return ret;

        }
 
        #endregion
    }
}
