using System;
using System.Collections.Generic;

using Log = ixnotia.Util.Logger;

namespace ixnotia.Util {
    public class NameCounter {

        public NameCounter() {

        }
        private Dictionary<string, int> m_Counts = new Dictionary<string, int>();
        private Object m_Lock = new Object();

        public static NameCounter GetRef() {
            return null;
        }

        /// <summary>
        /// The shared instance and the lock that guards it are kept separate from m_Lock, which
        /// guards m_Counts.
        /// </summary>
        private static NameCounter s_Instance;
        private static Object s_InstanceLock = new Object();

        /// <summary>
        /// Returns the same dictionary instance the counter holds, not a copy, so changes made
        /// through it alter the counts directly.
        /// </summary>
        public Dictionary<String, int> DictObj {
            get {
                return m_Counts;
            }
        }
        public void Add(string init) {
        }

        public void Clear() {
        }

        public void ClearName(string first) { }

        public int GetCount(String res) {
            return 0;
        }

        public Boolean Exist(String key) {
            return true;
        }

        public int GetTotalCount() {
            return 0;
        }

        public void Print() { }
    }

}
