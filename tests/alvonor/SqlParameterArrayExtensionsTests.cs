using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace tests.alvonor
{
    public class SqlParameterArrayExtensionsTests
    {
        [Fact]
        public void ParametersAreReadByNameWithDefaults()
        {
            // The null entry is placed first, so every reader must skip nulls.
            SqlParameter[] paras =
            {
                null,
                new SqlParameter(SqlParameterFactory.ReturnValueParam, 3) { Direction = ParameterDirection.ReturnValue },
                new SqlParameter(SqlParameterFactory.ErrorInfo, DBNull.Value),
                new SqlParameter("@name", "abc"),
            };
            Assert.True(paras.GetReturnBool());
            Assert.Equal(3, paras.GetReturnInt());
            Assert.Equal("3", paras.GetReturnString());
            // DBNull error info reads as "".
            Assert.Equal("", paras.GetErrorInfo());
            Assert.Equal("abc", paras.GetStringParam("@name"));
            // A non-numeric value gives -1.
            Assert.Equal(-1, paras.GetInt32Param("@name"));
            Assert.Equal(9, paras.GetInt32Param("@none", 9));
            Assert.Equal("d", paras.GetStringParam("@none", "d"));
            // The lookup is case-sensitive, so "@Name" does not find "@name".
            Assert.Null(paras.GetParam("@Name"));

            // A return value of 0 reads as failure.
            paras[1].Value = 0;
            Assert.False(paras.GetReturnBool());
            Assert.False(((SqlParameter[])null).GetReturnBool());
            Assert.Null(((SqlParameter[])null).GetReturnString());
        }
    }
}
