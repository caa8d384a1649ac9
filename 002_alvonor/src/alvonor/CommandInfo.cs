using System.Data.SqlClient;


namespace alvonor
{
    /// <summary>
    /// command info
    /// </summary>
    public class CommandInfo
    {
        //No need for attributes
        public string CommandText;

        public SqlParameter[] Paras;

        /// <summary>
        /// Only stored here; BQuery&lt;T&gt;.ExecuteTrans reads it and runs a stored procedure when it is true.
        /// </summary>
        public bool IsProc;

        public CommandInfo()
        {

        }

        /// <summary>
        /// Function call execution
        /// </summary>
        /// <param name="commandText"></param>
        /// <param name="isProc"></param>
        public CommandInfo(string commandText, bool isProc)
        {
            // Paras stays null with this constructor and with the parameterless one.
            CommandText = commandText;
            IsProc = isProc;
        }

        /// <summary>
        /// storage  methods
        /// </summary>
        /// <param name="commandText"></param>
        /// <param name="isProc"></param>
        /// <param name="paras"></param>
        public CommandInfo(string commandText, bool isProc, SqlParameter[] paras)
        {
            CommandText = commandText;
            IsProc = isProc;
            Paras = paras;
        }
    }
}
