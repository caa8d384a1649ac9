using app.Structs;
using Cross.Models;
using DataCollect.CCL;
using System.Collections.Concurrent;
using System.Security.AccessControl;

namespace app
{
    public class GlobalData
    {
        static GlobalData()
        {
            ServiceStructStruct.DisableStruct();
            ServiceStructStruct.FillStruct();
        }
        private static Product2024Model _product;

        public static Product2024Model ProductObj
        {
            get { return _product; }
            set { _product = value; }
        }
    }
}
