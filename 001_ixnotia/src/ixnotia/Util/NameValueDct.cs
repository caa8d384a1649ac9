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
        }

        public string this[string def] {
            get {
                return null;
            }
            set {
            }
        }

        public bool Exist(string info) {
            return true;
        }
        /// <summary>
        /// The optional second argument defaults to an empty string.
        /// </summary>
        public string GetValue(string key, string selection = "") {
            return null;
        }
        public void Clear() {
            m_Values.Clear();
        }

        public Int32 Length {
            get {
                return 0;
            }
        }

        public void Print() { }

        private Dictionary<string, string> m_Values;
    }
}
