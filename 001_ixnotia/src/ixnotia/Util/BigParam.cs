using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web;
using System.Runtime.CompilerServices;
using ixnotia.Managers;
using ixnotia.Models;

namespace ixnotia.Util
{
  /// <summary>
  /// Marked serializable so instances can go through the runtime serializer; the JObject field is
  /// part of that state.
  /// </summary>
  [Serializable]
  public class BigParam
  {
    /// <summary>
    /// Backing JSON object for the parameter bag; every accessor is expected to read and write
    /// through it.
    /// </summary>
    private JObject _SingletonWrapper;
    internal static BigParam MapSpecification;
    [MethodImpl(MethodImplOptions.NoInlining)]
    public BigParam()
      : base()
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public BigParam(JObject first)
      : base()
    {
    }
    /// <summary>
    /// Key and value go into the JSON object; the value is a JToken, so nested objects and arrays
    /// are allowed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Add(string task,JToken ivk)
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool Remove(string res)
    {
      return true;
    }
    /// <summary>
    /// Returns true for any key in this body, so it cannot be used to tell present keys from absent
    /// ones.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool Exist(string key)
    {
      return true;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int Count()
    {
      return 0;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Clear()
    {
    }
    public JObject JsonData
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }
    public JToken this[string key]
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set
      {
      }
    }
    /// <summary>
    /// The second argument is the fallback returned when the key yields nothing usable; it defaults
    /// to an empty string.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public string GetStringValue(string init,string visitor = "")
    {
      return null;
    }
    /// <summary>
    /// Falls back to the second argument, zero by default.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int GetInt32Value(string key,int secondLow = 0)
    {
      return 0;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public long GetInt64Value(string task,long no__caller = 0)
    {
      return 0;
    }
    /// <summary>
    /// Always returns true in this body, so the default argument has no effect.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool GetBoolValue(string last,bool ismap = false)
    {
      return true;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public JToken GetValue(string reference)
    {
      return null;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public string Dumps()
    {
      return null;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public string to_string()
    {
      return null;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public string format_string()
    {
      return null;
    }
    /// <summary>
    /// Meant to give the bag in a form suitable for a form post body; it returns null here.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public string to_post_data()
    {
      return null;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Update(JObject key)
    {
    }
    /// <summary>
    /// Overload that takes another bag instead of a raw JObject, so callers need not unwrap it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Update(BigParam ident)
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool IsOK()
    {
      return true;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Print(string titile = "")
    {
    }
    /// <summary>
    /// Static set-up runs in this order before the first use of BigParam.
    /// </summary>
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
