using ixnotia.Connections;
using ixnotia.Managers;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace ixnotia.Util
{
	/// <summary>
	/// Stopwatch 를 이용한 ReStar Tool
	/// </summary>
	public class FasterTool
	{
		/// <summary>
		/// Task 시작시 마다 실행한 Run StopWatch List
		/// </summary>
		private static RunTimer m_TaskTimer;

		/// <summary>
		/// Stopwatch List
		/// </summary>
		private static RunTimer m_ClockTimer;

		/// <summary>
		/// Stopwatch Key List
		/// </summary>
		private static List<int> m_ClockKeys;

		/// <summary>
		/// Text List
		/// </summary>
		private static List<string> m_Texts;

		/// <summary>
		/// Task 시작을 알는 함수. Stopwatch 설정 을 초기화를 한다.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void StartTask(string taskName)
		{
		}

		/// <summary>
		/// Task 종료를 알는 함수. Stopwatch 설정 을 해제를 한다.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void EndTask()
		{
		}

		/// <summary>
		/// Stopwatch를 Clock 함수
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void BeginClock(string name = "")
		{
		}

		/// <summary>
		/// Stopwatch 종료 함수
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string EndClockStr(string name)
		{
			return null;
		}



		/// <summary>
		/// An instance constructor exists, but all the timing members are static.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FasterTool()
		{
		}

		/************************************************************************************************/

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ReflectProperty(object value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void StopProperty(object value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CancelProperty(object value)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object MapProperty(int index)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool CloneProperty()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static FasterTool SetupProperty()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PopProperty()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PushProperty()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CalculateProperty()
		{
		}
	}
}
