/*
 * Shows a generated TestCases object in two read-only grids: the pair-covering rows on the first
 * tab and every combination on the second. The constructor fills both grids once, and the status
 * label shows the row count of the grid on the selected tab. Saving copies that grid's headers and
 * cell text into a SupportedFileTable. It then hands the table to a CSV or TXT writer, picked from
 * the extension of the name the dialog returned.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace PairsGeneratorFree
{
    public partial class ResultsForm : Form
    {
        /// <summary>
        /// Shared by both grids, so every column gets a distinct Name. With three variables, the
        /// all grid gets Column0, Column2, Column4 and the optimal grid gets Column1, Column3,
        /// Column5.
        /// </summary>
        int columnCounter;

        public ResultsForm(TestCases testCases)
        {
            InitializeComponent();
            // Needs the grids that InitializeComponent creates, so it must come second.
            ShowResults(testCases);
        }

        private DataGridViewColumn CreateColumn(string name)
        {
            DataGridViewColumn c = new DataGridViewTextBoxColumn();
            c.SortMode = DataGridViewColumnSortMode.NotSortable;
            c.HeaderText = name;
            c.Name = "Column" + columnCounter;
            columnCounter++;
            // The column ends up sortable by a header click, and its header text later becomes the
            // saved column name.
            c.SortMode = DataGridViewColumnSortMode.Automatic;

            return c;
        }
        private void ShowResults(TestCases testCases)
        {
            fieldAll.Rows.Clear();
            fieldAll.Columns.Clear();
            // The optimal table is read with the all table's column count; DataPrepare gives both
            // tables the same variable names, so the counts match.
            for (int i = 0; i < testCases.All.ColumnCount; i++)
            {
                fieldAll.Columns.Add(CreateColumn(testCases.All.GetColumnName(i)));
                fieldOptimal.Columns.Add(CreateColumn(testCases.Optimal.GetColumnName(i)));
            }
            for (int i = 0; i < testCases.All.RowCount; i++)
            {
                fieldAll.Rows.Add(testCases.All.GetRow(i));
            }
            for (int i = 0; i < testCases.Optimal.RowCount; i++)
            {
                fieldOptimal.Rows.Add(testCases.Optimal.GetRow(i));
            }

            // The grids allow no added rows, so Rows.Count is the number of data rows.
            if (fieldTab.SelectedIndex == 0)
                fieldItemsCount.Text = "Items count: " + fieldOptimal.Rows.Count;
            else
                fieldItemsCount.Text = "Items count: " + fieldAll.Rows.Count;
        }

        private SupportedFileTable DataGridViewToSupportedFileTable(DataGridView field)
        {
            SupportedFileTable result = new SupportedFileTable();

            foreach (DataGridViewColumn column in field.Columns)
            {
                result.AddColumn(column.HeaderText);
            }
            // Each grid row becomes one table row, and null cells become empty strings, so every
            // saved cell has text.
            for (int i = 0; i < field.Rows.Count; i++)
            {
                if (field.Rows[i].IsNewRow)
                {
                    continue;
                }
                result.AddRow();
                for (int j = 0; j < field.Rows[i].Cells.Count; j++)
                {
                    if (field.Rows[i].Cells[j].Value == null)
                    {
                        result[i, j] = string.Empty;
                    }
                    else
                    {
                        result[i, j] = field.Rows[i].Cells[j].Value.ToString();
                    }
                }
            }
            return result;
        }

        private void SaveFile(string fileName, DataGridView field)
        {
            ISupportedFile supportedFile = null;
            // Takes the format from the dialog's file name rather than the fileName argument; any
            // extension but .csv or .txt, in any letter case, saves nothing, without notice.
            switch (Path.GetExtension(saveFileDialog.FileName).ToLowerInvariant())
            {
                case ".csv":
                    supportedFile = new SupportedCSVFile(';');
                    break;
                case ".txt":
                    supportedFile = new SupportedTXTFile();
                    break;
            }
            if (supportedFile != null)
            {
                supportedFile.Save(fileName, DataGridViewToSupportedFileTable(field));
            }

        }
        #region UI
        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Tab index 0 holds the all-pairs grid, and any other index holds the full grid.
                SaveFile(saveFileDialog.FileName, fieldTab.SelectedIndex == 0 ? fieldOptimal : fieldAll);
            }
        }

        private void fieldTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (fieldTab.SelectedIndex == 0)
                fieldItemsCount.Text = "Items count: " + fieldOptimal.Rows.Count;
            else
                fieldItemsCount.Text = "Items count: " + fieldAll.Rows.Count;
        }
        #endregion
    }
}
