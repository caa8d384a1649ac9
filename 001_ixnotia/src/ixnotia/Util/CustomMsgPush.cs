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
            // 内容以 JSON 文本放在 SLParam 中; 非 Windows 下 user32 不可用, 只打印异常
            var lParam = new SLParam { Data = baseParam == null ? null : baseParam.Dumps() };
            try
            {
                SendMessage(hWnd, flag, 0, ref lParam);
            }
            catch (Exception e)
            {
                DebugInfo.Print(e);
            }
        }

        /// <param name="m">消息</param>
        /// <returns></returns>
        public static BigParam GetBigMsg(Message m)
        {
            // 消息不带内容时返回空的 BigParam
            var lParam = (SLParam)m.GetLParam(typeof(SLParam));
            if (string.IsNullOrEmpty(lParam.Data))
                return new BigParam();
            return new BigParam(Newtonsoft.Json.Linq.JObject.Parse(lParam.Data));
        }

       

    }
}
