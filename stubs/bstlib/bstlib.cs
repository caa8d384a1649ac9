// Stand-in for bstlib (the maker's library; outside code, not to be had here): only the members this
// program calls. The licence check always refuses; nothing here can make it pass.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace bstlib
{
    public static class DomainTokenizer
    {
        public const string LICENSE_NOAUTH_MSG = "未授权，无法使用此功能";

        /// <summary>Licence check of a module: always refused.</summary>
        public static bool CheckModel(string model)
        {
            return false;
        }
    }

    public static class DomainUtils
    {
        /// <summary>No page is being converted here.</summary>
        public static string GetConverterPageId() { return null; }

        /// <summary>The folder of the program that calls the library.</summary>
        public static string GetOuterCallDir() { return AppDomain.CurrentDomain.BaseDirectory; }

        public static bool ShouldWriteDebugLog() { return false; }
    }

    public static class FileUtils
    {
        public static void SetAppFilePath(string path) { }

        /// <summary>Reads a JSON array from a file under the program folder; null when there is none.</summary>
        public static JArray ReadAppFile(string path)
        {
            string full = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);
            return File.Exists(full) ? JArray.Parse(File.ReadAllText(full)) : null;
        }
    }
}

namespace bstlib.Helper
{
    public class MsgEntry
    {
        public int m;
        public string s;
        public int lParam;
    }

    public static class PostMessageEx
    {
        /// <summary>
        /// Posts the message through Windows Forms' own message loop: the window's WndProc gets it on
        /// its thread, with the entry in WParam (read it with GetMsgEntry) and lParam in LParam.
        /// A handle that is no Windows Forms window drops the message.
        /// </summary>
        public static void SendMessage2(IntPtr hWnd, MsgEntry msg)
        {
            Control c = Control.FromHandle(hWnd);
            if (c == null) return;
            c.BeginInvoke(new Action(() =>
            {
                GCHandle h = GCHandle.Alloc(msg);
                try { s_wndProc.Invoke(c, new object[] { Message.Create(hWnd, msg.m, GCHandle.ToIntPtr(h), (IntPtr)msg.lParam) }); }
                finally { h.Free(); }
            }));
        }

        /// <summary>The entry of a message posted by SendMessage2, inside the receiving WndProc.</summary>
        public static MsgEntry GetMsgEntry(Message m)
        {
            return (MsgEntry)GCHandle.FromIntPtr(m.WParam).Target;
        }

        static readonly MethodInfo s_wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
    }
}

namespace bstlib
{
    /// <summary>
    /// Stand-in for the licence server's activation and the billing service: a licence code is
    /// always refused; an order is unpaid unless a test itself sets it paid.
    /// </summary>
    public static class LicenseServer
    {
        private static bool paid;

        /// <summary>Activation of a licence code: always refused.</summary>
        public static bool ActiveCode(string model, string code)
        {
            return false;
        }

        /// <summary>Billing: whether the purchase is paid; false unless a test called SetPaidForTest.</summary>
        public static bool IsPaid(string model, string order)
        {
            return paid;
        }

        /// <summary>Only for tests: the program never calls this.</summary>
        public static void SetPaidForTest(bool value)
        {
            paid = value;
        }
    }
}
