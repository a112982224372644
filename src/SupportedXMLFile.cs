using System;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace PairsGeneratorFree
{
    internal class SupportedXMLFile : ISupportedFile
    {
        public void Save(string fileName, SupportedFileTable table)
        {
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
