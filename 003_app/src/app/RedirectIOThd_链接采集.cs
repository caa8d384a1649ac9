/*
 * Separates link collection from saving. Collectors put A1688LinkModel items into a static
 * ConcurrentQueue from any thread. An endless loop started by Start drains the queue about once a
 * second, passing each item to A1688LinkBLL.Add and logging before and after. All state is static,
 * so every caller shares one queue and one data-access object. Links are saved only after Start
 * has been called. IsRunning is a flag that callers set and read; the loop runs regardless of it.
 */
using DataCollect.Helper;
using DataCollect.Models;
using DevExpress.XtraEditors;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace app
{
    //定义 边采集，边 入库类
    public partial class RedirectIOThd_链接采集
    {
        /// <summary>
        /// Thread-safe FIFO, so producers can enqueue while the loop drains without extra locking.
        /// </summary>
        private static ConcurrentQueue<A1688LinkModel> queue = new ConcurrentQueue<A1688LinkModel>();
        private static bool _isRunning = false;
        private static RedirectIOThd_链接采集 NewMessage;
        /// <summary>
        /// 保存链接用的数据访问对象
        /// </summary>
        private static A1688LinkBLL bll = new A1688LinkBLL();

        /// <summary>
        /// The value last set; false until set.
        /// </summary>
        public static bool IsRunning
        {
            get
            {
                return _isRunning;
            }
            set { _isRunning = value; }
        }

        static RedirectIOThd_链接采集()
        {
            Structs.ServiceStructStruct.DisableStruct();
            FillMessage();
            EnableMessage();
            Instances.ClassTokenizerInstance.CalculateExporter();
        }

        /// <summary>
        /// Enqueues one link for the save loop, which saves it on its next pass.
        /// </summary>
        public static void PushData(A1688LinkModel param)
        {
            queue.Enqueue(param);
        }

        /// <summary>
        /// Enqueues in list order, one item at a time; a null list throws at the foreach.
        /// </summary>
        public static void PushDataList(List<A1688LinkModel> lstParam)
        {
            foreach (A1688LinkModel param in lstParam)
            {
                PushData(param);
            }
        }

        /// <summary>
        /// Each pass waits one second, drains everything queued, then yields 10 ms. A link pushed
        /// just after a drain is therefore saved about 1.01 s later, plus the time to save the
        /// links ahead of it.
        /// </summary>
        async public static void Start()
        {
            while (true)
            {
                // The queue is kept across passes, so no link pushed between passes is lost.
                await SaveQueuedAsync(m =>
                {
                    // The log lines bracket each save with the item's sMd5Id, so a save that never
                    // finishes shows a start line with no matching completion line.
                    AppLog.SystemLog.Info("开始保存：" + m.sMd5Id);
                    bll.Add(m);
                    AppLog.SystemLog.Info("保存完成：" + m.sMd5Id);
                }, async () =>
                {
                    await System.Threading.Tasks.Task.Delay(1000);
                });

                await System.Threading.Tasks.Task.Delay(10);
            }
        }

        /// <summary>
        /// 一轮保存：先等待，再逐条取出队列中的链接交给保存方法
        /// </summary>
        private static async System.Threading.Tasks.Task SaveQueuedAsync(Action<A1688LinkModel> save, Func<System.Threading.Tasks.Task> wait)
        {
            // Waiting first lets several pushes build up into one batch.
            await wait();
            // Ends when the queue is empty; links enqueued while the batch is being saved are
            // taken in the same pass.
            while (queue.TryDequeue(out A1688LinkModel m))
            {
                save(m);
            }
        }

        internal static bool PopMessage()
        {
            return true;
        }

        internal static RedirectIOThd_链接采集 CreateMessage()
        {
            return null;
        }

        internal static void EnableMessage()
        {
        }

        internal static void InitMessage()
        {
        }

        internal static void FillMessage()
        {
        }
    }
}
