/*
 * Convert object values to Int32: one method reports whether the conversion succeeds, and the
 * other returns the converted value, or 0 when conversion throws.
 */
using System;
using System.Windows.Forms;
using ixnotia.Models.processPublic;
using ixnotia.Models.logicInventory;

using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Data.SqlClient;
using ixnotia.Managers;
///////////////////////////////////////////////////////
namespace ixnotia.Models.processUtility
{
    public static class ObjectExtensions
    {
        public static bool IsInt32(this object instance)
        {
            bool result;
            try
            {
                // Convert.ToInt32 accepts null (giving 0) and rounds doubles, so null, "12" and
                // 3.7 count as Int32 while "abc" does not.
                Convert.ToInt32(instance);
                result = true;
            }
            catch
            {
                result = false;
            }
            return result;
        }
        public static int GetInt32(this object v)
        {
            int result;
            try
            {
                result = Convert.ToInt32(v);
            }
            catch
            {
                // A failed conversion and a real zero both return 0, so callers that must tell
                // them apart need IsInt32 first.
                result = 0;
            }
            return result;
        }
    }
}
