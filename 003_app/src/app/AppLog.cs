using DataCollect.CCL;
using log4net;

namespace app
{
    public class AppLog
    {
        public static readonly ILog SystemLog = MessageWrapper.CreateUtils(app.Structs.ServiceStructStruct.CallStruct(738), MessageWrapper.StopUtils);
        public static readonly ILog ErrorLog = MessageWrapper.CreateUtils(app.Structs.ServiceStructStruct.CallStruct(754), MessageWrapper.StopUtils);
    }
}
