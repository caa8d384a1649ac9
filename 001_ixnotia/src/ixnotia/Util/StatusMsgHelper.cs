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
            // 发往 WndHandle 窗口, 消息号 WM_LOG_MSG; 非 Windows 下 user32 不可用, 只打印异常
            var msg = new StatusMsg { Text = text, Color = color, IsDoubleLine = isDoubleLine };
            try
            {
                SendMessage(WndHandle, CustomMsgDefine.WM_LOG_MSG, 0, ref msg);
            }
            catch (Exception e)
            {
                DebugInfo.Print(e);
            }
        }

        /// <summary>
        /// With default(Color), this overload and the string one differ only in the color type; a
        /// null color string picks the string overload. 颜色按名字大写发送(如 RED), 默认颜色为 BLACK。
        /// </summary>
        public static void SendStatusLog(string text, Color color = default, bool isDoubleLine = false)
        {
            SendStatusLog(text, color.IsEmpty ? "BLACK" : color.Name.ToUpper(), isDoubleLine);
        }

        /// <summary>
        /// 获取消息
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public static StatusMsg GetLogMsg(Message m)
        {
            return (StatusMsg)m.GetLParam(typeof(StatusMsg));
        }

    }
}
