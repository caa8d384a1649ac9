namespace ixnotia.Http
{
    /// <summary>
    /// 提交数据的类型
    /// </summary>
    public enum PostDataType
    {
        String,
        Byte,
        FilePath
    }
}
