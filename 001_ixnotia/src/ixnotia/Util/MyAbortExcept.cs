/*
 * An exception type thrown for an emergency stop, according to its summary. It has a private
 * message field, an ErrorMsg property and a static PublishProxy field of its own type. Its static
 * constructor calls two WrapperTag methods and then two local helpers once, before the type is
 * first used.
 */
using System;
using System.Runtime.CompilerServices;
using ixnotia.Managers;

namespace ixnotia.Util
{
    /// <summary>
    /// 비상정지 시 발생하는 Exception
    /// </summary>
    public class MyAbortExcept : Exception
	{
		private string m_ErrorMsg;

		internal static MyAbortExcept PublishProxy;

		/// <summary>
		/// 오류 메시지
		/// </summary>
		public string ErrorMsg
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

		/// <summary>
		/// 생성자
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MyAbortExcept(string errorMsg = "")
		{
		}

		/************************************************************************************************/

		[MethodImpl(MethodImplOptions.NoInlining)]
		static MyAbortExcept()
		{
			// The runtime runs this body at most once per application domain. The order is
			// CalculateTag, then PopTag, then ReadProxy and QueryProxy.
			WrapperTag.CalculateTag();
			WrapperTag.PopTag();
			ReadProxy();
			QueryProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool FillProxy()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static MyAbortExcept ForgotProxy()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ReadProxy()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void QueryProxy()
		{
		}
	}
}
