using System.Reflection;
using System.Windows.Forms;

namespace tests.app
{
    // Mono's WindowsFormsSynchronizationContext posts every await's continuation through one control, made by
    // the first thread that used it, which in a test run may be another test's thread: a test that pumps the
    // messages of its own thread has that control made anew there, as the program's one UI thread has it.
    static class UiThread
    {
        public static void MarshalAwaitsHere()
        {
            var marshal = new Control();
            marshal.CreateControl();
            typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, marshal);
        }
    }
}
