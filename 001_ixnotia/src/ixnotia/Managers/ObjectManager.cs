/*
 * Holds two static objects, and on first use builds m_ParserTag. The static constructor calls
 * WrapperTag.CalculateTag and four empty Role methods, then chains three ViewMerchant calls. The
 * type handle of ObjectManager goes through WatcherThread.ViewMerchant with ConnectMerchant. That
 * result goes through CollectionModel.ViewMerchant with AssetPrototype, and the final step is
 * ExpressionModel.ViewMerchant with ResetPrototype. The remaining static methods either have empty
 * bodies or return a constant.
 */
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;

namespace ixnotia.Managers
{
    /// <summary>
    /// 对象管理器
    /// </summary>
    class ObjectManager
    {
        internal static object m_ParserTag;

        /// <summary>
        /// Unlike m_ParserTag, this field is not set by the static constructor.
        /// </summary>
        internal static object InitRole;
        /// <summary>
        /// 切入主系统任务
        /// </summary>
        /// <param name="typemdt"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ChangeTask(int typemdt)
        { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObjectManager() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static ObjectManager() {
            WrapperTag.CalculateTag();
            ReflectRole();
            CloneRole();
            StopRole();
            SetupRole();
            m_ParserTag = ExpressionModel.ViewMerchant(CollectionModel.ViewMerchant(WatcherThread.ViewMerchant(typeof(ObjectManager).TypeHandle, WatcherThread.ConnectMerchant), CollectionModel.AssetPrototype), ExpressionModel.ResetPrototype);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool RegisterRole()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ObjectManager ComputeRole()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloneRole()
        { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetupRole()
        { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ReflectRole()
        { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void StopRole()
        { }
    }
}
