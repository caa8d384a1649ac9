namespace app
{
    /// <summary>
    /// 配置名称空间：A1688Spider_ConfNameSpace
    /// </summary>
    public class A1688Spider_ConfNameSpace
    {
        /// <summary>
        /// 搜索关键字显示名
        /// </summary>
        public const string sKeyword = "sKeyword";
        /// <summary>
        /// 丢弃关键字显示名
        /// </summary>
        public const string sDropKeyword = "sDropKeyword";
        /// <summary>
        /// 价格下限显示名
        /// </summary>
        public const string sMinPrice = "sMinPrice";
        /// <summary>
        /// 价格上限显示名
        /// </summary>
        public const string sMaxPrice = "sMaxPrice";
        /// <summary>
        /// 排序方式显示名
        /// </summary>
        public const string sSortIndex = "sSortIndex";
        /// <summary>
        /// 排序类型显示名
        /// </summary>
        public const string sSortType = "sSortType";
        /// <summary>
        /// 总抓取量显示名
        /// </summary>
        public const string sTotalNum = "sTotalNum";
        /// <summary>
        /// 总抓取量显示名
        /// </summary>
        public const string sEveryNum = "sEveryNum";
        /// <summary>
        /// 选项配置注册表路径
        /// </summary>
        public const string checked_options = "checked_options";

        /// <summary>
        /// Initializes a new instance of the <see cref="A1688Spider_ConfNameSpace"/> class.
        /// </summary>
        public A1688Spider_ConfNameSpace()
        {

        }
    }
}
