using System;
using System.Collections.Generic;
using ixnotia.Util;
using Newtonsoft.Json.Linq;
using Xunit;

namespace tests.ixnotia
{
    /// <summary>
    /// GetDataTable takes the table name from Table.
    /// </summary>
    [Table("Goods"), PrimaryKey("nId")]
    public class GoodsModel
    {
        [ComeFrom("Goods"), CharsCountLimit(0), ComeField("nId"), HasNewName(false), Remark("nId")]
        public int nId { get; set; }
        /// <summary>
        /// CharsCountLimit(5) rejects "pencil" (6 chars) and accepts "pen". A limit of 0 on nId
        /// puts no bound on it.
        /// </summary>
        [ComeFrom("Goods"), CharsCountLimit(5), ComeField("sName"), HasNewName(false), Remark("名称")]
        public string sName { get; set; }
        [Remark("价格")]
        public decimal dPrice { get; set; }
    }

    public class GoodsView
    {
        [ComeField("sName")]
        public string sTitle { get; set; }
        public string nId { get; set; }
    }

    public class ModelHelperTests
    {
        static GoodsModel Goods(int id = 7, string name = "pen", decimal price = 1.50m)
            => new GoodsModel { nId = id, sName = name, dPrice = price };

        [Fact]
        public void CheckMembersLimitUsesCharsCountLimitOfTheListedMembers()
        {
            Assert.True(ModelHelper.CheckMembersLimit(Goods(), ""));
            Assert.False(ModelHelper.CheckMembersLimit(Goods(name: "pencil"), ""));
            // Only the listed members are checked, and "" means all. sName is not listed, so its
            // length is ignored.
            Assert.True(ModelHelper.CheckMembersLimit(Goods(name: "pencil"), "nId,dPrice"));
            Assert.False(((HasNewNameAttribute)Attribute.GetCustomAttribute(typeof(GoodsModel).GetProperty("sName"), typeof(HasNewNameAttribute))).HasNewName);
        }

        [Fact]
        public void EqualAndDiffCompareTheListedMembers()
        {
            Assert.True(ModelHelper.IsEqualWith(Goods(), Goods(), ""));
            Assert.False(ModelHelper.IsEqualWith(Goods(), Goods(price: 2m), ""));
            Assert.True(ModelHelper.IsDiffWith(Goods(), Goods(price: 2m), ""));
            // Only the listed members are compared, so the price difference is ignored. A space
            // after the comma is allowed.
            Assert.True(ModelHelper.IsEqualWith(Goods(), Goods(price: 2m), "nId, sName"));
            // Two nulls are equal, and one null against an object is not.
            Assert.True(ModelHelper.IsEqualWith<GoodsModel>(null, null, ""));
            Assert.False(ModelHelper.IsEqualWith(Goods(), null, ""));
        }

        [Fact]
        public void ConvertModelFillsMembersFromTheirComeField()
        {
            var view = ModelHelper.ConvertModel(Goods(), new GoodsView());
            Assert.Equal("pen", view.sTitle);
            // sTitle is filled from sName through ComeField. nId matches by name, and the int 7 is
            // converted to "7".
            Assert.Equal("7", view.nId);
            var list = ModelHelper.ConvertModelList<GoodsModel, GoodsView>(new List<GoodsModel> { Goods(), Goods(8, "ink") }, "", "nId");
            Assert.Equal("ink", list[1].sTitle);
            // nId is named in the last argument, so it is left unfilled.
            Assert.Null(list[1].nId);
        }

        [Fact]
        public void CopiesAreEqualButSeparate()
        {
            var src = Goods();
            var copy = ModelHelper.DeepCopyMode(src);
            Assert.NotSame(src, copy);
            Assert.True(ModelHelper.IsEqualWith(src, copy, ""));
            Assert.Equal(8, ModelHelper.DeepCopyModeList(new List<GoodsModel> { Goods(8) })[0].nId);
            var dst = new GoodsModel();
            // The target is filled in place and the same instance is returned.
            Assert.Same(dst, ModelHelper.DeepCopyAllFieldValue(src, dst));
            Assert.True(ModelHelper.IsEqualWith(src, dst, ""));

            var part = new GoodsModel();
            // Only the listed members are copied, so nId keeps its default 0. A null target gives
            // false.
            Assert.True(ModelHelper.GiveTo(src, part, "sName"));
            Assert.Equal("pen", part.sName);
            Assert.Equal(0, part.nId);
            Assert.False(ModelHelper.GiveTo(src, null));
        }

        [Fact]
        public void ModelListBecomesTableNamedByTableWithRemarkCaptions()
        {
            var list = new List<GoodsModel> { Goods(), Goods(8, null) };
            var dt = ModelHelper.GetDataTable(list, "");
            Assert.Equal("Goods", dt.TableName);
            // Columns follow property order. dPrice has no ComeFrom and is still included.
            Assert.Equal(new List<string> { "nId", "sName", "dPrice" }, dt.GetColumnFieldList());
            Assert.Equal(new List<string> { "nId", "名称", "价格" }, dt.GetColumnCaptionList());
            Assert.Equal(typeof(decimal), dt.Columns["dPrice"].DataType);
            // A null string is stored as DBNull.Value.
            Assert.Equal(DBNull.Value, dt.Rows[1]["sName"]);
            var part = ModelHelper.GetDataTable(list, "sName,nId");
            // With a member list, the columns follow the order of that list.
            Assert.Equal(new List<string> { "sName", "nId" }, part.GetColumnFieldList());
            Assert.Equal(ModelHelper.GetAllCols(typeof(GoodsModel)), ModelHelper.GetAllCols(Goods()));
        }

        [Fact]
        public void BestDecimalsAndClear()
        {
            var list = new List<GoodsModel> { Goods(price: 1.500m) };
            ModelHelper.ToBestDecimals(list);
            // Trailing zeros are dropped: 1.500 becomes 1.5.
            Assert.Equal("1.5", list[0].dPrice.ToString(System.Globalization.CultureInfo.InvariantCulture));
            ModelHelper.ClearModel(list[0]);
            Assert.True(ModelHelper.IsEqualWith(new GoodsModel(), list[0], ""));
        }

        [Fact]
        public void JsonRoundTrips()
        {
            var src = Goods();
            Assert.True(ModelHelper.IsEqualWith(src, ModelHelper.DeserializeObject<GoodsModel>(ModelHelper.Model2String(src)), ""));
            Assert.True(ModelHelper.IsEqualWith(src, ModelHelper.JObject2Model<GoodsModel>(ModelHelper.Model2JObject(src)), ""));
            Assert.Equal("pen", (string)ModelHelper.ToJObject(src)["sName"]);
            var list = new List<GoodsModel> { src };
            Assert.Equal(7, ModelHelper.JArray2ModelList<GoodsModel>(ModelHelper.ModelList2JArray(list))[0].nId);
            Assert.Equal(7, ModelHelper.DeserializeObject<List<GoodsModel>>(ModelHelper.ModelList2String(list))[0].nId);
            Assert.Contains("\n", ModelHelper.ToFormatedJsonStr(src));
        }

        [Fact]
        public void PrintWritesMembersAndRows()
        {
            var text = OutputJobsTests.Capture(() =>
            {
                ModelHelper.PrintList(new List<GoodsModel> { Goods(), Goods(8, "ink") }, "sName");
                var dt = ModelHelper.GetDataTable(new List<GoodsModel> { Goods() }, "nId,sName");
                dt.PrintTableStruct();
                dt.PrintTableData(";");
            });
            // PrintList writes "[index] member(remark): value" and only for the listed members, so
            // dPrice never appears.
            Assert.Contains("[1] sName(名称): ink", text);
            Assert.DoesNotContain("dPrice", text);
            Assert.Contains("sName\t名称\tString", text);
            // PrintTableData writes a header row and then data rows, joined by the given
            // separator.
            Assert.Contains("nId;sName" + Environment.NewLine + "7;pen", text);
        }
    }
}
