/*
 * Writes a SupportedFileTable to a delimited text file and reads one back, splitting every line on
 * one configurable character. Save writes a line of column names and then one line per row. Open
 * treats the first line either as titles or, when there are none, as both the column count and the
 * first data row.
 */
using System;
using System.Text;
using System.IO;

namespace PairsGeneratorFree
{
    internal class SupportedCSVFile : ISupportedFile
    {
        /// <summary>
        /// Values are joined and split on this character exactly as they are, with no quoting.
        /// </summary>
        public char Delimiter { get; set; }

        public SupportedCSVFile(char delimiter)
        {
            this.Delimiter = delimiter;
        }

        public void Save(string fileName, SupportedFileTable table)
        {
            // FileMode.Create truncates an existing file, so a save always replaces the whole
            // file.
            FileStream stream = File.Open(fileName, FileMode.Create, FileAccess.Write);
            StreamWriter writer = new StreamWriter(stream, Encoding.UTF8);

            // Запись заголовка.

            string outrow = string.Empty;
            for (int col = 0; col < table.ColumnCount; col++)
            {
                if (col > 0)
                    outrow += this.Delimiter;
                outrow += table.GetColumnName(col);
            }
            writer.WriteLine(outrow);

            // Запись строк.

            for (int row = 0; row < table.RowCount; row++)
            {
                outrow = string.Empty;
                for (int col = 0; col < table.ColumnCount; col++)
                {
                    if (col > 0)
                        outrow += this.Delimiter;
                    outrow += table[row, col];
                }
                writer.WriteLine(outrow);
            }
            
            writer.Close();
            stream.Close();
        }

        public SupportedFileTable Open(string fileName, bool FirstRowContainsTitles)
        {
            SupportedFileTable table = new SupportedFileTable();

            FileStream stream = File.Open(fileName, FileMode.Open, FileAccess.Read);
            // The final true lets a byte order mark, such as the UTF-8 one written by Save,
            // override Encoding.Default.
            StreamReader reader = new StreamReader(stream, Encoding.Default, true);

            while (!reader.EndOfStream)
            {
                string line = reader.ReadLine();
                string[] cols = line.Split(this.Delimiter);

                // A column count of zero marks the first line read. The first else binds to the
                // inner if. For the line "a;b;c" with titles, three named columns are created and
                // no row is added. Without titles, the table is sized to three columns and the
                // line becomes row 0.
                if (table.ColumnCount == 0)
                    if (FirstRowContainsTitles)
                    foreach (string col in cols)
                        table.AddColumn(col);
                    else
                    {
                        table.AddColumn(cols.Length);
                        table.AddRow(cols);
                    }
                else
                    table.AddRow(cols);
            }

            reader.Close();
            stream.Close();

            return table;
        }
    }
}
