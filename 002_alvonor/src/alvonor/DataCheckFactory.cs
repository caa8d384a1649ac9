using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;

namespace alvonor
{
    public class DataCheckFactory
    {
        /// <summary>
        /// With the Conditional attributes, calls to these methods are compiled away unless the
        /// calling build defines DEBUG or TRACE. Argument expressions are then not evaluated
        /// either.
        /// </summary>
        [Conditional("DEBUG"), Conditional("TRACE")]
        public static void DoIdFieldReceved(DataTable fiterMustHand, List<string> fileds)
        {
        }

        [Conditional("DEBUG"), Conditional("TRACE")]
        public static void DoIdFieldReceved(SqlDataReader dr, List<string> sparatedFiled)
        {
        }

        [Conditional("DEBUG"), Conditional("TRACE")]
        public static void DoIdFieldReceved(List<string> splitedTimeFileds, List<string> idOrBsmOrPhrFileds)
        {
        }

        [Conditional("TRACE"), Conditional("DEBUG")]
        public static void DoSameFieldListCheck(string sign, List<string> oldSparatedFileds, List<string> tmpSparatedFileds)
        {
        }

        [Conditional("TRACE"), Conditional("DEBUG")]
        public static void DoDartyCheck(DataTable dt)
        {
        }

        [Conditional("TRACE"), Conditional("DEBUG")]
        private static void InsertConsumer(object list)
        {
        }
    }
}
