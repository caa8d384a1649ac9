using ixnotia.Connections;
using ixnotia.Managers;
using System.Collections.Generic;
using System.Diagnostics;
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
		private static RunTimer m_TaskTimer = new RunTimer();

		/// <summary>
		/// Stopwatch List
		/// </summary>
		private static RunTimer m_ClockTimer = new RunTimer();

		/// <summary>
		/// Stopwatch Key List
		/// </summary>
		private static List<int> m_ClockKeys = new List<int>();

		/// <summary>
		/// Text List
		/// </summary>
		private static List<string> m_Texts = new List<string>();

		/// <summary>
		/// Task 시작을 알는 함수. Stopwatch 설정 을 초기화를 한다.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void StartTask(string taskName)
		{
			EndTask();
			m_TaskTimer[taskName] = Stopwatch.StartNew();
		}

		/// <summary>
		/// Task 종료를 알는 함수. Stopwatch 설정 을 해제를 한다.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void EndTask()
		{
			foreach (var kv in m_TaskTimer)
				m_Texts.Add(kv.Key + ": " + kv.Value.ElapsedMilliseconds + "ms");
			if (m_Texts.Count > 0)
				DebugInfo.Print(string.Join(System.Environment.NewLine, m_Texts));
			m_TaskTimer.Clear();
			m_ClockTimer.Clear();
			m_ClockKeys.Clear();
			m_Texts.Clear();
		}

		/// <summary>
		/// Stopwatch를 Clock 함수
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void BeginClock(string name = "")
		{
			// 이름이 없으면 번호를 키로 쓴다 (EndClockStr("") 가 마지막 번호를 끝낸다)
			if (string.IsNullOrEmpty(name))
			{
				m_ClockKeys.Add(m_ClockKeys.Count);
				name = "#" + m_ClockKeys[m_ClockKeys.Count - 1];
			}
			m_ClockTimer[name] = Stopwatch.StartNew();
		}

		/// <summary>
		/// Stopwatch 종료 함수
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string EndClockStr(string name)
		{
			if (string.IsNullOrEmpty(name) && m_ClockKeys.Count > 0)
			{
				name = "#" + m_ClockKeys[m_ClockKeys.Count - 1];
				m_ClockKeys.RemoveAt(m_ClockKeys.Count - 1);
			}
			Stopwatch sw;
			if (name == null || !m_ClockTimer.TryGetValue(name, out sw))
				return null;
			m_ClockTimer.Remove(name);
			string text = name + ": " + sw.ElapsedMilliseconds + "ms";
			m_Texts.Add(text);
			return text;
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
