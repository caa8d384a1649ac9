using System.Collections.Generic;
using System.Diagnostics;

namespace ixnotia.Util
{
    /// <summary>
    /// 按名称保存的 Stopwatch 表
    /// </summary>
    public class RunTimer : Dictionary<string, Stopwatch>
    {
    }
}
