namespace ixnotia.Http
{
    /// <summary>
    /// 页面中的一张图片
    /// </summary>
    public class ImgItem
    {
    }
}
