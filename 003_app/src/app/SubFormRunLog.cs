/*
 * Read-only log page that grows by timestamped, coloured lines. Each constructed page registers
 * itself in CurrentPage, so a later page takes over logging from an earlier one. AddLog hops to
 * the UI thread before touching the control, and a right-click menu item clears the text.
 */
using ixnotia;
using bstlib;
using DevExpress.XtraEditors;
using System.Timers;
using System.Windows.Forms;
using app.Structs;

namespace app
{
    public class SubFormRunLog : XtraForm
    {
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraRichEdit.RichEditControl richEditLog;
		private DevExpress.XtraBars.BarManager barManager;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarStaticItem barItemClear;
		private DevExpress.XtraBars.PopupMenu popupMenuLog;

		/// <summary>
		/// 最近创建的运行日志页，BsUtils.AddStatusLog 写到它的日志框
		/// </summary>
		internal static SubFormRunLog CurrentPage;

		/// <summary>
		/// 主窗体
		/// </summary>
		public FrmMain Form { get; set; }

		public SubFormRunLog()
		{
			InitializeComponent();
			// 先建日志框句柄：Mono 的 RichTextBox 在句柄建立前加的文字显示时不留颜色
			System.IntPtr handle = richEditLog.Handle;
			CurrentPage = this;
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.richEditLog = new DevExpress.XtraRichEdit.RichEditControl();
			this.popupMenuLog = new DevExpress.XtraBars.PopupMenu();
			this.barItemClear = new DevExpress.XtraBars.BarStaticItem();
			this.barItemClear.Caption = "清空日志";
			this.barItemClear.Click += new System.EventHandler(this.barItemClear_ItemClick);
			this.popupMenuLog.Items.Add(this.barItemClear);
			this.richEditLog.Dock = DockStyle.Fill;
			this.richEditLog.ReadOnly = true;
			this.richEditLog.ContextMenuStrip = this.popupMenuLog;
			this.Controls.Add(this.richEditLog);
			this.Text = FrmMain.XPageNameSpace.Name_运行日志;
		}

		/// <summary>
		/// 在日志框末尾加一行，颜色名：RED/GREEN，其余为黑色(可从任意线程调用)
		/// </summary>
		public void AddLog(string msg, string color)
		{
			// BeginInvoke queues the call and returns at once, so a background caller doesn't wait
			// for the line to appear.
			if (InvokeRequired)
			{
				BeginInvoke(new System.Action(() => AddLog(msg, color)));
				return;
			}
			// Moving the caret to the end first makes the colour apply to the appended text.
			richEditLog.SelectionStart = richEditLog.TextLength;
			// The match is exact and case-sensitive, so "red" or null gives black.
			richEditLog.SelectionColor = color == "RED" ? System.Drawing.Color.Red : color == "GREEN" ? System.Drawing.Color.Green : System.Drawing.Color.Black;
			// Each line looks like "14:05:09 started", using the local 24-hour clock.
			richEditLog.AppendText(System.DateTime.Now.ToString("HH:mm:ss ") + msg + "\n");
		}

		// 右键菜单：清空日志
		private void barItemClear_ItemClick(object sender, System.EventArgs e)
		{
			richEditLog.Clear();
		}

        static SubFormRunLog()
        {
			ServiceStructStruct.DisableStruct();
			ServiceStructStruct.FillStruct();
        }
    }
}
