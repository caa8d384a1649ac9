/*
 * Exposes insert, update and delete for T by forwarding each call to the one BaseDAL<T> held per
 * instance. Every forward goes through the Dal property, which first copies this object's
 * ConnectStr onto the DAL, so the connection string in effect at call time is the one used. Add
 * turns the DAL's integer into a bool, while AddReturnId and Add<M> hand the integer back
 * unchanged.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Data.SqlClient;

namespace alvonor
{
    /// <summary>
    /// Generic business layer over BaseDAL&lt;T&gt;. T must be a reference type. Each write method
    /// takes the target table name explicitly; Delete uses the name of T. The DAL works on this
    /// object's ConnectStr.
    /// </summary>
    public class BaseBLL<T> : BQuery<T> where T : class
    {
        private BaseDAL<T> m_Dal;

        private BaseDAL<T> Dal
        {
            get
            {
                // Assigned on every access rather than once in the constructor, so a ConnectStr
                // changed after construction still reaches the DAL.
                m_Dal.ConnectStr = ConnectStr;
                return m_Dal;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Add(T entity, string tableName)
        {
            // Any positive result counts as success: a DAL result of 1 gives true, while 0 or a
            // negative value gives false.
            return Dal.Add(entity, tableName) > 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Add<M>(M model, string tableName, ERetunType state = ERetunType.ReturnNormal)
        {
            return Dal.Add<M>(model, tableName, state);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int AddReturnId(T entity, string tableName)
        {
            // The value the DAL returns in ReturnLastId mode is passed through as is, with no > 0
            // test as in Add.
            return Dal.Add(entity, tableName, ERetunType.ReturnLastId);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool AddList(List<T> entities, string tableName)
        {
            return Dal.AddList(entities, tableName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Update(T entity, string tableName)
        {
            return Dal.Update(entity, tableName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Update<M>(M model, string tableName)
        {
            return Dal.Update<M>(model, tableName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Update(T entity, string tableName, string condition, params SqlParameter[] paras)
        {
            // When the caller writes no paras, C# passes an empty array, not null.
            return Dal.Update(entity, tableName, condition, paras);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Update<M>(M model, string tableName, string condition, params SqlParameter[] paras)
        {
            return Dal.Update<M>(model, tableName, condition, paras);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool UpdateList(List<T> entities, string tableName)
        {
            return Dal.UpdateList(entities, tableName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Delete(int id)
        {
            // 逻辑删除
            return Dal.Delete(id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BaseBLL()
        {
            // The Dal property dereferences this field, so it must be set before any forwarding
            // method runs.
            m_Dal = new BaseDAL<T>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static BaseBLL()
        {
            // A static constructor of a generic class runs once per closed type, so BaseBLL<A> and
            // BaseBLL<B> each run these calls on first use.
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
