/*
 * Modal payment dialog: the caller fills in the title, software name, price, payment images and QQ
 * text through properties that write straight into controls, then shows it. The OK button asks the
 * license server whether the entered text is paid for that software name. The dialog closes with
 * an OK result only when it is, and otherwise stays open with a notice. ServiceQQ is kept only in
 * a field, and the two image properties are write-only.
 */
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;
using app.Structs;

namespace app
{
    public partial class PayDialog : XtraForm
    {
        string m_ServiceQQ = "";
        string m_Note = "";
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit textQQ;
        private System.Windows.Forms.Label labelTip;
        private System.Windows.Forms.Label labelHint;
        private System.Windows.Forms.PictureBox pictureWxPay;
        private System.Windows.Forms.PictureBox pictureZfbPay;
        private System.Windows.Forms.Label labelTitle;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.LabelControl labelSoftName;
        private DevExpress.XtraEditors.LabelControl labelSoftPrice;
        private DevExpress.XtraRichEdit.RichEditControl richEditInfo;
        private DevExpress.XtraEditors.TextEdit textInput;
        internal static PayDialog ManageTest;
        public string Title
        {
            set { this.labelTitle.Text = value; }
            get { return this.labelTitle.Text; }
        }
        public string SoftName
        {
            set { this.labelSoftName.Text = value; }
            get { return this.labelSoftName.Text; }
        }
        public string ServiceQQ
        {
            set { this.m_ServiceQQ = value; }
            get { return this.m_ServiceQQ; }
        }
        public string SoftPrice
        {
            set { this.labelSoftPrice.Text = value; }
            get { return this.labelSoftPrice.Text; }
        }
        public Image ZfbPayImage
        {
            set { this.pictureZfbPay.Image = value; }
        }
        public Image WxPayImage
        {
            set { this.pictureWxPay.Image = value; }
        }
        public string QQ
        {
            // The text box shows the value after a fixed "QQ:" prefix.
            set { this.textQQ.Text = "QQ:" + value; }
            get { return ""; }
        }

        public PayDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 已支付：向计费服务查询，未支付时提示
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // SoftName is read back from its label, so it must be set before the click; the input
            // is trimmed, so surrounding spaces don't change the check.
            if (bstlib.LicenseServer.IsPaid(SoftName, textInput.Text.Trim()))
            {
                // Setting the result before closing is what lets a ShowDialog caller see OK.
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            labelTip.Text = "未支付";
        }

        static PayDialog()
        {
			ServiceStructStruct.DisableStruct();
			ServiceStructStruct.FillStruct();
        }
    }
}
