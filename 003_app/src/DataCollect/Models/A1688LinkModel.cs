/*
 * Describes one collected link record, whose mapping and serialization rules live entirely in
 * attributes and not in code. The class attributes name the table and its key, and each property's
 * attributes name a source table and column, a character limit, a label and a new-name flag. Every
 * value except the integer key is held as a string. The type initializer calls
 * app.Structs.ServiceStructStruct.DisableStruct() and then InitAttribute, once, before the first
 * instance is built or any static member is reached.
 */
using ixnotia.Util;
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;


namespace DataCollect.Models
{
    /// <summary>
    /// PrimaryKey names nId as the key and Table names A1688Link as the target. Because
    /// DataContract is applied, DataContractSerializer writes only members marked DataMember, and
    /// every property here carries that mark, so all of them travel with the object.
    /// </summary>
    [Serializable]
    [PrimaryKey("nId")]
    [Table("A1688Link")]
    [DataContract]
    public class A1688LinkModel
    {
        private static A1688LinkModel CancelAttribute;

        /// <summary>
        /// The key is the only int property, so a new instance holds 0 here until it is set. Its
        /// CharsCountLimit is 0, while every string property records a positive limit.
        /// </summary>
        [ComeFrom("A1688Link")]
        [CharsCountLimit(0)]
        [ComeField("nId")]
        [HasNewName(false)]
        [Remark("nId")]
        [DataMember]
        public virtual int nId
        {
            // NoInlining stops the JIT from inlining these accessors, so each get or set stays a
            // real call. Together with virtual, this lets a derived type override the property.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        /// <summary>
        /// The remark labels this as a unique code. It records a 50-character limit, as do most
        /// string columns here.
        /// </summary>
        [HasNewName(false)]
        [ComeField("sMd5Id")]
        [DataMember]
        [Remark("唯一编码")]
        [CharsCountLimit(50)]
        [ComeFrom("A1688Link")]
        public virtual string sMd5Id
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        /// <summary>
        /// The product id is kept as text, not a number, so ids with leading zeros or letters keep
        /// their exact form.
        /// </summary>
        [ComeFrom("A1688Link")]
        [HasNewName(false)]
        [Remark("产品Id")]
        [ComeField("sProductId")]
        [DataMember]
        [CharsCountLimit(50)]
        public virtual string sProductId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        /// <summary>
        /// At 1000, this property records the largest limit in the class, since full links can be
        /// long.
        /// </summary>
        [Remark("总销量")]
        [HasNewName(false)]
        [DataMember]
        [ComeField("sLink")]
        [ComeFrom("A1688Link")]
        [CharsCountLimit(1000)]
        public virtual string sLink
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        /// <summary>
        /// The title records a limit of 100, twice the common 50, as do the shop name and the sales
        /// total.
        /// </summary>
        [HasNewName(false)]
        [DataMember]
        [Remark("标题")]
        [ComeField("sTitle")]
        [CharsCountLimit(100)]
        [ComeFrom("A1688Link")]
        public virtual string sTitle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        [Remark("回头率")]
        [HasNewName(false)]
        [CharsCountLimit(50)]
        [ComeField("sRepurchRate")]
        [ComeFrom("A1688Link")]
        [DataMember]
        public virtual string sRepurchRate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        [CharsCountLimit(50)]
        [Remark("关键词")]
        [DataMember]
        [HasNewName(false)]
        [ComeFrom("A1688Link")]
        [ComeField("sKeyword")]
        public virtual string sKeyword
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        /// <summary>
        /// Prices are strings, so this class does no numeric parsing or checks. A value such as a
        /// price range or a currency sign is stored exactly as given.
        /// </summary>
        [CharsCountLimit(50)]
        [HasNewName(false)]
        [ComeFrom("A1688Link")]
        [ComeField("sPrice")]
        [DataMember]
        [Remark("价格")]
        public virtual string sPrice
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        /// <summary>
        /// The properties ending in 1, 2 and 3 form three quantity and price pairs, matched by
        /// their trailing digit. For example, the quantity in sRang1 goes with the price in
        /// sPrice1. The first quantity name is spelled sRang1, unlike sRange2 and sRange3, and the
        /// ComeField value matches that spelling, so renaming the property would also mean changing
        /// its ComeField.
        /// </summary>
        [HasNewName(false)]
        [ComeFrom("A1688Link")]
        [ComeField("sRang1")]
        [Remark("起批量1")]
        [DataMember]
        [CharsCountLimit(50)]
        public virtual string sRang1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        [HasNewName(false)]
        [CharsCountLimit(50)]
        [Remark("起批价格1")]
        [ComeFrom("A1688Link")]
        [ComeField("sPrice1")]
        [DataMember]
        public virtual string sPrice1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        [CharsCountLimit(50)]
        [Remark("起批量2")]
        [ComeField("sRange2")]
        [DataMember]
        [HasNewName(false)]
        [ComeFrom("A1688Link")]
        public virtual string sRange2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        [Remark("起批价格2")]
        [ComeFrom("A1688Link")]
        [CharsCountLimit(50)]
        [ComeField("sPrice2")]
        [DataMember]
        [HasNewName(false)]
        public virtual string sPrice2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        [CharsCountLimit(50)]
        [DataMember]
        [HasNewName(false)]
        [Remark("起批量3")]
        [ComeFrom("A1688Link")]
        [ComeField("sRange3")]
        public virtual string sRange3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        [ComeField("sPrice3")]
        [HasNewName(false)]
        [ComeFrom("A1688Link")]
        [DataMember]
        [CharsCountLimit(50)]
        [Remark("起批价格3")]
        public virtual string sPrice3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        /// <summary>
        /// The trade count records a limit of 50, while the trade amount below it records 100.
        /// </summary>
        [DataMember]
        [HasNewName(false)]
        [Remark("交易数量")]
        [ComeFrom("A1688Link")]
        [ComeField("sSaleCount")]
        [CharsCountLimit(50)]
        public virtual string sSaleCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        [CharsCountLimit(100)]
        [DataMember]
        [ComeFrom("A1688Link")]
        [Remark("交易金额")]
        [ComeField("sSaleTotal")]
        [HasNewName(false)]
        public virtual string sSaleTotal
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        /// <summary>
        /// Yes/no facts such as free shipping and the seven-day return are stored as strings, not
        /// bool. Any marker text the collector gives is kept as it is.
        /// </summary>
        [ComeFrom("A1688Link")]
        [CharsCountLimit(50)]
        [ComeField("sFreeMail")]
        [HasNewName(false)]
        [Remark("是否包邮")]
        [DataMember]
        public virtual string sFreeMail
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        [DataMember]
        [ComeField("sDay7")]
        [Remark("7天无理由")]
        [ComeFrom("A1688Link")]
        [CharsCountLimit(50)]
        [HasNewName(false)]
        public virtual string sDay7
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        /// <summary>
        /// Tags, the brief and the debug flag each record a limit of 500, for longer free text such
        /// as joined tag lists.
        /// </summary>
        [HasNewName(false)]
        [CharsCountLimit(500)]
        [Remark("标签")]
        [ComeField("sTags")]
        [ComeFrom("A1688Link")]
        [DataMember]
        public virtual string sTags
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        [CharsCountLimit(50)]
        [ComeFrom("A1688Link")]
        [HasNewName(false)]
        [ComeField("sHeadImg")]
        [DataMember]
        [Remark("主图")]
        public virtual string sHeadImg
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        [DataMember]
        [ComeField("sShopName")]
        [HasNewName(false)]
        [ComeFrom("A1688Link")]
        [Remark("店铺名")]
        [CharsCountLimit(100)]
        public virtual string sShopName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        [ComeField("sShopUrl")]
        [CharsCountLimit(50)]
        [DataMember]
        [Remark("店铺URL")]
        [HasNewName(false)]
        [ComeFrom("A1688Link")]
        public virtual string sShopUrl
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        /// <summary>
        /// The contact field records a limit of 200, which falls between the common 50 and the text
        /// fields' 500.
        /// </summary>
        [ComeFrom("A1688Link")]
        [CharsCountLimit(200)]
        [DataMember]
        [ComeField("sContact")]
        [Remark("旺旺联系")]
        [HasNewName(false)]
        public virtual string sContact
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        [ComeFrom("A1688Link")]
        [HasNewName(false)]
        [Remark("摘要信息")]
        [DataMember]
        [ComeField("sBrief")]
        [CharsCountLimit(500)]
        public virtual string sBrief
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        /// <summary>
        /// The debug flag is serialized and mapped like every other column, so whatever it holds is
        /// stored with the record.
        /// </summary>
        [CharsCountLimit(500)]
        [ComeFrom("A1688Link")]
        [Remark("调试Flag")]
        [ComeField("sDebugFlag")]
        [DataMember]
        [HasNewName(false)]
        public virtual string sDebugFlag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        /// <summary>
        /// The collection time is a string, not a DateTime, so this class fixes no date format.
        /// Sorting or comparing these values depends on the text the filler writes.
        /// </summary>
        [ComeFrom("A1688Link")]
        [CharsCountLimit(50)]
        [DataMember]
        [Remark("采集时间")]
        [HasNewName(false)]
        [ComeField("sInsertTime")]
        public virtual string sInsertTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// The constructor sets nothing, so each string property starts as null and nId as 0.
        /// Callers must assign the fields they need before saving or serializing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public A1688LinkModel()
        {
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        static A1688LinkModel()
        {
            // The runtime runs this static constructor once, before the first use of the type.
            // DisableStruct therefore always runs before InitAttribute, and swapping the two calls
            // would change that order for every later use of the class.
            app.Structs.ServiceStructStruct.DisableStruct();
            InitAttribute();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool NewAttribute()
        {
            return true;

        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static A1688LinkModel PopAttribute()
        {
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CreateAttribute()
        {
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EnableAttribute()
        {
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitAttribute()
        {
        }
    }
}
