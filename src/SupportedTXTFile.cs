/*
 * Writes a SupportedFileTable to a tab-separated text file and reads one back, following the same
 * layout as the delimited CSV variant with the separator fixed to '\t'. A header line of column
 * names precedes the rows on save. On open, the first line supplies either the titles or the
 * column count plus the first row.
 */
using System;
using System.Text;
using System.IO;

namespace PairsGeneratorFree
{
    internal class SupportedTXTFile : ISupportedFile
    {
        public void Save(string fileName, SupportedFileTable table)
        {
            // FileMode.Create overwrites any existing file at this path.
            FileStream stream = File.Open(fileName, FileMode.Create, FileAccess.Write);
            StreamWriter writer = new StreamWriter(stream, Encoding.UTF8);

            // Запись заголовка.

            string outrow = string.Empty;
            for (int col = 0; col < table.ColumnCount; col++)
            {
                if (col > 0)
                    outrow += '\t';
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
                        outrow += '\t';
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
            // A byte order mark in the file takes precedence over Encoding.Default, so the UTF-8
            // output of Save is read back as UTF-8.
            StreamReader reader = new StreamReader(stream, Encoding.Default, true);

            while (!reader.EndOfStream)
            {
                string line = reader.ReadLine();
                string[] cols = line.Split('\t');

                // An empty table means this is the first line. With titles, "x\ty" becomes columns
                // x and y and is not kept as data. Without titles, two unnamed columns are created
                // and the line is stored as row 0.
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
