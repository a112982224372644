using System;
using System.Collections.Generic;

namespace PairsGeneratorFree
{
    /// <summary>
    /// A list of string rows under named columns. Every row keeps exactly as many cells as
    /// there are columns; AddColumn and RemoveColumn keep this true.
    /// </summary>
    public class SupportedFileTable
    {
        private List<String> columns = new List<String>();
        private List<List<String>> rows = new List<List<String>>();

        public SupportedFileTable()
        {
        }

        /// <summary>
        /// Adds columns with generated names, for example 3 gives "Column 0", "Column 1", "Column
        /// 2".
        /// </summary>
        public void AddColumn(int columnCount)
        {
            for (int i = 0; i < columnCount; i++)
                AddColumn("Column " + i);
        }

        public void AddColumn()
        {
            AddColumn(String.Empty);
        }

        public void AddColumn(String columnName)
        {
            this.columns.Add(columnName);
            foreach (List<String> row in this.rows)
                row.Add(String.Empty);
        }

        public void RemoveColumn(int index)
        {
            this.columns.RemoveAt(index);
            for (int i = 0; i < this.rows.Count; i++)
                this.rows[i].RemoveAt(index);
        }

        public String GetColumnName(int index)
        {
            return this.columns[index];
        }

        /// <summary>
        /// Empty cells are skipped, so the Variable holds only the values actually entered, in row
        /// order.
        /// </summary>
        public Variable GetColumnAsVariable(int index)
        {
            Variable Result = new Variable(this.columns[index]);
            foreach (List<String> row in this.rows)
            {
                if (row[index].Length > 0)
                    Result.Values.Add(row[index]);
            }
            return Result;
        }

        public void AddRow()
        {
            // The new row holds nulls, not empty strings, until the caller fills it.
            // ClearEmptyColumn and GetColumnAsVariable call methods on these cells, so they must
            // be filled first.
            AddRow(new String[this.columns.Count]);
        }

        /// <summary>
        /// The row is copied into a new list, so later changes to the array do not affect the
        /// table. A row longer than the column count adds generated columns for its extra cells.
        /// </summary>
        public void AddRow(String[] values)
        {
            while (this.columns.Count < values.Length)
                AddColumn("Column " + this.columns.Count);
            this.rows.Add(new List<String>(values));
        }

        public String[] GetRow(int index)
        {
            return rows[index].ToArray();
        }

        public void ClearRows()
        {
            this.rows.Clear();
        }

        public void Clear()
        {
            ClearColumns();
        }

        public void ClearColumns()
        {
            this.rows.Clear();
            this.columns.Clear();
        }

        public void ClearEmptyColumn()
        {
            bool Empty;
            // Goes from the last column down, so RemoveColumn does not shift the indexes still to
            // be checked.
            for (int i = this.columns.Count - 1; i >= 0; i--)
            {
                Empty = true;
                for (int j = 0; j < this.rows.Count; j++)
                {
                    if (!this.rows[j][i].Equals(String.Empty))
                    {
                        Empty = false;
                        break;
                    }
                }
                if (Empty)
                    RemoveColumn(i);
            }
        }

        public int ColumnCount
        {
            get
            {
                return this.columns.Count;
            }
        }

        public int RowCount
        {
            get
            {
                return this.rows.Count;
            }
        }

        public string this[int iRow, int iCol]
        {
            get
            {
                return this.rows[iRow][iCol];
            }
            set
            {
                this.rows[iRow][iCol] = value;
            }
        }
    }
}
