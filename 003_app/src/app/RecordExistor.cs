/*
 * Keeps one process-wide set of ids already seen, so each product link or SKU is counted once per
 * session. GetRef creates the single instance lazily under lockobj. The two ExistRecord methods
 * add an id to the shared RecordIdSet under that same lock and report whether it was already
 * there, and ClearSession empties the set. Link ids and SKU ids go into one set, so a product id
 * equal to some SKU's id counts as a repeat.
 */
using DataCollect.Helper;
using DataCollect.Models;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace app
{
    public class RecordExistor
    {
        /// <summary>
        /// 链接集合 只判断链接是否标记保存，并不检查文件
        /// </summary>
        public HashSet<string> RecordIdSet { get; set; } = new HashSet<string>();
        /// <summary>
        /// 单例实例
        /// </summary>
        static RecordExistor _instance = null;
        /// <summary>
        /// 进程锁
        /// </summary>
        static object lockobj = new object();

        internal static RecordExistor QueryMessage;

        public void ClearSession()
        {
            RecordIdSet.Clear();
        }

        static RecordExistor()
        {
            Structs.ServiceStructStruct.DisableStruct();
            CancelMessage();
            DeleteMessage();
            AwakeMessage();
        }

        /// <summary>
        /// Protected, so outside code obtains the shared instance through GetRef.
        /// </summary>
        protected RecordExistor() { }

        /// <summary>
        /// 先获的一个实例
        /// </summary>
        /// <returns></returns>
        public static RecordExistor GetRef()
        {
            // The lock makes two first callers on different threads still get one instance.
            lock (lockobj)
            {
                if (_instance == null)
                    _instance = new RecordExistor();
                return _instance;
            }
        }

        /// <summary>
        /// 链接(按产品Id)已标记时返回true；否则标记它并返回false
        /// </summary>
        public bool ExistRecord_链接(A1688LinkModel model)
        {
            lock (lockobj)
            {
                // HashSet.Add returns false for a duplicate. For id "A", the first call adds it
                // and returns false, and the second returns true. A null id counts as one more
                // entry.
                return RecordIdSet.Add(model.sProductId) == false;
            }
        }

        /// <summary>
        /// SKU(按唯一编码)已标记时返回true；否则标记它并返回false
        /// </summary>
        public bool ExistRecord_SKU(A1688SkuModel model)
        {
            lock (lockobj)
            {
                // Uses the same set and lock as the link check, so marks from both kinds share one
                // namespace.
                return RecordIdSet.Add(model.sMd5Id) == false;
            }
        }

        internal static bool FlushMessage()
        {
            return true;
        }

        internal static RecordExistor ResetMessage()
        {
            return null;
        }

        internal static void DeleteMessage()
        {
        }

        internal static void AwakeMessage()
        {
        }

        internal static object SelectMessage(object value)
        {
            return null;
        }

        internal static object ValidateMessage(object value)
        {
            return null;
        }

        internal static void CancelMessage()
        {
        }
    }
}
