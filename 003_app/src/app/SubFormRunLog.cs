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
		/// Process-wide static reference. It is null until assigned.
		/// </summary>
		internal static SubFormRunLog SetTest;

		/// <summary>
		/// 主窗体
		/// </summary>
		public FrmMain Form { get; set; }

        /// <summary>
        /// Runs once per process, before first use of the type. DisableStruct is always called
        /// before FillStruct.
        /// </summary>
        static SubFormRunLog()
        {
			ServiceStructStruct.DisableStruct();
			ServiceStructStruct.FillStruct();
        }
    }
}
