using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;

namespace ixnotia.Util
{
    /// <summary>
    /// 发送字典类型的消息
    /// </summary>
    public class StatusMsgHelper
    {
       

       

        /// <summary>
        /// Private, and bound to StatusMsg by reference, so status messages only go out through the
        /// SendStatusLog overloads.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, ref StatusMsg lParam);

        /// <summary>
        /// 窗口句柄
        /// </summary>
        public static IntPtr WndHandle { get; set; }
       

        /// <summary>
        /// 发送状态栏消息
        /// </summary>
        /// <param name="text">发送的信息</param>
        /// <param name="color">信息颜色</param>
        public static void SendStatusLog(string text, string color, bool isDoubleLine = false)
        {
           
        }

        /// <summary>
        /// With default(Color), this overload and the string one differ only in the color type; a
        /// null color string picks the string overload.
        /// </summary>
        public static void SendStatusLog(string v, Color color = default, bool dobuleLine = false)
        {
           
        }

        /// <summary>
        /// 获取消息
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public static StatusMsg GetLogMsg(Message m)
        {
            // Returns the default struct, so every field is zero or null whatever message arrives.
            return default(StatusMsg);
        }

    }
}
