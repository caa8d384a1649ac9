using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using app;
using app.SM.Login;
using DataCollect.Helper;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraSplashScreen;
using Xunit;

namespace tests.app
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithItsPagesAfterTheLicenceDialog()
        {
            // Precondition: PopPool reports false before the main window exists.
            Assert.False(LicenseTokenizerPool.PopPool().Result);
            // The window gets a thread of its own, to which the awaits in its handlers come back.
            Exception error = null;
            var ui = new Thread(() =>
            {
                try
                {
                    UiThread.MarshalAwaitsHere();
                    RunMainWindow();
                }
                catch (Exception e) { error = e; }
            });
            // WinForms windows need a single-threaded apartment thread.
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ui.Join();
            // Assertions inside RunMainWindow throw on the UI thread. The exception is rethrown
            // here so the test fails.
            if (error != null)
                throw error;
        }

        static void RunMainWindow()
        {
            // Cleared before the window is made.
            FrmMain.g_bForceExtSys = false;
            // As Main does: the splash is up and painted while the main window is made, and goes once that shows.
            SplashScreenManager.ShowForm(typeof(SplashScreen1));
            SplashScreen1 splash = Application.OpenForms.OfType<SplashScreen1>().Single();
            Assert.True(splash.Visible);
            FrmMain main = FrmMain.GetRef();
            RibbonControl ribbon = main.Controls.OfType<RibbonControl>().Single();
            bool licenceShown = false, splashGone = false;
            string[] pages = null;
            string selected = null, status = null;
            Type shownBefore = null, shownAfter = null;
            // A 30-second cap, so the window closes and the assertions run even if the awaited
            // state never comes.
            DateTime until = DateTime.Now.AddSeconds(30);
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Each licence dialog is closed as it appears so startup can go on. ToList is
                // needed because Close changes OpenForms.
                foreach (FrmLicense licence in Application.OpenForms.OfType<FrmLicense>().ToList())
                {
                    licenceShown = true;
                    licence.Close();
                }
                // Keeps waiting until the licence page is hosted and the splash is gone, or the
                // deadline passes.
                if (!(main.Controls[0] is SubFormLicense && splash.IsDisposed) && DateTime.Now < until)
                    return;
                timer.Stop();
                splashGone = splash.IsDisposed;
                pages = ribbon.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
                selected = ribbon.SelectedPage.Text;
                status = main.Controls.OfType<StatusStrip>().Single().Items[0].Text;
                shownBefore = main.Controls[0].GetType();
                // Selecting the run log's ribbon page should swap the hosted page to the run log.
                ribbon.SelectedPage = (RibbonPage)ribbon.TabPages.Cast<TabPage>().First(p => p.Text == FrmMain.XPageNameSpace.Name_运行日志);
                // Null when the new page is not visible, so the assertion below fails on the type.
                shownAfter = main.Controls[0].Visible ? main.Controls[0].GetType() : null;
                main.Close();
            };
            timer.Start();
            // Returns once main.Close in the tick ends the loop; the assertions then run on this
            // same thread.
            Application.Run(main);

            Assert.True(licenceShown);
            Assert.Equal(new[] { FrmMain.XPageNameSpace.Name_1688链接采集, FrmMain.XPageNameSpace.Name_1688SKU采集, FrmMain.XPageNameSpace.Name_运行日志, FrmMain.XPageNameSpace.Name_注册登录 }, pages);
            Assert.Equal(FrmMain.XPageNameSpace.Name_注册登录, selected);
            Assert.Equal(typeof(SubFormLicense), shownBefore);
            Assert.Equal(typeof(SubFormRunLog), shownAfter);
            Assert.Contains(PathHelper.GetSqliteDbFilePath(), status);
            Assert.True(main.IsDisposed);
            Assert.True(splashGone);
        }

        [Fact]
        public void SecondCopyShowsItsMessageAndStopsBeforeAnyWindow()
        {
            const string name = "tests.app.single-instance";
            var calls = new List<string>();
            Assembly asm = typeof(FrmMain).Assembly;
            // Each entry holds a proxy type name, its static field, and the delegate stored there
            // while Main runs.
            var swaps = new (string, string, object)[]
            {
                ("AssemblyGetEntryAssemblyProxy", "AssemblyGetEntryAssembly", new Func<Assembly>(() => asm)),
                ("StringConcatTwoProxy", "StringConcat", new Func<string, string, string>((a, b) => name)),
                ("MessageBoxShowProxy", "MessageBoxShow", new Func<string, DialogResult>(text => { calls.Add("message"); return DialogResult.OK; })),
                ("ApplicationActionProxy", "ApplicationExit", new Action(() => calls.Add("exit"))),
                ("SplashScreenManagerShowFormProxy", "SplashScreenManagerShowForm", new Action<Type>(type => calls.Add("splash"))),
            };
            FieldInfo Field(string type, string field) => asm.GetType("SkuApp.Serialization." + type).GetField(field, BindingFlags.Static | BindingFlags.NonPublic);
            // The originals are saved, so finally restores them even if Main throws.
            object[] saved = swaps.Select(w => Field(w.Item1, w.Item2).GetValue(null)).ToArray();
            try
            {
                foreach (var w in swaps)
                    Field(w.Item1, w.Item2).SetValue(null, w.Item3);
                // Holding the named mutex makes Main find another copy already running.
                using (new Mutex(true, name))
                    asm.GetType("SkuApp.Serialization.RecordPageSerializer").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                for (int i = 0; i < swaps.Length; i++)
                    Field(swaps[i].Item1, swaps[i].Item2).SetValue(null, saved[i]);
            }
            // Only the message and then exit: no splash call, so Main stops before any window.
            Assert.Equal(new[] { "message", "exit" }, calls);
        }
    }
}
