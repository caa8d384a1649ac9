/*
 * Holds a product listing's details, such as its page URL, title, prices, seller and image lists,
 * as plain strings. Before first use, a static constructor calls ServiceStructStruct.DisableStruct
 * and then InstantiateProccesor.
 */
using app.Structs;

namespace app
{
    public class ProductInfo
    {
        internal static ProductInfo ConnectProccesor;

        /// <summary>
        /// Runs once per process, before any use of the type; if it throws, every later use of
        /// ProductInfo fails.
        /// </summary>
        static ProductInfo()
        {
            ServiceStructStruct.DisableStruct();
            InstantiateProccesor();
        }

        public string sDetailUrl { get; set; }

        /// <summary>
        /// 商品编号
        /// </summary>
        public string sProductId { get; set; }

        public string sTitle { get; set; }
        public string sDeliveryAddr { get; set; }
        /// <summary>
        /// Counts and prices are stored as text, so callers must parse them before doing
        /// arithmetic.
        /// </summary>
        public string sStartCount { get; set; }
        public string sAllSaledCount { get; set; }
        public string sBatchOrgPrice { get; set; }
        public string sCompanyName { get; set; }
        public string sOfferUnit { get; set; }
        public string sShopName { get; set; }
        public string sCoreAttrs { get; set; }
        public string sFirstPrice { get; set; }
        public string sHeadImgList { get; set; }
        public string sDetailImgList { get; set; }

        internal static bool MapProccesor() => true;
        internal static ProductInfo ListProccesor() => null;
        internal static void CollectProccesor() { }
        internal static void VerifyProccesor() { }
        internal static void InstantiateProccesor() { }
    }
}
