using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DataCollect.Models;
using DevExpress.XtraEditors;
using ixnotia.Util;
using Newtonsoft.Json.Linq;

namespace app
{
    /// <summary>
    /// 1688SKU采集页：表格列取自表格布局配置，数据行由 RedirectIOThd_SKU采集 送来
    /// </summary>
    public class SubFormA1688Sku : XtraForm
    {
        /// <summary>
        /// 主窗体
        /// </summary>
        public FrmMain Form { get; set; }

        /// <summary>
        /// 表格布局配置按页面类型读取的工具栏管理器
        /// </summary>
        private static DevExpress.XtraBars.BarManager AppBarMgr { get; set; }

        /// <summary>
        /// 最近创建的SKU页，采集线程把数据行交给它
        /// </summary>
        internal static SubFormA1688Sku CurrentPage;

        private DataGridView gridSku;
        private DataTable m_dtSku;
        private List<string> m_fields;

        public SubFormA1688Sku()
        {
            // 列为布局中显示的字段，标题取模型的Remark，宽度取counter_low
            A1688Sku_Selector_GridConf conf = A1688Sku_Selector_GridConf.GetRef(typeof(SubFormA1688Sku));
            conf.LoadCustomConf();
            m_fields = conf.GetShownFieldList();
            JObject fieldJson = conf.GetAllFieldJson();
            m_dtSku = ModelHelper.GetDataTable(new List<A1688SkuModel>(), m_fields);
            gridSku = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = false };
            foreach (DataColumn col in m_dtSku.Columns)
            {
                // Every shown field needs an entry with counter_low in fieldJson; a missing entry
                // makes this line throw and the page is not created.
                gridSku.Columns.Add(new DataGridViewTextBoxColumn { Name = col.ColumnName, DataPropertyName = col.ColumnName, HeaderText = col.Caption, Width = fieldJson[col.ColumnName].Value<int>("counter_low") });
            }
            gridSku.DataSource = m_dtSku;
            Controls.Add(gridSku);
            Text = FrmMain.XPageNameSpace.Name_1688SKU采集;
            // Set before the thread starts so its rows have a page to go to; a later SKU page
            // replaces this one as the target.
            CurrentPage = this;
            RedirectIOThd_SKU采集.Start();
        }

        /// <summary>
        /// 在表格末尾添加SKU行(可从任意线程调用)
        /// </summary>
        public void AddRows(List<A1688SkuModel> rows)
        {
            if (InvokeRequired)
            {
                // Queues the call to the UI thread without waiting, so the collecting thread is
                // not held up; calls run in the order queued.
                BeginInvoke(new Action(() => AddRows(rows)));
                return;
            }
            // Rows are converted with the same field list as the table, so their columns match the
            // grid's.
            m_dtSku.Merge(ModelHelper.GetDataTable(rows, m_fields));
        }
    }
}
