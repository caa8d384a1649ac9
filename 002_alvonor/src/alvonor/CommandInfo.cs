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
        /// <param name="item"></param>
        /// <param name="issecond"></param>
        public CommandInfo(string item, bool issecond)
        {
            // Paras stays null with this constructor and with the parameterless one.
            CommandText = item;
            IsProc = issecond;
        }

        /// <summary>
        /// storage  methods
        /// </summary>
        /// <param name="reference"></param>
        /// <param name="stripcont"></param>
        /// <param name="rule"></param>
        public CommandInfo(string reference, bool stripcont, SqlParameter[] rule)
        {
            CommandText = reference;
            IsProc = stripcont;
            Paras = rule;
        }
    }
}
