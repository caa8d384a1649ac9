using DevExpress.XtraEditors;

namespace app
{
    /// <summary>
    /// 授权码窗口
    /// </summary>
    public class FrmLicense : XtraForm
    {
        public FrmLicense()
        {
            Text = "授权";
        }
    }
}
