/*
 * Holds data shared with an interactive page: a JSON captions object, a logging callback that
 * takes a message and a colour, and a page-refresh callback.
 */
using ixnotia.Util;
using Cross.Models;
using DataCollect.Helper;
using DataCollect.Models;
using DataCollect.CCL;
using Newtonsoft.Json.Linq;
using System;
using System.Data.SQLite;
using System.Drawing;
using bstlib;

namespace app
{
    public class ExportTool
    {
        /// <summary>
        /// 交互页面共享数据
        /// </summary>
        public SCrossPageData CrossPageData { get; set; }

        public class SCrossPageData
        {
            public JObject jsnCaptions { get; set; }

            /// <summary>
            /// Takes the message text first and the Color to show it in second.
            /// </summary>
            public Action<string, Color> actLog { get; set; }

            public Action RefreshPageAction { get; set; }
        }
    }
}
