using System;
using System.Data;
using System.Data.SqlClient;


namespace alvonor
{
    /// <summary>
    /// execute command
    /// </summary>
    public class SqlModel
    {
        /// <summary>
        /// command text
        /// </summary>
        public string CommandText
        {
            get; set;
        }

        /// <summary>
        /// command type
        /// </summary>
        public CommandType CommandType
        {
            get; set;
        }

        /// <summary>
        /// sqlparameter[]
        /// </summary>
        public SqlParameter[] ParameterArray
        {
            get; set;
        }

        /// <summary>
        /// set command
        /// </summary>
        /// <param name="commandText"></param>
        /// <param name="commandType"></param>
        /// <param name="vParams"></param>
        public void Setting(string commandText, CommandType commandType, params SqlParameter[] vParams)
        {
            // Stores the array reference as given. With no trailing arguments ParameterArray is an
            // empty array; with an explicit null it is null.
            CommandText = commandText;
            CommandType = commandType;
            ParameterArray = vParams;
        }

        /// <summary>
        /// print
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG"), System.Diagnostics.Conditional("TRACE")]
        public void Print()
        {
            // Only CommandText is printed; the parameter array is not. Calls to this method are
            // compiled away unless DEBUG or TRACE is defined where it is called.
            if (string.IsNullOrEmpty(CommandText))
                return;

            Console.WriteLine("CommandText:{0}", CommandText);
        }
    }
}
