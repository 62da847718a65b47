namespace NORLELIO.GPLX.CDDL
{
    partial class ucAccessSource
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.OpenFileDialog accessOFD;
        private System.Windows.Forms.FolderBrowserDialog accessFBD;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Button btnBrowser;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDirectoryPath;
        private System.Windows.Forms.DataGridViewLinkColumn colPreView;
        protected internal System.Windows.Forms.DataGridView dgvFilesInFolder;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colPattern;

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
            this.accessOFD = new System.Windows.Forms.OpenFileDialog();
            this.accessFBD = new System.Windows.Forms.FolderBrowserDialog();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.btnBrowser = new System.Windows.Forms.Button();
            this.dgvFilesInFolder = new System.Windows.Forms.DataGridView();
            this.colFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDirectoryPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPreView = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colPattern = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFilesInFolder)).BeginInit();
            this.SuspendLayout();
            // 
            // accessOFD
            // 
            this.accessOFD.FileName = "Access";
            this.accessOFD.Filter = "\"Access Files|*.mdb|Access 2007|*.accdb|All files|*.*\"";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Đường dẫn thư mục";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(16, 29);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(398, 20);
            this.txtFileName.TabIndex = 10;
            // 
            // btnBrowser
            // 
            this.btnBrowser.Location = new System.Drawing.Point(420, 27);
            this.btnBrowser.Name = "btnBrowser";
            this.btnBrowser.Size = new System.Drawing.Size(124, 23);
            this.btnBrowser.TabIndex = 9;
            this.btnBrowser.Text = "Chọn đường dẫn";
            this.btnBrowser.UseVisualStyleBackColor = true;
            this.btnBrowser.Click += new System.EventHandler(this.btnBrowser_Click);
            // 
            // dgvFilesInFolder
            // 
            this.dgvFilesInFolder.CausesValidation = false;
            this.dgvFilesInFolder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvFilesInFolder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFileName,
            this.colDirectoryPath,
            this.colPreView,
            this.colPattern});
            this.dgvFilesInFolder.Location = new System.Drawing.Point(16, 56);
            this.dgvFilesInFolder.MultiSelect = false;
            this.dgvFilesInFolder.Name = "dgvFilesInFolder";
            this.dgvFilesInFolder.RowHeadersVisible = false;
            this.dgvFilesInFolder.ShowCellErrors = false;
            this.dgvFilesInFolder.ShowEditingIcon = false;
            this.dgvFilesInFolder.ShowRowErrors = false;
            this.dgvFilesInFolder.Size = new System.Drawing.Size(528, 273);
            this.dgvFilesInFolder.TabIndex = 16;
            this.dgvFilesInFolder.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvFilesInFolder_CellMouseUp);
            this.dgvFilesInFolder.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFilesInFolder_CellContentClick);
            // 
            // colFileName
            // 
            this.colFileName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colFileName.DataPropertyName = "Name";
            this.colFileName.HeaderText = "Tên File";
            this.colFileName.Name = "colFileName";
            this.colFileName.ToolTipText = "Tên File";
            this.colFileName.Width = 70;
            // 
            // colDirectoryPath
            // 
            this.colDirectoryPath.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDirectoryPath.DataPropertyName = "DirectoryName";
            this.colDirectoryPath.HeaderText = "Đường dẫn thư mục";
            this.colDirectoryPath.Name = "colDirectoryPath";
            this.colDirectoryPath.ReadOnly = true;
            // 
            // colPreView
            // 
            this.colPreView.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colPreView.HeaderText = "";
            this.colPreView.Name = "colPreView";
            this.colPreView.ReadOnly = true;
            this.colPreView.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPreView.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colPreView.Text = "Xem nội dung file";
            this.colPreView.ToolTipText = "Xem nội dung file";
            this.colPreView.UseColumnTextForLinkValue = true;
            this.colPreView.Width = 19;
            // 
            // colPattern
            // 
            this.colPattern.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.colPattern.HeaderText = "Chọn file làm mẫu dữ liệu";
            this.colPattern.Name = "colPattern";
            this.colPattern.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colPattern.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colPattern.ToolTipText = "Chọn file làm mẫu dữ liệu";
            this.colPattern.Width = 149;
            // 
            // ucAccessSource
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.dgvFilesInFolder);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.btnBrowser);
            this.Name = "ucAccessSource";
            this.Size = new System.Drawing.Size(560, 343);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFilesInFolder)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
