/*
 * An exception type with a public msg field and a static ResetProxy field of its own type. Its
 * static constructor calls WrapperTag.CalculateTag and then three static helpers of this class,
 * once before the type is first used.
 */
using System;
using System.Runtime.CompilerServices;
using ixnotia.Connections;
using ixnotia.Managers;

namespace ixnotia.Util
{
    public class GotoFinally : Exception
	{
		public string msg;

		/// <summary>
		/// A static field, so one value is shared by the whole type rather than held per instance.
		/// </summary>
		internal static GotoFinally ResetProxy;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GotoFinally(string message = "")
		{
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		static GotoFinally()
		{
			// Runs at most once per application domain. CalculateTag comes first, followed by
			// MoveProxy, InterruptProxy and ConnectProxy in that order.
			WrapperTag.CalculateTag();
			MoveProxy();
			InterruptProxy();
			ConnectProxy();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InterruptProxy()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CompareProxy()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool SearchProxy()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static GotoFinally InsertProxy()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void MoveProxy()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ConnectProxy()
		{
		}
	}
}
