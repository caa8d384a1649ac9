namespace DataCollect.Helper.Interface
{
    /// <summary>
    /// 文件服务
    /// </summary>
    public interface IFileService
    {
        /// <summary>
        /// 在程序目录下创建(覆盖)文件
        /// </summary>
        bool CreateFile(string fileName, string content);
    }
}
