using DevExpress.XtraEditors;

namespace app
{
    public class SubFormA1688Link : XtraForm
    {
        /// <summary>
        /// 主窗体
        /// </summary>
        public FrmMain Form { get; set; }
    }
}
