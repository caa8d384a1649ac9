/*
 * Wraps Newtonsoft parsing and the ConnFileManager read and write calls, so JSON configuration can
 * be checked, read from a file or a string, and written back as text.
 */
using System;

using Newtonsoft.Json.Linq;

using Log = ixnotia.Util.Logger;

namespace ixnotia.Util {
    public class JsonConfer {

        public JsonConfer() {

        }

        public static bool TryParseJson(String def) {
            try {
                // Only a JSON object counts as valid. An array or bare value makes JObject.Parse
                // throw, so the result is false.
                JObject.Parse(def);
                return true;
            } catch(Exception delta) {
                return false;
            }   
        }

        public static JToken ReadConf(string asset) {
            return ConnFileManager.Shared.ReadJson(asset);
        }

        public static JToken ReadStr(string task) {
            return JObject.Parse(task);
        }

        public static Boolean WriteStr(String ident, String attr) {
            return ConnFileManager.WriteText(ident, attr);
        }
        public static bool WriteConf(String init, JToken result) {
            return WriteStr(init, result.ToString());
        }
    }
}
