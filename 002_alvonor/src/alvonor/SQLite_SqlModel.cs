/*
 * Holds one SQL command's text, command type and SQLite parameters. The insert and update builders
 * in SQLite_CreateSql fill it through its properties, and Setting loads all three values at once.
 * Print writes the text and each parameter's name and value to Trace. The parameter getter always
 * returns an array, so callers can loop over it without a null check.
 */
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Diagnostics;


namespace alvonor
{
    public class SQLite_SqlModel
    {
        private string m_CommandText;
        private CommandType m_CommandType;
        private SQLiteParameter[] m_ParameterArray;

        public string CommandText
        {
            get
            {
                return m_CommandText;
            }
            set
            { 
                m_CommandText = value; 
            }
        }
        public CommandType CommandType
        {
            get
            {
                return m_CommandType;
            }
            set
            {
                m_CommandType = value;
            }
        }
        public SQLiteParameter[] ParameterArray
        {
            get
            {
                // A null array is replaced once by an empty one, which later reads keep using.
                if (null == m_ParameterArray)
                {
                    m_ParameterArray = new SQLiteParameter[] { };
                }

                return m_ParameterArray;
            }

            set
            {
                m_ParameterArray = value;
            }
        }

        public SQLite_SqlModel()
        {


        }

        /// <summary>
        /// Calling with no parameters stores an empty array. Passing null explicitly stores null,
        /// which the getter then turns into an empty array.
        /// </summary>
        public void Setting(string commandText, CommandType commandType, params SQLiteParameter[] vParams) // 载入SQL语句
        {
            m_CommandText = commandText;
            m_CommandType = commandType;
            m_ParameterArray = vParams;
        }

        /// <summary>
        /// Because of the Conditional attributes, calls to Print are removed from callers built
        /// without DEBUG or TRACE defined.
        /// </summary>
        [Conditional("DEBUG"), Conditional("TRACE")]
        public void Print()
        {
            string _printContent = null;
            string _printTest = null;

            string _printSpacing = null;

            do
            {
                _printContent = string.Format($"sql ---{ m_CommandText }---");
                System.Diagnostics.Trace.WriteLine(_printContent);

                foreach (SQLiteParameter item in ParameterArray)
                {
                    _printSpacing = string.Format($"        =====================================");
                    System.Diagnostics.Trace.WriteLine(_printSpacing);

                    _printTest = string.Format($"        参数名  = {item.ParameterName}");
                    System.Diagnostics.Trace.WriteLine(_printTest);
                    // Each value is printed through its string form, so a null value prints as
                    // empty.
                    _printTest = $"        参数值  = {item.Value}";
                    System.Diagnostics.Trace.WriteLine(_printTest);

                    _printSpacing = string.Format($"        =====================================");
                    System.Diagnostics.Trace.WriteLine(_printSpacing);
                }


            } while (false);


        }




    }
}
