namespace alvonor
{
    /// <summary>
    /// BaseBLL&lt;T&gt; 与 BaseDAL&lt;T&gt; 的共同基类
    /// </summary>
    public class BQuery<T> where T : class
    {
    }
}
