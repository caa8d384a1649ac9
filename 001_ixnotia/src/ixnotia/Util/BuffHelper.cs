/*
 * Byte-buffer helpers for finding and replacing every occurrence of a byte sequence in a
 * List<byte>, reading a file into a byte array, and printing a buffer to the console. Print splits
 * the buffer into rows and passes each to one private BufferBlock, whose bytesPerLine sets the row
 * width of the hex dump. PrintSimple writes the whole buffer as one hex line. Calls to
 * WriteWithColor are left out of the build unless DEBUG or TRACE is defined.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using ixnotia.Managers;
using ixnotia.Models;

namespace ixnotia.Util
{
  public class BuffHelper
  {
    internal static BuffHelper RateSpecification;
    /// <summary>
    /// Nested holder for a slice of a buffer; its field is public so the enclosing class can read
    /// it directly. Print sets bytesPerLine.
    /// </summary>
    private sealed class BufferBlock
    {
      /// <summary>
      /// Must be set before PrintLine is called. At its default of 0 the loop does nothing, and
      /// each row prints only its offset.
      /// </summary>
      public int bytesPerLine;
      private static BufferBlock PrepareTemplate;
      [MethodImpl(MethodImplOptions.NoInlining)]
      public BufferBlock()
        : base()
      {
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal void PrintLine(byte[] tmp_buff,int start_pos,int len)
      {
        // 一行：偏移、十六进制 (不足 bytesPerLine 个补空格)、可见字符
        var hex = new System.Text.StringBuilder();
        var text = new System.Text.StringBuilder();
        for (int i = 0; i < bytesPerLine; i++)
        {
          // Positions past len get three spaces, the width of "XX ", so the character column lines
          // up on a short last row. For example, 20 bytes at 16 per line leave 12 padded slots in
          // the second row.
          if (i < len)
          {
            byte b = tmp_buff[start_pos + i];
            hex.Append(b.ToString("X2")).Append(' ');
            // Only printable ASCII, 0x20 through 0x7E, is shown as itself, and every other byte
            // shows as '.'.
            text.Append(b >= 0x20 && b < 0x7F ? (char)b : '.');
          }
          else
          {
            hex.Append("   ");
          }
        }
        // The offset prints as eight hex digits, so a start_pos of 32 shows as 00000020.
        Console.WriteLine("{0:X8}  {1} {2}", start_pos, hex, text);
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      static BufferBlock()
      {
        WrapperTag.CalculateTag();
        AssetTemplate();
        RestartTemplate();
        Models.RegistryWrapperModel.CalcCustomer();
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static void RestartTemplate()
      {
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static bool SelectTemplate()
      {
        return true;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static BufferBlock AddTemplate()
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static object ValidateTemplate(int column_i)
      {
        return null;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal static void AssetTemplate()
      {
      }
    }

    /// <summary>
    /// buffer替换函数
    /// </summary>
    /// <param name="buffer">原始buff</param>
    /// <param name="oldPart">子buff</param>
    /// <param name="newPart">替换buff</param>
    /// <returns>内容</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static List<byte> BufferReplace(List<byte> buffer,List<byte> oldPart,List<byte> newPart)
    {
      // 替换所有出现的子buff
      List<byte> result = new List<byte>();
      List<byte> rest = buffer;
      int pos;
      // The oldPart.Count > 0 guard matters because an empty pattern matches at 0 and rest would
      // never shrink. Scanning resumes after each match, so inserted bytes are never searched
      // again. Example: [1,2,1,2,3] with old [1,2] and new [9] gives [9,9,3]. A buffer with no
      // match still comes back as a new list.
      while (oldPart.Count > 0 && (pos = BufferFind(rest, oldPart)) >= 0)
      {
        result.AddRange(rest.GetRange(0, pos));
        result.AddRange(newPart);
        rest = rest.GetRange(pos + oldPart.Count, rest.Count - pos - oldPart.Count);
      }
      result.AddRange(rest);
      return result;
    }

    /// <summary>
    /// Returns the position of the second list inside the first, or -1 when it is not there.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int BufferFind(List<byte> buffer,List<byte> part)
    {
      // If part is longer than buffer the loop never runs, and the method returns -1. An empty
      // part returns 0. Example: [5,6,7] searched for [6,7] first matches at i = 1.
      for (int i = 0; i <= buffer.Count - part.Count; i++)
      {
        int j = 0;
        while (j < part.Count && buffer[i + j] == part[j])
        {
          j++;
        }
        if (j == part.Count)
        {
          return i;
        }
      }
      return -1;
    }

    /// <summary>
    /// 读取图片到buffer中
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static byte[] ReadImageBuffer(string path)
    {
      // Reads the whole file regardless of format. A missing or unreadable path throws from
      // File.ReadAllBytes.
      return System.IO.File.ReadAllBytes(path);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void Print(byte[] buffer,int line_unit_len = 16)
    {
      BufferBlock block = new BufferBlock();
      block.bytesPerLine = line_unit_len;
      // line_unit_len must be above zero, because with 0 the counter i never advances. Math.Min
      // trims the last row: 20 bytes at 16 per line give rows of 16 and 4.
      for (int i = 0; i < buffer.Length; i += line_unit_len)
      {
        block.PrintLine(buffer, i, Math.Min(line_unit_len, buffer.Length - i));
      }
    }
    //一行小写十六进制
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void PrintSimple(byte[] buffer)
    {
      Console.WriteLine(HexStringHelper.ToHexString(buffer));
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [Conditional("DEBUG")]
    [Conditional("TRACE")]
    public static void WriteWithColor(object value,ConsoleColor color = ConsoleColor.White)
    {
      // The previous colour is saved and put back afterwards, so later console output keeps its
      // original colour.
      ConsoleColor old = Console.ForegroundColor;
      Console.ForegroundColor = color;
      Console.WriteLine(value);
      Console.ForegroundColor = old;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public BuffHelper()
      : base()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static BuffHelper()
    {
      WrapperTag.CalculateTag();
      WrapperTag.PopTag();
      CreateSpecification();
      ManageSpecification();
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool CallSpecification()
    {
      return true;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static BuffHelper LogoutSpecification()
    {
      return null;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object DestroySpecification(int column_i)
    {
      return null;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void CreateSpecification()
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void TestSpecification()
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void ManageSpecification()
    {
    }
  }
}
