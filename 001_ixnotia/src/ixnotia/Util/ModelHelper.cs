/*
 * Reflection and JSON helpers for plain model objects: they check string lengths, compare, copy,
 * convert between types, clear, print, and turn lists into DataTables. Most reflection helpers
 * take a comma-separated member list. GetColList splits and trims it, and GetProps resolves it to
 * public properties. An empty list means every public property, and names that match nothing are
 * dropped. Property values are read through the GetValueEx extension. Deep copies and JSON
 * conversions go through Newtonsoft.Json, so only what that serializer writes and reads back
 * survives a copy.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Form = System.Windows.Forms.Form;
using System.Runtime.CompilerServices;
using ixnotia.Models;

namespace ixnotia.Util
{
	public class ModelHelper
	{
        private static ModelHelper ResetMessage;

        /// <summary>
        /// Runs once, before the type is first used, making these calls in the order shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static ModelHelper()
        {
            Managers.WrapperTag.CalculateTag();
            MoveMessage();
            ConnectMessage();
            RemoveMessage();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SearchMessage()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ModelHelper InsertMessage()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InterruptMessage(object b)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CompareMessage(object b)
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void MoveMessage()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ConnectMessage()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveMessage()
        {
		}

        /// <summary>
        /// 成员列表文本(逗号分隔)取得属性;空文本表示全部属性,不存在的名称略过
        /// </summary>
        private static List<PropertyInfo> GetProps(Type t, string strColList)
        {
            // Example: " Name, Age " resolves to the Name and Age properties of t, in that order.
            return GetProps(t, GetColList(strColList));
        }

        private static List<PropertyInfo> GetProps(Type t, List<string> cols)
        {
            // A null or empty list selects every public property, in the order reflection returns
            // them.
            if (cols == null || cols.Count == 0)
                return new List<PropertyInfo>(t.GetProperties());
            // GetProperty returns null for a name with no public property, so misspelled or empty
            // names are filtered out instead of raising.
            return cols.Select(t.GetProperty).Where(p => p != null).ToList();
        }

        private static List<string> GetColList(string strColList)
        {
            // Null text is treated as empty. Pieces made only of spaces survive the split and trim
            // to "", so "a, ,b" gives "a", "", "b", and the empty name matches no property later.
            return (strColList ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => s.Trim()).ToList();
        }

        private static TAttr GetAttr<TAttr>(MemberInfo m) where TAttr : Attribute
        {
            // Returns null when the member has no such attribute, which every caller treats as
            // "not set".
            return (TAttr)Attribute.GetCustomAttribute(m, typeof(TAttr));
        }

        /// <summary>
        /// 检查字符串成员的长度不超过其CharsCountLimit(0表示不限);strColList为要检查的成员列表(逗号分隔,空为全部)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CheckMembersLimit<T>(T model, string strColList)
        {
            // Members come from the runtime type of model, so a null model throws here.
            foreach (PropertyInfo p in GetProps(model.GetType(), strColList))
            {
                CharsCountLimitAttribute limit = GetAttr<CharsCountLimitAttribute>(p);
                // Only string properties with a positive limit are checked. A missing attribute or
                // a limit of 0 or less means no limit.
                if (limit == null || limit.CharsCountLimit <= 0 || p.PropertyType != typeof(string))
                    continue;
                string s = (string)p.GetValueEx(model);
                // Stops at the first violation. With a limit of 10, an 11-character value prints
                // the name, limit and length and returns false. Null strings always pass.
                if (s != null && s.Length > limit.CharsCountLimit)
                {
                    Console.WriteLine(p.Name + " 超过字符个数上限 " + limit.CharsCountLimit + ": " + s.Length);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 比较strColList中列出的成员(逗号分隔,空为全部)的值是否都相等;两个null相等
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsEqualWith<T>(T model, T other, string strColList)
        {
            // Both null gives true, exactly one null gives false, and the property loop is reached
            // only when both are non-null.
            if (model == null || other == null)
                return model == null && other == null;
            // Uses the declared T, not the runtime type, so properties that exist only on a
            // derived type are not compared.
            foreach (PropertyInfo p in GetProps(typeof(T), strColList))
            {
                // object.Equals compares boxed value types by value. Reference-typed members such
                // as two separate lists with equal items count as different unless their type
                // overrides Equals.
                if (!Equals(p.GetValueEx(model), p.GetValueEx(other)))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// IsEqualWith的反面
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsDiffWith<T>(T model, T other, string strColList)
        {
            return !IsEqualWith(model, other, strColList);
        }

        /// <summary>
        /// 把source的值填入target并返回target:target的每个成员取source中ComeField所指(无ComeField时同名)的成员;
        /// strColList为只转换的成员列表,strExceptColList为不转换的成员列表(均逗号分隔,空为不限)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T ConvertModel<F, T>(F source, T target, string strColList = "", string strExceptColList = "")
        {
            // Exclusions are matched exactly and case-sensitively against target property names,
            // not source names.
            List<string> except = GetColList(strExceptColList);
            foreach (PropertyInfo p in GetProps(target.GetType(), strColList))
            {
                ComeFieldAttribute come = GetAttr<ComeFieldAttribute>(p);
                // The source member is the name in the target property's ComeField attribute, or
                // the target property's own name when there is no attribute.
                PropertyInfo from = source.GetType().GetProperty(come?.ComeField ?? p.Name);
                // Target properties with no matching source property, no setter, or an excluded
                // name are left untouched.
                if (from == null || !p.CanWrite || except.Contains(p.Name))
                    continue;
                object val = from.GetValueEx(source);
                // Convert.ChangeType cannot target Nullable<T>, so an int? target converts to int
                // first.
                Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                // Example: a source string "12" into an int? target sets 12, and null stays null.
                // Values that cannot convert, such as "abc" into int, throw and stop the loop
                // partway.
                p.SetValue(target, val == null ? null : Convert.ChangeType(val, type), null);
            }
            return target;
        }


        /// <summary>
        /// 逐个用ConvertModel转换为新的T
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<T> ConvertModelList<F, T>(List<F> list, string strColList = "", string strExceptColList = "")
        {
            // Each element gets a fresh T, so T needs a public parameterless constructor. A null
            // list throws.
            return list.ConvertAll(f => ConvertModel(f, Activator.CreateInstance<T>(), strColList, strExceptColList));
        }

        /// <summary>
        /// 把source所有字段的深拷贝值赋给target,返回target
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T DeepCopyAllFieldValue<T>(T source, T target)
        {
            // Copies through JSON first, so fields the serializer skips come back as defaults and
            // then overwrite the matching fields of target.
            T copy = DeepCopyMode(source);
            // Includes private fields and auto-property backing fields, but only those reflection
            // returns for typeof(T) itself.
            foreach (FieldInfo f in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                f.SetValue(target, f.GetValue(copy));
            }
            return target;
        }

        /// <summary>
        /// 经JSON序列化后反序列化,得到model的深拷贝
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T DeepCopyMode<T>(T model)
        {
            // The copy keeps only what Newtonsoft.Json serializes, and T must be deserializable
            // from that JSON.
            return DeserializeObject<T>(SerializeObject(model));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<T> DeepCopyModeList<T>(List<T> list)
        {
            return list.ConvertAll(DeepCopyMode);
        }

        /// <summary>
        /// 把source中strColList列出的成员(逗号分隔,空为全部)的值赋给target;任一为null时返回false
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GiveTo<T>(T source, T target, string strColList = "")
        {
            if (source == null || target == null)
                return false;
            foreach (PropertyInfo p in GetProps(typeof(T), strColList))
            {
                // A shallow copy: reference-typed members end up shared between source and target.
                // Read-only properties are skipped.
                if (p.CanWrite)
                    p.SetValue(target, p.GetValueEx(source), null);
            }
            return true;
        }

        /// <summary>
        /// 模型列表转为表,strColList为列名列表(逗号分隔,空为全部成员)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetDataTable<T>(List<T> list, string strColList)
        {
            return GetDataTable(list, GetColList(strColList));
        }

        /// <summary>
        /// 模型列表转为表:表名取Table,列标题取Remark,列按cols的顺序(空为全部成员)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetDataTable<T>(List<T> list, List<string> cols)
        {
            List<PropertyInfo> props = GetProps(typeof(T), cols);
            // The table name is the type's TableAttribute value, or else the type name.
            DataTable dt = new DataTable(GetAttr<TableAttribute>(typeof(T))?.Table ?? typeof(T).Name);
            foreach (PropertyInfo p in props)
            {
                // Nullable types are unwrapped because DataColumn does not accept Nullable<T> as
                // its data type. Remark is null when the property has no RemarkAttribute.
                dt.AddColumnEx(p.Name, GetAttr<RemarkAttribute>(p)?.Remark, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            }
            foreach (T item in list)
            {
                // Row values come from the same props list as the columns, so values line up with
                // columns position by position.
                dt.AddRowEx(props.ConvertAll(p => p.GetValueEx(item)));
            }
            return dt;
        }


        /// <summary>
        /// 所有公共属性名
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetAllCols<T>(T model)
        {
            // A null model falls back to the declared T.
            return GetAllCols(model == null ? typeof(T) : model.GetType());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetAllCols(Type type)
        {
            return type.GetProperties().Select(p => p.Name).ToList();
        }

        /// <summary>
        /// 去掉decimal成员末尾多余的0(如1.500变为1.5)。列表重载对每个元素同样处理。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ToBestDecimals<T>(T model)
        {
            foreach (PropertyInfo p in GetProps(model.GetType(), ""))
            {
                // A boxed decimal? with a value also matches the pattern. Dividing by a 1 with
                // many trailing zeros returns the quotient at its smallest scale, so 1.500m
                // becomes 1.5m.
                if (p.CanWrite && p.GetValueEx(model) is decimal d)
                    p.SetValue(model, d / 1.000000000000000000000000000000000m, null);
            }
        }
 

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ToBestDecimals<T>(List<T> list)
        {
            list.ForEach(ToBestDecimals);
        }

        /// <summary>
        /// 把所有可写成员置为类型默认值
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ClearModel<T>(T model)
        {
            foreach (PropertyInfo p in GetProps(model.GetType(), ""))
            {
                if (p.CanWrite)
                    p.SetValue(model, p.PropertyType.IsValueType ? Activator.CreateInstance(p.PropertyType) : null, null);
            }
        }


        /// <summary>
        /// 逐行显示成员"[strFlag] 名称(Remark): 值";strFocusedColList为只显示的成员列表(逗号分隔,空为全部)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Print<T>(T t, string strFlag = "0", string strFocusedColList = "")
		{
            foreach (PropertyInfo p in GetProps(t.GetType(), strFocusedColList))
            {
                // With no RemarkAttribute the parentheses print empty, and a null value prints as
                // nothing after the colon.
                Console.WriteLine("[" + strFlag + "] " + p.Name + "(" + GetAttr<RemarkAttribute>(p)?.Remark + "): " + p.GetValueEx(t));
            }
		}

        /// <summary>
        /// 逐个Print,strFlag为序号,strFocusedColList为只显示的成员列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void PrintList<T>(List<T> list, string strFocusedColList = "")
		{
            for (int i = 0; i < list.Count; i++)
            {
                // The element's index is used as the flag, so each block of lines is tagged [0],
                // [1], and so on.
                Print(list[i], i.ToString(), strFocusedColList);
            }
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string SerializeObject(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T DeserializeObject<T>(string json)
        {
            // Text "null" gives default(T), and malformed JSON throws a JsonException.
            T ret = JsonConvert.DeserializeObject<T>(json);
            return ret;
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToFormatedJsonStr(object obj)
        {
            return JsonConvert.SerializeObject(obj, Formatting.Indented);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static JObject ToJObject(object obj)
        {
            return JObject.FromObject(obj);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Model2String<T>(T model)
        {
            return SerializeObject(model);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ModelList2String<T>(List<T> list)
        {
            return SerializeObject(list);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static JObject Model2JObject<T>(T model)
        {
            return ToJObject(model);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T JObject2Model<T>(JObject jObject)
        {
            // Property matching follows Newtonsoft.Json's usual rules, so JSON keys with no
            // matching member are ignored.
            return jObject.ToObject<T>();
        }
 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static JArray ModelList2JArray<T>(List<T> list)
        {
            return JArray.FromObject(list);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<T> JArray2ModelList<T>(JArray jArray)
        {
            return jArray.ToObject<List<T>>();
        }
    }
}
