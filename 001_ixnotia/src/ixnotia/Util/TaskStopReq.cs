/*
 * An exception type for a cycle or synchronous task request, according to its summary, with a
 * public msg field. Its static constructor calls WrapperTag.CalculateTag, PatchProxy, RunProxy and
 * RegistryWrapperModel.CalcCustomer in that order, once before the type is first used.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ixnotia.Connections;
using ixnotia.Managers;
using ixnotia.Models;

namespace ixnotia.Util
{
	/// <summary>
	/// Cycle Task 또는 Synchronous Task 요청
	/// </summary>
    public class TaskStopReq : Exception
	{
		public string msg;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TaskStopReq(string message = "")
		{
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		static TaskStopReq()
		{
			WrapperTag.CalculateTag();
			PatchProxy();
			RunProxy();
			// RegistryWrapperModel.CalcCustomer is also called from OneTaskFinallyReq's static
			// constructor. It can therefore run once for each of these two types that is touched.
			RegistryWrapperModel.CalcCustomer();
		}

		/************************************************************************************************/

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool PrintProxy()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static TaskStopReq ListProxy()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PatchProxy()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RunProxy()
		{
		}
	}
}
