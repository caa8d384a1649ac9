/*
 * Counts how often each name is added, in a dictionary guarded by m_Lock, with a lazily created
 * shared instance from GetRef. A name absent from the dictionary counts as zero. Add inserts or
 * increments, and the clear methods remove the counts for one name or for all of them.
 */
using System;
using System.Collections.Generic;

using Log = ixnotia.Util.Logger;

namespace ixnotia.Util {
    public class NameCounter {

        public NameCounter() {

        }
        private Dictionary<string, int> m_Counts = new Dictionary<string, int>();
        private Object m_Lock = new Object();

        /// <summary>
        /// The instance is created under s_InstanceLock, so concurrent first calls get one
        /// instance. The public constructor still allows separate counters.
        /// </summary>
        public static NameCounter GetRef() {
            lock (s_InstanceLock) {
                if (s_Instance == null)
                    s_Instance = new NameCounter();
                return s_Instance;
            }
        }

        private static NameCounter s_Instance;
        private static Object s_InstanceLock = new Object();

        /// <summary>
        /// Returns the live dictionary itself, so reads and writes made through it are not under
        /// m_Lock.
        /// </summary>
        public Dictionary<String, int> DictObj {
            get {
                return m_Counts;
            }
        }
        public void Add(string name) {
            lock (m_Lock) {
                // GetCount takes m_Lock again, and C# locks are reentrant for the same thread, so
                // this does not block. Example: a count of 2 becomes 3.
                m_Counts[name] = GetCount(name) + 1;
            }
        }

        public void Clear() {
            lock (m_Lock) {
                m_Counts.Clear();
            }
        }

        public void ClearName(string name) {
            lock (m_Lock) {
                m_Counts.Remove(name);
            }
        }

        public int GetCount(String name) {
            lock (m_Lock) {
                int count;
                return m_Counts.TryGetValue(name, out count) ? count : 0;
            }
        }

        public Boolean Exist(String key) {
            lock (m_Lock) {
                return m_Counts.ContainsKey(key);
            }
        }

        public int GetTotalCount() {
            lock (m_Lock) {
                int total = 0;
                foreach (int count in m_Counts.Values)
                    total += count;
                return total;
            }
        }

        public void Print() {
            lock (m_Lock) {
                m_Counts.Print("NameCounter");
            }
        }
    }

}
