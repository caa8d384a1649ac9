/*
 * Diagnostic checks that write one Trace line per problem: id fields missing from a table, a
 * reader or a name list, fields found in only one of two lists, and uncommitted DataTable rows.
 * Every method carries Conditional("DEBUG") and Conditional("TRACE"), so calls to them are
 * compiled only when the calling code defines one of those symbols.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;

namespace alvonor
{
    public class DataCheckFactory
    {
        [Conditional("DEBUG"), Conditional("TRACE")]
        public static void DoIdFieldReceved(DataTable dt, List<string> idFields)
        {
            // 报告表中没有收到的 id 字段
            TraceLines(idFields.Where(f => dt.Columns.Contains(f) == false).Select(f => "id字段未收到:" + f).ToList());
        }

        [Conditional("DEBUG"), Conditional("TRACE")]
        public static void DoIdFieldReceved(SqlDataReader dr, List<string> sparatedFiled)
        {
            List<string> names = Enumerable.Range(0, dr.FieldCount).Select(i => dr.GetName(i)).ToList();
            // Unlike the List overload, this one matches names ignoring case. With a received Id
            // and an expected ID, it reports nothing, while the List overload reports ID.
            TraceLines(sparatedFiled.Where(f => names.Contains(f, StringComparer.OrdinalIgnoreCase) == false).Select(f => "id字段未收到:" + f).ToList());
        }

        [Conditional("DEBUG"), Conditional("TRACE")]
        public static void DoIdFieldReceved(List<string> receivedFields, List<string> idFields)
        {
            TraceLines(idFields.Where(f => receivedFields.Contains(f) == false).Select(f => "id字段未收到:" + f).ToList());
        }

        /// <summary>
        /// Reports the symmetric difference, with duplicates merged: for old [A, B] and new [B, C],
        /// the lines name A and C.
        /// </summary>
        [Conditional("TRACE"), Conditional("DEBUG")]
        public static void DoSameFieldListCheck(string sign, List<string> oldFields, List<string> newFields)
        {
            // 报告两个字段列表中只在一边出现的字段
            TraceLines(oldFields.Except(newFields).Union(newFields.Except(oldFields)).Select(f => sign + " 字段列表不同:" + f).ToList());
        }

        [Conditional("TRACE"), Conditional("DEBUG")]
        public static void DoDartyCheck(DataTable dt)
        {
            // 报告未提交修改（新增、修改、删除）的行
            TraceLines(dt.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Unchanged).Select(r => dt.TableName + " 脏数据行:" + dt.Rows.IndexOf(r) + " " + r.RowState).ToList());
        }

        [Conditional("TRACE"), Conditional("DEBUG")]
        private static void TraceLines(List<string> lines)
        {
            foreach (string line in lines)
                Trace.WriteLine(line);
        }
    }
}
