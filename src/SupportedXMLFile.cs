using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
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
        /// Reads tab-separated lines; when the first row holds no titles, the column count comes
        /// from that first line.
        /// </summary>
        public SupportedFileTable Open(string fileName, bool FirstRowContainsTitles)
        {
            SupportedFileTable result = new SupportedFileTable();

            FileStream fi = File.Open(fileName, FileMode.Open, FileAccess.Read);
            // Encoding.Default is the system ANSI code page; a byte order mark, if present,
            // overrides it.
            StreamReader sr = new StreamReader(fi, Encoding.Default, true);

            while (!sr.EndOfStream)
            {
                string line = sr.ReadLine();
                string[] mString = line.Split('\t');

                if (result.ColumnCount == 0)
                {
                    if (FirstRowContainsTitles)
                    {
                        foreach (string s in mString)
                        {
                            result.AddColumn(s);
                        }
                    }
                    else
                    {
                        result.AddColumn(mString.Length);
                        result.AddRow(mString);
                    }
                }
                else
                {
                    result.AddRow(mString);
                }
            }
            sr.Close();
            fi.Close();

            return result;
        }
    }
}
