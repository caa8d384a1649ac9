namespace DataCollect.CCL
{
    public class UserCCL
    {
    }
}
