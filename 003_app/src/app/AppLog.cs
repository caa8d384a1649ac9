using DataCollect.CCL;
using log4net;

namespace app
{
    public class AppLog
    {
        public static readonly ILog SystemLog = MessageWrapper.Invoke(app.Structs.ServiceStructStruct.CallStruct(738), MessageWrapper.LogManagerGetLogger);
        public static readonly ILog ErrorLog = MessageWrapper.Invoke(app.Structs.ServiceStructStruct.CallStruct(754), MessageWrapper.LogManagerGetLogger);
    }
}
