using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace app
{
    /// <summary>
    /// 授权码窗口：授权码交给授权服务验证，未授权时可打开购买窗口
    /// </summary>
    public class FrmLicense : XtraForm
    {
        private LabelControl labelCode;
        private TextEdit textCode;
        private SimpleButton btnActive;
        private SimpleButton btnBuy;
        private LabelControl labelState;

        public FrmLicense()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.labelCode = new LabelControl();
            this.textCode = new TextEdit();
            this.btnActive = new SimpleButton();
            this.btnBuy = new SimpleButton();
            this.labelState = new LabelControl();
            this.SuspendLayout();
            this.labelCode.Location = new System.Drawing.Point(20, 24);
            this.labelCode.Size = new System.Drawing.Size(60, 20);
            this.labelCode.Text = "授权码";
            this.textCode.Location = new System.Drawing.Point(90, 22);
            this.textCode.Size = new System.Drawing.Size(260, 22);
            this.btnActive.Location = new System.Drawing.Point(90, 60);
            this.btnActive.Size = new System.Drawing.Size(90, 28);
            this.btnActive.Text = "激活";
            this.btnActive.Click += new EventHandler(this.btnActive_Click);
            this.btnBuy.Location = new System.Drawing.Point(200, 60);
            this.btnBuy.Size = new System.Drawing.Size(90, 28);
            this.btnBuy.Text = "购买";
            this.btnBuy.Click += new EventHandler(this.btnBuy_Click);
            this.labelState.ForeColor = System.Drawing.Color.Red;
            this.labelState.Location = new System.Drawing.Point(20, 105);
            this.labelState.Size = new System.Drawing.Size(340, 20);
            this.ClientSize = new System.Drawing.Size(380, 140);
            this.Controls.Add(this.labelCode);
            this.Controls.Add(this.textCode);
            this.Controls.Add(this.btnActive);
            this.Controls.Add(this.btnBuy);
            this.Controls.Add(this.labelState);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "授权";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 激活：授权码交给授权服务验证
        /// </summary>
        private void btnActive_Click(object sender, EventArgs e)
        {
            // Surrounding spaces are removed, so a pasted code with extra spaces is still
            // accepted.
            string code = textCode.Text.Trim();
            if (string.IsNullOrEmpty(code))
            {
                labelState.Text = "请输入授权码";
                return;
            }

            // The product name must match the one used by the license check and the pay dialog.
            if (bstlib.LicenseServer.ActiveCode("1688App", code))
            {
                // DialogResult OK tells a ShowDialog caller that the code was accepted.
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            labelState.Text = "授权码无效：" + bstlib.DomainTokenizer.LICENSE_NOAUTH_MSG;
        }

        /// <summary>
        /// 购买：打开支付窗口
        /// </summary>
        private void btnBuy_Click(object sender, EventArgs e)
        {
            // The pay dialog's result is not read, so this window stays open after paying.
            using (PayDialog pay = new PayDialog { Title = "购买授权", SoftName = "1688App" })
            {
                pay.ShowDialog(this);
            }
        }
    }
}
