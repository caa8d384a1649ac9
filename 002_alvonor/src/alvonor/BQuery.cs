using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using alvonor.Common;
using Newtonsoft.Json;

namespace alvonor
{
    /// <summary>
    /// BaseBLL&lt;T&gt; 与 BaseDAL&lt;T&gt; 的共同基类：SQL Server 连接、生成 SQL 与执行
    /// </summary>
    public class BQuery<T> where T : class
    {
        /// <summary>
        /// 逻辑删除标记字段：1 有效，0 已删除
        /// </summary>
        protected const string ActiveField = "IsActived";

        /// <summary>
        /// 连接字符串(如 SqlConnectBuilder.GetConnectString())
        /// </summary>
        public string ConnectStr { get; set; }

        // 表名为空时取类型名
        protected static string GetTableName<M>(string tableName)
        {
            // typeof(M).Name includes the arity for generic types, for example List`1. Pass a
            // table name for generic models.
            return Quote(string.IsNullOrEmpty(tableName) ? typeof(M).Name : tableName);
        }

        // 主键取类上 PrimaryKey 特性的名称，没有时为 ID
        protected static string GetPrimaryKey<M>()
        {
            string key = MappingMap.GetParsedMappingCache<M>().PrimaryKey;
            return string.IsNullOrEmpty(key) ? "ID" : key;
        }

        protected static string Quote(string name)
        {
            // Doubling ']' keeps the whole name one identifier, so a]b becomes [a]]b]. A null name
            // throws NullReferenceException.
            return "[" + name.Replace("]", "]]") + "]";
        }

        // 入库的字段(主键除外：主键是数据库生成的自增列)与它们的参数：非原始类型又不是字符串的值按 JSON 入库，null 为 DBNull
        private static PropertyInfo[] GetFields<M>(M model, out List<SqlParameter> paras)
        {
            MappingInfo info = MappingMap.GetParsedMappingCache<M>();
            string key = GetPrimaryKey<M>();
            // Array properties are skipped entirely, so byte[] columns are never written by these
            // builders.
            PropertyInfo[] pis = info.Properties.Where(p => p.PropertyType.IsArray == false && p.Name != key && false == info.IgnoredNames.Contains(p.Name)).ToArray();
            paras = new List<SqlParameter>();
            foreach (PropertyInfo p in pis)
            {
                object value = p.GetValue(model, null);
                if (value != null && false == value.GetType().IsValueType && false == value is string)
                    value = JsonConvert.SerializeObject(value);
                // null becomes DBNull because a SqlParameter whose Value is null counts as not
                // supplied.
                paras.Add(new SqlParameter("@" + p.Name, value ?? DBNull.Value));
            }
            return pis;
        }

        protected static SqlModel GetInsertSqlModel<M>(M model, string tableName, ERetunType retunType)
        {
            List<SqlParameter> paras;
            PropertyInfo[] pis = GetFields(model, out paras);
            // Both lists come from the same pis array, so columns and values line up. With no
            // fields, the SQL is invalid.
            string sql = string.Format("INSERT INTO {0} ({1}) VALUES ({2})", GetTableName<M>(tableName),
                string.Join(",", pis.Select(p => Quote(p.Name))), string.Join(",", pis.Select(p => "@" + p.Name)));
            // SCOPE_IDENTITY reads the id from this insert in the same batch. Use scalar execution
            // to get it.
            if (ERetunType.ReturnLastId == retunType)
                sql += ";SELECT CAST(SCOPE_IDENTITY() AS int)";

            SqlModel ret = new SqlModel();
            ret.Setting(sql, CommandType.Text, paras.ToArray());
            return ret;
        }

        /// <summary>
        /// condition 为空时按主键更新；否则按 condition 与 paras 更新(paras 的名字不要与字段名相同)
        /// </summary>
        protected static SqlModel GetUpdateSqlModel<M>(M model, string tableName, string condition, SqlParameter[] paras)
        {
            List<SqlParameter> list;
            PropertyInfo[] pis = GetFields(model, out list);
            string key = GetPrimaryKey<M>();
            if (string.IsNullOrEmpty(condition))
            {
                // If the model lacks the key property, DBNull is sent, and "=NULL" matches no
                // rows.
                PropertyInfo pk = typeof(M).GetProperty(key);
                list.Add(new SqlParameter("@" + key, pk == null ? DBNull.Value : pk.GetValue(model, null)));
                // GetFields excludes the key from the SET list, so @key appears only once.
                condition = Quote(key) + "=@" + key;
            }
            // Caller parameters come after the field parameters. A duplicate name fails when the
            // command runs.
            if (paras != null)
                list.AddRange(paras);

            SqlModel ret = new SqlModel();
            ret.Setting(string.Format("UPDATE {0} SET {1} WHERE {2}", GetTableName<M>(tableName),
                string.Join(",", pis.Select(p => Quote(p.Name) + "=@" + p.Name)), condition), CommandType.Text, list.ToArray());
            return ret;
        }

        /// <summary>
        /// 按条件删除：逻辑删除把 IsActived 置 0，真正删除用 DELETE
        /// </summary>
        protected static SqlModel GetDeleteSqlModel(string condition, SqlParameter[] paras, EDeleteType recordType)
        {
            SqlModel ret = new SqlModel();
            // condition is appended verbatim with no default. An empty condition leaves a bare
            // WHERE and fails.
            ret.Setting((EDeleteType.RealDelete == recordType ? "DELETE FROM " + GetTableName<T>(null) : "UPDATE " + GetTableName<T>(null) + " SET " + Quote(ActiveField) + "=0")
                + " WHERE " + condition, CommandType.Text, paras);
            return ret;
        }

        /// <summary>
        /// 执行一条命令，scalar 为 true 时返回第一行第一列，否则返回影响行数
        /// </summary>
        protected object Execute(SqlModel model, bool scalar)
        {
            using (SqlConnection conn = new SqlConnection(ConnectStr))
            using (SqlCommand cmd = new SqlCommand(model.CommandText, conn))
            {
                cmd.CommandType = model.CommandType;
                if (model.ParameterArray != null)
                    cmd.Parameters.AddRange(model.ParameterArray);
                conn.Open();
                object ret = scalar ? cmd.ExecuteScalar() : cmd.ExecuteNonQuery();
                // This detaches the parameters so the same SqlParameter objects can be added to
                // another command. A parameter belongs to one collection at a time.
                cmd.Parameters.Clear();
                return ret;
            }
        }

        /// <summary>
        /// 在一个事务里执行全部命令，有一条失败就回滚并返回 false
        /// </summary>
        protected bool ExecuteTrans(List<CommandInfo> infos)
        {
            using (SqlConnection conn = new SqlConnection(ConnectStr))
            {
                // BeginTransaction needs an open connection, so Open must come first.
                conn.Open();
                using (SqlTransaction trans = conn.BeginTransaction())
                {
                    try
                    {
                        // An empty list commits and returns true. A null list throws inside the
                        // try, so it returns false.
                        foreach (CommandInfo info in infos)
                        {
                            using (SqlCommand cmd = new SqlCommand(info.CommandText, conn, trans))
                            {
                                cmd.CommandType = info.IsProc ? CommandType.StoredProcedure : CommandType.Text;
                                if (info.Paras != null)
                                    cmd.Parameters.AddRange(info.Paras);
                                cmd.ExecuteNonQuery();
                                cmd.Parameters.Clear();
                            }
                        }
                        trans.Commit();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        // An exception from any command ends up here, so partial work is undone
                        // and the caller only sees false.
                        trans.Rollback();
                        alvonor.LiteLog.FcsLog.AddLiteLog("执行不成功：" + ex);
                        return false;
                    }
                }
            }
        }

        protected static CommandInfo ToCommandInfo(SqlModel model)
        {
            // false marks text rather than a stored procedure. model.CommandType is not carried
            // over.
            return new CommandInfo(model.CommandText, false, model.ParameterArray);
        }
    }
}
