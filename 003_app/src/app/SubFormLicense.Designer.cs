namespace app
{
    partial class SubFormLicense
    {
        /// <summary>
        /// 设计器部分：登录用的控件和登录按钮
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupLogin = new DevExpress.XtraEditors.GroupControl();
            this.labelTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelAccount = new DevExpress.XtraEditors.LabelControl();
            this.textAccount = new DevExpress.XtraEditors.TextEdit();
            this.labelPassword = new DevExpress.XtraEditors.LabelControl();
            this.textPassword = new DevExpress.XtraEditors.TextEdit();
            this.btnLogin = new bstui.BstBtn();
            this.labelTip = new System.Windows.Forms.Label();
            this.labelState = new DevExpress.XtraEditors.LabelControl();
            this.groupLogin.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupLogin
            // 
            this.groupLogin.Controls.Add(this.labelTitle);
            this.groupLogin.Controls.Add(this.labelAccount);
            this.groupLogin.Controls.Add(this.textAccount);
            this.groupLogin.Controls.Add(this.labelPassword);
            this.groupLogin.Controls.Add(this.textPassword);
            this.groupLogin.Controls.Add(this.btnLogin);
            this.groupLogin.Controls.Add(this.labelTip);
            this.groupLogin.Controls.Add(this.labelState);
            this.groupLogin.Location = new System.Drawing.Point(20, 20);
            this.groupLogin.Size = new System.Drawing.Size(360, 240);
            this.groupLogin.Text = "注册登录";
            this.labelTitle.Location = new System.Drawing.Point(20, 25);
            this.labelTitle.Size = new System.Drawing.Size(300, 20);
            this.labelTitle.Text = "账号登录";
            this.labelAccount.Location = new System.Drawing.Point(20, 60);
            this.labelAccount.Size = new System.Drawing.Size(60, 20);
            this.labelAccount.Text = "账号";
            this.textAccount.Location = new System.Drawing.Point(90, 58);
            this.textAccount.Size = new System.Drawing.Size(220, 22);
            this.labelPassword.Location = new System.Drawing.Point(20, 95);
            this.labelPassword.Size = new System.Drawing.Size(60, 20);
            this.labelPassword.Text = "密码";
            this.textPassword.Location = new System.Drawing.Point(90, 93);
            this.textPassword.Size = new System.Drawing.Size(220, 22);
            this.textPassword.UseSystemPasswordChar = true;
            this.btnLogin.Location = new System.Drawing.Point(90, 130);
            this.btnLogin.Size = new System.Drawing.Size(100, 28);
            this.btnLogin.Text = "登录";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            this.labelTip.ForeColor = System.Drawing.Color.Red;
            this.labelTip.Location = new System.Drawing.Point(20, 170);
            this.labelTip.Size = new System.Drawing.Size(300, 20);
            this.labelState.Location = new System.Drawing.Point(20, 200);
            this.labelState.Size = new System.Drawing.Size(300, 20);
            this.labelState.Text = "未登录";
            // 
            // SubFormLicense
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.groupLogin);
            this.Text = "注册登录";
            this.groupLogin.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
