using System;
using System.Windows.Forms;

namespace PairsGeneratorFree
{
    public partial class ColumnNameForm : Form
    {
        /// <summary>
        /// The grid's columns; a name that one of them already has as its header is refused.
        /// </summary>
        private DataGridViewColumnCollection columns;
        /// <summary>
        /// The name of the column being renamed, accepted although that column holds it; empty
        /// when a column is added.
        /// </summary>
        private string currentName;

        public ColumnNameForm(DataGridViewColumnCollection columns)
            : this(columns, String.Empty)
        {
        }

        public ColumnNameForm(DataGridViewColumnCollection columns, string columnName)
            : base()
        {
            InitializeComponent();

            this.columns = columns;
            this.currentName = columnName;
            this.fieldColumnName.Text = columnName;
        }

        public string ColumnName
        {
            get
            {
                return this.fieldColumnName.Text;
            }
        }

        /// <summary>
        /// OK is enabled only while the name is not empty and is not another column's header.
        /// </summary>
        private void fieldColumnName_TextChanged(object sender, EventArgs e)
        {
            bool exists = false;
            if (!ColumnName.Equals(currentName))
            {
                foreach (DataGridViewColumn column in columns)
                {
                    if (column.HeaderText.Equals(ColumnName))
                        exists = true;
                }
            }
            buttonOK.Enabled = (ColumnName.Length > 0) && !exists;
        }
    }
}
