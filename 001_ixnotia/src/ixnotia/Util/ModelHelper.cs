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
	/// <summary>
	/// Helper for converting, comparing, copying, printing and serializing models. Every member is
	/// static, so callers never need an instance.
	/// </summary>
	public class ModelHelper
	{
        private static ModelHelper ResetMessage;

        /// <summary>
        /// Runs once, before the type is first used. CalculateTag is called before the three local
        /// calls, and their order stays as written.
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
            return GetProps(t, GetColList(strColList));
        }

        private static List<PropertyInfo> GetProps(Type t, List<string> cols)
        {
            if (cols == null || cols.Count == 0)
                return new List<PropertyInfo>(t.GetProperties());
            return cols.Select(t.GetProperty).Where(p => p != null).ToList();
        }

        private static List<string> GetColList(string strColList)
        {
            return (strColList ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => s.Trim()).ToList();
        }

        private static TAttr GetAttr<TAttr>(MemberInfo m) where TAttr : Attribute
        {
            return (TAttr)Attribute.GetCustomAttribute(m, typeof(TAttr));
        }

        /// <summary>
        /// 检查字符串成员的长度不超过其CharsCountLimit(0表示不限);visitor为要检查的成员列表(逗号分隔,空为全部)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CheckMembersLimit<T>(T res, string visitor)
        {
            foreach (PropertyInfo p in GetProps(res.GetType(), visitor))
            {
                CharsCountLimitAttribute limit = GetAttr<CharsCountLimitAttribute>(p);
                if (limit == null || limit.CharsCountLimit <= 0 || p.PropertyType != typeof(string))
                    continue;
                string s = (string)p.GetValueEx(res);
                if (s != null && s.Length > limit.CharsCountLimit)
                {
                    Console.WriteLine(p.Name + " 超过字符个数上限 " + limit.CharsCountLimit + ": " + s.Length);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 比较state中列出的成员(逗号分隔,空为全部)的值是否都相等;两个null相等
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsEqualWith<T>(T res, T cfg, string state)
        {
            if (res == null || cfg == null)
                return res == null && cfg == null;
            foreach (PropertyInfo p in GetProps(typeof(T), state))
            {
                if (!Equals(p.GetValueEx(res), p.GetValueEx(cfg)))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// IsEqualWith的反面
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsDiffWith<T>(T def, T ord, string rule)
        {
            return !IsEqualWith(def, ord, rule);
        }

        /// <summary>
        /// 把v的值填入col并返回col:col的每个成员取v中ComeField所指(无ComeField时同名)的成员;
        /// consumer为只转换的成员列表,cust2为不转换的成员列表(均逗号分隔,空为不限)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T ConvertModel<F, T>(F v, T col, string consumer = "", string cust2 = "")
        {
            List<string> except = GetColList(cust2);
            foreach (PropertyInfo p in GetProps(col.GetType(), consumer))
            {
                ComeFieldAttribute come = GetAttr<ComeFieldAttribute>(p);
                PropertyInfo from = v.GetType().GetProperty(come?.ComeField ?? p.Name);
                if (from == null || !p.CanWrite || except.Contains(p.Name))
                    continue;
                object val = from.GetValueEx(v);
                Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                p.SetValue(col, val == null ? null : Convert.ChangeType(val, type), null);
            }
            return col;
        }


        /// <summary>
        /// 逐个用ConvertModel转换为新的T
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<T> ConvertModelList<F, T>(List<F> asset, string token = "", string proc = "")
        {
            return asset.ConvertAll(f => ConvertModel(f, Activator.CreateInstance<T>(), token, proc));
        }

        /// <summary>
        /// 把info所有字段的深拷贝值赋给selection,返回selection
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T DeepCopyAllFieldValue<T>(T info, T selection)
        {
            T copy = DeepCopyMode(info);
            foreach (FieldInfo f in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                f.SetValue(selection, f.GetValue(copy));
            }
            return selection;
        }

        /// <summary>
        /// 经JSON序列化后反序列化,得到reference的深拷贝
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T DeepCopyMode<T>(T reference)
        {
            return DeserializeObject<T>(SerializeObject(reference));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<T> DeepCopyModeList<T>(List<T> info)
        {
            return info.ConvertAll(DeepCopyMode);
        }

        /// <summary>
        /// 把v中state列出的成员(逗号分隔,空为全部)的值赋给second;任一为null时返回false
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool GiveTo<T>(T v, T second, string state = "")
        {
            if (v == null || second == null)
                return false;
            foreach (PropertyInfo p in GetProps(typeof(T), state))
            {
                if (p.CanWrite)
                    p.SetValue(second, p.GetValueEx(v), null);
            }
            return true;
        }

        /// <summary>
        /// 模型列表转为表,ord为列名列表(逗号分隔,空为全部成员)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetDataTable<T>(List<T> param, string ord)
        {
            return GetDataTable(param, GetColList(ord));
        }

        /// <summary>
        /// 模型列表转为表:表名取Table,列标题取Remark,列按counter的顺序(空为全部成员)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetDataTable<T>(List<T> config, List<string> counter)
        {
            List<PropertyInfo> props = GetProps(typeof(T), counter);
            DataTable dt = new DataTable(GetAttr<TableAttribute>(typeof(T))?.Table ?? typeof(T).Name);
            foreach (PropertyInfo p in props)
            {
                dt.AddColumnEx(p.Name, GetAttr<RemarkAttribute>(p)?.Remark, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            }
            foreach (T item in config)
            {
                dt.AddRowEx(props.ConvertAll(p => p.GetValueEx(item)));
            }
            return dt;
        }


        /// <summary>
        /// 所有公共属性名
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetAllCols<T>(T config)
        {
            return GetAllCols(config == null ? typeof(T) : config.GetType());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetAllCols(Type setup)
        {
            return setup.GetProperties().Select(p => p.Name).ToList();
        }

        /// <summary>
        /// 去掉decimal成员末尾多余的0(如1.500变为1.5)。列表重载对每个元素同样处理。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ToBestDecimals<T>(T item)
        {
            foreach (PropertyInfo p in GetProps(item.GetType(), ""))
            {
                if (p.CanWrite && p.GetValueEx(item) is decimal d)
                    p.SetValue(item, d / 1.000000000000000000000000000000000m, null);
            }
        }
 

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ToBestDecimals<T>(List<T> task)
        {
            task.ForEach(ToBestDecimals);
        }

        /// <summary>
        /// 把所有可写成员置为类型默认值
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ClearModel<T>(T asset)
        {
            foreach (PropertyInfo p in GetProps(asset.GetType(), ""))
            {
                if (p.CanWrite)
                    p.SetValue(asset, p.PropertyType.IsValueType ? Activator.CreateInstance(p.PropertyType) : null, null);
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
                Console.WriteLine("[" + strFlag + "] " + p.Name + "(" + GetAttr<RemarkAttribute>(p)?.Remark + "): " + p.GetValueEx(t));
            }
		}

        /// <summary>
        /// 逐个Print,strFlag为序号,b为只显示的成员列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void PrintList<T>(List<T> info, string b = "")
		{
            for (int i = 0; i < info.Count; i++)
            {
                Print(info[i], i.ToString(), b);
            }
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string SerializeObject(object key)
        {
            return JsonConvert.SerializeObject(key);
        }

        /// <summary>
        /// Newtonsoft throws on malformed JSON and on a null argument. The JSON literal null yields
        /// default(T).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T DeserializeObject<T>(string param)
        {
            T ret = JsonConvert.DeserializeObject<T>(param);
            return ret;
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToFormatedJsonStr(object config)
        {
            return JsonConvert.SerializeObject(config, Formatting.Indented);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static JObject ToJObject(object param)
        {
            return JObject.FromObject(param);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Model2String<T>(T v)
        {
            return SerializeObject(v);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ModelList2String<T>(List<T> value)
        {
            return SerializeObject(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static JObject Model2JObject<T>(T res)
        {
            return ToJObject(res);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T JObject2Model<T>(JObject reference)
        {
            return reference.ToObject<T>();
        }
 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static JArray ModelList2JArray<T>(List<T> ident)
        {
            return JArray.FromObject(ident);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<T> JArray2ModelList<T>(JArray setup)
        {
            return setup.ToObject<List<T>>();
        }
    }
}
