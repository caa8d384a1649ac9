namespace app
{
    partial class FrmImportKeywordInput
    {
        private DevExpress.XtraEditors.SimpleButton btnBrowseDataPath;

        /// <summary>
        /// 设计器部分：配置项控件放在布局控件中
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtDataPath = new DevExpress.XtraEditors.TextEdit();
            this.txtBrowserPath = new DevExpress.XtraEditors.TextEdit();
            this.chkAddLinkId = new DevExpress.XtraEditors.CheckEdit();
            this.chkAddGoodsId = new DevExpress.XtraEditors.CheckEdit();
            this.chkAddSkuProps = new DevExpress.XtraEditors.CheckEdit();
            this.chkAddAllImg = new DevExpress.XtraEditors.CheckEdit();
            this.chkAddSelectImg = new DevExpress.XtraEditors.CheckEdit();
            this.chkAddSyncOss = new DevExpress.XtraEditors.CheckEdit();
            this.cmbMaxIntervalTime = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnBrowseDataPath = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.ColumnCount = 1;
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.txtDataPath);
            this.layoutControl1.Controls.Add(this.btnBrowseDataPath);
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.txtBrowserPath);
            this.layoutControl1.Controls.Add(this.chkAddLinkId);
            this.layoutControl1.Controls.Add(this.chkAddGoodsId);
            this.layoutControl1.Controls.Add(this.chkAddSkuProps);
            this.layoutControl1.Controls.Add(this.chkAddAllImg);
            this.layoutControl1.Controls.Add(this.chkAddSelectImg);
            this.layoutControl1.Controls.Add(this.chkAddSyncOss);
            this.layoutControl1.Controls.Add(this.labelControl3);
            this.layoutControl1.Controls.Add(this.cmbMaxIntervalTime);
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.simpleButton2);
            this.labelControl1.Text = "数据目录";
            this.labelControl2.Text = "浏览器路径";
            this.labelControl3.Text = "最大间隔(秒)";
            this.txtDataPath.Width = 440;
            this.txtBrowserPath.Width = 440;
            this.btnBrowseDataPath.Text = "选择目录";
            this.btnBrowseDataPath.Click += new System.EventHandler(this.btnBrowseDataPath_Click);
            this.chkAddLinkId.Text = "添加链接Id";
            this.chkAddGoodsId.Text = "添加商品Id";
            this.chkAddSkuProps.Text = "添加SKU属性";
            this.chkAddAllImg.Text = "添加全部图片";
            this.chkAddSelectImg.Text = "添加选中图片";
            this.chkAddSyncOss.Text = "同步OSS";
            this.cmbMaxIntervalTime.Items.AddRange(new object[] { "1", "3", "5", "10" });
            this.cmbMaxIntervalTime.Text = "5";
            this.simpleButton1.Text = "打开目录";
            this.simpleButton1.Click += new System.EventHandler(this.btnOpenDataPath_Click);
            this.simpleButton2.Text = "关闭";
            this.simpleButton2.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmImportKeywordInput
            // 
            this.ClientSize = new System.Drawing.Size(480, 520);
            this.Controls.Add(this.layoutControl1);
            this.Text = "导入设置";
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
