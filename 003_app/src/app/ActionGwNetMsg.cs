/*
 * Static async entry points for network requests. AllocateReq and ConsumeReq pass their arguments
 * straight to LocalNetwork. GwReqV2 starts test mode from the input, then sends the input to a
 * handler chosen by action name.
 */
using ixnotia.Util;
using System;
using System.Threading.Tasks;
using app.Structs;
using Newtonsoft.Json.Linq;
using bstwcf.Product;

namespace app
{
    public class ActionGwNetMsg
    {
        public class GwNameSpace
        {
            public const string Name_action_id = "action_id";
            public const string Name_body_left = "body_left";
        }

        public static async Task<BigParam> AllocateReq(int max_task, string cfg, BigParam control)
        {
            return await LocalNetwork.AllocateProcessHandler(max_task, cfg, control);
        }
        
        public static async Task<BigParam> ConsumeReq(BigParam msgResult)
        {
            return await LocalNetwork.ConsumeProcessHandler(msgResult);
        }

        /// <summary>
        /// Handle gw packet in v2 mode
        /// </summary>
        /// <param name="strActionName"></param>
        /// <param name="jsnInput"></param>
        public static async Task<JObject> GwReqV2(string strActionName, JObject jsnInput)
        {
            // Awaited before the handler lookup, so it runs even when the action name has no
            // handler.
            await EntryPoint.StartTestMode(jsnInput, false);
            
            var mHandler = LocalHandler.CreateMsgHandler(strActionName);
            // An unknown action name returns null instead of throwing, so callers must check the
            // result.
            if (mHandler == null)
                return null;
            
            return mHandler.ProcessV2(jsnInput);
        }
    }
}
