using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Reflection;
using alvonor.Common;

namespace alvonor
{
    /// <summary>
    /// SQLite 业务基类：表名为类型名，主键取 MappingMap 的主键（缺省 ID），连接取 SQLiteHelper.ConnectStr；
    /// 表不存在时先建表
    /// </summary>
    public class SQLite_BaseBLL<T> where T : class
    {
        private static string m_TableReadyFor;

        /// <summary>
        /// 增加一条记录
        /// </summary>
        public bool Add(T entity)
        {
            SQLite_SqlModel model = GetInsertModel(entity, ERetunType.ReturnNormal);
            return SQLiteHelper.ExecuteNonQuery(model.CommandText, CommandType.Text, model.ParameterArray) > 0;
        }

        /// <summary>
        /// 增加一条记录，返回新记录的主键
        /// </summary>
        public int AddReturnId(T entity)
        {
            SQLite_SqlModel model = GetInsertModel(entity, ERetunType.ReturnLastId);
            return Convert.ToInt32(SQLiteHelper.ExecuteScalar(model.CommandText, CommandType.Text, model.ParameterArray));
        }

        /// <summary>
        /// 在一个事务里增加多条记录
        /// </summary>
        public bool AddList(List<T> entities)
        {
            List<SQLite_CommandInfo> infos = new List<SQLite_CommandInfo>();
            foreach (T entity in entities)
            {
                SQLite_SqlModel model = GetInsertModel(entity, ERetunType.ReturnNormal);
                infos.Add(new SQLite_CommandInfo { CommandText = model.CommandText, CommandType = CommandType.Text, SQliteParams = model.ParameterArray });
            }
            return infos.Count > 0 && SQLiteHelper.ExecuteTrans(infos);
        }

        /// <summary>
        /// 按主键更新一条记录
        /// </summary>
        public bool Update(T entity)
        {
            EnsureTable();
            SQLite_SqlModel model = SQLite_CreateSql.GetUpdateSqlModel<T>(entity, "", "");
            return SQLiteHelper.ExecuteNonQuery(model.CommandText, CommandType.Text, model.ParameterArray) > 0;
        }

        /// <summary>
        /// 按主键删除一条记录
        /// </summary>
        public bool Delete(int id)
        {
            EnsureTable();
            return SQLiteHelper.ExecuteNonQuery(SQLite_CreateSql.GetDeleteSql<T>(id.ToString()), CommandType.Text) > 0;
        }

        /// <summary>
        /// 逻辑删除：有效记录（ID &gt; 0）的 ID 乘以 rate，返回影响的行数
        /// </summary>
        public int LogicDelete(int rate = -1)
        {
            EnsureTable();
            SQLite_SqlModel model = SQLite_CreateSql.GetLogicDeleteSqlModel<T>(rate);
            return SQLiteHelper.ExecuteNonQuery(model.CommandText, CommandType.Text, model.ParameterArray);
        }

        /// <summary>
        /// 删除全部记录，返回删除的行数
        /// </summary>
        public int RemoveAll()
        {
            EnsureTable();
            return SQLiteHelper.ExecuteNonQuery("DELETE FROM [" + typeof(T).Name + "]", CommandType.Text);
        }

        /// <summary>
        /// 记录总数
        /// </summary>
        public int GetRecordCount()
        {
            EnsureTable();
            return Convert.ToInt32(SQLiteHelper.ExecuteScalar(SQLite_CreateSql.GetRowsSelectSql<T>("", ""), CommandType.Text));
        }

        /// <summary>
        /// 查询记录：fields 为字段列表（空为全部），condition 接在 WHERE 条件之后（如 " AND [sKeyword] = @k"），值走参数
        /// </summary>
        public DataTable GetDataTable(string fields, string condition, params SQLiteParameter[] vparams)
        {
            EnsureTable();
            return SQLiteHelper.GetDataTable(SQLite_CreateSql.GetSelectSql<T>(fields, condition), CommandType.Text, vparams);
        }

        /// <summary>
        /// 分页查询：跳过 nOffset 条，最多取 nAmount 条
        /// </summary>
        public DataTable GetDataTable(string condition, int nOffset, int nAmount, params SQLiteParameter[] vparams)
        {
            List<SQLiteParameter> paras = new List<SQLiteParameter>(vparams ?? new SQLiteParameter[0]);
            paras.Add(new SQLiteParameter("@nAmount", nAmount));
            paras.Add(new SQLiteParameter("@nOffset", nOffset));
            return GetDataTable("", condition + " LIMIT @nAmount OFFSET @nOffset", paras.ToArray());
        }

        /// <summary>
        /// 生成插入语句；主键为 0 时交给 SQLite 自动编号
        /// </summary>
        private SQLite_SqlModel GetInsertModel(T entity, ERetunType state)
        {
            EnsureTable();
            SQLite_SqlModel model = SQLite_CreateSql.GetInsertSqlModel<T>(entity, "", state);
            string priName = PrimaryKeyName();
            foreach (SQLiteParameter p in model.ParameterArray.Where(p => p.ParameterName.TrimStart('@') == priName && Equals(p.Value, 0)))
                p.Value = DBNull.Value;
            return model;
        }

        private static string PrimaryKeyName()
        {
            string priName = MappingMap.GetParsedMappingCache<T>().primaryKeys;
            return String.IsNullOrEmpty(priName) ? "ID" : priName;
        }

        /// <summary>
        /// 表不存在时建表：主键为自增整数，整数与布尔为 INTEGER，浮点与 decimal 为 REAL，其余为 TEXT
        /// </summary>
        private static void EnsureTable()
        {
            if (m_TableReadyFor == SQLiteHelper.ConnectStr)
                return;
            MappingInfo info = MappingMap.GetParsedMappingCache<T>();
            string priName = PrimaryKeyName();
            List<string> cols = new List<string>();
            foreach (PropertyInfo p in info.PropertiesPath.Where(p => false == info.unavailables.Contains(p.Name)))
            {
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                string sqlType = (t == typeof(double) || t == typeof(float) || t == typeof(decimal)) ? "REAL" : (t.IsPrimitive || t.IsEnum) ? "INTEGER" : "TEXT";
                cols.Add("[" + p.Name + "] " + (p.Name == priName ? "INTEGER PRIMARY KEY AUTOINCREMENT" : sqlType));
            }
            SQLiteHelper.ExecuteNonQuery("CREATE TABLE IF NOT EXISTS [" + typeof(T).Name + "] (" + string.Join(", ", cols) + ")", CommandType.Text);
            m_TableReadyFor = SQLiteHelper.ConnectStr;
        }
    }
}
