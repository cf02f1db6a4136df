namespace Nokia.CareSuite.PlugIns.OmsiProductInfo
{
    partial class OmsiProductInfoView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.autoReadPanel = new System.Windows.Forms.Panel();
            this.autoReadingCheckBox = new Nokia.CareSuite.UI.Controls.CareSuiteCheckBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usageInfoSection = new Nokia.CareSuite.UI.Controls.Plugin.Section();
            this.gridViewUsageInfo = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.basicInfoSection = new Nokia.CareSuite.UI.Controls.Plugin.Section();
            this.gridViewBasicInfo = new System.Windows.Forms.DataGridView();
            this.NameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.autoReadPanel.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.usageInfoSection.InternalPanel.SuspendLayout();
            this.usageInfoSection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUsageInfo)).BeginInit();
            this.basicInfoSection.InternalPanel.SuspendLayout();
            this.basicInfoSection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBasicInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // autoReadPanel
            // 
            this.autoReadPanel.BackColor = System.Drawing.Color.White;
            this.autoReadPanel.Controls.Add(this.autoReadingCheckBox);
            this.autoReadPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.autoReadPanel.Location = new System.Drawing.Point(0, 0);
            this.autoReadPanel.Name = "autoReadPanel";
            this.autoReadPanel.Size = new System.Drawing.Size(207, 27);
            this.autoReadPanel.TabIndex = 7;
            // 
            // autoReadingCheckBox
            // 
            this.autoReadingCheckBox.AutoSize = true;
            this.autoReadingCheckBox.Location = new System.Drawing.Point(3, 5);
            this.autoReadingCheckBox.Name = "autoReadingCheckBox";
            this.autoReadingCheckBox.Size = new System.Drawing.Size(198, 17);
            this.autoReadingCheckBox.TabIndex = 1;
            this.autoReadingCheckBox.Text = "Read basic information automatically";
            this.autoReadingCheckBox.UseVisualStyleBackColor = true;
            this.autoReadingCheckBox.CheckedChanged += new System.EventHandler(this.HandleAutoReadCheckboxChanged);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.selectAllToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(163, 48);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.CopyToolStripMenuItemClick);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.selectAllToolStripMenuItem.Text = "Select all";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.SelectAllToolStripMenuItemClick);
            // 
            // usageInfoSection
            // 
            this.usageInfoSection.BackColor = System.Drawing.Color.Transparent;
            this.usageInfoSection.Dock = System.Windows.Forms.DockStyle.Top;
            this.usageInfoSection.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.usageInfoSection.Header.Font = new System.Drawing.Font("Nokia Standard Multiscript", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usageInfoSection.Header.ForeColor = System.Drawing.Color.Black;
            this.usageInfoSection.Header.LineColor = System.Drawing.Color.Black;
            this.usageInfoSection.Header.Text = "Usage info";
            // 
            // usageInfoSection.InternalPanel
            // 
            this.usageInfoSection.InternalPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.usageInfoSection.InternalPanel.BackColor = System.Drawing.Color.Transparent;
            this.usageInfoSection.InternalPanel.Controls.Add(this.gridViewUsageInfo);
            this.usageInfoSection.InternalPanel.Margin = new System.Windows.Forms.Padding(0);
            this.usageInfoSection.InternalPanel.Name = "InternalPanel";
            this.usageInfoSection.IsBusy = false;
            this.usageInfoSection.IsExpanded = false;
            this.usageInfoSection.Location = new System.Drawing.Point(0, 50);
            this.usageInfoSection.Name = "usageInfoSection";
            this.usageInfoSection.SectionStyle = Nokia.CareSuite.UI.Controls.Buttons.HeaderSectionStyle.Linear;
            this.usageInfoSection.Size = new System.Drawing.Size(207, 23);
            this.usageInfoSection.TabIndex = 10;
            this.usageInfoSection.ExpandedChanged += new System.EventHandler<Nokia.CareSuite.UI.Controls.Buttons.ExpandedChangedEventArgs>(this.HandleUsageInfoSectionExpandedChanged);
            // 
            // gridViewUsageInfo
            // 
            this.gridViewUsageInfo.AllowUserToAddRows = false;
            this.gridViewUsageInfo.AllowUserToDeleteRows = false;
            this.gridViewUsageInfo.AllowUserToOrderColumns = true;
            this.gridViewUsageInfo.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridViewUsageInfo.BackgroundColor = System.Drawing.Color.White;
            this.gridViewUsageInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridViewUsageInfo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridViewUsageInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewUsageInfo.ColumnHeadersVisible = false;
            this.gridViewUsageInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(229)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridViewUsageInfo.DefaultCellStyle = dataGridViewCellStyle1;
            this.gridViewUsageInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewUsageInfo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridViewUsageInfo.GridColor = System.Drawing.Color.White;
            this.gridViewUsageInfo.Location = new System.Drawing.Point(0, 0);
            this.gridViewUsageInfo.Name = "gridViewUsageInfo";
            this.gridViewUsageInfo.ReadOnly = true;
            this.gridViewUsageInfo.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(229)))), ((int)(((byte)(244)))));
            this.gridViewUsageInfo.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gridViewUsageInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewUsageInfo.Size = new System.Drawing.Size(207, 0);
            this.gridViewUsageInfo.TabIndex = 9;
            this.gridViewUsageInfo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HandleGridViewUsageInfoClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.HeaderText = "Name";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 120;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.HeaderText = "Value";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // basicInfoSection
            // 
            this.basicInfoSection.BackColor = System.Drawing.Color.Transparent;
            this.basicInfoSection.Dock = System.Windows.Forms.DockStyle.Top;
            this.basicInfoSection.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.basicInfoSection.Header.Font = new System.Drawing.Font("Nokia Standard Multiscript", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.basicInfoSection.Header.ForeColor = System.Drawing.Color.Black;
            this.basicInfoSection.Header.LineColor = System.Drawing.Color.Black;
            this.basicInfoSection.Header.Text = "Basic info";
            // 
            // basicInfoSection.InternalPanel
            // 
            this.basicInfoSection.InternalPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.basicInfoSection.InternalPanel.BackColor = System.Drawing.Color.Transparent;
            this.basicInfoSection.InternalPanel.Controls.Add(this.gridViewBasicInfo);
            this.basicInfoSection.InternalPanel.Margin = new System.Windows.Forms.Padding(0);
            this.basicInfoSection.InternalPanel.Name = "InternalPanel";
            this.basicInfoSection.IsBusy = false;
            this.basicInfoSection.IsExpanded = false;
            this.basicInfoSection.Location = new System.Drawing.Point(0, 27);
            this.basicInfoSection.Name = "basicInfoSection";
            this.basicInfoSection.SectionStyle = Nokia.CareSuite.UI.Controls.Buttons.HeaderSectionStyle.Linear;
            this.basicInfoSection.Size = new System.Drawing.Size(207, 23);
            this.basicInfoSection.TabIndex = 9;
            this.basicInfoSection.ExpandedChanged += new System.EventHandler<Nokia.CareSuite.UI.Controls.Buttons.ExpandedChangedEventArgs>(this.HandleBasicInfoSectionExpandedChanged);
            // 
            // gridViewBasicInfo
            // 
            this.gridViewBasicInfo.AllowUserToAddRows = false;
            this.gridViewBasicInfo.AllowUserToDeleteRows = false;
            this.gridViewBasicInfo.AllowUserToOrderColumns = true;
            this.gridViewBasicInfo.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridViewBasicInfo.BackgroundColor = System.Drawing.Color.White;
            this.gridViewBasicInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridViewBasicInfo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridViewBasicInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridViewBasicInfo.ColumnHeadersVisible = false;
            this.gridViewBasicInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NameColumn,
            this.ValueColumn});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(229)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridViewBasicInfo.DefaultCellStyle = dataGridViewCellStyle3;
            this.gridViewBasicInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridViewBasicInfo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridViewBasicInfo.GridColor = System.Drawing.Color.White;
            this.gridViewBasicInfo.Location = new System.Drawing.Point(0, 0);
            this.gridViewBasicInfo.Name = "gridViewBasicInfo";
            this.gridViewBasicInfo.ReadOnly = true;
            this.gridViewBasicInfo.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(229)))), ((int)(((byte)(244)))));
            this.gridViewBasicInfo.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.gridViewBasicInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridViewBasicInfo.Size = new System.Drawing.Size(207, 0);
            this.gridViewBasicInfo.TabIndex = 8;
            this.gridViewBasicInfo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HandleDataGridViewBasicInfoClick);
            // 
            // NameColumn
            // 
            this.NameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NameColumn.HeaderText = "Name";
            this.NameColumn.Name = "NameColumn";
            this.NameColumn.ReadOnly = true;
            this.NameColumn.Width = 120;
            // 
            // ValueColumn
            // 
            this.ValueColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ValueColumn.HeaderText = "Value";
            this.ValueColumn.Name = "ValueColumn";
            this.ValueColumn.ReadOnly = true;
            // 
            // OmsiProductInfoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.usageInfoSection);
            this.Controls.Add(this.basicInfoSection);
            this.Controls.Add(this.autoReadPanel);
            this.Name = "OmsiProductInfoView";
            this.Size = new System.Drawing.Size(207, 252);
            this.autoReadPanel.ResumeLayout(false);
            this.autoReadPanel.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.usageInfoSection.InternalPanel.ResumeLayout(false);
            this.usageInfoSection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUsageInfo)).EndInit();
            this.basicInfoSection.InternalPanel.ResumeLayout(false);
            this.basicInfoSection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBasicInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel autoReadPanel;
        private Nokia.CareSuite.UI.Controls.CareSuiteCheckBox autoReadingCheckBox;
        private System.Windows.Forms.DataGridView gridViewBasicInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValueColumn;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private Nokia.CareSuite.UI.Controls.Plugin.Section basicInfoSection;
        private Nokia.CareSuite.UI.Controls.Plugin.Section usageInfoSection;
        private System.Windows.Forms.DataGridView gridViewUsageInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    }
}
