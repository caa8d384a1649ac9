using System;
using DevExpress.XtraSplashScreen;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace app.SM.Login
{
    /// <summary>
    /// DevExpress splash form shown during start-up; its controls are the fields below.
    /// </summary>
    public class SplashScreen1 : SplashScreen
    {
        IContainer _RolePool;
        MarqueeProgressBarControl m_MappingPool;
        LabelControl m_InitializerPool, decoratorPool;
        PictureEdit m_AttributePool;
        LabelControl m_IssuerPool;
        internal static SplashScreen1 PopInfo;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SplashScreen1()
        {
            SearchVisitor();
            // 启动消息发往本窗口
            app.WelcomeHelper.Handler = Handle;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void ProcessCommand(Enum init,object connection)
        {
            base.ProcessCommand(init, connection);
        }
        /// <summary>
        /// 以指定颜色显示启动信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetInfo(string v, Color ord)
        {
            m_InitializerPool.Text = v;
            m_InitializerPool.ForeColor = ord;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override  void WndProc(ref Message setup)
        {
            // 欢迎消息：文字在消息体中，颜色为 lParam 中的 ARGB；版本消息：显示程序版本
            if (setup.Msg == app.CustomMsgDefineEx.WM_WELCOME_MSG)
                SetInfo(bstlib.Helper.PostMessageEx.GetMsgEntry(setup).s, Color.FromArgb(setup.LParam.ToInt32()));
            else if (setup.Msg == app.CustomMsgDefineEx.WM_WELCOME_VERSION)
                m_IssuerPool.Text = "版本 " + typeof(SplashScreen1).Assembly.GetName().Version;
            else
                base.WndProc(ref setup);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool countvalue)
        {
            if (countvalue && _RolePool != null) _RolePool.Dispose();
            base.Dispose(countvalue);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SearchVisitor()
        {
            _RolePool = new Container();
            m_AttributePool = new PictureEdit { Location = new Point(0, 0), Size = new Size(450, 180), SizeMode = PictureBoxSizeMode.Zoom, Image = app.AssemblyHelper.GetImage("app.Resources.splash.png") };
            decoratorPool = new LabelControl { Location = new Point(20, 190), AutoSize = true, Text = "1688SKU采集" };
            m_InitializerPool = new LabelControl { Location = new Point(20, 220), Size = new Size(410, 20), Text = "正在启动..." };
            m_IssuerPool = new LabelControl { Location = new Point(20, 245), AutoSize = true };
            m_MappingPool = new MarqueeProgressBarControl { Location = new Point(20, 275), Size = new Size(410, 16) };
            Controls.AddRange(new Control[] { m_AttributePool, decoratorPool, m_InitializerPool, m_IssuerPool, m_MappingPool });
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(450, 310);
            ShowInTaskbar = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static SplashScreen1()
        {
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
            // The argument is ignored and the result is always null.
            return null;
    }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CreateInfo()
        {
            // Always returns true.
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static SplashScreen1 EnableInfo()
        {
            // Always returns null, not PopInfo.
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
