/*
 * An exception type with private error id and message fields and two constructors. One constructor
 * takes a message only, and the other takes an id and a message. Both default the message to the
 * empty string. Its static constructor calls WrapperTag.CalculateTag and then StartProxy,
 * CalcProxy and NewProxy in that order, once before the type is first used.
 */
using System;
using System.Runtime.CompilerServices;
using ixnotia.Connections;
using ixnotia.Managers;

namespace ixnotia.Util
{
    public class ThrowFieldObject : Exception
	{
		/// <summary>
		/// An integer error id kept alongside the message. Only the two-argument constructor takes
		/// a value for it.
		/// </summary>
		private int m_ErrorId;

		private string m_ErrorMsg;

		internal static ThrowFieldObject UpdateProxy;

		[MethodImpl(MethodImplOptions.NoInlining)]
		static ThrowFieldObject()
		{
			// Runs at most once per application domain. CalculateTag comes before the three local
			// helper calls.
			WrapperTag.CalculateTag();
			StartProxy();
			CalcProxy();
			NewProxy();
		}

		public int ErrorId
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return 0; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

		public string ErrorMsg
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

		/// <summary>
		/// A call with no arguments, or with one string, binds to this overload, because the other
		/// overload requires errorId. A call that starts with an int binds to the two-argument
		/// form.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ThrowFieldObject(string errorMsg = "")
		{
		}

		/************************************************************************************************/

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ThrowFieldObject(int errorId, string errorMsg = "")
		{
		}

		/************************************************************************************************/

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool PostProxy()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static ThrowFieldObject OrderProxy()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CalcProxy()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DeleteProxy()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void StartProxy()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void NewProxy()
		{
		}
	}
}
