/*
 * An exception type that stores its message both in the base Exception and in a public msg field.
 * Its static constructor runs WrapperTag.CalculateTag and then three helpers of this class, once
 * before the type is first used.
 */
using System;
using System.Runtime.CompilerServices;
using ixnotia.Connections;
using ixnotia.Managers;
using ixnotia.Models;

namespace ixnotia.Util
{
	/// <summary>
	/// 모든 태스크 종료 요청
	/// </summary>
	public class AllTaskFinallyReq : Exception
	{
		/// <summary>
		/// Set from the same argument that goes to the base constructor, so msg and Message hold
		/// the same text for any instance.
		/// </summary>
		public string msg;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AllTaskFinallyReq(string message = "") : base(message)
		{
			msg = message;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		static AllTaskFinallyReq()
		{
			// The runtime runs this body at most once per application domain. CalculateTag runs
			// first, then InitProperty, VerifyProperty and RegisterProperty in that order.
			WrapperTag.CalculateTag();
			InitProperty();
			VerifyProperty();
			RegisterProperty();
		}

		/************************************************************************************************/

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void VerifyProperty()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void FindProperty()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ExcludeProperty()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static AllTaskFinallyReq SortProperty()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InitProperty()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RegisterProperty()
		{
		}
	}
}
