namespace DataCollect.CCL
{
    /// <summary>
    /// This class has no members, so its instances carry no state.
    /// </summary>
    public class LotterCCL
    {
    }
}
