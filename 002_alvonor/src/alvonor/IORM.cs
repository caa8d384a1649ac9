using alvonor.Common;

namespace alvonor
{
    /// <summary>
    /// 数据库类型
    /// </summary>
    public enum EDataBaseType
    {
        /// <summary>
        /// Explicit values start at 1, so default(EDataBaseType), which is 0, is not a named
        /// member. Code switching on this type needs a default branch for it.
        /// </summary>
        SqlServerDb = 1, //sqlserver数据库
        MySqlDb = 2, //MySql数据库
        /// <summary>
        /// With no explicit value this follows MySqlDb and becomes 3. Inserting a member above it
        /// would shift that number.
        /// </summary>
        SQLite //SQLite数据库
    };

    #region 枚举类型

    /// <summary>
    /// 数据库中数据存在状况枚举
    /// </summary>
    public enum EDataExistType
    {
        /// <summary>
        /// 存在有效数据
        /// </summary>
        ExistAndEffective = 1,

        /// <summary>
        /// 存在但逻辑上删除
        /// </summary>
        ExistButLogicDeleted = 2,

        /// <summary>
        /// 不存在
        /// </summary>
        NotExist = 3
    };

    /// <summary>
    /// 从数据库中获取数据的查询类型枚举
    /// </summary>
    public enum EDataQueryType
    {
        /// <summary>
        /// 查询所有数据
        /// </summary>
        AllData = 1,

        /// <summary>
        /// 查询有效的数据
        /// </summary>
        ValidData = 2,

        /// <summary>
        /// 查询逻辑上已经删除的数据
        /// </summary>
        LogicDeletedData = 3
    }

    /// <summary>
    /// 执行删除操作的类型枚举
    /// </summary>
    public enum EDeleteType
    {
        /// <summary>
        /// 逻辑删除:不真的从数据库中删除对应数据,只是在数据库中进行标记,程序不再使用
        /// </summary>
        LogicalDelete = 1,

        /// <summary>
        /// 真正删除:从数据库中进行删除操作
        /// </summary>
        RealDelete = 2
    }

    /// <summary>
    /// sql语句操作类型枚举
    /// </summary>
    public enum ESQLOperType
    {
        /// <summary>
        /// insert语句
        /// </summary>
        eSQLOperTypeAdd = 1,

        /// <summary>
        /// update语句
        /// </summary>
        eSQLOperTypeUpdate = 2,

        /// <summary>
        /// delete语句
        /// </summary>
        eSQLOperTypeDelete = 3,

        /// <summary>
        /// select语句
        /// </summary>
        eSQLOperTypeSearch = 4
    }

    /// <summary>
    /// sql语句执行完毕后,返回类型枚举
    /// </summary>
    public enum ERetunType
    {
        /// <summary>
        /// Because numbering starts at 1, an unset ERetunType field holds 0 and matches neither
        /// member.
        /// </summary>
        ReturnNormal = 1, //正常管理过程非insert等,它会返回影响行数
        /// <summary>
        /// Meant only for insert statements, where the caller expects the new record's ID instead
        /// of the affected row count.
        /// </summary>
        ReturnLastId = 2 //为Insert语句执行完毕后使用的返回值,直接取得新插入记录的ID
    }

    #endregion
}
