using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Windows.Forms;

namespace app
{
    public class RedirectIOThd_SKU采集
    {
        private static ConcurrentQueue<DataCollect.Models.A1688SkuModel> _PublisherVisitor = null;
        public static void PushData(DataCollect.Models.A1688SkuModel init)
        {
            _PublisherVisitor.Enqueue(init);
        }
        /// <summary>
        /// Items are enqueued one at a time in list order, so records pushed from other threads may
        /// interleave with them. A null list throws before anything is queued.
        /// </summary>
        public static void PushDataList(List<DataCollect.Models.A1688SkuModel> init)
        {
            foreach(var item in init)
            {
                _PublisherVisitor.Enqueue(item);
            }
        }
        private static bool _CandidateVisitor = default(bool);
     
        /// <summary>
        /// The getter always reports true, and assignments are discarded.
        /// </summary>
        public static bool IsRunning
        {
            get
            {
                        return true; 
             }
            set { }

        }

        public static async void Start()
        {
                
        }

        internal static RedirectIOThd_SKU采集 CancelProccesor = null;
   
        /// <summary>
        /// The static constructor runs once, before any static member is first used, so the queue
        /// always exists by the time PushData or PushDataList enqueues.
        /// </summary>
        static RedirectIOThd_SKU采集()
        {
            InitProccesor();
            CreateProccesor();
            EnableProccesor();
            _PublisherVisitor = new ConcurrentQueue<DataCollect.Models.A1688SkuModel>();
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
