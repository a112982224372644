/*
 * Round-trips a two-column, two-row table through each supported file format, then reads each file
 * back both with the first row taken as column titles and without.
 */
using Xunit;

namespace PairsGeneratorFree.Tests
{
    public class FileTests
    {
        [Fact]
        public void CsvTxtAndXmlReadBackWhatSaveWroteWithAndWithoutTitles()
        {
            SupportedFileTable table = new SupportedFileTable();
            table.AddColumn("Browser");
            table.AddColumn("OS");
            table.AddRow(new[] { "Chrome", "Linux" });
            table.AddRow(new[] { "Firefox", "Windows" });

            foreach (ISupportedFile file in new ISupportedFile[] { new SupportedCSVFile(';'), new SupportedTXTFile(), new SupportedXMLFile() })
            {
                string fileName = Forms.TempFile(".table");
                file.Save(fileName, table);

                // With titles, the first line becomes the column names and the two data rows
                // follow.
                SupportedFileTable titled = file.Open(fileName, true);
                Assert.Equal(new[] { "Browser", "OS" }, new[] { titled.GetColumnName(0), titled.GetColumnName(1) });
                Assert.Equal(2, titled.ColumnCount);
                Assert.Equal(2, titled.RowCount);
                Assert.Equal(new[] { "Chrome", "Linux" }, titled.GetRow(0));
                Assert.Equal(new[] { "Firefox", "Windows" }, titled.GetRow(1));

                // Without titles, the header line becomes data row 0, so three rows come back and
                // the columns get generated names such as Column 0.
                SupportedFileTable untitled = file.Open(fileName, false);
                Assert.Equal(new[] { "Column 0", "Column 1" }, new[] { untitled.GetColumnName(0), untitled.GetColumnName(1) });
                Assert.Equal(3, untitled.RowCount);
                Assert.Equal(new[] { "Browser", "OS" }, untitled.GetRow(0));
                Assert.Equal(new[] { "Firefox", "Windows" }, untitled.GetRow(2));
            }
        }
    }
}
