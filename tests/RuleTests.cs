/*
 * Checks two rules: clearing empty columns drops every column with no non-empty cell and strips
 * blank cells from the kept ones, and pair equality ignores which variable comes first, including
 * for hash-set deduplication.
 */
using System.Collections.Generic;
using Xunit;

namespace PairsGeneratorFree.Tests
{
    public class RuleTests
    {
        [Fact]
        public void GenerateDropsColumnsWithNoValueAndSkipsEmptyCells()
        {
            SupportedFileTable table = new SupportedFileTable();
            table.AddColumn("Browser");
            table.AddColumn("Empty");
            table.AddColumn("OS");
            table.AddRow(new[] { "Chrome", "", "" });
            table.AddRow(new[] { "", "", "Linux" });
            // Only the middle column is blank in every row, so two of the three columns should
            // remain, each keeping two of its three cells.
            table.AddRow(new[] { "Firefox", "", "Windows" });

            table.ClearEmptyColumn();

            Assert.Equal(2, table.ColumnCount);
            Variable browser = table.GetColumnAsVariable(0), os = table.GetColumnAsVariable(1);
            Assert.Equal("Browser", browser.Name);
            Assert.Equal(new[] { "Chrome", "Firefox" }, browser.Values);
            Assert.Equal("OS", os.Name);
            Assert.Equal(new[] { "Linux", "Windows" }, os.Values);
        }

        [Fact]
        public void PairsAreEqualWhateverTheOrderOfTheirVariables()
        {
            Pair pair = new Pair("Browser", "Chrome", "OS", "Linux");

            Assert.True(pair.Equals(new Pair("Browser", "Chrome", "OS", "Linux")));
            Assert.True(pair.Equals(new Pair("OS", "Linux", "Browser", "Chrome")));
            // Same names and values as the original, but each value sits under the other variable,
            // so the pairs differ.
            Assert.False(pair.Equals(new Pair("OS", "Chrome", "Browser", "Linux")));
            Assert.False(pair.Equals(new Pair("Browser", "Chrome", "OS", "Windows")));
            Assert.False(pair.Equals(new Pair("Browser", "Chrome", "Lang", "Linux")));
            Assert.False(pair.Equals("Browser"));
            // The swapped pair must hash alike too, or the set would keep two entries.
            Assert.Single(new HashSet<Pair> { pair, new Pair("OS", "Linux", "Browser", "Chrome") });
        }
    }
}
