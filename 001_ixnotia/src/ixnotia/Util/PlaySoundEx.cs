/*
 * Plays WAV files on request and groups integer constants whose names mark them as window message
 * ids. Play returns quietly when the file is missing and hands any playback exception to
 * DebugInfo.Print instead of throwing. CustomMsgDefine is a holder for these constants, which
 * other code compares against or sends.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Media;
using ixnotia.Models;

namespace ixnotia.Util
{
    public class PlaySoundEx
    {
        internal static PlaySoundEx ResolveMessage;

        /// <summary>
        /// Runs once, before the type is first used, making these calls in the order shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static PlaySoundEx()
        {
            Managers.WrapperTag.CalculateTag();
            InitTests();
            Managers.WrapperTag.CancelTag();
            RegisterTests();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Play(string path)
        {
            // path 为 wav 文件路径; 文件不存在时不播放, 放不出来时只打印异常
            if (!System.IO.File.Exists(path))
                return;
            try
            {
                // SoundPlayer.Play starts playback and returns without waiting for the sound to
                // end. A file that is not valid WAV throws here and is caught below.
                new SoundPlayer(path).Play();
            }
            catch (System.Exception e)
            {
                // Errors are only reported, so a caller cannot tell whether the sound actually
                // played.
                DebugInfo.Print(e);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool InvokeTests(bool noinstance)
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object LoginTests(int column_i)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ExcludeTests(object b)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SortTests(object b)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AwakeMessage()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static PlaySoundEx RevertMessage()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void VerifyTests()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FindTests()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitTests()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RegisterTests()
        {
        }
    }

    public class CustomMsgDefine
    {
        /// <summary>
        /// Code that tells messages apart by number needs each id to stay distinct from the others
        /// in this class.
        /// </summary>
        public const int APP_MSGROOM_MIN = 1624;
        public const int WM_LOG_MSG = 1130;
        public const int WM_NEED_LOGIN_SYSTEM = 1225;
        public const int WM_OPEN_SERVICE_QQ = 1226;
        public const int WM_PLAY_POPUP_SOUND = 1227;

        public const int WM_COLLECT_START_REQ = 1230;

        public const int WM_LOGIN_SUBMIT = 1231;

        //导出
        public const int WM_EXPORT_EXCEL_REQ = 1232;

        internal static CustomMsgDefine ComputeTests;

        public CustomMsgDefine(){}

        /// <summary>
        /// Runs once, before the type is first used, making these calls in the order shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static CustomMsgDefine()
        {
            Managers.WrapperTag.CalculateTag();
            Managers.WrapperTag.PopTag();
            Managers.WrapperTag.CancelTag();
            CancelTests();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ReflectTests()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void StopTests()
        {
            return;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CloneTests()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static CustomMsgDefine SetupTests()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CancelTests()
        {
        }
    }
}
