/*
 * Runs the main window as a lazily created single instance whose ribbon page selection decides
 * which docked sub-form is on top. On load it checks the licence unless g_bForceExtSys is set. It
 * then initialises the embedded browser once, builds the four sub-forms, wires the login button,
 * shows the database path and selects the login page. SwitchToLicensePage shows the licence dialog
 * modally, raises the flag and reruns that load sequence. On closing it stops the timer and closes
 * every other open window, and if a user is logged in it records a login log and sends a logout
 * notification. Both status-log overloads forward to BsUtils under the run-log page name.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Runtime;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using app.Utils;
using ixnotia;
using bstlib;
using bstui;
using CefSharp;
using CefSharp.WinForms;
using Cross.CrossHelper;
using Cross.Models;
using DataCollect.CCL;
using DataCollect.Helper;
using DataCollect.Models;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using HtmlAgilityPack;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BsUtils = app.Utils.BsUtils;
using Timer = System.Windows.Forms.Timer;
using app.Structs;
using app.Instances;

namespace app
{
    public partial class FrmMain : XtraForm
    {
        /// <summary>
        /// Once true, FrmMain_Load skips the licence check entirely. SwitchToLicensePage sets it
        /// after its dialog closes, and nothing in this class sets it back to false.
        /// </summary>
        public static bool g_bForceExtSys = false;

        private static FrmMain IncludeInfo = null;

        private int _ServiceVisitor = 8;
        
        private int mapVisitor = 4;
        
        private bool m_Initialized = false;
        
        /// <summary>
        /// The four sub-form fields stay null until _InitPage runs, and ShowSelectedPage shows
        /// nothing while the chosen one is still null.
        /// </summary>
        private SubFormLicense m_SubFormLicense;
        
        private SubFormA1688Link m_SubFormA1688Link;
        
        private SubFormA1688Sku m_SubFormA1688Sku;
        
        private SubFormRunLog m_SubFormRunLog;
        
        /// <summary>
        /// Filled lazily by GetRef and also returned by CompareInfo.
        /// </summary>
        private static FrmMain m_Instance;
        
        private int _EventVisitor = 5;
        
        private LotterCCL m_ObjectVisitor;

        /// <summary>
        /// The constants serve both as ribbon page captions and as the case labels in
        /// ShowSelectedPage, so both uses must match. Name_运行日志 is also the key passed to
        /// BsUtils.AddStatusLog.
        /// </summary>
        public class XPageNameSpace
        {
            public const string Name_1688链接采集 = "1688链接采集";
            public const string Name_1688SKU采集 = "1688SKU采集";
            public const string Name_注册登录 = "注册登录";
            public const string Name_运行日志 = "运行日志";

            internal static FrmMain.XPageNameSpace DisableStrategy;

            /// <summary>
            /// Reading the page-name constants does not run this constructor, because C# compiles
            /// const values inline. Only touching DisableStrategy or one of the static methods
            /// triggers it.
            /// </summary>
            static XPageNameSpace()
            {
                ServiceStructStruct.DisableStruct();
                VisitStrategy();
            }

            internal static void PrintStrategy()
            {
            }

            internal static void CustomizeStrategy()
            {
            }

            internal static bool PushStrategy()
            {
                return true;
            }

            internal static FrmMain.XPageNameSpace ChangeStrategy()
            {
                return null;
            }

            internal static void VisitStrategy()
            {
            }
        }

        public  FrmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the static field m_Instance, creating the main window on first use.
        /// </summary>
        public  static FrmMain GetRef()
        {
            // The first call creates the form and stores it, and later calls return that same
            // object. A form built with new FrmMain() directly is not stored here.
            return m_Instance ?? (m_Instance = new FrmMain());
        }

        /// <summary>
        /// Also runs when code assigns SelectedPage to a different page, as FrmMain_Load,
        /// NeedLoginAuthProcEx and btnLogin_ItemClick do.
        /// </summary>
        private async void ribbonControl_SelectedPageChanged(object sender, EventArgs e)
        {
            ShowSelectedPage();
        }

        /// <summary>
        /// TopLevel = false lets a Form be added as a child control. Together with no border and
        /// Dock.Fill, it makes each sub-form fill the main window. The three collection and log
        /// sub-forms get a back-reference through Form = this; the licence sub-form does not.
        /// </summary>
        protected  void _InitPage()
        {
            m_SubFormLicense = new SubFormLicense {TopLevel = false, FormBorderStyle = FormBorderStyle.None,Dock = DockStyle.Fill};
            
            m_SubFormA1688Link= new SubFormA1688Link {TopLevel = false,FormBorderStyle = FormBorderStyle.None,Dock = DockStyle.Fill,Form = this};
                
            m_SubFormA1688Sku= new SubFormA1688Sku {TopLevel = false,FormBorderStyle = FormBorderStyle.None,Dock = DockStyle.Fill,Form = this};
            
            m_SubFormRunLog= new SubFormRunLog {TopLevel = false,FormBorderStyle = FormBorderStyle.None,Dock = DockStyle.Fill,Form = this};
        }

        /// <summary>
        /// 浏览器设置：缓存目录取配置CefCacheDir，只初始化一次
        /// </summary>
        private void CefSetting()
        {
            // CefSharp allows Cef.Initialize only once per process, so a second pass through
            // FrmMain_Load skips this step.
            if (Cef.IsInitialized)
                return;
            CefSettings settings = new CefSettings();
            settings.CachePath = DataCollect.Conf.Handler.ConfigurationHandlerFactory.GetRef().GetConfig("CefCacheDir");
            Cef.Initialize(settings);
        }

        /// <summary>
        /// 绑定事件：注册登录按钮打开注册登录页
        /// </summary>
        private void InitEvents()
        {
            btnLogin.ItemClick += btnLogin_ItemClick;
        }

        private async Task ValidateVisitor()
        {
           
        }

        /// <summary>
        /// 初始化左下角内容
        /// </summary>
       public void InitBottomData()
        {
            // For example, a path C:\data\a.db gives the caption "数据库文件:C:\data\a.db".
            barItemDbFile.Caption = string.Format("数据库文件:{0}", PathHelper.GetSqliteDbFilePath());
        }

        /// <summary>
        /// 初始化主界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void FrmMain_Load(object sender, EventArgs e) 
        {
            // When g_bForceExtSys is true, the && short-circuits and the licence check is never
            // awaited. When the check fails, the method hands control to SwitchToLicensePage and
            // returns, so nothing below runs in this call.
            if (!FrmMain.g_bForceExtSys && !await LicenseTokenizerPool.PopPool()) //检查授权
            {
                SwitchToLicensePage();
                return;
            }
            
            // 初始站位图
            CefSetting();

            // The sub-forms must exist before SelectedPage is assigned below, or ShowSelectedPage
            // would find a null page and show nothing.
            _InitPage();

            await ValidateVisitor();

            InitEvents();

            // 开启TOKEN刷新定时器
            await RefreshTokenAsync();
            // Set only after RefreshTokenAsync has been awaited, so it never reads true while
            // initialisation is still partway through.
            m_Initialized = true;

            InitBottomData();
            
            // Blocks the UI thread for one second, so the window neither repaints nor responds
            // until the login page is selected.
            System.Threading.Thread.Sleep(1000);

            //进入注册登录页面
            ribbonControl.SelectedPage = ribbonPageLogin;

            // Selecting ribbonPageLogin fires SelectedPageChanged. Its Text, Name_注册登录, matches no
            // case in ShowSelectedPage, so the default branch shows m_SubFormLicense.
            IncludeVisitor();
        }
        
        private  void RemoveVisitor()
        {
            
        }
        
        private  void ForgotVisitor()
        {
            
        }
        
        /// <summary>
        /// 显示所选功能区页面的子窗体（子窗体由_InitPage创建，创建前不显示）
        /// </summary>
        private  void ShowSelectedPage()
        {
            Form varPage;
            // A null SelectedPage gives null here and falls to the default branch, the same as the
            // login page. For example, Text "运行日志" selects m_SubFormRunLog.
            switch (ribbonControl.SelectedPage?.Text)
            {
                case XPageNameSpace.Name_1688链接采集: varPage = m_SubFormA1688Link; break;
                case XPageNameSpace.Name_1688SKU采集: varPage = m_SubFormA1688Sku; break;
                case XPageNameSpace.Name_运行日志: varPage = m_SubFormRunLog; break;
                default: varPage = m_SubFormLicense; break;
            }
            if (varPage == null)
                return;
            // Sub-forms shown earlier are neither hidden nor removed. BringToFront is what puts
            // the chosen one above them.
            Controls.Add(varPage);
            varPage.Show();
            varPage.BringToFront();
        }

        /// <summary>
        /// 窗体关闭前事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer.Stop();
            
            
            // 关闭所有窗口
            foreach (Form item in Application.OpenForms.Cast<Form>().ToList())
            {
                if (item == this)
                {
                    continue;
                }

                item.Close();
            }

            // Errors from the login log or the notification are only logged. e.Cancel is never
            // set, so the window still closes.
            try
            {
                if (ConnMainSingleton.UserInfo != null)
                {
                    // Runs only when a user is logged in. The login log is written before the
                    // logout notification is sent.
                    ConnMainSingleton.AddLoginLog();
                    
                    // 发送退出登录通知
                    MsgNotification.SendLogOutEventNotification("程序退出");
                }
            }
            catch (Exception ex)
            {
                // just log it.
                LogHelper.LogError(ex.ToString());
            }
        }
        
        private  void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
           
        }

        private  void IncludeVisitor()
        {
            
        }

        /// <summary>
        /// 打开注册登录页
        /// </summary>
        public  void NeedLoginAuthProcEx()
        {
            // 停止定时器防止读多次
            timer.Stop();

            ribbonControl.SelectedPage = ribbonPageLogin;

            // Shows the login button as pressed. SetLoginedStatus clears it again after a
            // successful login.
            btnLogin.Down = true;
        }
        
        // 切换到授权码页
        public  void SwitchToLicensePage()
        {
            // ShowDialog blocks until the licence window closes. Only after that is the flag
            // raised and initialisation rerun, so the second FrmMain_Load call never reaches the
            // licence check again.
            FrmLicense license = new FrmLicense();
            // ShowDialog blocks until the licence window closes, whatever the outcome in that
            // window.
            license.ShowDialog();

            FrmMain.g_bForceExtSys = true;

            // The null sender and arguments are never read by FrmMain_Load, so calling it directly
            // like this is equivalent to the original event call.
            FrmMain_Load(null, null);
        }

        /// <summary>
        /// 显示登录状态：未登录时打开注册登录页
        /// </summary>
        public  void SetLoginedStatus(bool logined)
        {
            // Both conditions are checked. Passing logined = true while UserInfo is null still
            // resets the caption and reopens the login page.
            if (!logined || ConnMainSingleton.UserInfo == null)
            {
                btnLogin.Caption = XPageNameSpace.Name_注册登录;
                NeedLoginAuthProcEx();
                return;
            }

            // For example, an account "abc" gives the caption "已登录:abc".
            btnLogin.Caption = "已登录:" + ConnMainSingleton.UserInfo.User_Account;
            btnLogin.Down = false;
        }

        public  void OpenQQ()
        {
            // Starts the executable at the main-form path from configuration with an empty
            // argument string.
            ExecuteHelper.StartExe(ConfUitl.GetMainFormPath(), "");
        }

        protected override  void WndProc(ref Message m)
        {
            base.WndProc(ref m);
        }

        /// <summary>
        /// 添加状态日志
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="color"></param>
        public void AddStatusLog(string msg, string color = "BLACK")
        {
            // Callers pass the colour by name; "BLACK" is used when none is given.
            BsUtils.AddStatusLog(XPageNameSpace.Name_运行日志, msg, color);
        }
        
        /// <summary>
        /// 添加状态日志
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="color"></param>
        /// <param name="writeLog"></param>
        public  void AddStatusLog(string msg, System.Drawing.Color color, bool writeLog = true)
        {
            string colorName = "";

            // Color.Equals compares the known-colour identity as well as the ARGB value. So
            // Color.FromArgb(255, 0, 0) does not equal Color.Red and is logged as BLACK.
            if (color.Equals(Color.Red))
            {
                colorName = "RED";

            }
            else if (color.Equals(Color.Green))
            {
                colorName = "GREEN";

            }
            else
            {
                colorName = "BLACK";
                
            }

            // writeLog is passed through unchanged, and it defaults to true here.
            BsUtils.AddStatusLog(XPageNameSpace.Name_运行日志, msg, colorName, writeLog);
        }
        
        /// <summary>
        /// Unlike NeedLoginAuthProcEx, this neither stops the timer nor presses the button; it only
        /// switches the ribbon page.
        /// </summary>
        private void btnLogin_ItemClick(object sender, ItemClickEventArgs e)
        {
            //注册页面
            ribbonControl.SelectedPage = ribbonPageLogin;
        }

        /// <summary>
        /// 取消操作
        /// </summary>
        /// <param name="spec"></param>
        /// <param name="pred"></param>
        private void CancelVisitor(object spec, ItemClickEventArgs pred)
        {
          
        }

        /// <summary>
        /// 计算利润
        /// </summary>
        /// <param name="asset"></param>
        /// <param name="cont"></param>
        private void CalculateVisitor(object asset, ItemClickEventArgs cont)
        {
            
        }
        
        private void InterruptVisitor(object task, ItemClickEventArgs cfg)
        {

        }

        /// <summary>
        /// 请求开始
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="second"></param>
        private void StartVisitor(object sender, ItemClickEventArgs second)
        {

        }
        
        private void PrepareVisitor(object first, ItemClickEventArgs connection)
        {

        }

        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="spec"></param>
        /// <param name="second"></param>
        private void SetVisitor(object spec, ItemClickEventArgs second)
        {
           
        }
        
        protected  override void Dispose(bool disposing)
        {
            // Disposing components also disposes the timer it owns.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void CountVisitor()
        {
        }

        /// <summary>
        /// 刷新TOKEN
        /// </summary>
        private  async Task RefreshTokenAsync()
        {
           
        }

        /// <summary>
        /// 退出登录
        /// </summary>
        /// <returns></returns>
        private async Task LogoutAsync()
        {
        }

        private bool ReadVisitor()
        {
            return true;
        }

        /// <summary>
        /// Runs once, before the first instance is created or any static member is used.
        /// DisableStruct runs first, then ReflectInfo, CallInfo and PrepareInfo in that order.
        /// </summary>
        static FrmMain()
        {
            ServiceStructStruct.DisableStruct();

            ReflectInfo();

            CallInfo();

            PrepareInfo();
        }

        internal static void CallInfo()
        {
        }
        
        internal static void PrepareInfo()
        {
        }
        
        internal static bool AssetInfo() => true;
        

        internal static FrmMain CompareInfo() => m_Instance;
        

        /// <summary>
        /// The value argument is ignored; the current user info is returned as is.
        /// </summary>
        internal static object CheckInfo(int value) => ConnMainSingleton.UserInfo;
        

        internal static object PatchInfo() => null;

        internal static void InsertInfo(bool flag)
        {
        }
        

        internal static void GetInfo(object b)
        {
        }
        

        internal static void CloneInfo(object b)
        {
        }

        internal static object CalculateInfo() => ConnMainSingleton.UserInfo;
        
        internal static void ResolveInfo(object b, object e)
        {
        }
        
        internal static void DisableInfo(object b, object e, System.Drawing.Color caller)
        {
        }
        

        internal static object PushInfo() => ConnMainSingleton.UserInfo;
        

        internal static object ChangeInfo() => ConnMainSingleton.UserInfo;
        

        /// <summary>
        /// Reads the cross-module cache entry stored under BaseDef.g_keyTConCache.
        /// </summary>
        internal static object PrintInfo() => Cross.CrossSingleton.CCache.Get(BaseDef.g_keyTConCache);
        

        /// <summary>
        /// Dereferences UserInfo directly, so it throws NullReferenceException when no user is
        /// logged in.
        /// </summary>
        internal static object CustomizeInfo() => ConnMainSingleton.UserInfo.User_Role;

        internal static object VisitInfo(object b) => ConnMainSingleton.UserInfo;

        internal static void ReflectInfo()
        {
        }
    }
}
