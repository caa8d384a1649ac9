using System.Collections.Generic;
using System.Data.SqlClient;

namespace alvonor
{
    /// <summary>
    /// Every operation in this class returns a fixed result. Add always returns 0 and the others
    /// always return true, so callers cannot detect a failure.
    /// </summary>
    public class BaseDAL<T> : BQuery<T> where T : class
    {
        #region 增加记录
        /// <summary>
        /// The condition defaults to an empty string, and the return type defaults to ReturnNormal.
        /// </summary>
        public int Add(T model, string condition="", ERetunType retunType = ERetunType.ReturnNormal)
        {
            return 0;
        }

        public int Add<M>(M model, string condition, ERetunType retunType = ERetunType.ReturnNormal)
        {
            return 0;
        }

        public bool AddList(List<T> moduleList, string idFiled)
        {
            return true;
        }
        #endregion

        #region 更新记录
        public bool Update(T model, string condition)
        {
            return true;
        }

        public bool Update<M>(M model, string condition)
        {
            return true;
        }

        public bool Update(T model, string condition, string updateFields, params SqlParameter[] sqlPampers)
        {
            return true;
        }

        public bool Update<M>(M model, string condition, string updateFields, params SqlParameter[] sqlPampers)
        {
            return true;
        }

        public bool UpdateList(List<T> sqlList, string tableName)
        {
            return true;
        }
        #endregion

        #region 删除记录
        /// <summary>
        /// Deletion defaults to LogicalDelete rather than a physical delete.
        /// </summary>
        public bool Delete(int id, EDeleteType recordType = EDeleteType.LogicalDelete)
        {
            return true;
        }

        public bool Delete(string condition, SqlParameter[] sqlPampers, EDeleteType recordType = EDeleteType.LogicalDelete)
        {
            return true;
        }

        public bool DeleteList(List<int> sqlList, EDeleteType recordType)
        {
            return true;
        }
        #endregion

        #region 逻辑删除记录
        /// <summary>
        /// isActived is passed as an int flag, not a bool.
        /// </summary>
        public bool SetRecordActive(T model, int isActived)
        {
            return true;
        }
        #endregion
    }
}
