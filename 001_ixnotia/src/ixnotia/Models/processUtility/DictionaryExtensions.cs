/*
 * Extension methods read values from string-keyed dictionaries with a fallback default, and merge
 * one dictionary into another for string, int and object values. The merge copies the receiver's
 * entries into the argument, which is the dictionary that gets changed.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using ixnotia.Managers;
///////////////////////////////////////////////////////
namespace ixnotia.Models.processUtility
{
    public static class DictionaryExtensions
    {
        public static object GetParam(this Dictionary<string, object> first, string attr, object role = null)
        {
            object result;
            try
            {
                // A stored null value is returned as null and is not replaced by role. role is
                // returned only when the key is absent or the lookup throws, for example on a null
                // dictionary or null key.
                if (first.ContainsKey(attr))
                {
                    result = first[attr];
                }
                else
                {
                    result = role;
                }
            }
            catch
            {
                result = role;
            }
            return result;
        }
        public static string GetParamStr(this Dictionary<string, object> def, string counter, string role = "")
        {
            string value;
            try
            {
                // Convert.ToString turns a stored null into an empty string rather than role, and
                // formats other values with their own ToString.
                value = ((def.ContainsKey(counter)) ? Convert.ToString(def[counter]) : role);
            }
            catch
            {
                value = role;
            }
            return value;
        }
        /// <summary>
        /// Copies entries from source into target, overwriting keys they share; target is changed and source
        /// is left as it is.
        /// </summary>
        public static void Update(this Dictionary<string, string> source, Dictionary<string, string> target)
        {
            // 不可前後顛倒 -> target.Update(source)
            // 保留 target 其他欄位
            foreach (KeyValuePair<string, string> kv in source)
            {
                if (target.ContainsKey(kv.Key))
                {
                    target[kv.Key] = kv.Value;
                }
                else
                {
                    target.Add(kv.Key, kv.Value);
                }
            }
        }
        /// <summary>
        /// This overload merges the same way as the string one: keys shared by both take the
        /// receiver's value, new keys are added, and the receiver itself is not modified.
        /// </summary>
        public static void Update(this Dictionary<string, int> def, Dictionary<string, int> result)
        {
            // 不可前後顛倒 -> result.Update(def)
            // 保留 result 其他欄位
            foreach (KeyValuePair<string, int> kv in def)
            {
                if (result.ContainsKey(kv.Key))
                {
                    result[kv.Key] = kv.Value;
                }
                else
                {
                    result.Add(kv.Key, kv.Value);
                }
            }
        }
        /// <summary>
        /// This overload is the object-valued form of the same merge; it copies references to the
        /// values, so both dictionaries then hold the same objects.
        /// </summary>
        public static void Update(this Dictionary<string, object> param, Dictionary<string, object> cust)
        {
            // 不可前後顛倒 -> cust.Update(param)
            // 保留 cust 其他欄位
            foreach (KeyValuePair<string, object> kv in param)
            {
                if (cust.ContainsKey(kv.Key))
                {
                    cust[kv.Key] = kv.Value;
                }
                else
                {
                    cust.Add(kv.Key, kv.Value);
                }
            }
        }
    }
}
