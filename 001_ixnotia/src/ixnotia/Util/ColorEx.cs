/*
 * Holds upper-case colour-name constants and System.Drawing colours for common names, plus two
 * lookups that build a Color from a packed ARGB integer or from a name. The string constants are
 * known colour names, so passing one to GetColorFromName gives the matching colour. Primary,
 * Success, Info, Warning and Danger have no initialiser and hold Color.Empty until something
 * assigns them.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using ixnotia.Managers;
using ixnotia.Models;

namespace ixnotia.Util
{
  public class ColorEx
  {
    public const string RedStr = "RED";
    public const string BlueStr = "BLUE";
    public const string GreenStr = "GREEN";
    public const string BlackStr = "BLACK";
    public const string WhiteStr = "WHITE";
    public const string YellowStr = "YELLOW";
    public const string BrownStr = "BROWN";
    public const string CyanStr = "CYAN";
    public const string GrayStr = "GRAY";
    /// <summary>
    /// These are plain static fields rather than readonly, so reassigning one, such as Red, changes
    /// it for every later reader.
    /// </summary>
    public static Color Red = Color.Red;
    public static Color Blue = Color.Blue;
    public static Color Green = Color.Green;
    public static Color Black = Color.Black;
    public static Color White = Color.White;
    public static Color Yellow = Color.Yellow;
    public static Color Brown = Color.Brown;
    public static Color Cyan = Color.Cyan;
    public static Color Primary;
    public static Color Success;
    public static Color Info;
    public static Color Warning;
    public static Color Danger;
    public static Color Gray = Color.Gray;
    internal static ColorEx EnableSpecification;
    /// <summary>
    /// The colour whose 32-bit ARGB value is argb.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Color GetColorFromInt(int argb)
    {
      // The top byte is alpha. 0xFF0000FF, which is -16776961 as an int, is opaque blue, while
      // 0x00FF0000 is fully transparent red.
      return Color.FromArgb(argb);
    }

    /// <summary>
    /// Known colour by name, ignoring case, so the upper-case constants above work; an unknown
    /// name gives a transparent colour whose IsKnownColor is false.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static Color GetColorFromName(string name)
    {
      return Color.FromName(name);
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ColorEx()
      : base()
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool DisableSpecification()
    {
      return true;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static ColorEx SetSpecification()
    {
      return null;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object ViewSpecification(int column_i)
    {
      return null;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void CustomizeSpecification()
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void PublishSpecification()
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void FillSpecification()
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ForgotSpecification()
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static Color ReadSpecification(object b)
    {
      // Returns Color.Empty whatever b is.
      return default(Color);
    }
  }
}
