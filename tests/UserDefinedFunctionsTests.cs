/*
 * Tests that ChangeEncoding converts text between two code pages, returns SQL null for null input,
 * and throws for one target code page.
 */
using System;
using System.Data.SqlTypes;
using Xunit;

namespace Jet.DataManager.Functions
{
    public class UserDefinedFunctionsTests
    {
        [Fact]
        public void ChangeEncoding()
        {
            Assert.Equal("Привет", UserDefinedFunctions.ChangeEncoding("Ïðèâåò", 1252, 1251).Value);
            Assert.True(UserDefinedFunctions.ChangeEncoding(SqlString.Null, 1252, 1251).IsNull);
            // ThrowsAny passes for any exception type, derived ones included.
            Assert.ThrowsAny<Exception>(() => UserDefinedFunctions.ChangeEncoding("a", 1252, 99999));
        }
    }
}
