/*
 * Wraps a string-to-string dictionary. Adding or indexing overwrites an existing key, and reading
 * a missing key returns a default instead of throwing, empty unless one is given.
 */
using System;
using System.Collections.Generic;

namespace ixnotia.Util {
    public class NameValueDct {

        public NameValueDct() {
            m_Values = new Dictionary<string, string>();
        }

        public void Add(string key, string value) {
            // Indexer assignment replaces a duplicate key, where Dictionary.Add would throw.
            m_Values[key] = value;
        }

        public string this[string key] {
            get {
                // A missing key yields "", so the indexer can't tell an absent key from an empty
                // value; Exist can.
                return GetValue(key);
            }
            set {
                Add(key, value);
            }
        }

        public bool Exist(string key) {
            return m_Values.ContainsKey(key);
        }
        public string GetValue(string key, string defaultValue = "") {
            string value;
            return m_Values.TryGetValue(key, out value) ? value : defaultValue;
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
