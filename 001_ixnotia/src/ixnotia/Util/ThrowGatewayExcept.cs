/*
 * An exception type for an error raised in a gateway, according to its summary. It has a private
 * message field and an ErrorMsg property. Its static constructor alternates WrapperTag calls and
 * local calls: CalculateTag, ValidateProxy, CancelTag, then AssetProxy, once before the type is
 * first used.
 */
using System;
using System.Runtime.CompilerServices;
using ixnotia.Connections;
using ixnotia.Managers;
using ixnotia.Models;

namespace ixnotia.Util
{
   /// <summary>
   /// Gateway 에서 발생한 에러
   /// </summary>
    public class ThrowGatewayExcept : Exception
	{
		private string m_ErrorMsg;

		/// <summary>
		/// 에러메시지
		/// </summary>
		public string ErrorMsg
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

		/// <summary>
		/// The message defaults to the empty string, so the exception can be created with no
		/// arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ThrowGatewayExcept(string errorMsg = "")
		{
		}

		/************************************************************************************************/

		[MethodImpl(MethodImplOptions.NoInlining)]
		static ThrowGatewayExcept()
		{
			// The runtime runs this body at most once per application domain, in the order
			// written. WrapperTag.CancelTag sits between the two local helpers.
			WrapperTag.CalculateTag();
			ValidateProxy();
			WrapperTag.CancelTag();
			AssetProxy();
		}

		/************************************************************************************************/

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool PrepareProxy()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static ThrowGatewayExcept SelectProxy()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddProxy()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RestartProxy()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ValidateProxy()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AssetProxy()
		{
		}
	}
}
