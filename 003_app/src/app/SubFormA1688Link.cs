using bstcef;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace app
{
    /// <summary>
    /// 1688链接采集页：按关键词、链接或店铺采集，边采集边入库，分页列出已保存的链接
    /// </summary>
    public class SubFormA1688Link : XtraForm
    {
        /// <summary>
        /// 主窗体
        /// </summary>
        public FrmMain Form { get; set; }

        /// <summary>
        /// 每页显示的链接数
        /// </summary>
        public const int PageSize = 50;

        private A1688LinkBLL m_Bll = new A1688LinkBLL();
        private A1688LinkSpider m_Spider = new A1688LinkSpider();
        private int m_PageIndex = 0;

        private MemoEdit memoKeyword;
        private SimpleButton btnKeyword;
        private SimpleButton btnDirect;
        private SimpleButton btnShop;
        private SimpleButton btnClear;
        private SimpleButton btnSetting;
        private SimpleButton btnPrev;
        private SimpleButton btnNext;
        private LabelControl lblCount;
        private ProgressBar progressBar;
        private DataGridView gridLinks;
        private MemoEdit memoLog;
        private EngineControl engine;

        /// <summary>
        /// 入库线程随页面类型启动一次
        /// </summary>
        static SubFormA1688Link()
        {
            // Runs once per process, the first time the page type is used, and on the thread pool,
            // so Start does not delay creating the page.
            Task.Run(() => RedirectIOThd_链接采集.Start());
        }

        public SubFormA1688Link()
        {
            InitializeComponent();
            m_Bll.LoadProductIds();
            RefreshPage();
        }

        private void InitializeComponent()
        {
            memoKeyword = new MemoEdit { Dock = DockStyle.Left, Width = 220, ScrollBars = ScrollBars.Vertical };
            btnKeyword = new SimpleButton { Text = "关键词采集", Width = 90 };
            btnDirect = new SimpleButton { Text = "链接采集", Width = 90 };
            btnShop = new SimpleButton { Text = "店铺采集", Width = 90 };
            btnClear = new SimpleButton { Text = "清空链接", Width = 90 };
            btnSetting = new SimpleButton { Text = "设置", Width = 90 };
            btnPrev = new SimpleButton { Text = "上一页", Width = 70 };
            btnNext = new SimpleButton { Text = "下一页", Width = 70 };
            lblCount = new LabelControl { AutoSize = true, Padding = new Padding(0, 6, 0, 0) };
            progressBar = new ProgressBar { Width = 200 };
            gridLinks = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            memoLog = new MemoEdit { Dock = DockStyle.Bottom, Height = 120, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
            engine = new EngineControl { Dock = DockStyle.Bottom, Height = 1 };

            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Fill };
            buttons.Controls.AddRange(new Control[] { btnKeyword, btnDirect, btnShop, btnClear, btnSetting, progressBar });
            Panel top = new Panel { Dock = DockStyle.Top, Height = 90 };
            top.Controls.Add(buttons);
            top.Controls.Add(memoKeyword);
            FlowLayoutPanel pager = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32 };
            pager.Controls.AddRange(new Control[] { btnPrev, btnNext, lblCount });

            Controls.Add(gridLinks);
            Controls.Add(pager);
            Controls.Add(memoLog);
            Controls.Add(engine);
            Controls.Add(top);
            ClientSize = new Size(900, 600);
            Text = FrmMain.XPageNameSpace.Name_1688链接采集;

            btnKeyword.Click += async (s, e) => await CollectAsync(m_Spider.DoCollectByKeywordAsync);
            btnDirect.Click += async (s, e) => await CollectAsync(m_Spider.DoCollectByDirectAsync);
            btnShop.Click += async (s, e) => await CollectAsync(m_Spider.DoCollectByShopAsync);
            btnClear.Click += btnClear_Click;
            btnSetting.Click += btnSetting_Click;
            btnPrev.Click += (s, e) => ShowPage(m_PageIndex - 1);
            btnNext.Click += (s, e) => ShowPage(m_PageIndex + 1);
        }

        /// <summary>
        /// 用输入框的内容启动一种采集；输入为空或正在采集时不启动
        /// </summary>
        public async Task CollectAsync(Func<Task> job)
        {
            if (string.IsNullOrWhiteSpace(memoKeyword.Text))
            {
                AddLog("请先输入关键词、链接或店铺网址", Color.Red);
                return;
            }
            // A click while a collection still runs is ignored, so the running job's CrossPageData
            // is never replaced under it.
            if (m_Spider.CrossPageData != null && m_Spider.CrossPageData.IsRunning)
                return;

            // A fresh object for each run; the previous one is only replaced once its IsRunning
            // has been set false below.
            m_Spider.CrossPageData = new A1688LinkSpider.SCrossPageData
            {
                IsRunning = true,
                engine_control = engine,
                jsnInputParams = new JObject { ["input_关键词采集"] = memoKeyword.Text },
                actLog = AddLog,
                actShowLst链接采集 = lst => AddLog("新采集到" + lst.Count + "个链接", Color.Green),
                actProgressBarValue = (value, max) =>
                {
                    progressBar.Maximum = max;
                    // Capped because ProgressBar throws when Value exceeds Maximum, e.g. value 120
                    // of max 100 shows 100.
                    progressBar.Value = Math.Min(value, max);
                },
                RefreshPageAction = RefreshPage,
            };
            try
            {
                await job();
            }
            catch (Exception ex)
            {
                AddLog("采集出错：" + ex.Message, Color.Red);
                AppLog.ErrorLog.Error(ex.ToString());
            }
            // Reached after success and after an error alike, so a failed job never leaves the
            // page refusing new runs.
            m_Spider.CrossPageData.IsRunning = false;
            AddLog("采集结束", Color.Green);

            // 入库线程每秒保存一轮，稍候再刷新列表
            await Task.Delay(2500);
            RefreshPage();
        }

        /// <summary>
        /// 写到本页日志和运行日志
        /// </summary>
        private void AddLog(string msg, Color color)
        {
            memoLog.AppendText(DateTime.Now.ToString("HH:mm:ss ") + msg + Environment.NewLine);
            Form?.AddStatusLog(msg, color);
        }

        /// <summary>
        /// 设置：载入conf\config.json，关闭后保存
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            using (FrmImportKeywordInput frm = new FrmImportKeywordInput())
            {
                frm.LoadConf();
                frm.ShowDialog(this);
                // Saved however the dialog was closed, Cancel included, since the dialog result is
                // not checked.
                frm.SaveConf();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "确定清空全部链接？", Text, MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;
            ClearLinks();
        }

        /// <summary>
        /// 删除全部已保存的链接，之后同样的链接可再次采集
        /// </summary>
        public void ClearLinks()
        {
            m_Bll.RemoveAll();
            RecordExistor.GetRef().ClearSession();
            ShowPage(0);
        }

        /// <summary>
        /// 刷新当前页
        /// </summary>
        public void RefreshPage()
        {
            ShowPage(m_PageIndex);
        }

        /// <summary>
        /// 显示第nPage页(从0起)，超出范围时取最近的一页
        /// </summary>
        public void ShowPage(int nPage)
        {
            int count = m_Bll.GetRecordCount();
            // Ceiling division with at least one page: 0 links gives 1 page, 50 gives 1, 51 gives
            // 2.
            int pages = Math.Max(1, (count + PageSize - 1) / PageSize);
            // Clamped to 0..pages-1, so the pager buttons and a shrunken list never leave an empty
            // page showing.
            m_PageIndex = Math.Max(0, Math.Min(nPage, pages - 1));
            gridLinks.DataSource = m_Bll.GetRecordDataTable("", m_PageIndex * PageSize, PageSize);
            lblCount.Text = string.Format("共{0}条  第{1}/{2}页", count, m_PageIndex + 1, pages);
        }
    }
}
