using app.Structs;
using DataCollect.CCL;
using log4net;
using Newtonsoft.Json;

namespace app
{
    public class AppInit
    {
        public static void Init()
        {
            AppLog.SystemLog.Info("载入内存");            
        }

        static AppInit()
        {
            ServiceStructStruct.DisableStruct();
            ServiceStructStruct.FillStruct();
        }
    }
}
