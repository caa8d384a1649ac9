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
        static CSLiteTool m_Instance = null;
        static object m_Writer = new object();
        protected CSLiteTool()
        {
        }


        private LiteDatabase m_Base = null;
        private string m_Name = null;
 
        public static CSLiteTool GetRef(string last = "default.ldb")
        {
            if (null == m_Instance || null == m_Instance.m_Base || m_Instance.m_Name != last)
            {
                lock (m_Writer)
                {
                    if (null == m_Instance || null == m_Instance.m_Base || m_Instance.m_Name != last)
                    {
                        m_Instance = new CSLiteTool();

                        string _path_str = System.IO.Path.Combine("db", last);

                        m_Instance.m_Base = new LiteDatabase(_path_str);
                        m_Instance.m_Name = last;
                    }
                }
            }

            return m_Instance;
        }

        public LiteDatabase Db
        {
            get
            {
                return m_Base;
            }
        }

        #region ------------------- Insert（插入） -------------------

        /// <summary>
        /// 新增一条记录
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="first"></param>
        /// <returns></returns>
        public void InsertRecord<T>(T first, string ivk = "")
        {

            var col = Db.GetCollection<T>();


            col.Insert(first);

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
            ret = col.Count();
            Db.DropCollection(col.Name);


            return ret;
        }
        #endregion

        #region 按条件获取ID集合 个数
        public HashSet<string> GetAllIdSet<T>(string reference, string second = "")
        {
            var ret = new HashSet<string>();

          

            var col = Db.GetCollection<T>();
            var query = BsonExpression.Create(reference);
            var orders = col.Find(query);

            foreach(var order in orders)
            {
                var _key = Db.Mapper.ToDocument(order)["_id"].RawValue?.ToString();
                ret.Add(_key);
            }

            return ret;

        }
 
        #endregion
    }
}
