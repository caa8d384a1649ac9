/*
 * Carries one command's text, whether it runs as a stored procedure, and its SQLite parameters.
 * The constructors set CommandType from isProc: true gives StoredProcedure and false gives Text.
 */
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SQLite;

namespace alvonor
{
    public partial class SQLite_CommandInfo
    {

        public SQLiteParameter[] Paras;
        public bool IsProc;

        public SQLite_CommandInfo()
        {
        }
        public SQLite_CommandInfo(string commandText, bool isProc)
        {
            this.CommandText = commandText;
            this.IsProc = isProc;
            this.CommandType = isProc ? CommandType.StoredProcedure : CommandType.Text;

        }
        /// <summary>
        /// The same array instance is stored in both Paras and SQliteParams, so a change to its
        /// elements shows through both.
        /// </summary>
        public SQLite_CommandInfo(string commandText, bool isProc, SQLiteParameter[] paras)
        {
            this.CommandText = commandText;
            this.IsProc = isProc;
            this.Paras = paras;
            this.CommandType = isProc ? CommandType.StoredProcedure : CommandType.Text;
            this.SQliteParams = paras;
        }
    }
}
