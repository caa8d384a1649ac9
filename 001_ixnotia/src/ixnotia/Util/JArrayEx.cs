/*
 * Converts in both directions between a List<T> and a Newtonsoft JArray, keeping element order.
 */
using System.Collections.Generic;

using Newtonsoft.Json.Linq;

namespace ixnotia.Util {
    public class JArrayEx<T> {

        public JArrayEx() {
            
        }

        public static JArray ListToJArray(List<T> reference) {
            JArray jarr = new JArray();
            reference.ForEach(delegate(T refer) {
                jarr.Add(refer);
            });
            return jarr;
        }

        public static List<T> JArrayToList(JArray init) {
            List<T> tlist = new List<T>();
            int arr_len = init.Count;
            for (int i = 0; i < arr_len; i++) {
                var t = init[i];
                // Value<T> converts each token to T. An element that can't convert throws, and no
                // partial list is returned.
                tlist.Add(t.Value<T>());
            }
            return tlist;
        }
    }
}
