namespace ixnotia.Http
{
    /// <summary>
    /// 一次请求的结果
    /// </summary>
    public class HttpResult
    {
    }
}
