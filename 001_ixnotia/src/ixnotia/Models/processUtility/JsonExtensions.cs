/*
 * Helpers for Newtonsoft JSON tokens overwrite object properties from another object, append one
 * array's items to another, and test tokens, objects and arrays for emptiness. The emptiness tests
 * treat a null reference as empty.
 */
using System;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;

using ixnotia.Models.logicInventory;

using Newtonsoft.Json;

using ixnotia.Managers;
///////////////////////////////////////////////////////
namespace ixnotia.Models.processUtility
{
    public static class JsonExtensions
    {
        /// <summary>
        /// 以 selection 的欄位值取代 first 的內容.
        /// </summary>
        public static void Update(this JObject first, JObject selection)
        {
            // This is a shallow merge: each top-level property of selection replaces or adds the
            // same name in first, while properties only in first stay, and nested objects are
            // swapped whole rather than merged.
            var result = selection.Properties();
            foreach (JProperty item in result)
            {
                first[item.Name] = item.Value;
            }
        }
        public static void Extend(this JArray array, JArray items)
        {
            // Items are appended in their order in items, after whatever array already holds, and
            // no duplicates are removed.
            foreach (JToken item in items)
            {
                array.Add(item);
            }
        }
        public static bool IsNullOrEmpty(this JToken spec)
        {
            if (spec == null)
            {
                return true;
            }
            else if (spec.Type.ToString() == "Object")
            {
                return !spec.HasValues;
            }
            else if (spec.Type.ToString() == "Array")
            {
                return !spec.HasValues;
            }
            else if ((string)spec == "")
            {
                return true;
            }
            else
            {
                return string.IsNullOrWhiteSpace(spec.ToString());
            }
        }
        public static bool IsEmpty(this JObject v)
        {
            if (v == null)
            {
                return true;
            }
            else if (v.ToString() == "{}")
            {
                return true;
            }
            else if (v.Count == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public static bool IsEmpty(this JArray var1)
        {
            if (var1 == null)
            {
                return true;
            }
            else if (var1.ToString() == "[]")
            {
                return true;
            }
            else if (var1.Count == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Because IsEmpty checks for null, calling this on a null array returns false rather than
        /// throwing.
        /// </summary>
        public static bool IsNotEmpty(this JArray info)
        {
            return !info.IsEmpty();
        }
    }
}
