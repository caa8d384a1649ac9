using app.Structs;
using DataCollect.CCL;

namespace app
{
    public class AppUtils
    {
        /// <summary>
        /// 启动服务：建文件夹、写配置、载入内存
        /// </summary>
        public static void Run()
        {
            AppStart.GetRef().SetLog(AppLog.SystemLog);
            AppStart.GetRef().DoStart();
        }

        static AppUtils()
        {
            ServiceStructStruct.DisableStruct();
            ServiceStructStruct.FillStruct();
        }
    }
}
