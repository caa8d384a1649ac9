/*
 * Wraps a Newtonsoft JObject as a string-keyed parameter bag. Values go in through the indexer or
 * Add and come back as raw tokens or as typed values with defaults. The bag can be written out as
 * compact JSON, indented JSON or a URL-encoded form body. Every member works on the one JObject
 * field, and the constructors and the JsonData setter never leave it null. The typed getters all
 * go through GetStringValue, so numbers and booleans are parsed from the token's text rather than
 * converted from the token.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web;
using System.Runtime.CompilerServices;
using ixnotia.Managers;
using ixnotia.Models;

namespace ixnotia.Util
{
  [Serializable]
  public class BigParam
  {
    /// <summary>
    /// JsonData returns this same object, so changes made through either one are seen by the other.
    /// </summary>
    private JObject _SingletonWrapper;
    internal static BigParam MapSpecification;
    [MethodImpl(MethodImplOptions.NoInlining)]
    public BigParam()
      : base()
    {
      _SingletonWrapper = new JObject();
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public BigParam(JObject data)
      : base()
    {
      // A null argument becomes an empty object, so later calls never dereference null. The passed
      // JObject is held by reference, not copied.
      _SingletonWrapper = data ?? new JObject();
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Add(string key,JToken value)
    {
      // An existing key has its value replaced and a new key is appended, so the indexer setter
      // behaves the same way.
      _SingletonWrapper[key] = value;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool Remove(string key)
    {
      // Returns false, and changes nothing, when the key is absent.
      return _SingletonWrapper.Remove(key);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool Exist(string key)
    {
      return _SingletonWrapper.ContainsKey(key);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int Count()
    {
      return _SingletonWrapper.Count;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Clear()
    {
      // Clears the object in place, so a JObject obtained earlier from JsonData becomes empty too.
      _SingletonWrapper.RemoveAll();
    }
    public JObject JsonData
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return _SingletonWrapper;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        _SingletonWrapper = value ?? new JObject();
      }
    }
    public JToken this[string key]
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        // A missing key gives null here, not an exception, because the JObject indexer returns
        // null for unknown names.
        return GetValue(key);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
        Add(key, value);
      }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public string GetStringValue(string key,string defaultValue = "")
    {
      JToken token = GetValue(key);
      // Both an absent key and an explicit JSON null give defaultValue. String tokens come back
      // without quotes, while objects and arrays come back as JSON text.
      if (token == null || token.Type == JTokenType.Null)
        return defaultValue;
      return token.ToString();
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetInt32Value(string key,int defaultValue = 0)
    {
      int value;
      // {"n":"42"} and {"n":42} both give 42. The value 3.5 or 3000000000 fails the parse and
      // gives defaultValue, though GetInt64Value accepts 3000000000.
      return int.TryParse(GetStringValue(key), out value) ? value : defaultValue;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public long GetInt64Value(string key,long defaultValue = 0)
    {
      long value;
      return long.TryParse(GetStringValue(key), out value) ? value : defaultValue;
    }
    /// <summary>
    /// Falls back to the second argument when the value is missing or not true/false.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool GetBoolValue(string key,bool defaultValue = false)
    {
      bool value;
      // A JSON true prints as "True", which bool.TryParse accepts because it ignores case. A value
      // of 1 or "yes" is rejected and gives defaultValue.
      return bool.TryParse(GetStringValue(key), out value) ? value : defaultValue;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public JToken GetValue(string key)
    {
      return _SingletonWrapper[key];
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public string Dumps()
    {
      return _SingletonWrapper.ToString(Formatting.None);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public string to_string()
    {
      return Dumps();
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public string format_string()
    {
      return _SingletonWrapper.ToString(Formatting.Indented);
    }
    /// <summary>
    /// Gives the bag as a form post body: key=value pairs joined by &amp;, both URL-encoded.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public string to_post_data()
    {
      System.Collections.Generic.List<string> pairs = new System.Collections.Generic.List<string>();
      // Values go through GetStringValue, so a JSON null becomes an empty string.
      // HttpUtility.UrlEncode turns spaces into '+'. Example: {"a":"x y","b":1,"c":null} gives
      // "a=x+y&b=1&c=". An empty bag gives "".
      foreach (JProperty item in _SingletonWrapper.Properties())
        pairs.Add(HttpUtility.UrlEncode(item.Name) + "=" + HttpUtility.UrlEncode(GetStringValue(item.Name)));
      return string.Join("&", pairs);
    }
    /// <summary>
    /// Keys that exist only in the bag are kept. A null json throws when Properties is called on
    /// it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Update(JObject json)
    {
      // 同名的 key 用新值覆盖
      foreach (JProperty item in json.Properties())
        _SingletonWrapper[item.Name] = item.Value;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Update(BigParam other)
    {
      Update(other.JsonData);
    }
    /// <summary>
    /// True when the bag holds at least one key.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsOK()
    {
      return Count() > 0;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Print(string title = "")
    {
      // The title line is written even when it is empty, which leaves a blank line above the JSON.
      Console.WriteLine(title);
      Console.WriteLine(format_string());
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    static BigParam()
    {
      WrapperTag.CalculateTag();
      ChangeSpecification();
      WriteSpecification();
      Models.RegistryWrapperModel.CalcCustomer();
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void CalculateSpecification()
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool PopSpecification()
    {
      return true;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static BigParam PushSpecification()
    {
      return null;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void WriteSpecification()
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool VisitSpecification(object b)
    {
      return true;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool CollectSpecification(object b,object c)
    {
      return true;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object DefineSpecification(object b)
    {
      return null;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object InstantiateSpecification(object b)
    {
      return null;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object IncludeSpecification(int column_i)
    {
      return null;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool CheckSpecification()
    {
      return true;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object CountSpecification(object b)
    {
      return null;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ChangeSpecification()
    {
    }
  }
}
