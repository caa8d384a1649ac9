// Stand-in for bstwcf (the maker's gateway service client; outside code, not to be had here): only
// the members this program calls. No gateway is reached: there are no handlers and no results.
using System.Threading.Tasks;
using ixnotia.Util;
using Newtonsoft.Json.Linq;

namespace bstwcf.Product
{
    public static class LocalNetwork
    {
        public static Task<BigParam> AllocateProcessHandler(int maxTask, string cfg, BigParam param)
        {
            return Task.FromResult<BigParam>(null);
        }

        public static Task<BigParam> ConsumeProcessHandler(BigParam param)
        {
            return Task.FromResult<BigParam>(null);
        }
    }

    public static class EntryPoint
    {
        public static Task StartTestMode(JObject input, bool enable)
        {
            return Task.FromResult(0);
        }
    }

    public abstract class MsgHandler
    {
        public abstract JObject ProcessV2(JObject input);
    }

    public static class LocalHandler
    {
        /// <summary>No handler is registered here.</summary>
        public static MsgHandler CreateMsgHandler(string actionName)
        {
            return null;
        }
    }
}
