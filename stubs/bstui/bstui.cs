// Stand-in for bstui (the maker's UI library; outside code, not to be had here): only the members
// this program calls; controls are thin subclasses of Windows Forms controls.
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace bstui
{
    public class BstBtn : Button { }

    public class BottomWidget : UserControl { }

    public class CustomGridConf
    {
        public string ExtraKey { get; set; }
        public JArray JArrGridConf { get; set; }

        public CustomGridConf(string extraKey, JArray conf)
        {
            ExtraKey = extraKey;
            JArrGridConf = conf;
        }
    }

    public class GridViewHepler
    {
        public CustomGridConf GridViewConf { get; set; }

        public bool InitGridHelper(CustomGridConf conf, IGridConfBase owner, DevExpress.XtraBars.BarManager barMgr)
        {
            GridViewConf = conf;
            // The user's saved layout of this grid (written by SaveGridConfig) replaces the given one.
            string saved = Path.Combine("conf", conf?.ExtraKey ?? "", "grid.conf");
            if (conf != null && File.Exists(saved)) conf.JArrGridConf = JArray.Parse(File.ReadAllText(saved));
            return conf != null && conf.JArrGridConf != null;
        }

        public Task<bool> SaveGridConfig(string path)
        {
            return IGridConfBase.WriteGridConfig(path, GridViewConf?.JArrGridConf);
        }
    }

    public class IGridConfBase
    {
        public GridViewHepler m_gridHelper;

        public virtual JArray JArrGridConf { get; set; }

        public Task<bool> SaveGridConfig(string path)
        {
            return WriteGridConfig(path, JArrGridConf);
        }

        internal static Task<bool> WriteGridConfig(string path, JArray conf)
        {
            if (conf == null) return Task.FromResult(false);
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            File.WriteAllText(path, conf.ToString());
            return Task.FromResult(true);
        }
    }
}
