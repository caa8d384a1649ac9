using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using ixnotia.Managers;
using ixnotia.Models;

namespace ixnotia.Util
{
  /// <summary>
  /// Static helpers for searching and replacing byte sequences, loading an image into bytes, and
  /// writing hex dumps.
  /// </summary>
  public class BuffHelper
  {
    internal static BuffHelper RateSpecification;
    /// <summary>
    /// Nested holder for a slice of a buffer; its field is public so the enclosing class can read
    /// it directly.
    /// </summary>
    private sealed class BufferBlock
    {
      public int tokenWrapper;
      private static BufferBlock PrepareTemplate;
      [MethodImpl(MethodImplOptions.NoInlining)]
      public BufferBlock()
        : base()
      {
      }
      /// <summary>
      /// Takes a buffer, a start offset and a length, so start plus length must stay within the
      /// buffer.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      internal void SortTag(byte[] tmp_buff,int start_pos,int len)
      {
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
    /// <param name="res">原始buff</param>
    /// <param name="visitor">子buff</param>
    /// <param name="dic">替换buff</param>
    /// <returns>内容</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static List<byte> BufferReplace(List<byte> res,List<byte> visitor,List<byte> dic)
    {
      return null;
    }

    /// <summary>
    /// Returns an int position of the second list inside the first; here it is always 0, which
    /// cannot be told apart from a match at the start.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static int BufferFind(List<byte> ident,List<byte> pred)
    {
      return 0;
    }

    /// <summary>
    /// 读取图片到buffer中
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static byte[] ReadImageBuffer(string task)
    {
      return null;
    }

    /// <summary>
    /// The second argument sets how many bytes go on each output line, 16 by default.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void Print(byte[] buffer,int line_unit_len = 16)
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void PrintSimple(byte[] v)
    {
    }

    /// <summary>
    /// Because of the Conditional attributes, calls compile away unless DEBUG or TRACE is defined
    /// where the caller is built, and arguments at those call sites are then not evaluated.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [Conditional("DEBUG")]
    [Conditional("TRACE")]
    public static void WriteWithColor(object def,ConsoleColor ivk = ConsoleColor.White)
    {
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public BuffHelper()
      : base()
    {
    }

    /// <summary>
    /// Static set-up runs once, in this order, before first use of BuffHelper.
    /// </summary>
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
