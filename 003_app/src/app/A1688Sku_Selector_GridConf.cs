/*
 * Holds the column layout of a grid as a JArray of per-column JObjects (name, tag, show, show_sup,
 * counter_low, auto_height, show_index, text_alignment) and keeps it in step with a file under
 * conf/<page id>/grid.conf. GetRef hands out one shared instance and GetNewInstance a separate
 * one; both bind an owner page type, found by page id when none is passed. JArrGridConf loads the
 * file lazily through ResumeConf. LoadCustomConf builds a grid helper, merges the user's saved
 * layout against the loaded one, and saves when the merge changes anything. Width edits and
 * validated layouts are written back through SaveConfToFile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using bstui;
using bstlib;
using app.Instances;
using app.Utils;
using app.Structs;
using System.Reflection;
using System.Runtime.CompilerServices;
namespace app
{
    /// <summary>
    /// Layout store for one grid, reached as a shared singleton or as a fresh instance and bound to
    /// the page type that owns the grid.
    /// </summary>
    public class A1688Sku_Selector_GridConf : bstui.IGridConfBase
    {
        private static A1688Sku_Selector_GridConf _instance = null;
        private static object _lockObj = new object();
        /// <summary>
        /// Layout read from grid.conf. Once set, ResumeConf returns it without reading the file
        /// again.
        /// </summary>
        private JArray _defaultConf = null;
        private JArray _serverConf = null;
        private JArray _localConf = null;
        /// <summary>
        /// Working layout behind JArrGridConf. On first read it is the same JArray object as
        /// _defaultConf, so edits made through JArrGridConf also change that cached copy.
        /// </summary>
        private JArray m_gridConf;
        /// <summary>
        /// Page id that names the conf folder. When empty, it is worked out on each read of PageId.
        /// </summary>
        private string m_pageId = "";
        /// <summary>
        /// Result of the last merge in LoadCustomConf. It is null when the merge found nothing to
        /// change.
        /// </summary>
        private JArray _changedConf = null;
        /// <summary>
        /// Page type whose static AppBarMgr property supplies the bar manager. On the singleton
        /// this is whatever type the latest GetRef call passed.
        /// </summary>
        private Type _ownerType = null;
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected A1688Sku_Selector_GridConf()
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static A1688Sku_Selector_GridConf GetRef(Type ownerType)
        {
            // With no owner given, the owner is found by page id. A page id of "SkuPage" looks up
            // "app.SkuPage" in this assembly, and a failed lookup makes GetRef return null.
            if (null == ownerType)
            {
                string pageId = DomainUtils.GetConverterPageId();
                if (!string.IsNullOrEmpty(pageId)) ownerType = typeof(A1688Sku_Selector_GridConf).Assembly.GetType("app." + pageId);
                if (null == ownerType) return null;
            }
            // Double-checked locking creates at most one shared instance when several threads race
            // here.
            if (null == _instance) lock (_lockObj)
                {
                    if (null == _instance) _instance = new A1688Sku_Selector_GridConf();
                }
            // Set on every call, outside the lock, so every holder of the shared instance sees the
            // owner from the most recent call.
            _instance._ownerType = ownerType;
            return _instance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static A1688Sku_Selector_GridConf GetNewInstance(Type ownerType, string pageId)
        {
            // pageId only helps find the owner type. It is not stored on the new instance, which
            // still works out its own PageId.
            if (null == ownerType)
            {
                if (string.IsNullOrEmpty(pageId)) pageId = DomainUtils.GetConverterPageId();
                if (!string.IsNullOrEmpty(pageId)) ownerType = typeof(A1688Sku_Selector_GridConf).Assembly.GetType("app." + pageId);
                if (null == ownerType) return null;
            }
            A1688Sku_Selector_GridConf cfgInst = new A1688Sku_Selector_GridConf();
            cfgInst._ownerType = ownerType;
            return cfgInst;
        }
        public string PageId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { if (string.IsNullOrEmpty(m_pageId)) return ResolvePageId(); return m_pageId; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_pageId = value; }
        }

        public override JArray JArrGridConf
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { if (m_gridConf == null) m_gridConf = ResumeConf(); return m_gridConf; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_gridConf = value; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string ResolvePageId()
        {
            // Tries the converter page id first, then the owner type's name, then this class's
            // name. For example, with no converter id and owner app.Foo, the result is "Foo".
            if (string.IsNullOrEmpty(m_pageId)) m_pageId = DomainUtils.GetConverterPageId();
            if (string.IsNullOrEmpty(m_pageId) && null != _ownerType) m_pageId = _ownerType.Name;
            else if (string.IsNullOrEmpty(m_pageId)) m_pageId = this.GetType().Name;
            return m_pageId;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public JArray ResumeConf()
        {
            if (null != _defaultConf) return _defaultConf;
            // When GetOuterCallDir returns null, the path is registered first; the file is read
            // either way.
            if (null == DomainUtils.GetOuterCallDir()) FileUtils.SetAppFilePath("conf" + Path.DirectorySeparatorChar + PageId + Path.DirectorySeparatorChar + "grid.conf");
            _defaultConf = FileUtils.ReadAppFile("conf" + Path.DirectorySeparatorChar + PageId + Path.DirectorySeparatorChar + "grid.conf");
            return _defaultConf;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async void LoadCustomConf()
        {
            DevExpress.XtraBars.BarManager barMgr = null;
            if (null != _ownerType)
            {
                BindingFlags flags = BindingFlags.GetProperty | BindingFlags.NonPublic | BindingFlags.Static;
                PropertyInfo propInfo = _ownerType.GetProperty("AppBarMgr", flags);
                // The AppBarMgr property is read with a null target, so only a static one is looked
                // up; without it the grid helper gets no bar manager.
                barMgr = null == propInfo ? null : (DevExpress.XtraBars.BarManager)propInfo.GetValue(null, null);
            }
            m_gridHelper = new bstui.GridViewHepler();
            // The helper works on its own CustomGridConf wrapper around the current layout, built
            // with the same PageId.
            CustomGridConf cgconf = new CustomGridConf(PageId, JArrGridConf);
            m_gridHelper.InitGridHelper(cgconf, this, barMgr);
            // MergeConf compares JArrGridConf with the user's saved layout, which the grid helper
            // has put in cgconf.
            _changedConf = MergeConf(cgconf.JArrGridConf);
            if (null != _changedConf)
            {
                if (DomainUtils.ShouldWriteDebugLog())
                    Console.WriteLine("gridConfigChanged!");
                if (await SaveConfToFile())
                    MessageBox.Show("社区建议更改，JSON编辑的表格布局已经更改，使用管理员布局配置工具重新配置本表格吧，也欢迎将本表格配置文件上传到Github！让开发者识别VIP更新本表格配置信息。", "表格配置更改提示", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private JArray MergeConf(JArray userConf)
        {
            JObject newFd = null;
            JArray updatedFdArr = new JArray();
            bool hasChange = false;
            // Walks the stored layout in order and pairs each column with the entry of the same
            // "name" in userConf, so the result keeps this layout's column order.
            foreach (JObject fd in JArrGridConf)
            {
                string newFdName = fd.GetValue("name").ToString();
                // Only the first userConf entry with this name is used.
                newFd = userConf.Children<JObject>().Where(p => p.GetValue("name").ToString() == newFdName).FirstOrDefault();
                // A column whose "tag" differs between the two layouts is taken from this layout,
                // as a column missing from userConf is.
                if (null != newFd && fd.GetValue("tag").ToString() != newFd.GetValue("tag").ToString()) newFd = null;
                string cloneJsonStr;
                if (null != newFd)
                {
                    // When "show" differs, the loaded layout decides: a hidden column (0) stays
                    // hidden and any other value becomes 1, with the column marked edited either
                    // way.
                    if (fd.Value<int>("show") != newFd.Value<int>("show"))
                    {
                        newFd["edited"] = true;
                        if (fd.Value<int>("show") == 0)
                        {
                            newFd["show"] = 0;
                            if (DomainUtils.ShouldWriteDebugLog()) Console.WriteLine("column " + fd.Value<string>("name") + " disabled!");
                        }
                        else newFd["show"] = 1;
                    }
                    // These differences only set "edited" on the user's column and keep the user's
                    // values. They do not count as a change for the return value.
                    if (fd.Value<int>("show_sup") != newFd.Value<int>("show_sup")) { newFd["edited"] = true; }
                    if (fd.Value<int>("counter_low") != newFd.Value<int>("counter_low")) { newFd["edited"] = true; }
                    if (fd.Value<int>("auto_height") != newFd.Value<int>("auto_height")) { newFd["edited"] = true; }
                    if (fd.Value<int>("show_index") != newFd.Value<int>("show_index")) { newFd["edited"] = true; }
                    // A column with no text_alignment in the loaded layout is marked edited only
                    // when the user's value is something other than 9.
                    if (fd.ContainsKey("text_alignment"))
                    {
                        if (fd.Value<int>("text_alignment") != newFd.Value<int>("text_alignment")) { newFd["edited"] = true; }
                    }
                    else if (newFd.Value<int>("text_alignment") != 9) { newFd["edited"] = true; }
                    updatedFdArr.Add(newFd);
                }
                else
                {
                    // The JSON round trip copies the column, so the fallback edits below leave the
                    // loaded layout untouched.
                    cloneJsonStr = JsonConvert.SerializeObject(fd);
                    JObject jo = (JObject)JsonConvert.DeserializeObject(cloneJsonStr);
                    if (jo.Value<int>("auto_height") == 1) jo["auto_height"] = 0;
                 jo["edited"] = true;
                    // The fallback column is shown unless show_def is present and 0.
                    jo["show"] = (null != jo["show_def"] && 0 == jo.Value<int>("show_def")) ? 0 : 1;
                    updatedFdArr.Add(jo);
                    hasChange = true;
                }
            }
            // A change is also reported when the column counts differ. For example, 5 loaded
            // columns that all match against 6 user columns still return the 5-column merge.
            if (updatedFdArr.Count != userConf.Count) hasChange = true;
            else if (!hasChange) return null;
            return updatedFdArr;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<bool> SaveCustomConfAsync()
        {
            // Without the "conf_editor" model, the licence message is shown and nothing is
            // validated or saved.
            if (!bstlib.DomainTokenizer.CheckModel("conf_editor")) { MessageBox.Show(bstlib.DomainTokenizer.LICENSE_NOAUTH_MSG, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); return false; }
            if (DomainUtils.ShouldWriteDebugLog()) Console.WriteLine("grid save conf start!");
            // CheckConfValid also writes the file when the layout passes, so no separate save
            // happens here.
            bool isValid = await CheckConfValid();
            // CheckConfValid returns false when the grid helper rejects the layout: the error
            // message is shown and the save reported as failed.
            if (!isValid) MessageBox.Show("您的配置内容存在异常，请检查，可能是K-V名称有误，或是多个K-V之间缺少了逗号！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return isValid;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool UpdateColumnWidthByUser(string name, int width)
        {
            JObject jo = null;
            bool hasUpd = false;
            // Only the first column with a matching name is updated. An unknown name returns false
            // and saves nothing.
            foreach (var v in JArrGridConf)
            {
                if (v.Value<string>("name") == name)
                {
                    jo = (JObject)v;
                    // The width is stored as a string. The next comparison reads it back with
                    // Value<int>, so setting width 120 over 100 saves once, and repeating 120
                    // returns false.
                    if (jo.Value<int>("counter_low") != width) { jo["edited"] = true; jo["counter_low"] = width + ""; hasUpd = true; }
                    break;
                }
            }
            // The save runs on a pool thread, so waiting for it here does not hold up the awaits
            // that resume on the UI thread; true is returned once a change has been recorded,
            // whatever the save returns.
            if (hasUpd) { Task.Run(() => SaveConfToFile()).GetAwaiter().GetResult(); return true; }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public decimal GetConfVersion()
        {
            // Version comes from the "version" field of the first column entry, parsed with
            // decimal.Parse under the current culture.
            return decimal.Parse(((JObject)JArrGridConf[0]).GetValue("version").ToString());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<string> GetShownFieldList()
        {
            List<string> rsLst = new List<string>();
            JObject jo;
            for (int i = 0; i < JArrGridConf.Count; i++)
            {
                jo = (JObject)JArrGridConf[i];
                // Only columns whose show is exactly 1 are listed. Columns without a show key are
                // left out.
                if (jo.ContainsKey("show") && jo.Value<int>("show") == 1)
                {
                    rsLst.Add(jo.Value<string>("name"));
                }
            }
            return rsLst;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<string> GetAllFieldList()
        {
            List<string> rsLst = new List<string>();
            JObject jo;
            for (int i = 0; i < JArrGridConf.Count; i++)
            {
                jo = (JObject)JArrGridConf[i];
                // Names come out in layout order, skipping entries that have no name key.
                if (jo.ContainsKey("name"))
                {
                    rsLst.Add(jo.Value<string>("name"));
                }
            }
            return rsLst;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public JObject GetAllFieldJson()
        {
            JObject rsLst = new JObject();
            JObject jo;
            for (int i = 0; i < JArrGridConf.Count; i++)
            {
                jo = (JObject)JArrGridConf[i];
                if (jo.ContainsKey("name"))
                {
                    // Columns are keyed by name. JObject rejects a second property of the same
                    // name, so duplicate column names make this throw.
                    rsLst.Add(new JProperty(jo.Value<string>("name"), jo));
                }
            }
            return rsLst;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Type GetOwnerType()
        {
            return _ownerType;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetOwnerType(Type ownerType)
        {
            // Replaces the owner used for the AppBarMgr lookup in CheckConfValid and
            // LoadCustomConf.
            if (DomainUtils.ShouldWriteDebugLog()) Console.WriteLine("SetOwnerType");
            _ownerType = ownerType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<bool> CheckConfValid()
        {
            if (DomainUtils.ShouldWriteDebugLog()) Console.WriteLine("CheckConfValidOp start!");
            BindingFlags flags = BindingFlags.GetProperty | BindingFlags.NonPublic | BindingFlags.Static;
            // Reads the owner's non-public static AppBarMgr, the same way LoadCustomConf does.
            PropertyInfo propInfo = GetOwnerType().GetProperty("AppBarMgr", flags);
            DevExpress.XtraBars.BarManager barMgr = null == propInfo ? null : (DevExpress.XtraBars.BarManager)propInfo.GetValue(null, null);
            // A new helper replaces any earlier one, so SaveConfToFile then takes its ExtraKey
            // from this helper's configuration.
            m_gridHelper = new bstui.GridViewHepler();
            CustomGridConf cgconf = new CustomGridConf(PageId, JArrGridConf);
            bool isValid = m_gridHelper.InitGridHelper(cgconf, this, barMgr);
            // Only a layout the grid helper accepts is written to file; the result is true for it.
            if (isValid) await SaveConfToFile();
            return isValid;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task<bool> SaveConfToFile()
        {
            IGridConfBase gcb = this;
            // A version-no of 4 only produces a debug line. The save goes ahead the same way.
            if (4 == gcb.JArrGridConf[0].Value<int>("version-no")) { if (DomainUtils.ShouldWriteDebugLog()) Console.WriteLine("old grid conf version!"); }
            string pageid;
            // The file path uses the grid helper's ExtraKey when a helper exists. Otherwise it
            // uses PageId, as the helper's ExtraKey does.
            if (null != gcb.m_gridHelper) pageid = gcb.m_gridHelper.GridViewConf.ExtraKey;
            else pageid = PageId;
            if (null != gcb.m_gridHelper)
            {
                // The current layout is copied into the helper before saving, so the helper writes
                // this instance's columns rather than its own copy. An empty layout is not pushed.
                if (gcb.JArrGridConf.Count > 0) gcb.m_gridHelper.GridViewConf.JArrGridConf = gcb.JArrGridConf;
                return await gcb.m_gridHelper.SaveGridConfig("conf" + Path.DirectorySeparatorChar + pageid + Path.DirectorySeparatorChar + "grid.conf");
            }
            // With no helper, the base class's SaveGridConfig writes the file to the same
            // conf/<page>/grid.conf path.
            return await base.SaveGridConfig("conf" + Path.DirectorySeparatorChar + pageid + Path.DirectorySeparatorChar + "grid.conf");
        }
    }
}
