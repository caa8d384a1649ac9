
/*
 * Names integer checks: row ids of zero or more count as success and negative ids as failure, so
 * row id 0 is success. It also adds plain equality tests against 0 and 1.
 */
using System.Windows.Forms;
using ixnotia.Models.processPublic;
using ixnotia.Models.logicInventory;
using ixnotia.Managers;
///////////////////////////////////////////////////////
namespace ixnotia.Models.processUtility
{
    public static class Int32Extensions
    {
        public static bool IsSuccRowId(this int rowId)
        {
            return (rowId >= 0);
        }
        public static bool IsFailedRowId(this int rowId)
        {
            return (rowId < 0);
        }
        public static bool IsZero0(this int value)
        {
            return (value == 0);
        }
        public static bool IsOne1(this int value)
        {
            return (value == 1);
        }
    }
}
