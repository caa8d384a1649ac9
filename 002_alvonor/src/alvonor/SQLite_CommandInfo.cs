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
        public SQLite_CommandInfo(string task, bool evaluateresult)
        {
            this.CommandText = task;
            this.IsProc = evaluateresult;
            this.CommandType = evaluateresult ? CommandType.StoredProcedure : CommandType.Text;

        }
        public SQLite_CommandInfo(string init, bool iscounter, SQLiteParameter[] role)
        {
            this.CommandText = init;
            this.IsProc = iscounter;
            this.Paras = role;
            this.CommandType = iscounter ? CommandType.StoredProcedure : CommandType.Text;
            this.SQliteParams = role;
        }
    }
}
