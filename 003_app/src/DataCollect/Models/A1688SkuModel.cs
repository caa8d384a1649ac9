/*
 * Holds one row of the A1688Sku table as a plain data object. The class attributes name that table
 * and nId as its primary key. Every public property is a virtual get/set pair over its own private
 * backing field, tagged with a label, a source field, the table name and a character limit. Apart
 * from nId, every value is a string, counts and prices included. The static constructor calls
 * ServiceStructStruct.DisableStruct and then FillStruct once, before the type is first used. The
 * other static helpers return fixed values.
 */
using app.Structs;
using ixnotia.Util;
using System;
using System.Runtime.Serialization;


namespace DataCollect.Models
{
    /// <summary>
    /// A1688Sku模型类                                                                                
    /// </summary>
    [Serializable]
    [Table("A1688Sku")]
    [PrimaryKey("nId")]
    [DataContract]
    public class A1688SkuModel
    {
        /// <summary>
        /// Each backing field serves exactly one property below, and no other member reads or
        /// writes it. [Serializable] lets field-based formatters copy these private fields, while
        /// the DataContract serializer uses only the [DataMember] properties instead.
        /// </summary>
        private int _nId;
        /// <summary>
        /// Like every string field here, this starts as null on a new instance and stays null until
        /// its property is set.
        /// </summary>
        private string _sMd5Id;
        private string _sProductId;
        private string _sTitle;
        /// <summary>
        /// The counts, prices and stock in this and the following fields are kept as text, not
        /// numbers, so callers must parse them before doing any arithmetic or comparison.
        /// </summary>
        private string _sAllSaledCount;
        private string _sCompanyName;
        private string _sSkuId;
        private string _sSkuInfo;
        private string _sSkuInfoEx;
        private string _sBatchOrgPrice;
        private string _sPrice;
        private string _sPrmPrice;
        private string _sStockCount;
        private string _sSaleCount;
        private string _sDeliveryAddr;
        private string _sPostage;
        private string _sWangWang;
        private string _sShopName;
        private string _sDetailUrl;
        private string _sCoreAttrs;
        private string _sSkuImg;
        private string _sHeadImgList;
        private string _sDetailImgList;
        /// <summary>
        /// The collection time is stored as a string of at most 30 characters per its attribute,
        /// not as a DateTime, so its format is whatever the caller writes.
        /// </summary>
        private string _sInsertTime;

        /// <summary>
        /// 自增序列
        /// </summary>
        [Remark("nId"), ComeField("nId"), ComeFrom("A1688Sku"),
        CharsCountLimit(0),  HasNewName(false)]
        [DataMember]
        public virtual int nId
        {
            // nId is the only int property and the one named by PrimaryKey, and its
            // CharsCountLimit is 0 unlike the string fields; a new instance reads 0 here until the
            // setter runs.
            get { return _nId; }
            set { _nId = value; }
        }

        /// <summary>
        /// 唯一编码
        /// </summary>
        [Remark("唯一编码"), ComeField("sMd5Id"), ComeFrom("A1688Sku"),
        CharsCountLimit(50),  HasNewName(false)]
        [DataMember]
        public virtual string sMd5Id
        {
            // The setter stores any value as given, including null, empty or a string longer than
            // the 50 recorded in CharsCountLimit; nothing in this class checks or trims it.
            get { return _sMd5Id; }
            set { _sMd5Id = value; }
        }

        /// <summary>
        /// 产品Id
        /// </summary>
        [Remark("产品Id"), ComeField("sProductId"), ComeFrom("A1688Sku"),
        CharsCountLimit(50),  HasNewName(false)]
        [DataMember]
        public virtual string sProductId
        {
            get { return _sProductId; }
            set { _sProductId = value; }
        }

        /// <summary>
        /// 标题
        /// </summary>
        [Remark("标题"), ComeField("sTitle"), ComeFrom("A1688Sku"),
        CharsCountLimit(100),  HasNewName(false)]
        [DataMember]
        public virtual string sTitle
        {
            get { return _sTitle; }
            set { _sTitle = value; }
        }

        /// <summary>
        /// 总销量
        /// </summary>
        [Remark("总销量"), ComeField("sAllSaledCount"), ComeFrom("A1688Sku"),
        CharsCountLimit(50),  HasNewName(false)]
        [DataMember]
        public virtual string sAllSaledCount
        {
            get { return _sAllSaledCount; }
            set { _sAllSaledCount = value; }
        }

        /// <summary>
        /// 公司名
        /// </summary>
        [Remark("公司名"), ComeField("sCompanyName"), ComeFrom("A1688Sku"),
        CharsCountLimit(50),  HasNewName(false)]
        [DataMember]
        public virtual string sCompanyName
        {
            get { return _sCompanyName; }
            set { _sCompanyName = value; }
        }

        /// <summary>
        /// skuId
        /// </summary>
        [Remark("skuId"), ComeField("sSkuId"), ComeFrom("A1688Sku"),
        CharsCountLimit(50),  HasNewName(false)]
        [DataMember]
        public virtual string sSkuId
        {
            get { return _sSkuId; }
            set { _sSkuId = value; }
        }

        /// <summary>
        /// sku信息
        /// </summary>
        [Remark("sku信息"), ComeField("sSkuInfo"), ComeFrom("A1688Sku"),
        CharsCountLimit(50),  HasNewName(false)]
        [DataMember]
        public virtual string sSkuInfo
        {
            get { return _sSkuInfo; }
            set { _sSkuInfo = value; }
        }

        /// <summary>
        /// sku扩展信息
        /// </summary>
        [Remark("sku扩展信息"), ComeField("sSkuInfoEx"), ComeFrom("A1688Sku"),
        CharsCountLimit(50),  HasNewName(false)]
        [DataMember]
        public virtual string sSkuInfoEx
        {
            get { return _sSkuInfoEx; }
            set { _sSkuInfoEx = value; }
        }

        /// <summary>
        /// 起批价
        /// </summary>
        [Remark("起批价"), ComeField("sBatchOrgPrice"), ComeFrom("A1688Sku"),
        CharsCountLimit(50),  HasNewName(false)]
        [DataMember]
        public virtual string sBatchOrgPrice
        {
            get { return _sBatchOrgPrice; }
            set { _sBatchOrgPrice = value; }
        }

        /// <summary>
        /// 价格
        /// </summary>
        [Remark("价格"), ComeField("sPrice"), ComeFrom("A1688Sku"),
        CharsCountLimit(50),  HasNewName(false)]
        [DataMember]
        public virtual string sPrice
        {
            // sPrice, sBatchOrgPrice and sPrmPrice are three separate strings with no link kept
            // between them, so setting one never changes the others.
            get { return _sPrice; }
            set { _sPrice = value; }
        }

        /// <summary>
        /// 促销价
        /// </summary>
        [Remark("促销价"), ComeField("sPrmPrice"), ComeFrom("A1688Sku"),
        CharsCountLimit(50),  HasNewName(false)]
        [DataMember]
        public virtual string sPrmPrice
        {
            get { return _sPrmPrice; }
            set { _sPrmPrice = value; }
        }

        /// <summary>
        /// 库存数量
        /// </summary>
        [Remark("库存数量"), ComeField("sStockCount"), ComeFrom("A1688Sku"),
        CharsCountLimit(50),  HasNewName(false)]
        [DataMember]
        public virtual string sStockCount
        {
            get { return _sStockCount; }
            set { _sStockCount = value; }
        }

        /// <summary>
        /// 销量
        /// </summary>
        [Remark("销量"), ComeField("sSaleCount"), ComeFrom("A1688Sku"),
        CharsCountLimit(50),  HasNewName(false)]
        [DataMember]
        public virtual string sSaleCount
        {
            get { return _sSaleCount; }
            set { _sSaleCount = value; }
        }

        /// <summary>
        /// 地址
        /// </summary>
        [Remark("地址"), ComeField("sDeliveryAddr"), ComeFrom("A1688Sku"),
        CharsCountLimit(50),  HasNewName(false)]
        [DataMember]
        public virtual string sDeliveryAddr
        {
            get { return _sDeliveryAddr; }
            set { _sDeliveryAddr = value; }
        }

        /// <summary>
        /// 售后服务
        /// </summary>
        [Remark("售后服务"), ComeField("sPostage"), ComeFrom("A1688Sku"),
        CharsCountLimit(50),  HasNewName(false)]
        [DataMember]
        public virtual string sPostage
        {
            // The Remark label on this property does not match its name; code that reads the
            // attribute gets the label, while serializers and the getter use the name sPostage.
            get { return _sPostage; }
            set { _sPostage = value; }
        }

        /// <summary>
        /// 旺旺
        /// </summary>
        [Remark("旺旺"), ComeField("sWangWang"), ComeFrom("A1688Sku"),
        CharsCountLimit(50),  HasNewName(false)]
        [DataMember]
        public virtual string sWangWang
        {
            get { return _sWangWang; }
            set { _sWangWang = value; }
        }

        /// <summary>
        /// 店铺名
        /// </summary>
        [Remark("店铺名"), ComeField("sShopName"), ComeFrom("A1688Sku"),
        CharsCountLimit(100),  HasNewName(false)]
        [DataMember]
        public virtual string sShopName
        {
            get { return _sShopName; }
            set { _sShopName = value; }
        }

        /// <summary>
        /// 详情URL
        /// </summary>
        [Remark("详情URL"), ComeField("sDetailUrl"), ComeFrom("A1688Sku"),
        CharsCountLimit(200),  HasNewName(false)]
        [DataMember]
        public virtual string sDetailUrl
        {
            // The limits grow with the expected content: 200 for this URL, 500 for sCoreAttrs and
            // sSkuImg, and 8000 for each image list.
            get { return _sDetailUrl; }
            set { _sDetailUrl = value; }
        }

        /// <summary>
        /// 核心属性
        /// </summary>
        [Remark("核心属性"), ComeField("sCoreAttrs"), ComeFrom("A1688Sku"),
        CharsCountLimit(500),  HasNewName(false)]
        [DataMember]
        public virtual string sCoreAttrs
        {
            get { return _sCoreAttrs; }
            set { _sCoreAttrs = value; }
        }

        /// <summary>
        /// Sku图片
        /// </summary>
        [Remark("Sku图片"), ComeField("sSkuImg"), ComeFrom("A1688Sku"),
        CharsCountLimit(500),  HasNewName(false)]
        [DataMember]
        public virtual string sSkuImg
        {
            get { return _sSkuImg; }
            set { _sSkuImg = value; }
        }

        /// <summary>
        /// 主图列表
        /// </summary>
        [Remark("主图列表"), ComeField("sHeadImgList"), ComeFrom("A1688Sku"),
        CharsCountLimit(8000),  HasNewName(false)]
        [DataMember]
        public virtual string sHeadImgList
        {
            // The whole image list is held in one string; this class neither splits nor joins
            // entries, so any separator is up to the code that fills it.
            get { return _sHeadImgList; }
            set { _sHeadImgList = value; }
        }

        /// <summary>
        /// 详情图列表
        /// </summary>
        [Remark("详情图列表"), ComeField("sDetailImgList"), ComeFrom("A1688Sku"),
        CharsCountLimit(8000),  HasNewName(false)]
        [DataMember]
        public virtual string sDetailImgList
        {
            get { return _sDetailImgList; }
            set { _sDetailImgList = value; }
        }

        /// <summary>
        /// 采集时间
        /// </summary>
        [Remark("采集时间"), ComeField("sInsertTime"), ComeFrom("A1688Sku"),
        CharsCountLimit(30),  HasNewName(false)]
        [DataMember]
        public virtual string sInsertTime
        {
            get { return _sInsertTime; }
            set { _sInsertTime = value; }
        }
        
		private static A1688SkuModel FillAttribute;

        /// <summary>
        /// The runtime runs this once per application domain, before the first instance is made or
        /// any static member is used; DisableStruct is called first and FillStruct second.
        /// </summary>
        static A1688SkuModel()
        {
           ServiceStructStruct.DisableStruct();
            ServiceStructStruct.FillStruct();
        }

        /// <summary>
        /// Returns true on every call and reads no state; calling it, like TestAttribute, still
        /// triggers the static constructor if it has not run yet.
        /// </summary>
        internal static bool SetupAttribute()
        {
            return true;
        }

        /// <summary>
        /// Returns null on every call, so any caller must handle a null model.
        /// </summary>
        internal static A1688SkuModel InterruptAttribute()
        {
            return null;
        }

        internal static void TestAttribute()
        {
        }
    }
}
