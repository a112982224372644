using System;
using System.Linq;
using System.Text;
using System.Xml;

namespace PairsGeneratorFree
{
    internal class SupportedXMLFile : ISupportedFile
    {
        /// <summary>
        /// Writes a Table element holding the column names in order, then one Row per row with one
        /// Cell per column. An existing file is overwritten.
        /// </summary>
        public void Save(string fileName, SupportedFileTable table)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = Encoding.UTF8;
            settings.Indent = true;
            XmlWriter writer = XmlWriter.Create(fileName, settings);

            writer.WriteStartElement("Table");
            for (int col = 0; col < table.ColumnCount; col++)
                writer.WriteElementString("Column", table.GetColumnName(col));
            for (int row = 0; row < table.RowCount; row++)
            {
                writer.WriteStartElement("Row");
                for (int col = 0; col < table.ColumnCount; col++)
                    writer.WriteElementString("Cell", table[row, col]);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();

            writer.Close();
        }

        /// <summary>
        /// Reads what Save writes: the Column elements make the first line and each Row's Cell
        /// elements one line more; when the first row holds no titles, the column count comes
        /// from that first line.
        /// </summary>
        public SupportedFileTable Open(string fileName, bool FirstRowContainsTitles)
        {
            SupportedFileTable result = new SupportedFileTable();

            XmlDocument document = new XmlDocument();
            // Keeps a value made only of spaces, as Save wrote it.
            document.PreserveWhitespace = true;
            document.Load(fileName);

            foreach (XmlNode line in document.SelectNodes("/Table | /Table/Row"))
            {
                string[] cols = line.SelectNodes("Column | Cell").Cast<XmlNode>().Select(node => node.InnerText).ToArray();

                if (result.ColumnCount == 0)
                {
                    if (FirstRowContainsTitles)
                    {
                        foreach (string col in cols)
                        {
                            result.AddColumn(col);
                        }
                    }
                    else
                    {
                        result.AddColumn(cols.Length);
                        result.AddRow(cols);
                    }
                }
                else
                {
                    result.AddRow(cols);
                }
            }

            return result;
        }
    }
}
