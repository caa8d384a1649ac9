namespace ixnotia.Http
{
    /// <summary>
    /// 一次请求的参数
    /// </summary>
    public class HttpItem
    {
    }
}
