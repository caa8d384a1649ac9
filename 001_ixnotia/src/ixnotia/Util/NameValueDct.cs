using System;
using System.Collections.Generic;

namespace ixnotia.Util {
    public class NameValueDct {

        /// <summary>
        /// The backing dictionary is created here, so Clear can be called right after construction.
        /// </summary>
        public NameValueDct() {
            m_Values = new Dictionary<string, string>();
        }

        public void Add(string def, string result) {
            m_Values[def] = result;
        }

        public string this[string def] {
            get {
                return GetValue(def);
            }
            set {
                Add(def, value);
            }
        }

        public bool Exist(string info) {
            return m_Values.ContainsKey(info);
        }
        /// <summary>
        /// The optional second argument defaults to an empty string.
        /// </summary>
        public string GetValue(string key, string selection = "") {
            string value;
            return m_Values.TryGetValue(key, out value) ? value : selection;
        }
        public void Clear() {
            m_Values.Clear();
        }

        public Int32 Length {
            get {
                return m_Values.Count;
            }
        }

        public void Print() {
            m_Values.Print("NameValueDct");
        }

        private Dictionary<string, string> m_Values;
    }
}
