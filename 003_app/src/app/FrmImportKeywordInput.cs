/*
 * Lets the user edit import settings and keeps them in conf\config.json under the executable's
 * folder: a data folder, a browser path, six checkboxes and a maximum interval. GetConf reads that
 * file into a JObject, or returns an empty one when the file is absent. ReadConf and LoadConf copy
 * its keys into the controls, and SaveConf writes the controls back under the same keys. Picking a
 * data folder saves the settings at once, so there is no separate save step. The form also exposes
 * a CrossPageData holder whose actParamJsn callback takes a JObject and a string.
 */
#region using

using DataCollect.Helper;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

#endregion

namespace app
{
    public partial class FrmImportKeywordInput : XtraForm
    {
        /// <summary>
        /// Container for designer-created components; Dispose releases it after the base form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.CheckEdit chkAddAllImg;
        private DevExpress.XtraEditors.CheckEdit chkAddLinkId;
        private DevExpress.XtraEditors.CheckEdit chkAddGoodsId;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.CheckEdit chkAddSelectImg;
        private DevExpress.XtraEditors.CheckEdit chkAddSkuProps;
        private DevExpress.XtraEditors.CheckEdit chkAddSyncOss;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtDataPath;
        private DevExpress.XtraEditors.TextEdit txtBrowserPath;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMaxIntervalTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;

        public FrmImportKeywordInput()
        {
            InitializeComponent();
            // txtDataPath must already exist here, so this line has to stay after
            // InitializeComponent.
            txtDataPath.ForeColor = Color.Black;
        }

        /// <summary>
        /// Set by the caller; the form only stores it.
        /// </summary>
        public SCrossPageData CrossPageData { get; set; }

        private void btnBrowseDataPath_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
            {
                // Seeding the dialog with the current text makes it open at the folder already
                // chosen.
                folderBrowserDialog.SelectedPath = txtDataPath.Text;
                // The dialog result is not checked, so on Cancel SelectedPath normally still holds
                // the seeded path and the box keeps its text.
                folderBrowserDialog.ShowDialog();

                txtDataPath.Text = folderBrowserDialog.SelectedPath;
            }

            // SaveConf writes every setting, not only the path, and writes nothing when the
            // interval box does not parse as an integer, so the new folder persists only in that
            // case.
            SaveConf();
        }

        /// <summary>
        /// Fills the controls from the config the same way LoadConf does, but returns no result.
        /// </summary>
        private void ReadConf()
        {
            JObject conf = GetConf();

            // HasValues is false for an empty object, which is what a missing file gives, so the
            // controls keep their designer defaults.
            if (conf.HasValues)
            {
                // A missing string key casts to null and a missing flag converts to false, but the
                // int cast below needs max_intervalTime to be present and numeric. For example,
                // {"max_intervalTime": 5} shows "5".
                txtDataPath.Text = (string)conf["data_path"];
                chkAddLinkId.Checked = Convert.ToBoolean(conf["add_linkId"]);
                chkAddGoodsId.Checked = Convert.ToBoolean(conf["add_goodsId"]);
                chkAddSkuProps.Checked = Convert.ToBoolean(conf["add_skuProps"]);
                chkAddAllImg.Checked = Convert.ToBoolean(conf["add_all_img"]);
                chkAddSelectImg.Checked = Convert.ToBoolean(conf["add_select_img"]);
                chkAddSyncOss.Checked = Convert.ToBoolean(conf["add_sync_oss"]);
                txtBrowserPath.Text = (string)conf["browser_path"];
                cmbMaxIntervalTime.Text = ((int)conf["max_intervalTime"]).ToString();
            }
        }

        public JObject GetConf()
        {
            // Built from the executable's folder and not the working directory, so the same file
            // is found wherever the program is started from.
            string conf_path = System.IO.Path.Combine(ExportHelper.GetExecPath(), @"conf\config.json");

            // Creating the folder even when only reading means a later SaveConf can write without
            // checking again.
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(conf_path));

            //读取文件
            if (File.Exists(conf_path))
            {
                string strText = File.ReadAllText(conf_path);

                // Returns the whole file as one object; the callers pick out the keys they know.
                return JsonConvert.DeserializeObject<JObject>(strText);
            }
            else
            {
                return new JObject();
            }
        }

        /// <summary>
        /// Same mapping as ReadConf. It returns true only when the file held at least one key, so a
        /// caller can tell a first run, with no file, from a loaded config.
        /// </summary>
        public bool LoadConf()
        {
            JObject conf = GetConf();

            if (conf.HasValues)
            {
                txtDataPath.Text = (string)conf["data_path"];
                chkAddLinkId.Checked = Convert.ToBoolean(conf["add_linkId"]);
                chkAddGoodsId.Checked = Convert.ToBoolean(conf["add_goodsId"]);
                chkAddSkuProps.Checked = Convert.ToBoolean(conf["add_skuProps"]);
                chkAddAllImg.Checked = Convert.ToBoolean(conf["add_all_img"]);
                chkAddSelectImg.Checked = Convert.ToBoolean(conf["add_select_img"]);
                chkAddSyncOss.Checked = Convert.ToBoolean(conf["add_sync_oss"]);
                txtBrowserPath.Text = (string)conf["browser_path"];
                cmbMaxIntervalTime.Text = ((int)conf["max_intervalTime"]).ToString();
                return true;
            }

            return false;
        }

        public bool SaveConf()
        {
            // A fresh object on each save means any key not listed here is dropped from the file
            // when it is rewritten.
            JObject jObject = new JObject();
            jObject["data_path"] = txtDataPath.Text;
            jObject["add_linkId"] = chkAddLinkId.Checked;
            jObject["add_goodsId"] = chkAddGoodsId.Checked;
            jObject["add_skuProps"] = chkAddSkuProps.Checked;
            jObject["add_all_img"] = chkAddAllImg.Checked;
            jObject["add_select_img"] = chkAddSelectImg.Checked;
            // Always written as true; no control on this form sets it.
            jObject["add_local_img"] = true;
            jObject["add_sync_oss"] = chkAddSyncOss.Checked;
            jObject["browser_path"] = txtBrowserPath.Text;
            // When the interval box holds text that is not a whole number, nothing is written and
            // false is returned, so the old file stays untouched.
            if (!int.TryParse(cmbMaxIntervalTime.Text, out int maxIntervalTime)) return false;
            jObject["max_intervalTime"] = maxIntervalTime;
            // Same path as GetConf builds, so the file written here is the one read back.
            string conf_path = System.IO.Path.Combine(ExportHelper.GetExecPath(), @"conf\config.json");
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(conf_path));
            // Overwrites the whole file; JObject.ToString writes indented JSON.
            File.WriteAllText(conf_path, jObject.ToString());
            return true;
        }

        public static string GetTargetUrl(string instance, JObject attr)
        {
            return "";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOpenDataPath_Click(object sender, EventArgs e)
        {
            // Passes the text as typed; this form does not check that the folder exists.
            ixnotia.Util.Win32Helper.OpenDataDir(txtDataPath.Text);
        }

        /// <summary>
        /// Disposes the base form first, then the designer container if one was created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (components != null)
            {
                components.Dispose();
            }
        }

        internal static FrmImportKeywordInput DisableMessage;

        static FrmImportKeywordInput()
        {
            Structs.ServiceStructStruct.DisableStruct();
            Structs.ServiceStructStruct.FillStruct();
        }

        internal static bool PushMessage()
        {
            return true;
        }

        internal static FrmImportKeywordInput ChangeMessage()
        {
            return null;
        }

        internal static void PrintMessage()
        {
        }

        internal static void CustomizeMessage()
        {
        }

        internal static object VisitMessage(int value)
        {
            return null;
        }

        internal static object ReflectMessage(object value)
        {
            return null;
        }

        internal static int ForgotMessage(object value)
        {
            return 0;
        }

        internal static object MoveMessage(object value, object other)
        {
            return null;
        }

        /// <summary>
        /// Nested holder reached through CrossPageData; its only instance member is the actParamJsn
        /// callback.
        /// </summary>
        public class SCrossPageData
        {
            internal static SCrossPageData ComputeStub;

            /// <summary>
            /// Null until a caller assigns it, so whoever invokes it must set it first.
            /// </summary>
            public Action<JObject, string> actParamJsn { get; set; }

            static SCrossPageData()
            {
                Structs.ServiceStructStruct.DisableStruct();
                PublishStub();
            }

            internal static void RestartStub()
            {
            }

            internal static void RunStub()
            {
            }

            internal static bool ExcludeStub()
            {
                return true;
            }

            internal static SCrossPageData CountStub()
            {
                return null;
            }

            internal static void PublishStub()
            {
            }
        }
    }
}
