using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace ixnotia.Managers
{
    /// <summary>
    /// 代理调用：取得类型所在的程序集
    /// </summary>
    internal static class CollectionModel
    {
        internal static Func<Type, Assembly> AssetPrototype = t => t.Assembly;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Assembly ViewMerchant(Type type, Func<Type, Assembly> proxy)
        {
            // Returns whatever proxy returns. A null proxy throws NullReferenceException.
            return proxy(type);
        }
    }
}
