namespace app
{
    partial class PayDialog
    {
        /// <summary>
        /// 设计器部分：属性读写的标签、图片和文本框，订单号输入和已支付按钮
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelSoftName = new DevExpress.XtraEditors.LabelControl();
            this.labelSoftPrice = new DevExpress.XtraEditors.LabelControl();
            this.pictureZfbPay = new System.Windows.Forms.PictureBox();
            this.pictureWxPay = new System.Windows.Forms.PictureBox();
            this.textQQ = new DevExpress.XtraEditors.TextEdit();
            this.labelHint = new System.Windows.Forms.Label();
            this.textInput = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.labelTip = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.labelTitle.Location = new System.Drawing.Point(20, 15);
            this.labelTitle.Size = new System.Drawing.Size(380, 22);
            this.labelSoftName.Location = new System.Drawing.Point(20, 45);
            this.labelSoftName.Size = new System.Drawing.Size(240, 20);
            this.labelSoftPrice.Location = new System.Drawing.Point(270, 45);
            this.labelSoftPrice.Size = new System.Drawing.Size(130, 20);
            this.pictureZfbPay.Location = new System.Drawing.Point(20, 75);
            this.pictureZfbPay.Size = new System.Drawing.Size(180, 180);
            this.pictureZfbPay.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureWxPay.Location = new System.Drawing.Point(220, 75);
            this.pictureWxPay.Size = new System.Drawing.Size(180, 180);
            this.pictureWxPay.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.textQQ.Location = new System.Drawing.Point(20, 265);
            this.textQQ.ReadOnly = true;
            this.textQQ.Size = new System.Drawing.Size(380, 22);
            this.labelHint.Location = new System.Drawing.Point(20, 300);
            this.labelHint.Size = new System.Drawing.Size(60, 20);
            this.labelHint.Text = "订单号";
            this.textInput.Location = new System.Drawing.Point(80, 297);
            this.textInput.Size = new System.Drawing.Size(210, 22);
            this.btnOk.Location = new System.Drawing.Point(300, 294);
            this.btnOk.Size = new System.Drawing.Size(100, 28);
            this.btnOk.Text = "我已支付";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.labelTip.ForeColor = System.Drawing.Color.Red;
            this.labelTip.Location = new System.Drawing.Point(20, 330);
            this.labelTip.Size = new System.Drawing.Size(380, 20);
            this.labelTip.Text = "扫码支付后点击“我已支付”";
            // 
            // PayDialog
            // 
            this.ClientSize = new System.Drawing.Size(420, 360);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.labelSoftName);
            this.Controls.Add(this.labelSoftPrice);
            this.Controls.Add(this.pictureZfbPay);
            this.Controls.Add(this.pictureWxPay);
            this.Controls.Add(this.textQQ);
            this.Controls.Add(this.labelHint);
            this.Controls.Add(this.textInput);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.labelTip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "购买";
            this.ResumeLayout(false);
        }
    }
}
