namespace NORLELIO.GPLX.CDDL
{
    partial class frmCDDLHCM
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCDDLHCM));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblToTal = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtFolderPath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pgbStatus = new System.Windows.Forms.ProgressBar();
            this.dgvCDDLSGTVT = new System.Windows.Forms.DataGridView();
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FilePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bgwInsert = new System.ComponentModel.BackgroundWorker();
            this.btnImport = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblSoData = new System.Windows.Forms.Label();
            this.cboDsSo = new System.Windows.Forms.ComboBox();
            this.lblTotalFile = new System.Windows.Forms.Label();
            this.folderBrw = new System.Windows.Forms.FolderBrowserDialog();
            this.grwLoadFiles = new System.ComponentModel.BackgroundWorker();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCDDLSGTVT)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(353, 391);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(26, 14);
            this.lblStatus.TabIndex = 12;
            this.lblStatus.Text = "0%";
            this.lblStatus.Visible = false;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Image = ((System.Drawing.Image)(resources.GetObject("btnBrowse.Image")));
            this.btnBrowse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrowse.Location = new System.Drawing.Point(593, 20);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(124, 30);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "Chọn thư &mục";
            this.btnBrowse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblToTal
            // 
            this.lblToTal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblToTal.AutoSize = true;
            this.lblToTal.Location = new System.Drawing.Point(562, 16);
            this.lblToTal.Name = "lblToTal";
            this.lblToTal.Size = new System.Drawing.Size(111, 14);
            this.lblToTal.TabIndex = 14;
            this.lblToTal.Text = "Tổng số bản ghi: 0";
            this.lblToTal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(637, 381);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(84, 34);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "&Thoát";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtFolderPath);
            this.groupBox1.Controls.Add(this.btnBrowse);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(3, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(727, 60);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            // 
            // txtFolderPath
            // 
            this.txtFolderPath.Location = new System.Drawing.Point(133, 23);
            this.txtFolderPath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtFolderPath.Name = "txtFolderPath";
            this.txtFolderPath.ReadOnly = true;
            this.txtFolderPath.Size = new System.Drawing.Size(454, 22);
            this.txtFolderPath.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "Đường dẫn thư mục:";
            // 
            // pgbStatus
            // 
            this.pgbStatus.Location = new System.Drawing.Point(11, 385);
            this.pgbStatus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pgbStatus.Name = "pgbStatus";
            this.pgbStatus.Size = new System.Drawing.Size(336, 26);
            this.pgbStatus.TabIndex = 11;
            this.pgbStatus.Visible = false;
            // 
            // dgvCDDLSGTVT
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCDDLSGTVT.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCDDLSGTVT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCDDLSGTVT.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT,
            this.FileName,
            this.FilePath,
            this.FileSize});
            this.dgvCDDLSGTVT.Location = new System.Drawing.Point(11, 36);
            this.dgvCDDLSGTVT.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvCDDLSGTVT.Name = "dgvCDDLSGTVT";
            this.dgvCDDLSGTVT.ReadOnly = true;
            this.dgvCDDLSGTVT.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCDDLSGTVT.Size = new System.Drawing.Size(710, 335);
            this.dgvCDDLSGTVT.TabIndex = 0;
            this.dgvCDDLSGTVT.TabStop = false;
            // 
            // STT
            // 
            this.STT.DataPropertyName = "STT";
            this.STT.HeaderText = "";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            // 
            // FileName
            // 
            this.FileName.DataPropertyName = "FileName";
            this.FileName.HeaderText = "Tên File";
            this.FileName.Name = "FileName";
            this.FileName.ReadOnly = true;
            // 
            // FilePath
            // 
            this.FilePath.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FilePath.DataPropertyName = "FilePath";
            this.FilePath.HeaderText = "Đường dẫn";
            this.FilePath.Name = "FilePath";
            this.FilePath.ReadOnly = true;
            // 
            // FileSize
            // 
            this.FileSize.DataPropertyName = "FileSize";
            this.FileSize.HeaderText = "Kích thước";
            this.FileSize.Name = "FileSize";
            this.FileSize.ReadOnly = true;
            // 
            // bgwInsert
            // 
            this.bgwInsert.WorkerReportsProgress = true;
            this.bgwInsert.WorkerSupportsCancellation = true;
            this.bgwInsert.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwInsert_DoWork);
            this.bgwInsert.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwInsert_RunWorkerCompleted);
            this.bgwInsert.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwInsert_ProgressChanged);
            // 
            // btnImport
            // 
            this.btnImport.Enabled = false;
            this.btnImport.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.Image")));
            this.btnImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImport.Location = new System.Drawing.Point(515, 381);
            this.btnImport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(116, 34);
            this.btnImport.TabIndex = 3;
            this.btnImport.Text = "&Chuyển đổi";
            this.btnImport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblSoData);
            this.groupBox2.Controls.Add(this.cboDsSo);
            this.groupBox2.Controls.Add(this.lblTotalFile);
            this.groupBox2.Controls.Add(this.lblToTal);
            this.groupBox2.Controls.Add(this.btnClose);
            this.groupBox2.Controls.Add(this.lblStatus);
            this.groupBox2.Controls.Add(this.pgbStatus);
            this.groupBox2.Controls.Add(this.dgvCDDLSGTVT);
            this.groupBox2.Controls.Add(this.btnImport);
            this.groupBox2.Location = new System.Drawing.Point(3, 64);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(727, 424);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            // 
            // lblSoData
            // 
            this.lblSoData.AutoSize = true;
            this.lblSoData.Location = new System.Drawing.Point(9, 15);
            this.lblSoData.Name = "lblSoData";
            this.lblSoData.Size = new System.Drawing.Size(88, 14);
            this.lblSoData.TabIndex = 17;
            this.lblSoData.Text = "Dữ liệu của sở:";
            // 
            // cboDsSo
            // 
            this.cboDsSo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDsSo.FormattingEnabled = true;
            this.cboDsSo.Items.AddRange(new object[] {
            "Chọn Sở GTVT cần chuyển đổi dữ liệu",
            "Sở GTVT An Giang",
            "Sở GTVT Bà Rịa - Vũng Tàu",
            "Sở GTVT Bắc Giang",
            "Sở GTVT Bắc Kạn",
            "Sở GTVT Bạc Liêu",
            "Sở GTVT Bắc Ninh",
            "Sở GTVT Bến Tre",
            "Sở GTVT Bình Định",
            "Sở GTVT Bình Dương",
            "Sở GTVT Bình Phước",
            "Sở GTVT Bình Thuận",
            "Sở GTVT Cà Mau",
            "Sở GTVT Cần Thơ",
            "Sở GTVT Cao Bằng",
            "Sở GTVT Đà Nẵng",
            "Sở GTVT Đắk Lắk",
            "Sở GTVT Đắk Nông",
            "Sở GTVT Điện Biên",
            "Sở GTVT Đồng Nai",
            "Sở GTVT Đồng Tháp",
            "Sở GTVT Gia Lai",
            "Sở GTVT Hà Giang",
            "Sở GTVT Hà Nam",
            "Sở GTVT Hà Tĩnh",
            "Sở GTVT Hải Dương",
            "Sở GTVT Hải Phòng",
            "Sở GTVT Hậu Giang",
            "Sở GTVT Hồ Chí Minh",
            "Sở GTVT Hoà Bình",
            "Sở GTVT Hưng Yên",
            "Sở GTVT Khánh Hoà",
            "Sở GTVT Kiên Giang",
            "Sở GTVT Kon Tum",
            "Sở GTVT Lai Châu",
            "Sở GTVT Lâm Đồng",
            "Sở GTVT Lạng Sơn",
            "Sở GTVT Lào Cai",
            "Sở GTVT Long An",
            "Sở GTVT Nam Định",
            "Sở GTVT Nghệ An",
            "Sở GTVT Ninh Bình",
            "Sở GTVT Ninh Thuận",
            "Sở GTVT Phú Thọ",
            "Sở GTVT Phú Yên",
            "Sở GTVT Quảng Bình",
            "Sở GTVT Quảng Nam",
            "Sở GTVT Quảng Ngãi",
            "Sở GTVT Quảng Ninh",
            "Sở GTVT Quảng Trị",
            "Sở GTVT Hà Nội",
            "Sở GTVT Sóc Trăng",
            "Sở GTVT Sơn La",
            "Sở GTVT Tây Ninh",
            "Tổng cục đường bộ Việt Nam",
            "Sở GTVT Thái Bình",
            "Sở GTVT Thái Nguyên",
            "Sở GTVT Thanh Hoá",
            "Sở GTVT Thừa Thiên Huế",
            "Sở GTVT Tiền Giang",
            "Sở GTVT Trà Vinh",
            "Sở GTVT Tuyên Quang",
            "Sở GTVT Vĩnh Long",
            "Sở GTVT Vĩnh Phúc",
            "Sở GTVT Yên Bái"});
            this.cboDsSo.Location = new System.Drawing.Point(100, 12);
            this.cboDsSo.Name = "cboDsSo";
            this.cboDsSo.Size = new System.Drawing.Size(237, 22);
            this.cboDsSo.TabIndex = 16;
            this.cboDsSo.SelectedIndexChanged += new System.EventHandler(this.cboDsSo_SelectedIndexChanged);
            // 
            // lblTotalFile
            // 
            this.lblTotalFile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblTotalFile.AutoSize = true;
            this.lblTotalFile.Location = new System.Drawing.Point(353, 15);
            this.lblTotalFile.Name = "lblTotalFile";
            this.lblTotalFile.Size = new System.Drawing.Size(129, 14);
            this.lblTotalFile.TabIndex = 15;
            this.lblTotalFile.Text = "Tổng số File dữ liệu: 0";
            this.lblTotalFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grwLoadFiles
            // 
            this.grwLoadFiles.WorkerReportsProgress = true;
            this.grwLoadFiles.WorkerSupportsCancellation = true;
            this.grwLoadFiles.DoWork += new System.ComponentModel.DoWorkEventHandler(this.grwLoadFiles_DoWork);
            this.grwLoadFiles.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.grwLoadFiles_RunWorkerCompleted);
            this.grwLoadFiles.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.grwLoadFiles_ProgressChanged);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Tên File";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.HeaderText = "Đường dẫn";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Kích thước";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(737, 13);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(222, 466);
            this.richTextBox1.TabIndex = 18;
            this.richTextBox1.Text = "";
            // 
            // frmCDDLHCM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(736, 490);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmCDDLHCM";
            this.Text = "Chuyển đổi CSDL";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCDDLJaltaVo_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCDDLSGTVT)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label lblToTal;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtFolderPath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar pgbStatus;
        private System.Windows.Forms.DataGridView dgvCDDLSGTVT;
        private System.ComponentModel.BackgroundWorker bgwInsert;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.FolderBrowserDialog folderBrw;
        private System.ComponentModel.BackgroundWorker grwLoadFiles;
        private System.Windows.Forms.Label lblTotalFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FilePath;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.Label lblSoData;
        private System.Windows.Forms.ComboBox cboDsSo;
        private System.Windows.Forms.RichTextBox richTextBox1;
    }
}
