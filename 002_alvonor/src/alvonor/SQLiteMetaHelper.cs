using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.CompilerServices;

namespace alvonor
{
    public class SQLiteMetaHelper
    {

        /// <summary>
        /// 获取所有表格名称集合
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static   List<string> GetTableList()
        {
            List<string> tableList = new List<string>();
            // Only rows of type 'table' are returned, so views and indexes are excluded, but
            // SQLite's own tables such as sqlite_sequence are included when they exist.
            DataTable dt = SQLiteHelper.GetDataTable("SELECT name FROM sqlite_master WHERE type = 'table'", CommandType.Text);
            foreach (DataRow dr in dt.Rows)
                tableList.Add(dr[0].ToString());
            return tableList;
        }

        /// <summary>
        /// 获取表格字段详情
        /// </summary>
        /// <param name="tableName">要查询的表格名称</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static   List<FieldMetaModel> GetTableFieldMetaList(string tableName)
        {
            List<FieldMetaModel> fmList = new List<FieldMetaModel>();
            // The name is embedded as a quoted literal with single quotes doubled, e.g. O'Hara
            // becomes 'O''Hara'. A null name becomes an empty name.
            DataTable dt = SQLiteHelper.GetDataTable("PRAGMA table_info('" + (tableName ?? "").Replace("'", "''") + "')", CommandType.Text);
            foreach (DataRow dr in dt.Rows)
            {
                var m = new FieldMetaModel();
                // cid is the zero-based column position, used here as the display order.
                m.nShowOrder = Convert.ToInt32(dr["cid"]);
                m.sFieldName = dr["name"].ToString();
                m.sFieldType = SQLiteTypeHelper.ChangeToCSharpType(dr["type"].ToString());
                // pk is 0 for non-key columns and the 1-based position within the key otherwise,
                // so any nonzero value (including in composite keys) gives true.
                m.bIsPKey = Convert.ToBoolean(dr["pk"]);
                // notnull is 1 for NOT NULL columns, so it is inverted to give nullability.
                m.bCanNull = !Convert.ToBoolean(dr["notnull"]);
                fmList.Add(m);
            }
            return fmList;
        }
    }
}
