namespace PairsGeneratorFree
{
    partial class ResultsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResultsForm));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.fieldItemsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.buttonSaveResults = new System.Windows.Forms.ToolStripButton();
            this.fieldTab = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.fieldOptimal = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.fieldAll = new System.Windows.Forms.DataGridView();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.statusStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.fieldTab.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fieldOptimal)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fieldAll)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fieldItemsCount});
            this.statusStrip.Location = new System.Drawing.Point(0, 304);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(624, 22);
            this.statusStrip.TabIndex = 1;
            this.statusStrip.Text = "statusStrip1";
            // 
            // fieldItemsCount
            // 
            this.fieldItemsCount.Name = "fieldItemsCount";
            this.fieldItemsCount.Size = new System.Drawing.Size(609, 17);
            this.fieldItemsCount.Spring = true;
            this.fieldItemsCount.Text = "Items count: 0";
            this.fieldItemsCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStrip
            // 
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonSaveResults});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(624, 25);
            this.toolStrip.TabIndex = 2;
            // 
            // buttonSaveResults
            // 
            this.buttonSaveResults.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.buttonSaveResults.Image = ((System.Drawing.Image)(resources.GetObject("buttonSaveResults.Image")));
            this.buttonSaveResults.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buttonSaveResults.Name = "buttonSaveResults";
            this.buttonSaveResults.Size = new System.Drawing.Size(72, 22);
            this.buttonSaveResults.Text = "Save results";
            this.buttonSaveResults.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // fieldTab
            // 
            this.fieldTab.Controls.Add(this.tabPage1);
            this.fieldTab.Controls.Add(this.tabPage2);
            this.fieldTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fieldTab.Location = new System.Drawing.Point(0, 25);
            this.fieldTab.Name = "fieldTab";
            this.fieldTab.SelectedIndex = 0;
            this.fieldTab.Size = new System.Drawing.Size(624, 279);
            this.fieldTab.TabIndex = 3;
            this.fieldTab.SelectedIndexChanged += new System.EventHandler(this.fieldTab_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.fieldOptimal);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(616, 253);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "All-pairs test cases";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // fieldOptimal
            // 
            this.fieldOptimal.AllowUserToAddRows = false;
            this.fieldOptimal.AllowUserToDeleteRows = false;
            this.fieldOptimal.AllowUserToResizeRows = false;
            this.fieldOptimal.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.fieldOptimal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.fieldOptimal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fieldOptimal.Location = new System.Drawing.Point(3, 3);
            this.fieldOptimal.Name = "fieldOptimal";
            this.fieldOptimal.ReadOnly = true;
            this.fieldOptimal.RowHeadersVisible = false;
            this.fieldOptimal.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.fieldOptimal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.fieldOptimal.Size = new System.Drawing.Size(610, 247);
            this.fieldOptimal.TabIndex = 3;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.fieldAll);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(616, 253);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "All test cases";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // fieldAll
            // 
            this.fieldAll.AllowUserToAddRows = false;
            this.fieldAll.AllowUserToDeleteRows = false;
            this.fieldAll.AllowUserToResizeRows = false;
            this.fieldAll.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.fieldAll.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.fieldAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fieldAll.Location = new System.Drawing.Point(3, 3);
            this.fieldAll.Name = "fieldAll";
            this.fieldAll.ReadOnly = true;
            this.fieldAll.RowHeadersVisible = false;
            this.fieldAll.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.fieldAll.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.fieldAll.Size = new System.Drawing.Size(610, 247);
            this.fieldAll.TabIndex = 4;
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "CSV files|*.csv|Text files|*.txt";
            // 
            // ResultsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 326);
            this.Controls.Add(this.fieldTab);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ResultsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Results";
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.fieldTab.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fieldOptimal)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fieldAll)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel fieldItemsCount;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.TabControl fieldTab;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView fieldOptimal;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView fieldAll;
        private System.Windows.Forms.ToolStripButton buttonSaveResults;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
    }
}
