/*
 * Builds the main window's controls and wires its events. A ribbon docked at the top carries three
 * feature pages and the register-and-login page. A top bar holds the login button and a status
 * strip holds the database-file item. The form's Load, FormClosing and FormClosed events and the
 * ribbon's SelectedPageChanged event are hooked to handlers in FrmMain.cs. Sub-forms are not
 * created here; FrmMain_Load builds them later and ShowSelectedPage docks them into the form.
 */
using System.Windows.Forms;
using bstui;
using CefSharp;
using CefSharp.WinForms;
using Cross.CrossHelper;
using Cross.Models;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace app
{
    partial class FrmMain
    {
        /// <summary>
        /// Owns the timer created in InitializeComponent, so FrmMain.Dispose releases the timer
        /// when it disposes this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 功能管理 - XTABControl
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabControl;
        
        /// <summary>
        /// 1688链接采集 -> Home Tab
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabPageHome;
        
        /// <summary>
        /// 1688链接采集 -> 代下架Tab
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tabPageOffShelf;

        /// <summary>
        /// Created with the components container as owner. FrmMain_FormClosing and
        /// NeedLoginAuthProcEx both stop it before doing anything else.
        /// </summary>
        private Timer timer;
        
        private BottomWidget bottomWidget;
        /// <summary>
        /// Each ribbon page's Text is set to an XPageNameSpace constant, and ShowSelectedPage
        /// chooses a sub-form by comparing that Text. Renaming a page without changing the matching
        /// constant would send that page to the licence sub-form.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.BarButtonItem _AuthenticationVisitor;
        /// <summary>
        /// The ribbon page that FrmMain_Load, btnLogin_ItemClick and NeedLoginAuthProcEx select as the
        /// register and login page.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageLogin;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _RegVisitor;
        /// <summary>
        /// Its ItemClick handler is attached in InitEvents, not in InitializeComponent, so clicks
        /// do nothing until FrmMain_Load has passed the licence check. SetLoginedStatus rewrites
        /// its caption to show the logged-in account.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnLogin;
        private DevExpress.XtraBars.BarButtonItem m_InstanceVisitor;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup fieldVisitor;
        private DevExpress.XtraBars.BarButtonItem rulesVisitor;
        private DevExpress.XtraBars.BarButtonItem contextVisitor;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _CallbackVisitor;
        private DevExpress.XtraBars.BarButtonItem _ManagerVisitor;
        private DevExpress.XtraBars.BarButtonItem _ProcVisitor;
        private DevExpress.XtraBars.BarToggleSwitchItem m_AnnotationPool;
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem m_TokenizerPool;
        private DevExpress.XtraBars.BarEditItem _VisitorPool;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchControl poolPool;
        private DevExpress.XtraBars.BarEditItem m_StructPool;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit _MethodPool;
        private DevExpress.XtraBars.BarEditItem tagPool;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit m_ProxyPool;
        private DevExpress.XtraBars.BarEditItem m_ExpressionPool;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit _ListPool; 
        private DevExpress.XtraBars.BarEditItem _ValuePool;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup _PagePool;
        private DevExpress.XtraBars.RibbonGalleryBarItem _DescriptorPool;
        private DevExpress.XtraBars.BarEditItem _SingletonPool;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox _PolicyPool;
        private DevExpress.XtraBars.BarButtonItem _ContainerPool;
        private DevExpress.XtraBars.BarButtonItem _IdentifierPool;
        private DevExpress.XtraBars.BarButtonItem bridgePool;
        private DevExpress.XtraBars.BarStaticItem _ConfigPool;
        private DevExpress.XtraBars.BarButtonItem configurationPool;
        private DevExpress.XtraBars.BarButtonItem adapterPool;
        private DevExpress.XtraBars.BarButtonItem m_BasePool;
        private DevExpress.XtraBars.BarButtonItem comparatorPool;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _PublisherPool;
        /// <summary>
        /// InitBottomData fills its caption with the SQLite database file path once loading
        /// completes.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem barItemDbFile;
        private DevExpress.XtraBars.BarStaticItem m_ParamsPool;
        private DevExpress.XtraBars.PopupMenu stubPool;
        private DevExpress.XtraEditors.DropDownButton _ResolverPool;
        private DevExpress.XtraBars.BarButtonItem interceptorPool;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup setterPool;
        private DevExpress.XtraBars.BarButtonItem m_MockPool;
        private DevExpress.XtraBars.BarStaticItem observerPool;

        /// <summary>
        /// 设计器部分：功能区每个页面名一页，顶部注册登录按钮，底部状态栏，子窗体填充其余部分
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer = new Timer(this.components);
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPageLogin = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.btnLogin = new DevExpress.XtraBars.BarButtonItem();
            this.barItemDbFile = new DevExpress.XtraBars.BarStaticItem();
            ToolStrip varTopBar = new ToolStrip();
            StatusStrip varStatusBar = new StatusStrip();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.Controls.Add(new DevExpress.XtraBars.Ribbon.RibbonPage { Text = FrmMain.XPageNameSpace.Name_1688链接采集 });
            this.ribbonControl.Controls.Add(new DevExpress.XtraBars.Ribbon.RibbonPage { Text = FrmMain.XPageNameSpace.Name_1688SKU采集 });
            this.ribbonControl.Controls.Add(new DevExpress.XtraBars.Ribbon.RibbonPage { Text = FrmMain.XPageNameSpace.Name_运行日志 });
            this.ribbonControl.Controls.Add(this.ribbonPageLogin);
            this.ribbonControl.Dock = DockStyle.Top;
            this.ribbonControl.Height = 26;
            this.ribbonControl.SelectedPageChanged += new System.EventHandler(this.ribbonControl_SelectedPageChanged);
            // 
            // ribbonPageLogin
            // 
            this.ribbonPageLogin.Text = FrmMain.XPageNameSpace.Name_注册登录;
            // 
            // btnLogin
            // 
            this.btnLogin.Caption = "注册登录";
            varTopBar.Items.Add(this.btnLogin);
            // 
            // barItemDbFile
            // 
            varStatusBar.Items.Add(this.barItemDbFile);
            // 
            // FrmMain
            // 
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.ribbonControl);
            this.Controls.Add(varTopBar);
            this.Controls.Add(varStatusBar);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "1688链接与SKU采集";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.FormClosing += new FormClosingEventHandler(this.FrmMain_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.FrmMain_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
