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

        }
        public SQLite_CommandInfo(string init, bool iscounter, SQLiteParameter[] role)
        {
            this.CommandText = init;
            this.IsProc = iscounter;
            this.Paras = role;
        }
    }
}
