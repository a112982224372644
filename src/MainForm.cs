/*
 * Edits a table of test variables in a grid, where each column is one variable named by its header
 * and its non-empty cells are that variable's values. It loads and saves the grid through an
 * ISupportedFile picked by file extension, and sends it as TestCases to WorkForm and then
 * ResultsForm to generate. The fileName and fileSaved state is changed only through FileName,
 * FileSaved or SetFile, which also update the status bar and the Save menu item. Edits set
 * FileSaved to false, and New, Open and closing the form first call IsOK, so unsaved changes can
 * be saved or dropped. When columns exist, the grid keeps a blank last row for typing; CellEndEdit
 * adds and removes it, and the table conversion skips it.
 */
using System;
using System.Windows.Forms;

namespace PairsGeneratorFree
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Name of a document that has never been saved; save_Click and IsOK send it to Save As
        /// instead of overwriting, and FileSaved uses it to pick the status wording.
        /// </summary>
        private const string defaultFileName = "Default";
        /// <summary>
        /// Must not be null, since the FileSaved setter calls fileName.Equals; MainForm_Load sets
        /// the real starting name through NewFile.
        /// </summary>
        private string fileName = String.Empty;
        private bool fileSaved;
        /// <summary>
        /// Replaced on each open or save by the extension of that file, so it holds the reader or
        /// writer for the last format used.
        /// </summary>
        private ISupportedFile supportedFile;
        /// <summary>
        /// Source of the unique internal Name that CreateColumn gives each grid column; NewFile and
        /// OpenFile set it back to 0.
        /// </summary>
        private int columnCounter;

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The setter also shows the name in the status bar.
        /// </summary>
        public string FileName
        {
            get
            {
                return fileName;
            }
            set
            {
                fileName = value;
                this.fieldFileName.Text = fileName;
            }
        }

        /// <summary>
        /// The setter enables Save only while there are unsaved changes, and picks one of four
        /// status texts; for example NewFile shows "New file", and a later cell edit changes it to
        /// "New not saved file".
        /// </summary>
        public bool FileSaved
        {
            get
            {
                return fileSaved;
            }
            set
            {
                fileSaved = value;
                this.menuSave.Enabled = !fileSaved;
                if (fileName.Equals(defaultFileName))
                {
                    if (fileSaved)
                        this.fieldFileSaved.Text = "New file";
                    else
                        this.fieldFileSaved.Text = "New not saved file";
                }
                else
                {
                    if (fileSaved)
                        this.fieldFileSaved.Text = "File is saved";
                    else
                        this.fieldFileSaved.Text = "File is not saved";
                }
            }
        }

        /// <summary>
        /// FileName is set before FileSaved because the FileSaved setter reads fileName to choose
        /// its status text.
        /// </summary>
        public void SetFile(String fileName, bool fileSaved)
        {
            FileName = fileName;
            FileSaved = fileSaved;
        }

        public void NewFile()
        {
            SetFile(defaultFileName, true);
            this.fieldData.Rows.Clear();
            this.fieldData.Columns.Clear();
            // Mono's Columns.Clear raises no ColumnRemoved, so its rule is applied here.
            fieldData_ColumnRemoved(this.fieldData, null);
            this.columnCounter = 0;
        }

        /// <summary>
        /// Columns can't be sorted, because the grid uses ColumnHeaderSelect, and DataGridView
        /// doesn't allow Automatic sort mode with that selection mode.
        /// </summary>
        private DataGridViewColumn CreateColumn(string name)
        {
            DataGridViewColumn result;
            result = new DataGridViewTextBoxColumn();
            result.SortMode = DataGridViewColumnSortMode.NotSortable;
            result.HeaderText = name;
            // Post-increment: with columnCounter at 0 the column is named "Column0" and the
            // counter becomes 1; HeaderText holds the name the user sees.
            result.Name = "Column" + columnCounter++;
            return result;
        }

        public void OpenFile(string fileName)
        {
            // Only .csv and .txt, in any letter case, set a reader; any other extension is refused.
            string Ext = System.IO.Path.GetExtension(openFileDialog.FileName);
            switch (Ext.ToLowerInvariant())
            {
                case ".csv":
                    {
                        // CSV files are read and written with ';' as the separator.
                        this.supportedFile = new SupportedCSVFile(';');
                        break;
                    }
                case ".txt":
                    {
                        this.supportedFile = new SupportedTXTFile();
                        break;
                    }
                default:
                    {
                        MessageBox.Show("Files of type \"" + Ext + "\" are not supported.", "Unsupported file",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
            }
            SupportedFileTable Table;
            // The reader gets the path held by openFileDialog, plus true when the user answers Yes
            // to the header question.
            Table = this.supportedFile.Open(openFileDialog.FileName, MessageBox.Show("Does first row contains column names?",
                "First row", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes);
            this.fieldData.Rows.Clear();
            this.fieldData.Columns.Clear();
            // Mono's Columns.Clear raises no ColumnRemoved, so its rule is applied here.
            fieldData_ColumnRemoved(this.fieldData, null);
            // Columns are built before rows, because Rows.Add(string[]) fills cells by column
            // position.
            for (int i = 0; i < Table.ColumnCount; i++)
            {
                this.fieldData.Columns.Add(CreateColumn(Table.GetColumnName(i)));
            }
            for (int i = 0; i < Table.RowCount; i++)
            {
                this.fieldData.Rows.Add(Table.GetRow(i));
            }
            // The blank typing row is added only when there is a column, as a DataGridView with no
            // columns can't hold rows.
            if (this.fieldData.Columns.Count > 0)
                this.fieldData.Rows.Add();
            // A file that has just been loaded counts as saved, so the status shows "File is
            // saved" and Save stays disabled.
            SetFile(openFileDialog.FileName, true);
            this.columnCounter = 0;
        }

        /// <summary>
        /// Copies the headers, then every grid row except the last one, which is the blank typing
        /// row; for example 2 filled rows plus the blank row give a table of 2 rows. Null cells
        /// become empty strings, so later length and Equals checks never meet null.
        /// </summary>
        private SupportedFileTable DataGridViewToSupportedFileTable()
        {
            SupportedFileTable Result = new SupportedFileTable();
            foreach (DataGridViewColumn Column in this.fieldData.Columns)
                Result.AddColumn(Column.HeaderText);
            for (int i = 0; i < this.fieldData.Rows.Count - 1; i++)
            {
                // AddRow() starts the row with nulls; the inner loop overwrites every cell,
                // because each grid row has one cell per column.
                Result.AddRow();
                for (int j = 0; j < this.fieldData.Rows[i].Cells.Count; j++)
                {
                    if (this.fieldData.Rows[i].Cells[j].Value == null)
                        Result[i, j] = String.Empty;
                    else
                        Result[i, j] = this.fieldData.Rows[i].Cells[j].Value.ToString();
                }
            }
            return Result;
        }

        /// <summary>
        /// Unlike OpenFile, this also accepts .xml. An unknown extension shows an error and returns
        /// without calling SetFile, so FileSaved stays false and IsOK reports the save as failed.
        /// </summary>
        public void SaveFile(String fileName)
        {
            string Ext = System.IO.Path.GetExtension(fileName);
            switch (Ext.ToLowerInvariant())
            {
                case ".csv":
                    {
                        this.supportedFile = new SupportedCSVFile(';');
                        break;
                    }
                case ".txt":
                    {
                        this.supportedFile = new SupportedTXTFile();
                        break;
                    }
                case ".xml":
                    {
                        this.supportedFile = new SupportedXMLFile();
                        break;
                    }
                default:
                    {
                        MessageBox.Show("Files of type \"" + Ext + "\" are not supported.", "Unsupported file",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
            }
            this.supportedFile.Save(fileName, DataGridViewToSupportedFileTable());
            SetFile(fileName, true);
        }

        public void SaveAsFile()
        {
            // The dialog is filled with the file name only, without its folder; for a new document
            // that name is "Default". If the dialog is cancelled, nothing changes.
            this.saveFileDialog.FileName = System.IO.Path.GetFileName(this.fileName);
            if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                SaveFile(this.saveFileDialog.FileName);
            }
        }

        /// <summary>
        /// Returns false when the user cancels the save prompt, or answers Yes and the file is still
        /// not saved, as when the Save As dialog is dismissed.
        /// </summary>
        public bool IsOK()
        {
            bool Result = false;
            if (this.FileSaved)
                Result = true;
            else
            {
                DialogResult Answer;
                Answer = MessageBox.Show("File is changed. Do you want save file?", "File changed",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // Cancel matches no case, so Result stays false and the caller stops.
                switch (Answer)
                {
                    case DialogResult.Yes:
                        {
                            // A document that has never been saved goes through Save As; any other
                            // document is written over its current path.
                            if (fileName.Equals(defaultFileName))
                                SaveAsFile();
                            else
                                SaveFile(fileName);
                            // Reads the state back instead of assuming success, because Save As
                            // can be cancelled and an unknown extension doesn't save.
                            Result = this.FileSaved;
                            break;
                        }
                    case DialogResult.No:
                        {
                            Result = true;
                            break;
                        }
                }
            }
            return Result;
        }

        private void new_Click(object sender, EventArgs e)
        {
            if (IsOK())
                NewFile();
        }

        private void open_Click(object sender, EventArgs e)
        {
            // Short-circuit: the open dialog appears only after IsOK has dealt with unsaved
            // changes.
            if (IsOK() && this.openFileDialog.ShowDialog() == DialogResult.OK)
                OpenFile(this.openFileDialog.FileName);
        }

        private void save_Click(object sender, EventArgs e)
        {
            if (this.fileName.Equals(defaultFileName))
                this.SaveAsFile();
            else
                this.SaveFile(this.fileName);
        }

        private void saveAs_Click(object sender, EventArgs e)
        {
            this.SaveAsFile();
        }

        private void close_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, so the unsaved-changes prompt runs here too.
            Close();
        }

        private void addColumn_Click(object sender, EventArgs e)
        {
            ColumnNameForm Form = new ColumnNameForm(this.fieldData.Columns);
            if (Form.ShowDialog() == DialogResult.OK)
            {
                // Columns.Add returns the new column's index and raises ColumnAdded, which enables
                // Generate, New and Save As.
                int CellIndex = this.fieldData.Columns.Add(CreateColumn(Form.ColumnName));
                FileSaved = false;
                // Clears the old selection so only the new column's top cell is selected and ready
                // for typing.
                foreach (DataGridViewCell Cell in this.fieldData.SelectedCells)
                    Cell.Selected = false;
                // The first column added to an empty grid gets a row here; that row becomes the
                // blank typing row.
                if (this.fieldData.Rows.Count == 0)
                    this.fieldData.Rows.Add();
                this.fieldData.CurrentCell = this.fieldData.Rows[0].Cells[CellIndex];
                this.fieldData.Rows[0].Cells[CellIndex].Selected = true;
                this.fieldData.Focus();
            }
            Form.Dispose();
        }

        private void editColumnName_Click(object sender, EventArgs e)
        {
            // SelectedColumns[0] is reached only through the menu item, which SelectionChanged
            // enables only when exactly one column is selected.
            ColumnNameForm Form = new ColumnNameForm(this.fieldData.Columns,
                this.fieldData.SelectedColumns[0].HeaderText);
            // FileSaved is cleared only when the name really changes, so accepting the dialog
            // without a change keeps the file saved.
            if ((Form.ShowDialog() == DialogResult.OK) && 
                (!this.fieldData.SelectedColumns[0].HeaderText.Equals(Form.ColumnName)))
            {
                this.fieldData.SelectedColumns[0].HeaderText = Form.ColumnName;
                FileSaved = false;
            }
            Form.Dispose();
        }

        private void removeColumn_Click(object sender, EventArgs e)
        {
            // Goes from the last selected column down, so removing a column leaves the positions
            // of the entries still to visit unchanged; each RemoveAt raises ColumnRemoved, which
            // updates the menus.
            for (int i = this.fieldData.SelectedColumns.Count - 1; i >= 0; i--)
            {
                this.fieldData.Columns.RemoveAt(this.fieldData.SelectedColumns[i].Index);
                FileSaved = false;
            }
        }

        private void generate_Click(object sender, EventArgs e)
        {
            // Commits an edit in progress, so the value being typed goes through CellValidating
            // and CellEndEdit and reaches the grid before it is copied.
            if (this.fieldData.CurrentCell.IsInEditMode)
                this.fieldData.EndEdit();
            TestCases TestCases = new TestCases();
            SupportedFileTable Table = DataGridViewToSupportedFileTable();
            // Columns with no values are dropped; for example, columns A with "x","y" and B with
            // only blanks give one variable, A, with two values. If every column is empty, no form
            // opens.
            Table.ClearEmptyColumn();
            for (int i = 0; i < Table.ColumnCount; i++)
                TestCases.Variables.Add(Table.GetColumnAsVariable(i));
            if (TestCases.Variables.Count > 0)
            {
                WorkForm WorkForm = new WorkForm(TestCases);
                // ResultsForm gets the same TestCases instance as WorkForm, and is shown only when
                // WorkForm closes with OK.
                DialogResult dialogResult = WorkForm.ShowDialog();
                WorkForm.Dispose();
                if (dialogResult == DialogResult.OK)
                {
                    ResultsForm ResultsForm = new ResultsForm(TestCases);
                    ResultsForm.ShowDialog();
                    ResultsForm.Dispose();
                }
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            NewFile();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Setting Cancel keeps the form open when IsOK returns false.
            e.Cancel = !IsOK();
        }

        private void fieldData_SelectionChanged(object sender, EventArgs e)
        {
            // Renaming needs exactly one selected column; removing works with any number of
            // selected columns.
            menuEditColumnName.Enabled = fieldData.SelectedColumns.Count == 1;
            buttonRemoveColumn.Enabled = fieldData.SelectedColumns.Count > 0;
            menuRemoveColumn.Enabled = fieldData.SelectedColumns.Count > 0;
        }

        private void fieldData_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Also runs for values written by code, such as the column packing in CellEndEdit.
            FileSaved = false;
        }

        private void fieldData_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // When text is entered in the blank last row, a new blank row is added below it and
            // the current cell moves down to it.
            if ((e.RowIndex == this.fieldData.Rows.Count - 1) && (this.fieldData.CurrentCell.Value != null) && 
                (this.fieldData.CurrentCell.Value.ToString().Length > 0))
            {
                this.fieldData.Rows.Add();
                this.fieldData.CurrentCell = this.fieldData.Rows[e.RowIndex + 1].Cells[e.ColumnIndex];
            }

            // Packs the edited column upward: its non-empty values keep their order and the cells
            // below them are set to empty. For example, "a", "", "b" above the blank row becomes
            // "a", "b", "".
            int ValueCount = 0;
            string[] Values = new String[this.fieldData.Rows.Count - 1];
            for (int i = 0; i < Values.Length; i++)
                Values[i] = String.Empty;
            for (int i = 0; i < this.fieldData.Rows.Count - 1; i++)
            {
                if (this.fieldData.Rows[i].Cells[e.ColumnIndex].Value != null &&
                    this.fieldData.Rows[i].Cells[e.ColumnIndex].Value.ToString().Length > 0)
                {
                    Values[ValueCount++] = this.fieldData.Rows[i].Cells[e.ColumnIndex].Value.ToString();
                }
            }

            for (int i = 0; i < Values.Length; i++)
                this.fieldData.Rows[i].Cells[e.ColumnIndex].Value = Values[i];

            // If the second-to-last row is now fully empty, the last row is removed and that empty
            // row becomes the blank typing row, so blank rows don't pile up.
            if (this.fieldData.Rows.Count > 1)
            {
                bool EmptyRow = true;
                foreach (DataGridViewCell Cell in this.fieldData.Rows[this.fieldData.Rows.Count - 2].Cells)
                {
                    if ((Cell.Value != null) && (Cell.Value.ToString().Length > 0))
                    {
                        EmptyRow = false;
                        break;
                    }
                }
                if (EmptyRow)
                    this.fieldData.Rows.RemoveAt(this.fieldData.Rows.Count - 1);
            }
        }

        private void fieldData_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            this.menuGenerate.Enabled = true;
            this.buttonGenerate.Enabled = true;
            this.menuNew.Enabled = true;
            this.menuSaveAs.Enabled = true;
        }

        private void fieldData_ColumnRemoved(object sender, DataGridViewColumnEventArgs e)
        {
            // The counts are read again here instead of trusting the event, so NewFile and
            // OpenFile can call this directly after Columns.Clear.
            this.menuGenerate.Enabled = this.fieldData.Columns.Count > 0;
            this.buttonGenerate.Enabled = this.fieldData.Columns.Count > 0;
            this.menuNew.Enabled = this.fieldData.Columns.Count > 0;
            this.menuSaveAs.Enabled = this.fieldData.Columns.Count > 0;
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // Runs once the form is visible; the welcome box is modal and is disposed after it
            // closes.
            WelcomeBox WelcomeBox = new WelcomeBox();
            WelcomeBox.ShowDialog();
            WelcomeBox.Dispose();
        }

        /// <summary>
        /// Searches every row except the blank last row and the row being edited. Empty text never
        /// counts as a duplicate, so blanks can repeat. The comparison is exact and case-sensitive,
        /// so "A" and "a" can both be in one column.
        /// </summary>
        private bool ValueExists(int rowIndex, int columnIndex, string value)
        {
            if (value.Length > 0)
            {
                for (int i = 0; i < this.fieldData.Rows.Count - 1; i++)
                {
                    if ((i != rowIndex) &&
                        (this.fieldData.Rows[i].Cells[columnIndex].Value != null) &&
                        (this.fieldData.Rows[i].Cells[columnIndex].Value.ToString().Equals(value)))
                        return true;
                }
            }
            return false;
        }

        private void fieldData_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (ValueExists(e.RowIndex, e.ColumnIndex, e.FormattedValue.ToString()))
            {
                // Cancelling the validation keeps the cell in edit mode until the value is changed
                // to one that isn't already in the column.
                e.Cancel = true;
                MessageBox.Show("The specified value \"" + e.FormattedValue + "\" already exists in the current column.",
                                "Value already exists", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void fieldData_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Renames the double-clicked column the same way as the Edit column name menu item.
            ColumnNameForm Form = new ColumnNameForm(this.fieldData.Columns, this.fieldData.Columns[e.ColumnIndex].HeaderText);
            if ((Form.ShowDialog() == DialogResult.OK) &&
                (!this.fieldData.Columns[e.ColumnIndex].HeaderText.Equals(Form.ColumnName)))
            {
                this.fieldData.Columns[e.ColumnIndex].HeaderText = Form.ColumnName;
                FileSaved = false;
            }
            Form.Dispose();
        }

        private void about_Click(object sender, EventArgs e)
        {
            // The about box is modal and is disposed after it closes.
            AboutBox AboutBox = new AboutBox();
            AboutBox.ShowDialog();
            AboutBox.Dispose();
        }

        private void saveFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
    }
}
