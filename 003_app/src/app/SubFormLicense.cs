/*
 * Login page: the button handler checks that both fields are filled and logs in through a UserCCL
 * object created on first use and kept for later attempts. It then shows the outcome and passes it
 * to the main form. The account is trimmed but the password is used exactly as typed, so a
 * password with spaces around it is sent unchanged.
 */
using ixnotia;
using DevExpress.XtraEditors;
using DataCollect.CCL;
using DataCollect.Models;
using Newtonsoft.Json;
using System.Windows.Forms;
using app.Structs;

namespace app
{
    public partial class SubFormLicense : XtraForm
    {
		private UserCCL m_Proccesor;

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.GroupControl groupLogin;
		private DevExpress.XtraEditors.LabelControl labelTitle;
		private DevExpress.XtraEditors.LabelControl labelState;
		private bstui.BstBtn btnLogin;
		private System.Windows.Forms.Label labelTip;
		private DevExpress.XtraEditors.TextEdit textAccount;
		private DevExpress.XtraEditors.TextEdit textPassword;
		private DevExpress.XtraEditors.LabelControl labelAccount;
		private DevExpress.XtraEditors.LabelControl labelPassword;
		private DevExpress.XtraEditors.GroupControl groupInfo;
		private DevExpress.XtraEditors.PanelControl panelLogo;
		private DevExpress.XtraEditors.PictureEdit pictureLogo;
		private DevExpress.XtraLayout.LayoutControl layoutInfo;
		private DevExpress.XtraLayout.LayoutControlGroup layoutInfoRoot;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemInfo;
		private DevExpress.XtraLayout.EmptySpaceItem layoutEmptySpace;
		private DevExpress.XtraEditors.LabelControl labelInfo;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemNotice;
		private DevExpress.XtraEditors.LabelControl labelNotice;
		private DevExpress.XtraLayout.LayoutControlItem layoutItemRule;

		internal static SubFormLicense RateTest;

        public SubFormLicense()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 登录：账号或密码为空时不登录
        /// </summary>
        private void btnLogin_Click(object sender, System.EventArgs e)
        {
            string account = textAccount.Text.Trim();
            string password = textPassword.Text;
            // A whitespace-only account trims to empty and is rejected here, while a password of
            // only spaces passes this check.
            if (string.IsNullOrEmpty(account) || string.IsNullOrEmpty(password))
            {
                labelTip.Text = "请输入账号和密码";
                return;
            }

            if (m_Proccesor == null)
                m_Proccesor = new UserCCL();
            bool logined = m_Proccesor.Login(account, password);
            // Clears any earlier empty-field prompt once an attempt is actually made.
            labelTip.Text = "";
            labelState.Text = logined ? "已登录：" + account : "登录失败";
            // Failure is passed on too, so the main form follows the last attempt; if GetRef
            // returns null, the status isn't passed on.
            FrmMain.GetRef()?.SetLoginedStatus(logined);
        }

        /// <summary>
        /// Calls DisableStruct and then InstantiateTest, whose body is empty.
        /// </summary>
        static SubFormLicense()
        {
			ServiceStructStruct.DisableStruct();
            InstantiateTest();
        }

        internal static void InstantiateTest()
        {
        }
    }
}
