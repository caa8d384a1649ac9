/*
 * Converts text to and from Base64 over its UTF-8 bytes, either in the standard alphabet or in a
 * URL-safe form without padding. Encode and Decode do all the conversion, and base64_std_encode
 * and base64_std_decode pass urlSafe false to them. The static constructor runs a fixed series of
 * WrapperTag and class-level calls and then fills initializerWrapper with string pairs built from
 * integer arguments. All of this happens before any static member is first used. The encode and
 * decode paths never read that table.
 */
using System.Collections.Generic;
using System.Web;
using System.Runtime.CompilerServices;
using ixnotia.Managers;
using ixnotia.Models;

namespace ixnotia.Util
{
  public class Base64Ex
  {
    /// <summary>
    /// Filled once by the static constructor. The collection initializer calls Add for each pair,
    /// so a repeated key would throw ArgumentException inside the type initializer. Every later use
    /// of Base64Ex, Encode included, would then fail with TypeInitializationException.
    /// </summary>
    private static Dictionary<string,string> initializerWrapper;
    private static Base64Ex ExcludeSpecification;
    //Base64加密 (UTF-8)；urlSafe 为 true 时 URL 安全：'+' '/' 换成 '-' '_'，去掉补位 '='
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string Encode(string text,bool urlSafe = true)
    {
      // Bytes first, then Base64. A null text throws from GetBytes. Example: "hi?" is 0x68 0x69
      // 0x3F, which splits into the six-bit groups 26, 6, 36 and 63 and gives "aGk/".
      string result = System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(text));
      if (urlSafe)
      {
        // Continuing the example, "aGk/" becomes "aGk_". The input "a" gives "YQ==" and becomes
        // "YQ", because trailing '=' padding is cut off.
        result = result.Replace('+', '-').Replace('/', '_').TrimEnd('=');
      }
      return result;
    }
    //Base64解密；urlSafe 为 true 时先把 URL 安全字符换回并补齐 '='
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string Decode(string text,bool urlSafe = true)
    {
      // Reverses Encode's URL-safe step. A standard string holding '+', '/' or '=' passes through
      // the replacements unchanged.
      if (urlSafe)
      {
        text = text.Replace('-', '+').Replace('_', '/');
        // Pads to the next multiple of four. For "YQ" (length 2) it adds (4 - 2) % 4 = 2 and gives
        // "YQ==". For length 8 the outer % 4 turns 4 into 0, so no padding is added. A length with
        // remainder 1 cannot come from Encode, and FromBase64String still throws FormatException
        // on it after padding.
        text = text.PadRight(text.Length + (4 - text.Length % 4) % 4, '=');
      }
      // FromBase64String throws FormatException on characters outside the alphabet or a bad
      // length. With urlSafe false, an input holding '-' or '_' therefore fails. Byte sequences
      // that are not valid UTF-8 decode to the U+FFFD replacement character and do not throw.
      return System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(text));
    }

    //Base64加密 非URL安全
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string base64_std_encode(string text)
    {
      // Keeps '+', '/' and the '=' padding, so the output can be passed to base64_std_decode or to
      // Convert.FromBase64String.
      return Encode(text, false);
    }

    //Base64解密 非URL安全
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string base64_std_decode(string text)
    {
      return Decode(text, false);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public Base64Ex()
      : base()
    {
    }
    /// <summary>
    /// Runs once, before the first static member access or instance creation, in the order shown.
    /// The table is built last, so its entries are made after the WrapperTag calls above have run.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static Base64Ex()
    {
      WrapperTag.CalculateTag();
      WrapperTag.PopTag();
      WrapperTag.CancelTag();
      ReflectSpecification();
      StopSpecification();
      // Keys and values come from WrapperTag.ComputeTag or from CancelSpecification, which
      // forwards to it and returns object, hence the (string) casts. Some value arguments repeat,
      // such as 98876 and 99786, which is allowed because only the keys must differ.
      initializerWrapper = new Dictionary<string,string>()
      {
        { WrapperTag.ComputeTag(98036), (string)CancelSpecification(98044) },
        { (string)CancelSpecification(98062), (string)CancelSpecification(98070) },
        { (string)CancelSpecification(98088), (string)CancelSpecification(98096) },
        { (string)CancelSpecification(98114), (string)CancelSpecification(98122) },
        { (string)CancelSpecification(98140), (string)CancelSpecification(98148) },
        { (string)CancelSpecification(98166), WrapperTag.ComputeTag(98174) },
        { WrapperTag.ComputeTag(98192), (string)CancelSpecification(98200) },
        { (string)CancelSpecification(98218), (string)CancelSpecification(98226) },
        { WrapperTag.ComputeTag(98244), (string)CancelSpecification(98252) },
        { (string)CancelSpecification(98270), (string)CancelSpecification(98278) },
        { (string)CancelSpecification(98296), (string)CancelSpecification(98304) },
        { (string)CancelSpecification(98322), (string)CancelSpecification(98330) },
        { WrapperTag.ComputeTag(98348), (string)CancelSpecification(98356) },
        { WrapperTag.ComputeTag(98374), (string)CancelSpecification(98382) },
        { (string)CancelSpecification(98400), (string)CancelSpecification(98408) },
        { (string)CancelSpecification(98426), (string)CancelSpecification(98434) },
        { (string)CancelSpecification(98452), (string)CancelSpecification(98460) },
        { WrapperTag.ComputeTag(98478), (string)CancelSpecification(98486) },
        { (string)CancelSpecification(98504), (string)CancelSpecification(98512) },
        { (string)CancelSpecification(98530), (string)CancelSpecification(98538) },
        { (string)CancelSpecification(98556), (string)CancelSpecification(98564) },
        { WrapperTag.ComputeTag(98582), (string)CancelSpecification(98590) },
        { (string)CancelSpecification(98608), (string)CancelSpecification(98616) },
        { (string)CancelSpecification(98634), WrapperTag.ComputeTag(98642) },
        { (string)CancelSpecification(98660), (string)CancelSpecification(98668) },
        { (string)CancelSpecification(98686), (string)CancelSpecification(98694) },
        { (string)CancelSpecification(98712), (string)CancelSpecification(98720) },
        { (string)CancelSpecification(98738), (string)CancelSpecification(98746) },
        { (string)CancelSpecification(98764), WrapperTag.ComputeTag(98772) },
        { (string)CancelSpecification(98790), (string)CancelSpecification(98798) },
        { (string)CancelSpecification(98816), WrapperTag.ComputeTag(98824) },
        { WrapperTag.ComputeTag(98842), (string)CancelSpecification(98850) },
        { (string)CancelSpecification(98868), (string)CancelSpecification(98876) },
        { WrapperTag.ComputeTag(98894), WrapperTag.ComputeTag(98902) },
        { WrapperTag.ComputeTag(98920), (string)CancelSpecification(98928) },
        { (string)CancelSpecification(98946), (string)CancelSpecification(98954) },
        { WrapperTag.ComputeTag(98972), WrapperTag.ComputeTag(98980) },
        { (string)CancelSpecification(98998), (string)CancelSpecification(99006) },
        { (string)CancelSpecification(99024), WrapperTag.ComputeTag(99032) },
        { WrapperTag.ComputeTag(99050), WrapperTag.ComputeTag(99058) },
        { (string)CancelSpecification(99076), WrapperTag.ComputeTag(99084) },
        { (string)CancelSpecification(99102), WrapperTag.ComputeTag(99110) },
        { WrapperTag.ComputeTag(99128), WrapperTag.ComputeTag(99136) },
        { (string)CancelSpecification(99154), WrapperTag.ComputeTag(99162) },
        { (string)CancelSpecification(99180), (string)CancelSpecification(99188) },
        { WrapperTag.ComputeTag(99206), (string)CancelSpecification(99214) },
        { (string)CancelSpecification(99232), (string)CancelSpecification(99240) },
        { WrapperTag.ComputeTag(99258), (string)CancelSpecification(99266) },
        { (string)CancelSpecification(99284), (string)CancelSpecification(99292) },
        { (string)CancelSpecification(99310), (string)CancelSpecification(99318) },
        { (string)CancelSpecification(99336), (string)CancelSpecification(99344) },
        { (string)CancelSpecification(99362), (string)CancelSpecification(99370) },
        { (string)CancelSpecification(99388), WrapperTag.ComputeTag(99396) },
        { (string)CancelSpecification(99414), WrapperTag.ComputeTag(99422) },
        { (string)CancelSpecification(99440), (string)CancelSpecification(99448) },
        { (string)CancelSpecification(99466), (string)CancelSpecification(99474) },
        { (string)CancelSpecification(99492), (string)CancelSpecification(99500) },
        { (string)CancelSpecification(99518), (string)CancelSpecification(99526) },
        { (string)CancelSpecification(99544), (string)CancelSpecification(99552) },
        { (string)CancelSpecification(99570), WrapperTag.ComputeTag(99578) },
        { (string)CancelSpecification(99596), (string)CancelSpecification(99604) },
        { (string)CancelSpecification(99622), (string)CancelSpecification(99630) },
        { (string)CancelSpecification(99648), WrapperTag.ComputeTag(99656) },
        { WrapperTag.ComputeTag(99674), (string)CancelSpecification(99682) },
        { (string)CancelSpecification(99700), WrapperTag.ComputeTag(99708) },
        { WrapperTag.ComputeTag(99726), (string)CancelSpecification(99734) },
        { (string)CancelSpecification(99752), WrapperTag.ComputeTag(99760) },
        { (string)CancelSpecification(99778), (string)CancelSpecification(99786) },
        { (string)CancelSpecification(99804), WrapperTag.ComputeTag(99812) },
        { WrapperTag.ComputeTag(99830), (string)CancelSpecification(99838) },
        { (string)CancelSpecification(99856), (string)CancelSpecification(99864) },
        { (string)CancelSpecification(99882), (string)CancelSpecification(99890) },
        { (string)CancelSpecification(99908), (string)CancelSpecification(99916) },
        { (string)CancelSpecification(99934), (string)CancelSpecification(99942) },
        { (string)CancelSpecification(99960), (string)CancelSpecification(98876) },
        { (string)CancelSpecification(99968), WrapperTag.ComputeTag(99976) },
        { (string)CancelSpecification(99994), (string)CancelSpecification(99786) },
        { (string)CancelSpecification(100002), (string)CancelSpecification(100010) },
        { (string)CancelSpecification(100028), (string)CancelSpecification(100036) },
        { (string)CancelSpecification(100054), (string)CancelSpecification(100062) },
        { (string)CancelSpecification(100080), WrapperTag.ComputeTag(100088) },
        { (string)CancelSpecification(100106), WrapperTag.ComputeTag(100114) },
        { (string)CancelSpecification(100132), (string)CancelSpecification(100140) },
        { WrapperTag.ComputeTag(100158), (string)CancelSpecification(100166) },
        { (string)CancelSpecification(100184), (string)CancelSpecification(100192) },
        { (string)CancelSpecification(100210), (string)CancelSpecification(100218) },
        { WrapperTag.ComputeTag(100236), (string)CancelSpecification(100244) },
        { (string)CancelSpecification(100262), (string)CancelSpecification(100270) },
        { (string)CancelSpecification(100288), (string)CancelSpecification(100296) },
        { (string)CancelSpecification(100314), (string)CancelSpecification(100322) },
        { (string)CancelSpecification(100340), WrapperTag.ComputeTag(100348) },
        { (string)CancelSpecification(100366), (string)CancelSpecification(100374) },
        { (string)CancelSpecification(100392), WrapperTag.ComputeTag(100400) },
        { (string)CancelSpecification(100418), WrapperTag.ComputeTag(100426) },
        { (string)CancelSpecification(100444), WrapperTag.ComputeTag(100452) },
        { (string)CancelSpecification(100470), (string)CancelSpecification(100478) },
        { (string)CancelSpecification(100496), (string)CancelSpecification(100504) },
        { (string)CancelSpecification(100522), WrapperTag.ComputeTag(100530) },
        { WrapperTag.ComputeTag(100548), (string)CancelSpecification(100556) },
        { (string)CancelSpecification(100574), (string)CancelSpecification(100582) }
      };
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool FindSpecification(bool isconfig)
    {
      return true;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object InitSpecification(object b)
    {
      return null;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object RegisterSpecification(object b)
    {
      return null;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ComputeSpecification(int index_item)
    {
      return null;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool SortSpecification()
    {
      return true;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static Base64Ex VerifySpecification()
    {
      return null;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object CloneSpecification(object b)
    {
      return null;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetupSpecification()
    {
    }
    /// <summary>
    /// This method and StopSpecification, the two class methods called from the static constructor,
    /// have empty bodies.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ReflectSpecification()
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void StopSpecification()
    {
    }
    /// <summary>
    /// Hidden string: the same stand-in as WrapperTag.ComputeTag (column_i's decimal text), so the
    /// table keys stay distinct and not null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object CancelSpecification(int column_i)
    {
      // The string comes back boxed as object, so each table entry casts it back to string.
      return WrapperTag.ComputeTag(column_i);
    }
  }
}
