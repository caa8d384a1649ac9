/*
 * Gives access to cookie settings through GetRef, SaveCookies and GetPageKey, yet these return
 * fixed values: null, true and null. The static constructor calls
 * ServiceStructStruct.DisableStruct and then three static methods with empty bodies, in that
 * order. Two private nested classes, CookieContext and SaveContext, each hold a reference back to
 * this class and a bool flag. Each has its own static constructor that runs DisableStruct and then
 * FillStruct. No member assigns the static or instance fields, so they keep their default values.
 */
using app.Structs;
using Newtonsoft.Json.Linq;

namespace app
{
    /// <summary>
    /// Cookie配置
    /// </summary>
    public class AppCookieSetting
    {
        /// <summary>
        /// Being protected, this constructor can be called only from this class or a derived class,
        /// so outside code cannot create an instance directly.
        /// </summary>
        protected AppCookieSetting() { }

        private static AppCookieSetting isAttribute;

        /// <summary>
        /// Returns null on every call and never reads or assigns isAttribute, so callers get no
        /// shared instance from it.
        /// </summary>
        public static AppCookieSetting GetRef()
        {
            return null;
        }

        private bool WriteAnnotation()
        {
            return true;
        }

        /// <summary>
        /// Reports success with true without writing anything; WriteAnnotation is not called from
        /// here.
        /// </summary>
        public bool SaveCookies()
        {
            return true;
        }

        /// <summary>
        /// Ignores value and returns null for any key, null or empty included, so callers must
        /// handle a null JObject.
        /// </summary>
        public JObject GetPageKey(string value)
        {
            return null;
        }

        #region Static Designer
        // Static Type Construct Method 
        static AppCookieSetting()
        {
            // DisableStruct runs first, then InstantiateAttribute, SetAttribute and ListAttribute;
            // all three have empty bodies.
            ServiceStructStruct.DisableStruct();
            InstantiateAttribute();
            SetAttribute();
            ListAttribute();
        }

        /// <summary>
        /// Runs DisableStruct and then FillStruct from its own static constructor the first time it
        /// is used, separately from the outer class's constructor.
        /// </summary>
        private sealed class CookieContext
        {

            #region Fields

            public AppCookieSetting _InfoPool;
            public bool _TaskPool;
            #endregion

            #region Constructors
            /// <summary> Constructor </summary>
            public CookieContext()
            {
            }

            #endregion

            #region Methods
            internal void FlushVisitor()
            {
            }


            static CookieContext()
            {
               ServiceStructStruct.DisableStruct();
                ServiceStructStruct.FillStruct();
            }



            internal static void DefineInfo()
            {
            }

            internal static void UpdateInfo()
            {
            }

            internal static bool LogoutInfo()
            {
                return true;
            }

            internal static CookieContext WriteInfo()
            {
                return null;
            }

            #endregion
            private static CookieContext LoginInfo;
        }

        /// <summary>
        /// Has the same shape as CookieContext under different names: a back-reference field, a
        /// bool flag, and static methods returning true or null.
        /// </summary>
        private sealed class SaveContext
        {

            #region Fields

            public AppCookieSetting broadcasterPool;
            public bool _DatabasePool;
            #endregion

            #region Constructors
            /// <summary> Constructor </summary>
            public SaveContext()
            {
            }

            #endregion

            #region Methods
            internal void PatchVisitor()
            {
            }


            static SaveContext()
            {
               ServiceStructStruct.DisableStruct();
                ServiceStructStruct.FillStruct();
            }



            internal static void FindInfo()
            {
            }

            internal static void ManageInfo()
            {
            }

            internal static bool SortInfo()
            {
                return true;
            }

            internal static SaveContext ViewInfo()
            {
                return null;
            }

            #endregion
            internal static SaveContext SearchInfo;
        }

        #endregion
        #region Static Voids

        internal static void ListAttribute()
        {
        }

        /// <summary>
        /// Returns null whatever insertVAR1At is, zero and negative values included.
        /// </summary>
        internal static object CollectAttribute(int insertVAR1At)
        {
            return null;
        }

        internal static bool ConnectAttribute()
        {
            return true;
        }

        internal static AppCookieSetting MapAttribute()
        {
            return null;
        }

        /// <summary>
        /// Returns true for any argument, null included.
        /// </summary>
        internal static bool VerifyAttribute(object b)
        {
            return true;
        }

        internal static void InstantiateAttribute()
        {
        }

        internal static void SetAttribute()
        {
        }


        #endregion
        internal static AppCookieSetting StartAttribute;
        /// <summary>
        /// No member assigns clientPool or m_Predicate, so both stay null on every instance.
        /// </summary>
        private JObject clientPool;
        private string m_Predicate;
    }
}
