/*
 * Buffers collected 1688 SKU models and delivers them to the SKU page in batches. Producers
 * enqueue models one at a time or as a list. Start runs a single loop that wakes every second,
 * drains the whole queue into one list and passes it to the current SKU page's AddRows.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace app
{
    public class RedirectIOThd_SKU采集
    {
        /// <summary>
        /// Created in the static constructor, so it exists before the first push; the concurrent
        /// queue lets producers and the delivery loop use it from different threads.
        /// </summary>
        private static ConcurrentQueue<DataCollect.Models.A1688SkuModel> _queue = null;
        public static void PushData(DataCollect.Models.A1688SkuModel model)
        {
            _queue.Enqueue(model);
        }
        public static void PushDataList(List<DataCollect.Models.A1688SkuModel> models)
        {
            foreach(var item in models)
            {
                _queue.Enqueue(item);
            }
        }
        private static bool _isRunning;
     
        /// <summary>
        /// 交付循环是否已开始
        /// </summary>
        public static bool IsRunning
        {
            get
            {
                        return _isRunning; 
             }
            set { _isRunning = value; }

        }

        /// <summary>
        /// 边采集边显示：只开一个循环，每秒把队列中的SKU交给SKU页
        /// </summary>
        public static async void Start()
        {
            if (IsRunning) return;
            IsRunning = true;
            // Setting IsRunning to false ends the loop after its current one-second wait; anything
            // still queued waits for the next Start.
            while (IsRunning)
            {
                await Task.Delay(1000).ConfigureAwait(false);
                List<DataCollect.Models.A1688SkuModel> rows = new List<DataCollect.Models.A1688SkuModel>();
                while (_queue.TryDequeue(out var m)) rows.Add(m);
                // Empty batches are skipped; when no SKU page is current, the drained rows are
                // discarded.
                if (rows.Count > 0) SubFormA1688Sku.CurrentPage?.AddRows(rows);
            }
        }

        internal static RedirectIOThd_SKU采集 CancelProccesor = null;
   
        static RedirectIOThd_SKU采集()
        {
            InitProccesor();
            CreateProccesor();
            EnableProccesor();
            _queue = new ConcurrentQueue<DataCollect.Models.A1688SkuModel>();
        }
        internal static bool NewProccesor()
        {
           return true;
        }
        internal static RedirectIOThd_SKU采集 PopProccesor()
        {
            RedirectIOThd_SKU采集 m_GeneratorProccesor = null;
            return m_GeneratorProccesor;
        }
        internal static void CreateProccesor()
        {
           
        }
        internal static void EnableProccesor()
        {
          
        }
        internal static void InitProccesor()
        {
            
        }
    }
}
