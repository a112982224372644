using System;
using System.Drawing;
using System.Windows.Forms;

namespace PairsGeneratorFree
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel fieldFileSaved;
        private System.Windows.Forms.ToolStripStatusLabel fieldFileName;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton buttonAddColumn;
        private System.Windows.Forms.ToolStripButton buttonRemoveColumn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton buttonGenerate;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuNew;
        private System.Windows.Forms.ToolStripMenuItem menuOpen;
        private System.Windows.Forms.ToolStripMenuItem menuSave;
        private System.Windows.Forms.ToolStripMenuItem menuSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuClose;
        private System.Windows.Forms.ToolStripMenuItem columnsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuAddColumn;
        private System.Windows.Forms.ToolStripMenuItem menuEditColumnName;
        private System.Windows.Forms.ToolStripMenuItem menuRemoveColumn;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem menuGenerate;
        private System.Windows.Forms.ToolStripMenuItem menuAbout;
        private System.Windows.Forms.DataGridView fieldData;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.fieldFileSaved = new System.Windows.Forms.ToolStripStatusLabel();
            this.fieldFileName = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.buttonAddColumn = new System.Windows.Forms.ToolStripButton();
            this.buttonRemoveColumn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.buttonGenerate = new System.Windows.Forms.ToolStripButton();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuClose = new System.Windows.Forms.ToolStripMenuItem();
            this.columnsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAddColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEditColumnName = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRemoveColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuGenerate = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.fieldData = new System.Windows.Forms.DataGridView();
            this.statusStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fieldData)).BeginInit();
            this.SuspendLayout();
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "CSV files|*.csv|Text files|*.txt";
            this.saveFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog_FileOk);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "All supported files|*csv; *txt|CSV files|*.csv|Text files|*.txt";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fieldFileSaved,
            this.fieldFileName});
            this.statusStrip.Location = new System.Drawing.Point(0, 298);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(624, 24);
            this.statusStrip.TabIndex = 5;
            this.statusStrip.Text = "statusStrip1";
            // 
            // fieldFileSaved
            // 
            this.fieldFileSaved.BorderSides = ToolStripStatusLabelBorderSides.Right;
            this.fieldFileSaved.Name = "fieldFileSaved";
            this.fieldFileSaved.Size = new System.Drawing.Size(54, 19);
            this.fieldFileSaved.Text = "New file";
            // 
            // fieldFileName
            // 
            this.fieldFileName.Name = "fieldFileName";
            this.fieldFileName.Size = new System.Drawing.Size(555, 19);
            this.fieldFileName.Spring = true;
            this.fieldFileName.Text = "Default";
            this.fieldFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStrip
            // 
            this.toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonAddColumn,
            this.buttonRemoveColumn,
            this.toolStripSeparator1,
            this.buttonGenerate});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(624, 25);
            this.toolStrip.TabIndex = 7;
            // 
            // buttonAddColumn
            // 
            this.buttonAddColumn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.buttonAddColumn.Image = ((Image)(resources.GetObject("buttonAddColumn.Image")));
            this.buttonAddColumn.ImageTransparentColor = Color.Magenta;
            this.buttonAddColumn.Name = "buttonAddColumn";
            this.buttonAddColumn.Size = new System.Drawing.Size(77, 22);
            this.buttonAddColumn.Text = "Add column";
            this.buttonAddColumn.Click += new System.EventHandler(this.addColumn_Click);
            // 
            // buttonRemoveColumn
            // 
            this.buttonRemoveColumn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.buttonRemoveColumn.Enabled = false;
            this.buttonRemoveColumn.Image = ((Image)(resources.GetObject("buttonRemoveColumn.Image")));
            this.buttonRemoveColumn.ImageTransparentColor = Color.Magenta;
            this.buttonRemoveColumn.Name = "buttonRemoveColumn";
            this.buttonRemoveColumn.Size = new System.Drawing.Size(98, 22);
            this.buttonRemoveColumn.Text = "Remove column";
            this.buttonRemoveColumn.Click += new System.EventHandler(this.removeColumn_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // buttonGenerate
            // 
            this.buttonGenerate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.buttonGenerate.Enabled = false;
            this.buttonGenerate.Image = ((Image)(resources.GetObject("buttonGenerate.Image")));
            this.buttonGenerate.ImageTransparentColor = Color.Magenta;
            this.buttonGenerate.Name = "buttonGenerate";
            this.buttonGenerate.Size = new System.Drawing.Size(58, 22);
            this.buttonGenerate.Text = "Generate";
            this.buttonGenerate.Click += new System.EventHandler(this.generate_Click);
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.columnsToolStripMenuItem,
            this.menuAbout});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(624, 24);
            this.menuStrip.TabIndex = 8;
            this.menuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuNew,
            this.menuOpen,
            this.menuSave,
            this.menuSaveAs,
            this.toolStripMenuItem1,
            this.menuClose});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // menuNew
            // 
            this.menuNew.Enabled = false;
            this.menuNew.Name = "menuNew";
            this.menuNew.Size = new System.Drawing.Size(121, 22);
            this.menuNew.Text = "&New...";
            this.menuNew.Click += new System.EventHandler(this.new_Click);
            // 
            // menuOpen
            // 
            this.menuOpen.Name = "menuOpen";
            this.menuOpen.Size = new System.Drawing.Size(121, 22);
            this.menuOpen.Text = "&Open...";
            this.menuOpen.Click += new System.EventHandler(this.open_Click);
            // 
            // menuSave
            // 
            this.menuSave.Enabled = false;
            this.menuSave.Name = "menuSave";
            this.menuSave.Size = new System.Drawing.Size(121, 22);
            this.menuSave.Text = "&Save";
            this.menuSave.Click += new System.EventHandler(this.save_Click);
            // 
            // menuSaveAs
            // 
            this.menuSaveAs.Enabled = false;
            this.menuSaveAs.Name = "menuSaveAs";
            this.menuSaveAs.Size = new System.Drawing.Size(121, 22);
            this.menuSaveAs.Text = "Save &as...";
            this.menuSaveAs.Click += new System.EventHandler(this.saveAs_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(118, 6);
            // 
            // menuClose
            // 
            this.menuClose.Name = "menuClose";
            this.menuClose.Size = new System.Drawing.Size(121, 22);
            this.menuClose.Text = "&Close";
            this.menuClose.Click += new System.EventHandler(this.close_Click);
            // 
            // columnsToolStripMenuItem
            // 
            this.columnsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuAddColumn,
            this.menuEditColumnName,
            this.menuRemoveColumn,
            this.toolStripMenuItem2,
            this.menuGenerate});
            this.columnsToolStripMenuItem.Name = "columnsToolStripMenuItem";
            this.columnsToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.columnsToolStripMenuItem.Text = "&Data";
            // 
            // menuAddColumn
            // 
            this.menuAddColumn.Name = "menuAddColumn";
            this.menuAddColumn.Size = new System.Drawing.Size(180, 22);
            this.menuAddColumn.Text = "&Add column...";
            this.menuAddColumn.Click += new System.EventHandler(this.addColumn_Click);
            // 
            // menuEditColumnName
            // 
            this.menuEditColumnName.Enabled = false;
            this.menuEditColumnName.Name = "menuEditColumnName";
            this.menuEditColumnName.Size = new System.Drawing.Size(180, 22);
            this.menuEditColumnName.Text = "&Edit column name...";
            this.menuEditColumnName.Click += new System.EventHandler(this.editColumnName_Click);
            // 
            // menuRemoveColumn
            // 
            this.menuRemoveColumn.Enabled = false;
            this.menuRemoveColumn.Name = "menuRemoveColumn";
            this.menuRemoveColumn.Size = new System.Drawing.Size(180, 22);
            this.menuRemoveColumn.Text = "&Remove column";
            this.menuRemoveColumn.Click += new System.EventHandler(this.removeColumn_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(177, 6);
            // 
            // menuGenerate
            // 
            this.menuGenerate.Enabled = false;
            this.menuGenerate.Name = "menuGenerate";
            this.menuGenerate.Size = new System.Drawing.Size(180, 22);
            this.menuGenerate.Text = "&Generate...";
            this.menuGenerate.Click += new System.EventHandler(this.generate_Click);
            // 
            // menuAbout
            // 
            this.menuAbout.Name = "menuAbout";
            this.menuAbout.Size = new System.Drawing.Size(52, 20);
            this.menuAbout.Text = "&About";
            this.menuAbout.Click += new System.EventHandler(this.about_Click);
            // 
            // fieldData
            // 
            this.fieldData.AllowUserToAddRows = false;
            this.fieldData.AllowUserToResizeRows = false;
            this.fieldData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.fieldData.Dock = DockStyle.Fill;
            this.fieldData.Location = new System.Drawing.Point(0, 49);
            this.fieldData.Name = "fieldData";
            this.fieldData.RowHeadersVisible = false;
            this.fieldData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.fieldData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.ColumnHeaderSelect;
            this.fieldData.Size = new System.Drawing.Size(624, 249);
            this.fieldData.TabIndex = 9;
            this.fieldData.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.fieldData_CellValueChanged);
            this.fieldData.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.fieldData_ColumnHeaderMouseDoubleClick);
            this.fieldData.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.fieldData_CellValidating);
            this.fieldData.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.fieldData_CellEndEdit);
            this.fieldData.SelectionChanged += new System.EventHandler(this.fieldData_SelectionChanged);
            this.fieldData.ColumnAdded += new System.Windows.Forms.DataGridViewColumnEventHandler(this.fieldData_ColumnAdded);
            this.fieldData.ColumnRemoved += new System.Windows.Forms.DataGridViewColumnEventHandler(this.fieldData_ColumnRemoved);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 322);
            this.Controls.Add(this.fieldData);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "All-pairs Testing – pairs.example";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fieldData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
