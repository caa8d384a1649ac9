/*
 * Keeps one license model and one product model in static fields shared across the program; each
 * stays null until some caller assigns it through its property.
 */
using bstlib;
using DataCollect.Conf;
using app.Structs;

namespace app
{
    public class ClientDataConf
    {
		#region 公共数据

		private static DataCollect.Models.LicenseModel m_LicenseModel = null;
		private static Cross.Models.ProductModel m_ProductModel = null;
        #endregion 公共数据
        static ClientDataConf UpdateTest;

		public static DataCollect.Models.LicenseModel LicenseObj
		{
			get { return m_LicenseModel; }
			set { m_LicenseModel = value; }
		}

		public static Cross.Models.ProductModel ProductObj
		{
			get { return m_ProductModel; }
			set { m_ProductModel = value; }
		}

        /// <summary>
        /// Runs once, before the first access to either property.
        /// </summary>
        static ClientDataConf()
        {
			ServiceStructStruct.DisableStruct();
			ServiceStructStruct.FillStruct();
        }
    }
}
