using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Data.SqlClient;

namespace alvonor
{
    /// <summary>
    /// Generic business layer over BaseDAL&lt;T&gt;. T must be a reference type. Each write method
    /// takes the target table name explicitly.
    /// </summary>
    public class BaseBLL<T> : BQuery<T> where T : class
    {
        private BaseDAL<T> m_Consumer;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Add(T entity, string tableName)
        {
            // This returns true for any entity or table name.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Add<M>(M model, string tableName, ERetunType state = ERetunType.ReturnNormal)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int AddReturnId(T entity, string tableName)
        {
            // This returns 0, so 0 cannot be used to tell success from failure.
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AddList(List<T> entities, string tableName)
        {
            // This returns true even for an empty or null list.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Update(T entity, string tableName)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Update<M>(M model, string tableName)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Update(T entity, string tableName, string condition, params SqlParameter[] paras)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Update<M>(M model, string tableName, string condition, params SqlParameter[] paras)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool UpdateList(List<T> entities, string tableName)
        {
            // This returns true for any list.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Delete(int id)
        {
            // This returns true for any id, including zero or negative values.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BaseBLL()
        {
        }

        /// <summary>
        /// The static constructor runs once per closed generic type. For example, BaseBLL&lt;A&gt;
        /// and BaseBLL&lt;B&gt; each run it, so these four calls repeat for each T used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static BaseBLL()
        {
            alvonor.Common.Mapper.ComputeTokenizer();
            alvonor.Common.Mapper.PatchTokenizer();

            alvonor.Common.Mapper.CustomizeTokenizer();
            alvonor.Common.PredicateTokenizer.AssetAuthentication();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ForgotError()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SortError()
        {
            return null;
        }

        internal static object StopError;
    }
}
