namespace DataCollect.Models
{
    /// <summary>
    /// 授权信息
    /// </summary>
    public class LicenseModel
    {
    }
}
