// Stand-in for DevExpress.XtraSplashScreen (outside code, not to be had here): the splash form is a
// thin subclass of a Windows Forms form.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreen : Form
    {
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    public static class SplashScreenManager
    {
        static Form s_form;

        /// <summary>Creates the splash form of the given type, shows it and paints it at once: no message loop runs yet.</summary>
        public static void ShowForm(Type splashFormType)
        {
            s_form = (Form)Activator.CreateInstance(splashFormType);
            s_form.Show();
            Application.DoEvents();
            Application.Idle += CloseOnMainFormShown;
        }

        /// <summary>As the suite does, the start-up splash closes once another form (the main window) is shown.</summary>
        static void CloseOnMainFormShown(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form == s_form || !form.Visible)
                    continue;
                Application.Idle -= CloseOnMainFormShown;
                // A modal dialog already up disables the splash, and Close ignores a disabled form: dispose it.
                s_form.Dispose();
                return;
            }
        }
    }
}
