/*
 * An exception type for a retry request, with private fields for a retry count and a message. Its
 * static constructor calls WrapperTag.CalculateTag and then walks a small state loop. The loop
 * calls WrapperTag.PopTag, ViewProxy and CustomizeProxy once each, in that order, and then
 * returns.
 */
using ixnotia.Managers;
using System;
using System.Runtime.CompilerServices;

namespace ixnotia.Util
{
    /// <summary>
    /// Retry 요정시 발생하는 Exception
    /// </summary>
    public class MyRetryExcept : Exception
	{
		/// <summary>
		/// Unsigned, so a retry count can never be negative. The constructor parameter that matches
		/// it defaults to 0.
		/// </summary>
		private uint m_RetryCount;

		private string m_ErrorMsg;

		[MethodImpl(MethodImplOptions.NoInlining)]
		static MyRetryExcept()
		{
			WrapperTag.CalculateTag();


			// The loop state starts at 2, which makes PopTag the first step after CalculateTag.
			int i = 2;

			// Trace: state 2 runs PopTag and sets 1. State 1 runs ViewProxy and sets 3. State 3
			// runs CustomizeProxy and sets 0. State 0 falls to default and returns, so the loop
			// ends after three steps.
			while (true)
			{
				switch (i)
				{
					case 3:
					{
						CustomizeProxy();
						i = 0;
						continue;
					}
					case 1:
					{
                        ViewProxy();
                        i = 3;
                        continue;
					}
					case 2:
					{
						WrapperTag.PopTag();
						i = 1;
						continue;
					}
					// Any state other than 1, 2 or 3 ends the loop. Starting from 2, only the
					// value 0 set by case 3 ever reaches this branch.
					default:
					{
						return;
					}
				}
			}
		}

		/// <summary>
		/// 재시도 횟수
		/// </summary>
		public uint RetryCount
		{
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return 0u; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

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
		public MyRetryExcept(uint retryCount = 0u, string errorMsg = "")
		{
		}

		/************************************************************************************************/

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ManageProxy()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static MyRetryExcept EnableProxy()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisableProxy()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ViewProxy()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CustomizeProxy()
		{
		}
	}
}
