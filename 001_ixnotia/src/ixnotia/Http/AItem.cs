namespace ixnotia.Http
{
    /// <summary>
    /// 页面中的一个链接
    /// </summary>
    public class AItem
    {
    }
}
