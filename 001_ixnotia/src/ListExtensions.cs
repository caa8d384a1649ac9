/*
 * Adds extension methods on List<T>, NameValueCollection and OrderedDictionary for these jobs:
 * bounded range slicing, finding repeated and single-occurrence strings, removing duplicates by a
 * property found through reflection, joining, shuffling, union, difference and append, ordinal
 * sorting, JSON output, coloured console printing, removal, and a keyed add that may overwrite.
 * Most classes have a static constructor, which the runtime runs once before the first call to any
 * of that class's members. It calls WrapperTag, RegistryWrapperModel or CodeTag members and empty
 * local methods in the order written. Two private helper classes supply the grouping predicates
 * and the string comparer. Each helper stores delegates bound to its Instance in static fields on
 * first use, and later calls reuse them. Apart from this, the methods read or change only the
 * collections passed to them, and the Print methods also change the shared console colour.
 */
using System.Reflection;
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq;
using ixnotia.Models;
using ixnotia.Connections;
using ixnotia.Managers;
using log4net;
using Newtonsoft.Json.Linq;

/// <summary>
/// 列表是否存在元素扩展
/// </summary>
/// 
public static class ListExtensions_ExistItem
{
    /// <summary>
    /// 拷贝列表扩展
    /// </summary>
    /// <param name="list"></param>
    /// <param name="source"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void CloneFrom(this List<string> list, List<string> source)
    {
        // Clear runs before AddRange, so source must be a different list instance: given the same
        // list, it is emptied first and ends up empty.
        list.Clear();
        // Element references are copied in source order, and the two lists share no storage
        // afterwards.
        list.AddRange(source);
    }

    /// <summary>
    /// 判断列表是否包含指定元素
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="list"></param>
    /// <param name="cust"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool ExistItem<T>(this List<T> list, T cust) { return list.Contains(cust); }

    /// <summary>
    /// Runs once before this class is first used, calling WrapperTag.CalculateTag, the two empty
    /// local methods, then RegistryWrapperModel.CalcCustomer, in that order.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static ListExtensions_ExistItem()
    {
        WrapperTag.CalculateTag();
        NewSchema();
        FlushSchema();
        RegistryWrapperModel.CalcCustomer();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void NewSchema()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void FlushSchema()
    {
    }

    /// <summary>
    /// Returns true without reading anything, as does every parameterless bool-returning Schema,
    /// Instance and Serializer helper in this file.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool DeleteSchema() { return true; }
}


/// <summary>
/// 列表获取范围安全扩展名
/// </summary>
/// 
public static class ListExtensions_GetRangeSafe
{
    /// <summary>
    /// 列表扩展方法：安全获取范围
    /// </summary>
    /// <typeparam name="T">列表元素类型</typeparam>
    /// <param name="res">调用此扩展方法的列表</param>
    /// <param name="meancust">起始下标</param>
    /// <param name="versionpool"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static List<T> GetRangeSafeEx<T>(this List<T> res, int meancust, int versionpool = -1)
    {
        // versionpool 为 -1 时取到列表末尾；起始下标或数量越界时截到列表范围内
        if (meancust < 0)
            meancust = 0;
        // A start at or past the end gives a new empty list instead of the exception GetRange
        // would throw; with Count 5 and start 5 the result is empty.
        if (meancust >= res.Count)
            return new List<T>();
        // A negative count, or one running past the end, is cut to what remains. With Count 5,
        // start 3 and count 4, 3 + 4 > 5, so count becomes 2 and the elements at 3 and 4 are
        // returned. The default -1 also gives 2, and a count of 0 passes through and yields an
        // empty list.
        if (versionpool < 0 || meancust + versionpool > res.Count)
            versionpool = res.Count - meancust;
        // GetRange returns a new list of the selected elements, so the caller's list is left
        // unchanged.
        return res.GetRange(meancust, versionpool);
    }

    /// <summary>
    /// Runs once before first use, calling WrapperTag.CalculateTag, RestartSchema,
    /// WrapperTag.CancelTag and ValidateSchema in that order.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static ListExtensions_GetRangeSafe()
    {
        WrapperTag.CalculateTag();
        RestartSchema();
        WrapperTag.CancelTag();
        ValidateSchema();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void RestartSchema()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ValidateSchema()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool SelectSchema() { return true; }
}

/// <summary>
/// 列表类获取相同和不相同元素扩展名
/// </summary>
/// 
public static class ListExtensions_GetRepeatItems
{
    /// <summary>
    /// 获取重复元素
    /// </summary>
    /// <param name="spec"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static List<string> GetRepeatItems(this List<string> spec)
    {
        // Groups the strings by their own value, keeps groups with more than one member and
        // returns each group's key once. GroupBy orders groups by first appearance, so
        // ["a","b","a","c","a"] gives ["a"]. Each delegate is created on the first call and kept
        // in a RepeatHelper static field. Reading RepeatHelper.Instance first triggers
        // RepeatHelper's static constructor, so Instance is set by then.
        return spec.GroupBy(RepeatHelper.RepeatKeyDelegate ?? (RepeatHelper.RepeatKeyDelegate = RepeatHelper.Instance.RepeatKey))
            .Where(RepeatHelper.IsRepeatedDelegate ?? (RepeatHelper.IsRepeatedDelegate = RepeatHelper.Instance.IsRepeated))
            .Select(RepeatHelper.RepeatGroupKeyDelegate ?? (RepeatHelper.RepeatGroupKeyDelegate = RepeatHelper.Instance.RepeatGroupKey)).ToList();
    }

    /// <summary>
    /// 获取不相同元素
    /// </summary>
    /// <param name="task"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static List<string> GetUnRepeatItems(this List<string> task)
    {
        // Same grouping, but only groups of exactly one member are kept: ["a","b","a","c","a"]
        // gives ["b","c"]. These cached delegates are separate fields from the Repeat ones, though
        // both sets are bound to the same Instance.
        return task.GroupBy(RepeatHelper.UniqueKeyDelegate ?? (RepeatHelper.UniqueKeyDelegate = RepeatHelper.Instance.UniqueKey))
            .Where(RepeatHelper.IsUniqueDelegate ?? (RepeatHelper.IsUniqueDelegate = RepeatHelper.Instance.IsUnique))
            .Select(RepeatHelper.UniqueGroupKeyDelegate ?? (RepeatHelper.UniqueGroupKeyDelegate = RepeatHelper.Instance.UniqueGroupKey)).ToList();
    }

    /// <summary>
    /// 根据属性去重
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="asset"></param>
    /// <param name="counter"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static List<T> DistinctByField<T>(this List<T> asset, string counter)
    {
        // A new helper is made for each call and holds the name, so HasFieldName can be passed
        // straight to First as the predicate.
        FieldHelper<T> helper = new FieldHelper<T>();
        helper.fieldName = counter;
        // GetProperties with no flags searches public instance and static properties, and the name
        // match is exact. First throws InvalidOperationException when nothing matches, before any
        // item is read.
        PropertyInfo property = typeof(T).GetProperties().First(helper.HasFieldName);
        HashSet<object> values = new HashSet<object>();
        // HashSet.Add returns false for a value already seen, so an item is kept only when its
        // property value is new. For example, Ids 1, 2, 1, 3 keep the first, second and fourth
        // items. Values are boxed and compared with Equals, and null counts as one value, so only
        // the first item with null survives. ToList runs the filter exactly once.
        return asset.Where(item => values.Add(property.GetValue(item, null))).ToList();
    }

    /// <summary>
    /// Runs once before first use, calling WrapperTag.CalculateTag and then the three empty local
    /// methods in the order shown.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static ListExtensions_GetRepeatItems()
    {
        WrapperTag.CalculateTag();
        InsertSchema();
        InterruptSchema();
        CompareSchema();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void InsertSchema()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void InterruptSchema()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void CompareSchema()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool ResetSchema() { return true; }


////////////////////public static class 内部代码////////////////////
    [Serializable]
    private sealed class RepeatHelper
    {
        /// <summary>
        /// Set only at the end of the static constructor; every cached delegate below is bound to
        /// this object.
        /// </summary>
        public static readonly RepeatHelper Instance;
        /// <summary>
        /// These six fields start null; GetRepeatItems or GetUnRepeatItems fills each through ?? on
        /// its first call, and later calls reuse it.
        /// </summary>
        public static Func<string, string> RepeatKeyDelegate;
        public static Func<IGrouping<string, string>, bool> IsRepeatedDelegate;
        public static Func<IGrouping<string, string>, string> RepeatGroupKeyDelegate;
        public static Func<string, string> UniqueKeyDelegate;
        public static Func<IGrouping<string, string>, bool> IsUniqueDelegate;
        public static Func<IGrouping<string, string>, string> UniqueGroupKeyDelegate;
        /// <summary>
        /// This is separate from Instance, and nothing in this class assigns it.
        /// </summary>
        private static RepeatHelper ResetSerializer;

        /// <summary>
        /// Runs once, the first time any RepeatHelper member is touched, which happens inside
        /// GetRepeatItems or GetUnRepeatItems.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static RepeatHelper()
        {
            WrapperTag.CalculateTag();
            InterruptSerializer();
            WrapperTag.CancelTag();
            CompareSerializer();
            MoveSerializer();
            // This is assigned only after the three serializer calls return. Moving it earlier
            // would change what those calls see in Instance.
            Instance = new RepeatHelper();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RepeatHelper()
        {
        }

        /// <summary>
        /// Returns the string unchanged, so grouping uses ordinary case-sensitive string equality:
        /// "A" and "a" form different groups.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal string RepeatKey(string item) { return item; }

        /// <summary>
        /// Count() walks the group. A GroupBy group always has at least one member, so this is true
        /// from two members up.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool IsRepeated(IGrouping<string, string> group) { return group.Count() > 1; }

        /// <summary>
        /// The group key is the grouped string itself, and that is the value placed in the result
        /// list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal string RepeatGroupKey(IGrouping<string, string> group) { return group.Key; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal string UniqueKey(string item) { return item; }

        /// <summary>
        /// True only for a group with a single member.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool IsUnique(IGrouping<string, string> group) { return group.Count() == 1; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal string UniqueGroupKey(IGrouping<string, string> group) { return group.Key; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InterruptSerializer()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CompareSerializer()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void MoveSerializer()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SearchSerializer() { return true; }

        /// <summary>
        /// Returns null without creating a RepeatHelper.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RepeatHelper InsertSerializer() { return null; }
    }

    /// <summary>
    /// Carries the property name for one DistinctByField call, so separate calls never share a
    /// name.
    /// </summary>
    private sealed class FieldHelper<T>
    {
        public string fieldName;
        internal static object ConnectSerializer;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FieldHelper()
        {
        }

        /// <summary>
        /// Plain == on strings is ordinal and case-sensitive, so "id" does not match a property
        /// named Id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool HasFieldName(PropertyInfo property) { return property.Name == fieldName; }

        /// <summary>
        /// Being generic, this runs once for each distinct T used with DistinctByField, before that
        /// FieldHelper&lt;T&gt; is first created.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static FieldHelper()
        {
            WrapperTag.CalculateTag();
            WrapperTag.PopTag();
            WrapperTag.CancelTag();
            RegistryWrapperModel.CalcCustomer();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool RemoveSerializer() { return true; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object PrintSerializer() { return null; }
    }
}

/// <summary>
/// 列表拼接字符串扩展
/// </summary>
/// 
public static class ListExtensions_JoinBy
{
    /// <summary>
    /// 将字符串列表中的每一项用逗号拼接为一个字符串（列表扩展方法）
    /// </summary>
    /// <param name="list">调用此扩展方法的列表</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string JoinByComma(this List<string> list)
    {
        // Delegates to JoinBy with ",", so ["a","b"] gives "a,b" and an empty list gives the empty
        // string.
        return list.JoinBy(",");
    }

    /// <summary>
    /// 将字符串列表中的每一项用指定的分隔符拼接为一个字符串（列表扩展方法）
    /// </summary>
    /// <param name="list">调用此扩展方法的列表</param>
    /// <param name="separator">分隔符，默认是逗号</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string JoinBy(this List<string> list, string separator = ",")
    {
        // string.Join writes a null element as an empty string, so ["a",null,"b"] with "," gives
        // "a,,b".
        return string.Join(separator, list);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    // 整数列表逗号拼接（静态扩展方法）
    public static string JoinByComma(this List<int> list)
    {
        // For a List<int> the compiler binds to the int JoinBy below, so [1,2,3] gives "1,2,3".
        return list.JoinBy(",");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    // 整数列表指定分隔符拼接（静态扩展方法）
    public static string JoinBy(this List<int> list, string separator = ",")
    {
        // string.Join calls ToString on each value, so [-1,2] with ";" gives "-1;2".
        return string.Join(separator, list);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    // 获取列表最后一个元素（静态扩展方法）
    public static string GetLastItem(this List<string> list)
    {
        // 空列表返回 null
        return list.LastOrDefault();
    }

    /// <summary>
    /// Runs once before first use, calling WrapperTag.CalculateTag and then PrintSchema, ListSchema
    /// and PatchSchema.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static ListExtensions_JoinBy()
    {
        WrapperTag.CalculateTag();
        PrintSchema();
        ListSchema();
        PatchSchema();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void PrintSchema()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ListSchema()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void PatchSchema()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool ConnectSchema() { return true; }
}

/// <summary>
/// 列表获取随机列表扩展名
/// </summary>
/// 
public static class ListExtensions_GetRandomListEx
{
    /// <summary>
    /// 获取一个新列表，就是当前列表随机乱序
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="list"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static List<T> GetRandomListEx<T>(this List<T> list)
    {
        // A new Random is made for each call. The result is a new list, and the input keeps its
        // order.
        Random random = new Random();
        // OrderBy draws one random key per element and sorts by it, so an element's key stays
        // fixed for the whole sort. Elements with equal keys keep their input order, since OrderBy
        // is stable.
        return list.OrderBy(item => random.Next()).ToList();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ResolveSchema()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void AwakeSchema()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool GetSchema() { return true; }
}

/// <summary>
/// 列表扩展 - 列表操作扩展方法类
/// 功能：列表拼接去重、列表差集、列表更新、列表排序
/// </summary>
/// 
public static class ListExtensions_Oper
{
    /// <summary>
    /// 列表扩展方法：列表拼接去重
    /// </summary>
    /// <param name="init">基础列表（当前调用该方法的主列表）</param>
    /// <param name="connection">附加列表（需要拼接并去重的列表）</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static List<string> UnionItems(this List<string> init, List<string> connection)
    {
        // Union drops duplicates from both lists and keeps first-seen order, with init's items
        // first: ["a","b","a"] and ["b","c"] give ["a","b","c"]. Neither input is changed.
        return init.Union(connection).ToList();
    }

    /// <summary>
    /// 列表扩展方法：更新列表
    /// </summary>
    /// <param name="key">当前列表</param>
    /// <param name="pol">指定列表</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void Update(this List<string> key, List<string> pol)
    {
        // 把指定列表中当前列表没有的元素追加进来
        foreach (string item in pol)
        {
            // key is checked as it grows, so a value repeated in pol is added once, while
            // duplicates already in key stay. For example, key ["a","a"] and pol ["b","b","a"] end
            // as ["a","a","b"]. Contains scans the list, so the cost is about the product of the
            // two lengths.
            if (!key.Contains(item))
                key.Add(item);
        }
    }

    /// <summary>
    /// 列表扩展方法：两个列表差集
    /// 功能：从当前列表中减去指定的列表，保留只存在于当前列表中而不存在于指定列表中的元素。
    /// 逻辑：例如 A.SubItems(B) 等价于 A - B（求 A 中存在但 B 中不存在的元素）。
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="task">当前列表（含元素）</param>
    /// <param name="cont">指定列表（含元素）</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static List<T> SubItems<T>(this List<T> task, List<T> cont)
    {
        // Duplicates in task are kept and order is preserved: [1,2,2,3] minus [2] gives [1,3], and
        // [1,1] minus [] gives [1,1]. Each item costs a linear Contains scan of cont.
        return task.Where(item => !cont.Contains(item)).ToList();
    }

    /// <summary>
    /// 列表扩展方法：列表排序
    /// </summary>
    /// <param name="res">列表（含元素）</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void ParamSort(this List<string> res)
    {
        // Sorts in place by UTF-16 code unit values, ignoring culture. "B" (66) sorts before "a"
        // (97), so ["b","a","B"] becomes ["B","a","b"]. The comparer delegate is built from
        // SortHelper.Instance on the first call and then reused.
        res.Sort(SortHelper.CompareOrdinalDelegate ?? (SortHelper.CompareOrdinalDelegate = SortHelper.Instance.CompareOrdinal));
    }

    /// <summary>
    /// Runs once before first use, calling WrapperTag.CalculateTag, WrapperTag.PopTag,
    /// ExcludeInstance and SortInstance in that order.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static ListExtensions_Oper()
    {
        WrapperTag.CalculateTag();
        WrapperTag.PopTag();
        ExcludeInstance();
        SortInstance();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ExcludeInstance()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SortInstance()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool InvokeInstance() { return true; }


////////////////////public static class 内部代码////////////////////
    [Serializable]
    private sealed class SortHelper
    {
        public static readonly SortHelper Instance;
        /// <summary>
        /// Starts null; ParamSort fills it on the first call and reuses it after that.
        /// </summary>
        public static Comparison<string> CompareOrdinalDelegate;
        internal static SortHelper ListSerializer;

        /// <summary>
        /// Runs once, when ParamSort first reads SortHelper, calling its four setup steps in the
        /// order shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static SortHelper()
        {
            WrapperTag.CalculateTag();
            WrapperTag.PopTag();
            GetSerializer();
            RegistryWrapperModel.CalcCustomer();
            CodeTag.CallTask();
            // This is created after CallTask returns, so the earlier calls see Instance
            // still null.
            Instance = new SortHelper();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SortHelper()
        {
        }

        /// <summary>
        /// string.CompareOrdinal places null before any non-null string, so null entries sort to
        /// the front.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal int CompareOrdinal(string x, string y) { return string.CompareOrdinal(x, y); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void GetSerializer()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool PatchSerializer() { return true; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static SortHelper RunSerializer() { return null; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ConcatSerializer()
        {
        }
    }
}

/// <summary>
/// 列表类扩展 - 列表转换类型扩展
/// </summary>
/// 
public static class ListExtensions_List
{
    /// <summary>
    /// 将字符串列表转换为字符串
    /// </summary>
    /// <param name="list">需转换的列表</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string Dumps(this List<string> list)
    {
        // Json.NET writes the list as a JSON array of strings, so ["a","b"] becomes the text
        // ["a","b"] with the quotes kept.
        return Newtonsoft.Json.JsonConvert.SerializeObject(list);
    }

    /// <summary>
    /// Runs once before first use, calling RegisterInstance between WrapperTag.CalculateTag and
    /// WrapperTag.CancelTag, then RegistryWrapperModel.CalcCustomer.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static ListExtensions_List()
    {
        WrapperTag.CalculateTag();
        RegisterInstance();
        WrapperTag.CancelTag();
        RegistryWrapperModel.CalcCustomer();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void RegisterInstance()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool FindInstance() { return true; }
}

/// <summary>
/// 列表打印扩展名
/// </summary>
/// 
public static class ListExtensions_Print
{
    /// <summary>
    /// 让一个泛型列表 / 字符串列表具备 “打印” 能力
    /// 功能：打印列表内容
    /// 作用示例：
    /// var lst = new List&lt;string&gt; { "a", "b" };
    /// lst.Print("标题");   // 一行代码搞定打印
    /// </summary>
    /// <typeparam name="T">列表元素类型（&lt;string&gt;/&lt;int&gt;）</typeparam>
    /// <param name="num_lst">调用此扩展方法的列表</param>
    /// <param name="title">打印标题（默认空）</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void Print<T>(this List<T> num_lst, string title = "", ConsoleColor color = ConsoleColor.White,
        bool new_line = true)
    {
        // Each item is turned into text with Convert.ToString, then the List<string> overload
        // below is called. For a List<string> argument the compiler prefers that non-generic
        // overload, so this method does not call itself.
        num_lst.Select(item => Convert.ToString(item)).ToList().Print(title, color, new_line);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    // 专用：字符串列表打印扩展
    public static void Print(this List<string> str_lst, string title = "", ConsoleColor color = ConsoleColor.White,
        bool new_line = true)
    {
        // new_line 为真时每个元素占一行，否则用逗号拼成一行
        Console.ForegroundColor = color;
        // Only an exactly empty title is skipped; when printed, the title appears in the chosen
        // colour above the items.
        if (title != "")
            Console.WriteLine(title);
        if (new_line)
            str_lst.ForEach(Console.WriteLine);
        else
            Console.WriteLine(str_lst.JoinByComma());
        // Puts the console back to its default colours so later output is not tinted.
        Console.ResetColor();
    }

    /// <summary>
    /// Runs once before first use, calling WrapperTag.CalculateTag, WrapperTag.PopTag,
    /// ReflectInstance and StopInstance.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static ListExtensions_Print()
    {
        WrapperTag.CalculateTag();
        WrapperTag.PopTag();
        ReflectInstance();
        StopInstance();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ReflectInstance()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void StopInstance()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool CloneInstance() { return true; }
}

/// <summary>
/// 列表类删除元素扩展类
/// </summary>
/// 
public static class ListExtensions_Remove
{
    /// <summary>
    /// 移除第一个匹配的元素
    /// </summary>
    /// <param name="key"></param>
    /// <param name="pred"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void RemoveIfExist(this List<string> key, string pred)
    {
        // List.Remove drops only the first equal item and returns false, without throwing, when
        // there is none; that result is discarded. Removing "a" from ["a","b","a"] leaves
        // ["b","a"].
        key.Remove(pred);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void RemoveIfExist<T>(this List<T> param, T pred)
    {
        // Same rule for any element type, using that type's default equality. A call on a
        // List<string> binds to the string overload above.
        param.Remove(pred);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static ListExtensions_Remove()
    {
        // Runs once before first use, calling PushInstance between WrapperTag.CalculateTag and
        // WrapperTag.CancelTag, then CalculateInstance.
        WrapperTag.CalculateTag();
        PushInstance();
        WrapperTag.CancelTag();
        CalculateInstance();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void PushInstance()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void CalculateInstance()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool MapInstance() { return true; }
}

/// <summary>
/// 名称值集合扩展名
/// </summary>
/// 
public static class NameValueCollection_Extensions
{
    /// <summary>
    /// 检查是否存在keyname参数
    /// </summary>
    /// <param name="def"></param>
    /// <param name="token"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool ExistKeyName(this System.Collections.Specialized.NameValueCollection def, string token)
    {
        // A NameValueCollection indexer gives null both for a missing key and for a key stored
        // with a null value, so the key names are checked instead.
        return def.AllKeys.Contains(token);
    }

    /// <summary>
    /// Http名称值集合获取Value值扩展方法
    /// </summary>
    /// <param name="last"></param>
    /// <param name="map"></param>
    /// <param name="serv"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetStringValue(this System.Collections.Specialized.NameValueCollection last, string map,
        string serv = "")
    {
        // The indexer gives null for a missing key or a null value, and serv is returned then. A
        // key added twice with "1" and "2" yields "1,2".
        return last[map] ?? serv;
    }

    /// <summary>
    /// NameValueCollection类转换json
    /// </summary>
    /// <param name="key"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static JObject ToJson(this System.Collections.Specialized.NameValueCollection key)
    {
        JObject jsn = new JObject();
        // AllKeys lists each name once. A name with several values gets them as one comma-joined
        // string, because that is what the indexer returns.
        foreach (string name in key.AllKeys)
            jsn[name] = key[name];
        return jsn;
    }

    /// <summary>
    /// Runs once before first use, calling WrapperTag.CalculateTag and then the three empty local
    /// methods in order.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static NameValueCollection_Extensions()
    {
        WrapperTag.CalculateTag();
        IncludeInstance();
        CheckInstance();
        CountInstance();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool VisitInstance() { return true; }

    /// <summary>
    /// Returns true whatever the two arguments are; InstantiateInstance below likewise ignores its
    /// flag.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool DefineInstance(object left, object right) { return true; }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool InstantiateInstance(bool isconfig) { return true; }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void IncludeInstance()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void CheckInstance()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void CountInstance()
    {
    }
}

/// <summary>
/// 有序字典扩展
/// </summary>
/// 
public static class OrderedDictionary_Extensions
{
    /// <summary>
    /// 有序字典扩展:是否存在key
    /// </summary>
    /// <param name="dict"></param>
    /// <param name="key"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool ContainsKey(this System.Collections.Specialized.OrderedDictionary dict, object key) { return dict.Contains(key); }

    /// <summary>
    /// 安全添加，判断key是否存在
    /// </summary>
    /// <param name="dict"></param>
    /// <param name="key"></param>
    /// <param name="value"></param>
    /// <param name="overwrite"></param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void SafeAdd(this System.Collections.Specialized.OrderedDictionary dict, object key, object value, bool overwrite = true)
    {
        // key 已存在时，overwrite 为真则覆盖旧值，否则保留旧值
        if (!dict.Contains(key))
            dict.Add(key, value);
        else if (overwrite)
            dict[key] = value;
    }

    /// <summary>
    /// Runs once before first use, calling WrapperTag.CalculateTag, PopTag and CancelTag, then
    /// LogoutInstance.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static OrderedDictionary_Extensions()
    {
        WrapperTag.CalculateTag();
        WrapperTag.PopTag();
        WrapperTag.CancelTag();
        LogoutInstance();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool RateInstance() { return true; }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void LogoutInstance()
    {
    }
}
