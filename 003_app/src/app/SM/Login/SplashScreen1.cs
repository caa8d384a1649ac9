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
        { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void ProcessCommand(Enum init,object connection)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetInfo(string v, Color ord)
        { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override  void WndProc(ref Message setup)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool countvalue)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void SearchVisitor()
        {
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
