/*
 * DevExpress splash form that shows a picture, a title, a status line, a version label and a
 * marquee progress bar. When constructed, it hands its window handle to WelcomeHelper. WndProc
 * turns two custom window messages into screen updates: one sets coloured status text, the other
 * shows the assembly version. Every other message goes to the base form. The static helper methods
 * do nothing or return constants.
 */
using System;
using DevExpress.XtraSplashScreen;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace app.SM.Login
{
    public class SplashScreen1 : SplashScreen
    {
        IContainer components;
        MarqueeProgressBarControl progressBar;
        LabelControl labelInfo, labelTitle;
        PictureEdit pictureSplash;
        LabelControl labelVersion;
        internal static SplashScreen1 PopInfo;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SplashScreen1()
        {
            // The controls are built first, and the Handle read below forces the window to be
            // created. So any message sent to that handle finds the labels already in place.
            InitializeComponent();
            // 启动消息发往本窗口
            app.WelcomeHelper.Handler = Handle;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void ProcessCommand(Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
        }
        /// <summary>
        /// 以指定颜色显示启动信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetInfo(string info, Color color)
        {
            labelInfo.Text = info;
            labelInfo.ForeColor = color;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override  void WndProc(ref Message m)
        {
            // 欢迎消息：文字在消息体中，颜色为 lParam 中的 ARGB；版本消息：显示程序版本
            if (m.Msg == app.CustomMsgDefineEx.WM_WELCOME_MSG)
                SetInfo(bstlib.Helper.PostMessageEx.GetMsgEntry(m).s, Color.FromArgb(m.LParam.ToInt32()));
            else if (m.Msg == app.CustomMsgDefineEx.WM_WELCOME_VERSION)
                labelVersion.Text = "版本 " + typeof(SplashScreen1).Assembly.GetName().Version;
            else
                base.WndProc(ref m);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on the explicit dispose path; when disposing is false
            // it is left alone.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Controls are stacked in a borderless 450 by 310 client area. The picture fills the top
        /// 180 pixels, the labels sit at y 190, 220 and 245, and the progress bar covers y 275 to
        /// 291.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void InitializeComponent()
        {
            components = new Container();
            pictureSplash = new PictureEdit { Location = new Point(0, 0), Size = new Size(450, 180), SizeMode = PictureBoxSizeMode.Zoom, Image = app.AssemblyHelper.GetImage("app.Resources.splash.png") };
            labelTitle = new LabelControl { Location = new Point(20, 190), AutoSize = true, Text = "1688SKU采集" };
            labelInfo = new LabelControl { Location = new Point(20, 220), Size = new Size(410, 20), Text = "正在启动..." };
            labelVersion = new LabelControl { Location = new Point(20, 245), AutoSize = true };
            progressBar = new MarqueeProgressBarControl { Location = new Point(20, 275), Size = new Size(410, 16) };
            Controls.AddRange(new Control[] { pictureSplash, labelTitle, labelInfo, labelVersion, progressBar });
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(450, 310);
            ShowInTaskbar = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static SplashScreen1()
        {
         // Runs once before the first instance is created or any static member is used.
         app.Structs.ServiceStructStruct.DisableStruct();
        OrderInfo();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitInfo()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FillInfo()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetupInfo(IntPtr v)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InterruptInfo(int insertVAR1At)
        {
            // Returns null for any insertVAR1At value.
            return null;
    }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CreateInfo()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static SplashScreen1 EnableInfo()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TestInfo()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InvokeInfo(object b)
        {
            return null;
}
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void OrderInfo()
        {
        }
    }
}
