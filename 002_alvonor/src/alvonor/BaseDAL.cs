/*
 * Builds parameterised insert, update, delete and active-flag SQL for T through the inherited
 * BQuery helpers, then runs it. Single-record methods pass one SqlModel to Execute and turn the
 * returned object into a count or a bool. The List methods wrap each generated SqlModel with
 * ToCommandInfo and hand the whole list to ExecuteTrans in one call. Deletes by id and
 * SetRecordActive both match on the GetPrimaryKey<T>() column, bound as @id.
 */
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
        /// The table name defaults to an empty string (then the class name of T is used), and the
        /// return type defaults to ReturnNormal. 返回影响行数；ReturnLastId 时返回新记录的 ID。
        /// </summary>
        public int Add(T model, string tableName="", ERetunType retunType = ERetunType.ReturnNormal)
        {
            return Add<T>(model, tableName, retunType);
        }

        public int Add<M>(M model, string tableName, ERetunType retunType = ERetunType.ReturnNormal)
        {
            SqlModel sqlModel = GetInsertSqlModel(model, tableName, retunType);
            // The second argument is true only when retunType is ReturnLastId, and the object
            // Execute returns goes through Convert.ToInt32 in either mode.
            return System.Convert.ToInt32(Execute(sqlModel, ERetunType.ReturnLastId == retunType));
        }

        public bool AddList(List<T> models, string tableName)
        {
            List<CommandInfo> infos = new List<CommandInfo>();
            // Every insert is generated with ReturnNormal, so the batch returns no new IDs, only
            // the bool from ExecuteTrans.
            foreach (T model in models)
                infos.Add(ToCommandInfo(GetInsertSqlModel(model, tableName, ERetunType.ReturnNormal)));
            return ExecuteTrans(infos);
        }
        #endregion

        #region 更新记录
        /// <summary>
        /// 按主键更新
        /// </summary>
        public bool Update(T model, string tableName)
        {
            return Update<T>(model, tableName, null);
        }

        public bool Update<M>(M model, string tableName)
        {
            return Update<M>(model, tableName, null);
        }

        /// <summary>
        /// condition 为 WHERE 条件，paras 为条件里的参数
        /// </summary>
        public bool Update(T model, string tableName, string condition, params SqlParameter[] paras)
        {
            return Update<T>(model, tableName, condition, paras);
        }

        public bool Update<M>(M model, string tableName, string condition, params SqlParameter[] paras)
        {
            // The object from Execute is unboxed as int, so an update that matches no row gives
            // false rather than an error.
            return (int)Execute(GetUpdateSqlModel(model, tableName, condition, paras), false) > 0;
        }

        public bool UpdateList(List<T> models, string tableName)
        {
            List<CommandInfo> infos = new List<CommandInfo>();
            foreach (T model in models)
                infos.Add(ToCommandInfo(GetUpdateSqlModel(model, tableName, null, null)));
            return ExecuteTrans(infos);
        }
        #endregion

        #region 删除记录
        public bool Delete(int id, EDeleteType recordType = EDeleteType.LogicalDelete)
        {
            return (int)Execute(GetDeleteSqlModel(id, recordType), false) > 0;
        }

        /// <summary>
        /// condition 为 WHERE 条件，paras 为其中的参数
        /// </summary>
        public bool Delete(string condition, SqlParameter[] paras, EDeleteType recordType = EDeleteType.LogicalDelete)
        {
            return (int)Execute(GetDeleteSqlModel(condition, paras, recordType), false) > 0;
        }

        public bool DeleteList(List<int> ids, EDeleteType recordType)
        {
            List<CommandInfo> infos = new List<CommandInfo>();
            // Each id gets its own delete command. Duplicate ids are kept, so a repeated id adds a
            // second command to the same transaction.
            foreach (int id in ids)
                infos.Add(ToCommandInfo(GetDeleteSqlModel(id, recordType)));
            return ExecuteTrans(infos);
        }

        private static SqlModel GetDeleteSqlModel(int id, EDeleteType recordType)
        {
            // Turns an id into the condition overload: for id 7, the condition is the quoted
            // primary-key name plus =@id, with @id bound to 7.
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
            // The key name is also the property read from model below, so T needs a public
            // property with exactly that name. Otherwise GetProperty returns null and the call
            // throws.
            string key = GetPrimaryKey<T>();
            SqlModel sqlModel = new SqlModel();
            // Only the ActiveField column changes, and the row is chosen by the key value taken
            // from model, so the model's other properties are ignored.
            sqlModel.Setting("UPDATE " + GetTableName<T>(null) + " SET " + Quote(ActiveField) + "=@isActived WHERE " + Quote(key) + "=@id", System.Data.CommandType.Text,
                new SqlParameter("@isActived", isActived), new SqlParameter("@id", typeof(T).GetProperty(key).GetValue(model, null)));
            return (int)Execute(sqlModel, false) > 0;
        }
        #endregion
    }
}
