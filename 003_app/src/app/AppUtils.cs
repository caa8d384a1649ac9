using app.Structs;
using DataCollect.CCL;

namespace app
{
    public class AppUtils
    {
        public static void Run()
        {
        }

        static AppUtils()
        {
            ServiceStructStruct.DisableStruct();
            ServiceStructStruct.FillStruct();
        }
    }
}
