
using System.Windows.Forms;
using ixnotia.Models.processPublic;
using ixnotia.Models.logicInventory;
using ixnotia.Managers;
///////////////////////////////////////////////////////
namespace ixnotia.Models.processUtility
{
    public static class Int32Extensions
    {
        /// <summary>
        /// Zero counts as a success; only negative ids count as failures.
        /// </summary>
        public static bool IsSuccRowId(this int flagsv)
        {
            return (flagsv >= 0);
        }
        public static bool IsFailedRowId(this int num_instance)
        {
            return (num_instance < 0);
        }
        public static bool IsZero0(this int def_Low)
        {
            return (def_Low == 0);
        }
        public static bool IsOne1(this int column_config)
        {
            return (column_config == 1);
        }
    }
}
