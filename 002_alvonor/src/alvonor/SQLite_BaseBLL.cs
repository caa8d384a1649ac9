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
        /// <summary>
        /// Holds the connection string the table was last ensured for, so a change of ConnectStr
        /// makes EnsureTable check again. Being static in a generic class, there is one value per
        /// T.
        /// </summary>
        private static string m_TableReadyFor;

        /// <summary>
        /// 增加一条记录；主键为 0 时交给 SQLite 自动编号
        /// </summary>
        public bool Add(T entity)
        {
            EnsureTable();
            SQLite_SqlModel model = SQLite_CreateSql.GetInsertSqlModel<T>(entity, "", ERetunType.ReturnNormal);
            string priName = PrimaryKeyName();
            // Only a boxed int 0 matches here; a long 0 is not Equals to int 0. DBNull lets
            // AUTOINCREMENT assign the key.
            foreach (SQLiteParameter p in model.ParameterArray.Where(p => p.ParameterName.TrimStart('@') == priName && Equals(p.Value, 0)))
                p.Value = DBNull.Value;
            // Returns true when at least one row was inserted.
            return SQLiteHelper.ExecuteNonQuery(model.CommandText, CommandType.Text, model.ParameterArray) > 0;
        }

        /// <summary>
        /// 删除全部记录，返回删除的行数
        /// </summary>
        public int RemoveAll()
        {
            EnsureTable();
            // The table name is written into the text in brackets, because identifiers cannot be
            // bound as parameters.
            return SQLiteHelper.ExecuteNonQuery("DELETE FROM [" + typeof(T).Name + "]", CommandType.Text);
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
            // vparams may be null; the two paging parameters come after the caller's.
            List<SQLiteParameter> paras = new List<SQLiteParameter>(vparams ?? new SQLiteParameter[0]);
            paras.Add(new SQLiteParameter("@nAmount", nAmount));
            paras.Add(new SQLiteParameter("@nOffset", nOffset));
            // For example, nOffset 20 and nAmount 10 return the 21st to the 30th matching rows.
            return GetDataTable("", condition + " LIMIT @nAmount OFFSET @nOffset", paras.ToArray());
        }

        private static string PrimaryKeyName()
        {
            string priName = MappingMap.GetParsedMappingCache<T>().PrimaryKey;
            // A null or empty mapped key falls back to the column ID.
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
            foreach (PropertyInfo p in info.Properties.Where(p => false == info.IgnoredNames.Contains(p.Name)))
            {
                // Nullable properties take their underlying type, so int? becomes INTEGER.
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                // bool, char and enums become INTEGER; string, DateTime and Guid fall to TEXT.
                string sqlType = (t == typeof(double) || t == typeof(float) || t == typeof(decimal)) ? "REAL" : (t.IsPrimitive || t.IsEnum) ? "INTEGER" : "TEXT";
                cols.Add("[" + p.Name + "] " + (p.Name == priName ? "INTEGER PRIMARY KEY AUTOINCREMENT" : sqlType));
            }
            // IF NOT EXISTS leaves an existing table untouched, so properties added later get no
            // column.
            SQLiteHelper.ExecuteNonQuery("CREATE TABLE IF NOT EXISTS [" + typeof(T).Name + "] (" + string.Join(", ", cols) + ")", CommandType.Text);
            // This is recorded only after CREATE succeeds, so a failure means the next call tries
            // again.
            m_TableReadyFor = SQLiteHelper.ConnectStr;
        }
    }
}
