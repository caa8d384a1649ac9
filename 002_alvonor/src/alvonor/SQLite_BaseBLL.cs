namespace alvonor
{
    /// <summary>
    /// SQLite 业务基类
    /// </summary>
    public class SQLite_BaseBLL<T> where T : class
    {
    }
}
