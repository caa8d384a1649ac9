/*
 * An exception type for a request to end one task, with a public msg field. Its static constructor
 * calls WrapperTag.CalculateTag and then walks a state loop. The loop calls InvokeProperty,
 * WrapperTag.CancelTag and RegistryWrapperModel.CalcCustomer once each, in that order, and then
 * returns.
 */
using ixnotia.Managers;
using ixnotia.Models;
using System;
using System.Runtime.CompilerServices;

namespace ixnotia.Util
{
    public class OneTaskFinallyReq : Exception
	{
		public string msg;

		/// <summary>
		/// 태스크 종료 요청 생성자
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public OneTaskFinallyReq(string message = "")
		{
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		static OneTaskFinallyReq()
		{
			WrapperTag.CalculateTag();
			// Trace: state 1 runs InvokeProperty and sets 0. State 0 runs CancelTag and sets 3.
			// State 3 runs CalcCustomer and sets 2. State 2 returns.
			int num = 1;
			while (true)
			{
                int num2 = num;
                while (true)
				{
					if (num2 != 1)
					{
						if (num2 == 2)
						{
							return;
						}
						// Any state other than 1, 2 or 3 lands in this branch. Starting from 1,
						// that only happens for the 0 set after InvokeProperty.
						if (num2 != 3)
						{
							WrapperTag.CancelTag();
							num = 3;
						}
						else
						{
							RegistryWrapperModel.CalcCustomer();
							num = 2;
						}
					}
					else
					{
						InvokeProperty();
						num = 0;
					}
					// This condition is always true, so the inner loop runs one step per pass. The
					// outer loop then reloads num2 from num for the next state.
					if (0 == 0)
					{
						break;
					}
				}
			}
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AwakeProxy()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RevertProxy()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ConcatProxy()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static OneTaskFinallyReq ResolveProxy()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeProperty()
		{
		}
	}
}
