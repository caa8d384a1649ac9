using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using app;
using Cross.CrossHelper;
using DataCollect.Conf.Handler;
using DevExpress.XtraBars;
using Xunit;

namespace tests.app
{
    public class LoginTests
    {
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Click(object form, string handler)
        {
            // Handlers are called directly with a null sender and empty args.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        static void Login(SubFormLicense page, string account, string password)
        {
            Field<TextBox>(page, "textAccount").Text = account;
            Field<TextBox>(page, "textPassword").Text = password;
            Click(page, "btnLogin_Click");
        }

        [Fact]
        public void LoginIsRefusedWhenAccountOrPasswordIsEmpty()
        {
            // UserInfo is static. It is cleared so a login from another test does not affect these
            // asserts.
            ConnMainSingleton.UserInfo = null;
            using (var page = new SubFormLicense())
            {
                Login(page, "user", "");
                Assert.Equal("请输入账号和密码", Field<Label>(page, "labelTip").Text);
                // An account of only spaces is refused too, so UserInfo stays null.
                Login(page, " ", "secret");
                Assert.Null(ConnMainSingleton.UserInfo);
            }
        }

        [Fact]
        public void LoginGoesThroughTheSignInServiceAndTheMainWindowShowsIt()
        {
            using (var page = new SubFormLicense())
            using (var main = new FrmMain())
            {
                Login(page, "user", "secret");
                Assert.Equal("user", ConnMainSingleton.UserInfo.User_Account);
                Assert.Equal("已登录：user", Field<Label>(page, "labelState").Text);

                var button = Field<BarButtonItem>(main, "btnLogin");
                main.SetLoginedStatus(true);
                // The page label uses a full-width colon, while the button caption uses an ASCII
                // colon.
                Assert.Equal("已登录:user", button.Caption);

                // 关闭窗口时退出登录，之后回到注册登录页
                main.GetType().GetMethod("FrmMain_FormClosing", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(main, new object[] { null, new FormClosingEventArgs(CloseReason.UserClosing, false) });
                // After the closing handler logs out, the same call shows the register/login page
                // name and leaves the button pressed.
                main.SetLoginedStatus(true);
                Assert.Equal(FrmMain.XPageNameSpace.Name_注册登录, button.Caption);
                Assert.True(button.Down);
            }
        }

        [Fact]
        public void LicenceCodeIsRefused()
        {
            using (var dialog = new FrmLicense())
            {
                var state = Field<Label>(dialog, "labelState");
                // First an empty code, then a code that is refused. The dialog result stays None
                // both times.
                Click(dialog, "btnActive_Click");
                Assert.Equal("请输入授权码", state.Text);
                Field<TextBox>(dialog, "textCode").Text = "ABCD-1234";
                Click(dialog, "btnActive_Click");
                Assert.StartsWith("授权码无效", state.Text);
                Assert.Equal(DialogResult.None, dialog.DialogResult);
            }
        }

        [Fact]
        public void PayDialogAnswersUnpaidUntilBillingSaysPaid()
        {
            using (var dialog = new PayDialog { SoftName = "1688App" })
            {
                Click(dialog, "btnOk_Click");
                Assert.Equal("未支付", Field<Label>(dialog, "labelTip").Text);
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                try
                {
                    // Paid state is a test switch on LicenseServer. It is reset in finally so
                    // later tests see unpaid.
                    bstlib.LicenseServer.SetPaidForTest(true);
                    Click(dialog, "btnOk_Click");
                    Assert.Equal(DialogResult.OK, dialog.DialogResult);
                }
                finally
                {
                    bstlib.LicenseServer.SetPaidForTest(false);
                }
            }
        }

        [Fact]
        public void DoStartCreatesItsFoldersAndGuidFileAndDoEndFailsSoft()
        {
            string[] dirs = { "CefDataDir", "CefCacheDir", "WebPageDir" };
            string guidFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "guid.tx");
            // The guid file is deleted first, so its presence afterwards shows that DoStart wrote
            // it.
            File.Delete(guidFile);
            AppStart.GetRef().SetLog(log4net.LogManager.GetLogger("tests"));
            try
            {
                Assert.True(AppStart.GetRef().DoStart());
                foreach (string key in dirs)
                    Assert.True(Directory.Exists(ConfigurationHandlerFactory.GetRef().GetConfig(key)));
                // The file is JSON with a "Guid" property that must parse as a GUID.
                Assert.True(Guid.TryParse((string)Newtonsoft.Json.Linq.JObject.Parse(File.ReadAllText(guidFile))["Guid"], out _));

                // 查询Windows服务失败(Mono未实现)时打印信息并返回false
                Assert.False(AppStart.GetRef().DoEnd());
            }
            finally
            {
                File.Delete(guidFile);
                // The folders are found through their config keys and removed, so the next run
                // checks their creation again.
                foreach (string key in dirs)
                    Directory.Delete(ConfigurationHandlerFactory.GetRef().GetConfig(key), true);
            }
        }
    }
}
