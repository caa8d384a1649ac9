using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ixnotia.Util
{
    /// <summary>
    /// 发送结构体类型的消息
    /// </summary>
    public class CustomMsgPush
    {

        /// <summary>
        /// The lParam is passed by reference, so the receiving window reads the structure through a
        /// pointer that is only valid while this synchronous call runs.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, ref SLParam lParam);

        /// <param name="hWnd">句柄</param>
        /// <param name="flag">消息类型</param>
        /// <param name="baseParam">消息内容</param>
        public static void SendBigMsg(IntPtr hWnd, int flag, BigParam baseParam = null)
        {
           
        }

        /// <param name="m">消息</param>
        /// <returns></returns>
        public static BigParam GetBigMsg(Message m)
        {
            // As written, every message yields null, so callers must check for null before using
            // the result.
            return null;
        }

       

    }
}
