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
        /// <param name="last"></param>
        /// <param name="pred"></param>
        /// <param name="vParams"></param>
        public void Setting(string last, CommandType pred, params SqlParameter[] vParams)
        {
            // Stores the array reference as given. With no trailing arguments ParameterArray is an
            // empty array; with an explicit null it is null.
            CommandText = last;
            CommandType = pred;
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
