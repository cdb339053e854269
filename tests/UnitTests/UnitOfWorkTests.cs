/*
 * Checks the ToDataTable extension over a list of plain objects. It expects one row per item and
 * one column per property, with nullable property types unwrapped to their underlying type.
 */
using System.Collections.Generic;
using DataModel.UnitOfWork;
using Xunit;

namespace UnitTests
{
    public class UnitOfWorkTests
    {
        public class Row
        {
            public string Name { get; set; }
            public int? Count { get; set; }
        }

        [Fact]
        public void ToDataTableCalledAsAnExtensionGivesOneRowPerItemAndUnwrapsNullableColumns()
        {
            // The second item leaves Count null.
            var table = new List<Row> { new Row { Name = "a", Count = 2 }, new Row { Name = "b" } }.ToDataTable();

            Assert.Equal(2, table.Rows.Count);
            // Count is declared int?, yet the column must be int, because a DataColumn cannot take
            // Nullable<T> as its type.
            Assert.Equal(typeof(int), table.Columns["Count"].DataType);
            Assert.Equal(2, table.Rows[0]["Count"]);
            Assert.Equal("b", table.Rows[1]["Name"]);
        }
    }
}
