/*
 * Sends welcome text and version requests to the window whose handle is in Handler, packing each
 * one into a MsgEntry.
 */
using bstlib.Helper;
using alvonor;
using bstui;
using System;
using System.Windows.Forms;
using System.Drawing;
using ixnotia.Util;

namespace app
{
    public class WelcomeHelper
    {
        public static IntPtr Handler { get; set; } = IntPtr.Zero; 

        /// <summary>
        /// The default Color is empty, so lParam is 0, while Color.Black gives -16777216.
        /// </summary>
        public static void SendWelcomeMsg(string msg, Color color=new Color())
        {
            var p = new MsgEntry();
            p.m = CustomMsgDefineEx.WM_WELCOME_MSG;
            p.s = msg;
            p.lParam = color.ToArgb();
            PostMessageEx.SendMessage2(Handler, p);
        }
        public static void SendVersionMsg()
        {
            var p = new MsgEntry();
            p.m = CustomMsgDefineEx.WM_WELCOME_VERSION;
            PostMessageEx.SendMessage2(Handler, p);
        }
    }
}
