using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Diagnostics;


namespace alvonor
{
    public class SQLite_SqlModel
    {
        private string m_Predicate;
        private CommandType m_Test;
        private SQLiteParameter[] _Policy;

        public string CommandText
        {
            get
            {
                return m_Predicate;
            }
            set
            { 
                m_Predicate = value; 
            }
        }
        public CommandType CommandType
        {
            get
            {
                return m_Test;
            }
            set
            {
                m_Test = value;
            }
        }
        public SQLiteParameter[] ParameterArray
        {
            get
            {
                if (null == _Policy)
                {
                    _Policy = new SQLiteParameter[] { };
                }

                return _Policy;
            }

            set
            {
                _Policy = value;
            }
        }

        public SQLite_SqlModel()
        {


        }

        public void Setting(string commandText, CommandType commandType, params SQLiteParameter[] vParams) // 载入SQL语句
        {
            m_Predicate = commandText;
            m_Test = commandType;
            _Policy = vParams;
        }

        [Conditional("DEBUG"), Conditional("TRACE")]
        public void Print()
        {
            string _printContent = null;
            string _printTest = null;

            string _printSpacing = null;

            do
            {
                _printContent = string.Format($"sql ---{ m_Predicate }---");
                System.Diagnostics.Trace.WriteLine(_printContent);

                foreach (SQLiteParameter item in ParameterArray)
                {
                    _printSpacing = string.Format($"        =====================================");
                    System.Diagnostics.Trace.WriteLine(_printSpacing);

                    _printTest = string.Format($"        参数名  = {item.ParameterName}");
                    System.Diagnostics.Trace.WriteLine(_printTest);
                    _printTest = $"        参数值  = {item.Value}";
                    System.Diagnostics.Trace.WriteLine(_printTest);

                    _printSpacing = string.Format($"        =====================================");
                    System.Diagnostics.Trace.WriteLine(_printSpacing);
                }


            } while (false);


        }




    }
}
