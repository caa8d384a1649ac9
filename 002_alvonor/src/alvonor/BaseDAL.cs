using System.Collections.Generic;
using System.Data.SqlClient;

namespace alvonor
{
    /// <summary>
    /// SQL Server 数据访问：增、改、删、逻辑删除与批量操作。表名参数为空时取类型名，主键取
    /// PrimaryKey 特性(默认 ID)；批量操作在一个事务里执行。
    /// </summary>
    public class BaseDAL<T> : BQuery<T> where T : class
    {
        #region 增加记录
        /// <summary>
        /// The condition defaults to an empty string, and the return type defaults to ReturnNormal.
        /// condition 为表名(空时取 T 的类名)。返回影响行数；ReturnLastId 时返回新记录的 ID。
        /// </summary>
        public int Add(T model, string condition="", ERetunType retunType = ERetunType.ReturnNormal)
        {
            return Add<T>(model, condition, retunType);
        }

        public int Add<M>(M model, string condition, ERetunType retunType = ERetunType.ReturnNormal)
        {
            SqlModel sqlModel = GetInsertSqlModel(model, condition, retunType);
            return System.Convert.ToInt32(Execute(sqlModel, ERetunType.ReturnLastId == retunType));
        }

        /// <summary>
        /// idFiled 为表名
        /// </summary>
        public bool AddList(List<T> moduleList, string idFiled)
        {
            List<CommandInfo> infos = new List<CommandInfo>();
            foreach (T model in moduleList)
                infos.Add(ToCommandInfo(GetInsertSqlModel(model, idFiled, ERetunType.ReturnNormal)));
            return ExecuteTrans(infos);
        }
        #endregion

        #region 更新记录
        /// <summary>
        /// condition 为表名，按主键更新
        /// </summary>
        public bool Update(T model, string condition)
        {
            return Update<T>(model, condition, null);
        }

        public bool Update<M>(M model, string condition)
        {
            return Update<M>(model, condition, null);
        }

        /// <summary>
        /// condition 为表名，updateFields 为 WHERE 条件，sqlPampers 为条件里的参数
        /// </summary>
        public bool Update(T model, string condition, string updateFields, params SqlParameter[] sqlPampers)
        {
            return Update<T>(model, condition, updateFields, sqlPampers);
        }

        public bool Update<M>(M model, string condition, string updateFields, params SqlParameter[] sqlPampers)
        {
            return (int)Execute(GetUpdateSqlModel(model, condition, updateFields, sqlPampers), false) > 0;
        }

        public bool UpdateList(List<T> sqlList, string tableName)
        {
            List<CommandInfo> infos = new List<CommandInfo>();
            foreach (T model in sqlList)
                infos.Add(ToCommandInfo(GetUpdateSqlModel(model, tableName, null, null)));
            return ExecuteTrans(infos);
        }
        #endregion

        #region 删除记录
        /// <summary>
        /// Deletion defaults to LogicalDelete rather than a physical delete.
        /// </summary>
        public bool Delete(int id, EDeleteType recordType = EDeleteType.LogicalDelete)
        {
            return (int)Execute(GetDeleteSqlModel(id, recordType), false) > 0;
        }

        /// <summary>
        /// condition 为 WHERE 条件，sqlPampers 为其中的参数
        /// </summary>
        public bool Delete(string condition, SqlParameter[] sqlPampers, EDeleteType recordType = EDeleteType.LogicalDelete)
        {
            return (int)Execute(GetDeleteSqlModel(condition, sqlPampers, recordType), false) > 0;
        }

        public bool DeleteList(List<int> sqlList, EDeleteType recordType)
        {
            List<CommandInfo> infos = new List<CommandInfo>();
            foreach (int id in sqlList)
                infos.Add(ToCommandInfo(GetDeleteSqlModel(id, recordType)));
            return ExecuteTrans(infos);
        }

        private static SqlModel GetDeleteSqlModel(int id, EDeleteType recordType)
        {
            return GetDeleteSqlModel(Quote(GetPrimaryKey<T>()) + "=@id", new[] { new SqlParameter("@id", id) }, recordType);
        }
        #endregion

        #region 逻辑删除记录
        /// <summary>
        /// isActived is passed as an int flag, not a bool.
        /// 1 恢复记录，0 标记为逻辑删除
        /// </summary>
        public bool SetRecordActive(T model, int isActived)
        {
            string key = GetPrimaryKey<T>();
            SqlModel sqlModel = new SqlModel();
            sqlModel.Setting("UPDATE " + GetTableName<T>(null) + " SET " + Quote(ActiveField) + "=@isActived WHERE " + Quote(key) + "=@id", System.Data.CommandType.Text,
                new SqlParameter("@isActived", isActived), new SqlParameter("@id", typeof(T).GetProperty(key).GetValue(model, null)));
            return (int)Execute(sqlModel, false) > 0;
        }
        #endregion
    }
}
