using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using NORLELIO.GPLX.CDDL.Entities;
using NORLELIO.GPLX.CDDL.BO;
using System.Collections.Generic;
namespace NORLELIO.GPLX.CDDL
{
    public class CDDLExcelHaTayOto : Form
    {
        private IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCDDLJaltaVo));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.lblToTal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCDDLSGTVT.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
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
            this.lblTotalFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            // frmCDDLJaltaVo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 490);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmCDDLJaltaVo";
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
        public const string strNgayCap = "NGAYCAP_A1,NGAYCAP_A2,NGAYCAP_A3,NGAYCAP_A4,NGAYCAP_B1,NGAYCAP_B2,NGAYCAP_C,NGAYCAP_D,NGAYCAP_E,NGAYCAP_F";
        public const string strCaMauDataTemplate = "SX,STT,SOQD,NGAYQD,KHOA,NGAYCAP,HANG,THOIHAN,THOIHAN2,HETHAN,SOGP,HOTEN,NAMSINH,QUOCTICH,CUTRU,CUTRU2,SOGPCU,HANGCU,HETHANCU,GHICHU,HUY,A1,A2,A3,A4,B1,B2,C,D,E,F,TEMP,TENPIC";
        public const string strCanThoDataTemplate = "§iÓm ®tr\u00ADêng,§iÓm h×nh,§iÓm luËt,A1,A2,A3,A4,B1,B2,C,D,E,F,FX,Ghi chó,H¹ng cÊp míi,Hä vµ tªn,Líp,N¨m sinh,N¬i ®¨ng ký hé khÈu,Ngµy cÊp b»ng,Ngµy hÕt h¹n,Ngµy tr¶,Quèc tÞch,Sè giÊy phÐp,STT";
        public const string strCanThoDataTemplateInsert = "[§iÓm ®tr\u00ADêng],[§iÓm h×nh],[§iÓm luËt],[A1],[A2],[A3],[A4],[B1],[B2],[C],[D],[E],[F],[FX],[Ghi chó],[H¹ng cÊp míi],[Hä vµ tªn],[Líp],[N¨m sinh],[N¬i ®¨ng ký hé khÈu],[Ngµy cÊp b»ng],[Ngµy hÕt h¹n],[Ngµy tr¶],[Quèc tÞch],[Sè giÊy phÐp],[STT]";
        public const string strExcelCantho = "F10,F11,F7,F8,F9,GHI CHó,HỌ VÀ T£N,NĂM SINH,NGÀY CẤP,NGÀY HẾT HẠN,NGÀY TRÚNG TUYỂN,NƠI CƯ TRÚ,SỐ GPLX,STT";
        public const string strExcelInsertTemplate = "[F10],[F11],[F7],[F8],[F9],[GHI CHó],[HỌ VÀ T£N],[NĂM SINH],[NGÀY CẤP],[NGÀY HẾT HẠN],[NGÀY TRÚNG TUYỂN],[NƠI CƯ TRÚ],[SỐ GPLX],[STT]";
        public const string strHaTayMotoTemp = "[Danh Sách Cấp GPLX Mô tô hạng A1 Sở GTVT Hà Tây ],[F2],[F3],[F4],[F5],[F6],[F7]";
        private System.Windows.Forms.Label lblStatus;
        private static string strConstruct="[Danh Sách Cấp GPLX Mô tô hạng A1 Sở GTVT Hà Tây ],[F2],[F3],[F4],[F5],[F6],[F7]";        
        public const string strHaTayOtoTemp = "1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,16,17,18";
        private Button btnBrowse;
        private Label lblToTal;
        private Button btnClose;
        private GroupBox groupBox1;
        private TextBox txtFolderPath;
        private Label label1;
        private ProgressBar pgbStatus;
        private DataGridView dgvCDDLSGTVT;
        private BackgroundWorker bgwInsert;
        private Button btnImport;
        private GroupBox groupBox2;
        private FolderBrowserDialog folderBrw;
        private BackgroundWorker grwLoadFiles;
        private DataGridViewTextBoxColumn STT;
        private DataGridViewTextBoxColumn FileName;
        private DataGridViewTextBoxColumn FilePath;
        private DataGridViewTextBoxColumn FileSize;
        private Label lblTotalFile;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private Label lblSoData;
        private ComboBox cboDsSo;

        public CDDLExcelHaTayOto()
        {
            components = null;
            strMaSo = string.Empty;
            strTenSo = string.Empty;
            sum = 0;
            totalFiles = 0;
            maDK = 0;
            sourceI = strConstruct.Split(',').ToList();
            sourceII = strHaTayOtoTemp.Split(',').ToList();
            lstNgayCap = strNgayCap.Split(',').ToList();
            lstObj = new List<NguoiLX_GPLXEntity>();
            lstFI = new List<FileInfo>();
            InitializeComponent();
            sourceI.Sort();
        }
        private string strMaSo;
        private string strTenSo;
        private int sum;
        private int totalFiles;
        private int maDK;
        private List<string> sourceI;
        private List<string> sourceII;
        private GPLXFields fieldsInfo;

        private List<string> lstNgayCap;
        private List<NguoiLX_GPLXEntity> lstObj;
        #region MyRegion

        private List<string> lstTableName;
        public GPLXFields setGPLX_HaTayOtoField()                
        {
            return new GPLXFields()
            {
                CAP_DOI = string.Empty,
                DIA_CHI = "4",
                GHI_CHU = "",
                HANG_FX = "16",
                HO_VA_TEN = "2",
                LOAI_BANG = "18",
                MASO = string.Empty,
                N_HET_HAN = "17",
                NAM_SINH = "3",
                NGAY_KY = string.Empty,
                NGAYCAP_A1 = "6",
                NGAYCAP_A2 = "7",
                NGAYCAP_A3 = "8",
                NGAYCAP_A4 = "9",
                NGAYCAP_B1 = "10",
                NGAYCAP_B2 = "11",
                NGAYCAP_C = "12",
                NGAYCAP_D = "13",
                NGAYCAP_E = "14",
                NGAYCAP_F = "15",
                NOI_CDEN = string.Empty,
                NOI_CDI = string.Empty,
                QUOC_TICH = string.Empty,
                SO_CMT = string.Empty,
                SO_GPLX = "5",
                STT = "1",
                NGAYTRA = string.Empty,
                NGAYCAP = string.Empty,
            };
        }

        public GPLXFields setGPLX_HaTayMotoField()
        {
            return new GPLXFields()
            {
                CAP_DOI = string.Empty,
                DIA_CHI = "4",
                GHI_CHU = "7",
                HANG_FX = string.Empty,
                HO_VA_TEN = "2",
                LOAI_BANG = string.Empty,
                MASO = string.Empty,
                N_HET_HAN = string.Empty,
                NAM_SINH = "3",
                NGAY_KY = string.Empty,
                NGAYCAP_A1 = "6",
                NGAYCAP_A2 = string.Empty,
                NGAYCAP_A3 = string.Empty,
                NGAYCAP_A4 = string.Empty,
                NGAYCAP_B1 = string.Empty,
                NGAYCAP_B2 = string.Empty,
                NGAYCAP_C = string.Empty,
                NGAYCAP_D = string.Empty,
                NGAYCAP_E = string.Empty,
                NGAYCAP_F = string.Empty,
                NOI_CDEN = string.Empty,
                NOI_CDI = string.Empty,
                QUOC_TICH = string.Empty,
                SO_CMT = string.Empty,
                SO_GPLX = "5",
                STT = "1",
                NGAYTRA = string.Empty,
                NGAYCAP = string.Empty
            };
        }
        #endregion

        #region Event
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            btnBrowse.Enabled = false;
            btnImport.Enabled = false;
            lblStatus.Text = string.Empty;
            pgbStatus.Value = 0;                        
            folderBrw.ShowDialog(this);
            dgvCDDLSGTVT.DataSource = null;
            lblToTal.Text = string.Empty;
            lblTotalFile.Text = string.Empty;
            sum = 0;
            totalFiles = 0;
            grwLoadFiles.RunWorkerAsync();
            pgbStatus.Visible = true;
            lblStatus.Visible = true;
        }
        private void kiemtra(List<FileInfo> fInfo)
        {
            for (int i = 1; i <= fInfo.Count; i++)
            {                                                   
                lstFI.Add(fInfo[i - 1]);
                totalFiles++;
                setTotalFiles("Tổng số file dữ liệu:" + totalFiles.ToString());
            }
        }
        private bool kiemtra(FileInfo fInfo)
        {
            bool result;
            try
            {
                string strExtend = string.Empty;
                OleDbConnection fileConnection = getFileConnection(fInfo.DirectoryName);
                fileConnection.Open();
                DataTable schema = fileConnection.GetSchema("Columns");
                fileConnection.Close();
                var listFile = from r in schema.AsEnumerable().Where(r => r.Field<string>("table_name").Equals(fInfo.Name.ToUpper().Replace(".DBF","").Trim()))

                               select r.Field<string>("column_name");
                List<string> oData = listFile.ToList();
                oData.Sort();
                result = oData.SequenceEqual(sourceI);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                result = false;
            }
            return result;
        }

        private void getNguoiLXHaTay_OtoInfo(DataRow dr)
        {
            fieldsInfo = setGPLX_HaTayOtoField();
            var nguoiLXCreate = new NguoiLX_GPLXEntity
            {
                MaDK = strMaSo + "-" + DateTime.Now.Date.ToShortDateString().Replace("/", "") + "-" + maDK
            };
            var nguoiLXCreate2 = nguoiLXCreate;
            
            nguoiLXCreate.SoGPLX = dr[fieldsInfo.SO_GPLX].ToString().Replace(" ", "").Replace("'", "").Trim();
            nguoiLXCreate2.NgayHHGPLX = dr[fieldsInfo.N_HET_HAN].ToString();
            nguoiLXCreate2.HoVaTen = Converter.TCVN3ToUnicode(dr[fieldsInfo.HO_VA_TEN].ToString()).ToUpper();
            nguoiLXCreate2.NgaySinh = dr[fieldsInfo.NAM_SINH].ToString();
            nguoiLXCreate2.TenQuocTich = Converter.TCVN3ToUnicode(dr[fieldsInfo.QUOC_TICH].ToString()).ToUpper();
            if (dr[fieldsInfo.NGAYTRA].ToString().Length > 0)
            {
                nguoiLXCreate2.NgayTra = System.Convert.ToDateTime(dr[fieldsInfo.NGAYTRA].ToString());
            }
            if (nguoiLXCreate2.TenQuocTich == "VIỆT NAM")
            {
                nguoiLXCreate2.MaQuocTich = "VNM";
            }
            if (nguoiLXCreate2.MaHTCap == "1")
            {
                nguoiLXCreate2.TenHTCap = "Cấp đổi";
                if (nguoiLXCreate2.MaQuocTich == "VNM")
                {
                    nguoiLXCreate2.MaHTCap = "CM_VN";
                }
                else
                {
                    nguoiLXCreate2.MaHTCap = "CM_EN";
                }
            }
            else
            {
                nguoiLXCreate2.TenHTCap = "Cấp mới";
                if (nguoiLXCreate2.MaQuocTich == "VNM")
                {
                    nguoiLXCreate2.MaHTCap = "CM_VN";
                }
                else
                {
                    nguoiLXCreate2.MaHTCap = "CM_EN";
                }
            }
            nguoiLXCreate2.NoiCT = Converter.TCVN3ToUnicode(dr[fieldsInfo.DIA_CHI].ToString());
            if (strConstruct.Contains(fieldsInfo.SO_CMT))
            {
                nguoiLXCreate2.SoCMT = Converter.TCVN3ToUnicode(dr[fieldsInfo.SO_CMT].ToString());
            }
            if (strConstruct.Contains(fieldsInfo.NGAY_KY))
            {
                if (dr[fieldsInfo.NGAY_KY].ToString().Length > 0)
                {
                    nguoiLXCreate2.NgayCapGPLX = dr[fieldsInfo.NGAY_KY].ToString();
                }
            }
            if (dr[fieldsInfo.NGAYCAP_A1].ToString().Length > 0)
            {
                nguoiLXCreate2.NgayTT_A1 = System.Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A1].ToString());
                nguoiLXCreate2.HangGPLX = "A1";
            }
            if (dr[fieldsInfo.NGAYCAP_A2].ToString().Length > 0)
            {
                nguoiLXCreate2.NgayTT_A2 = System.Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A2].ToString());
                nguoiLXCreate2.HangGPLX = "A2";
            }
            if (dr[fieldsInfo.NGAYCAP_A3].ToString().Length > 0)
            {
                nguoiLXCreate2.NgayTT_A3 = System.Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A3].ToString());
                nguoiLXCreate2.HangGPLX = "A3";
            }
            if (dr[fieldsInfo.NGAYCAP_A4].ToString().Length > 0)
            {
                nguoiLXCreate2.NgayTT_A4 = System.Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A4].ToString());
                nguoiLXCreate2.HangGPLX = "A4";
            }
            if (dr[fieldsInfo.NGAYCAP_B1].ToString().Length > 0)
            {
                nguoiLXCreate2.NgayTT_B1 = System.Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_B1].ToString());
                nguoiLXCreate2.HangGPLX = "B1";
            }
            if (dr[fieldsInfo.NGAYCAP_B2].ToString().Length > 0)
            {
                nguoiLXCreate2.NgayTT_B2 = System.Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_B2].ToString());
                nguoiLXCreate2.HangGPLX = "B2";
            }
            if (dr[fieldsInfo.NGAYCAP_C].ToString().Length > 0)
            {
                nguoiLXCreate2.NgayTT_C = System.Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_C].ToString());
                nguoiLXCreate2.HangGPLX = "C";
            }
            if (dr[fieldsInfo.NGAYCAP_D].ToString().Length > 0)
            {
                nguoiLXCreate2.NgayTT_D = System.Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_D].ToString());
                nguoiLXCreate2.HangGPLX = "D";
            }
            if (dr[fieldsInfo.NGAYCAP_E].ToString().Length > 0)
            {
                nguoiLXCreate2.NgayTT_E = System.Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_E].ToString());
                nguoiLXCreate2.HangGPLX = "E";
            }
            if (dr[fieldsInfo.NGAYCAP_F].ToString().Length > 0)
            {
                nguoiLXCreate2.NgayTT_F = System.Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
            }
            nguoiLXCreate2.CoQuanQLGPLX = this.strMaSo;
            nguoiLXCreate2.TenCoQuanQLGPLX = this.strTenSo;
            nguoiLXCreate2.NoiCapGPLX = this.strMaSo;
            nguoiLXCreate2.TenNoiCapGPLX = this.strTenSo;
            string tenNguoiLX = nguoiLXCreate2.HoVaTen;
            switch (dr[fieldsInfo.LOAI_BANG].ToString())
            {
                case "A1":
                    nguoiLXCreate2.NgayTTGPLX = nguoiLXCreate2.NgayTT_A1;
                    break;
                case "A2":
                    nguoiLXCreate2.NgayTTGPLX = nguoiLXCreate2.NgayTT_A2;
                    break;
                case "A3":
                    nguoiLXCreate2.NgayTTGPLX = nguoiLXCreate2.NgayTT_A3;
                    break;
                case "A4":
                    nguoiLXCreate2.NgayTTGPLX = nguoiLXCreate2.NgayTT_A4;
                    break;
                case "B1":
                    nguoiLXCreate2.NgayTTGPLX = nguoiLXCreate2.NgayTT_B1;
                    break;
                case "B2":
                    nguoiLXCreate2.NgayTTGPLX = nguoiLXCreate2.NgayTT_B2;
                    break;
                case "C":
                    nguoiLXCreate2.NgayTTGPLX = nguoiLXCreate2.NgayTT_C;
                    break;
                case "D":
                    nguoiLXCreate2.NgayTTGPLX = nguoiLXCreate2.NgayTT_D;
                    break;
                case "E":
                    nguoiLXCreate2.NgayTTGPLX = nguoiLXCreate2.NgayTT_E;
                    break;
                case "F":
                    nguoiLXCreate2.NgayTTGPLX = nguoiLXCreate2.NgayTT_F;
                    break;
            }
            if (strConstruct.Contains(fieldsInfo.HANG_FX))
            {
                if (dr[fieldsInfo.HANG_FX].ToString().Length > 0)
                {
                    List<string> listFX = dr[fieldsInfo.HANG_FX].ToString().Split(',').ToList();
                    foreach (string item in listFX)
                    {
                        switch (item)
                        {
                            case "B2":
                                nguoiLXCreate2.NgayTT_FB2 = System.Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                                break;
                            case "C":
                                nguoiLXCreate2.NgayTT_FC = System.Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                                break;
                            case "D":
                                nguoiLXCreate2.NgayTT_FD = System.Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                                break;
                            case "E":
                                nguoiLXCreate2.NgayTT_FE = System.Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                                break;
                        }
                    }
                }
            }
            lstObj.Add(nguoiLXCreate2);
        }


        private void getGPLXInfo(DataRow dr, string strTempData)
        {
            fieldsInfo = setGPLX_HaTayOtoField();
            var nguoiLXCreate = new NguoiLX_GPLXEntity
            {
                MaDK = strMaSo + "-" + DateTime.Now.Date.ToShortDateString().Replace("/", "") + "-" + maDK
            };
            var nguoiLXCreate2 = nguoiLXCreate;

            nguoiLXCreate.SoGPLX = dr[Convert.ToInt32(fieldsInfo.SO_GPLX) - 1].ToString().Replace(" ", "").Replace("'", "").Trim();

            if (fieldsInfo.N_HET_HAN.Length > 0) nguoiLXCreate2.NgayHHGPLX = dr[Convert.ToInt32(fieldsInfo.N_HET_HAN) - 1].ToString();
            if (fieldsInfo.HO_VA_TEN.Length > 0) nguoiLXCreate2.HoVaTen = Converter.TCVN3ToUnicode(dr[Convert.ToInt32(fieldsInfo.HO_VA_TEN) - 1].ToString()).ToUpper();
            if (fieldsInfo.NAM_SINH.Length > 0) nguoiLXCreate2.NgaySinh = dr[Convert.ToInt32(fieldsInfo.NAM_SINH) - 1].ToString();
            if (fieldsInfo.QUOC_TICH.Length > 0) nguoiLXCreate2.TenQuocTich = Converter.TCVN3ToUnicode(dr[Convert.ToInt32(fieldsInfo.QUOC_TICH) - 1].ToString()).ToUpper();
            if (fieldsInfo.NGAYTRA.Length > 0) nguoiLXCreate2.NgayTra = Convert.ToDateTime(dr[Convert.ToInt32(fieldsInfo.NGAYTRA) - 1].ToString());
            if (fieldsInfo.GHI_CHU.Length > 0) nguoiLXCreate2.GhiChu = dr[Convert.ToInt32(fieldsInfo.GHI_CHU) - 1].ToString();
            if (nguoiLXCreate2.TenQuocTich == "VIỆT NAM") nguoiLXCreate2.MaQuocTich = "VNM";
            if (nguoiLXCreate2.MaHTCap == "1")
            {
                nguoiLXCreate2.TenHTCap = "Cấp đổi";
                if (nguoiLXCreate2.MaQuocTich == "VNM")
                {
                    nguoiLXCreate2.MaHTCap = "CM_VN";
                }
                else
                {
                    nguoiLXCreate2.MaHTCap = "CM_EN";
                }
            }
            else
            {
                nguoiLXCreate2.TenHTCap = "Cấp mới";
                if (nguoiLXCreate2.MaQuocTich == "VNM")
                {
                    nguoiLXCreate2.MaHTCap = "CM_VN";
                }
                else
                {
                    nguoiLXCreate2.MaHTCap = "CM_EN";
                }
            }

            if (fieldsInfo.DIA_CHI.Length > 0) nguoiLXCreate2.NoiCT = Converter.TCVN3ToUnicode(dr[Convert.ToInt32(fieldsInfo.DIA_CHI) - 1].ToString());
            if (fieldsInfo.SO_CMT.Length > 0) nguoiLXCreate2.SoCMT = Converter.TCVN3ToUnicode(dr[Convert.ToInt32(fieldsInfo.SO_CMT) - 1].ToString());
            if (fieldsInfo.NGAY_KY.Length > 0) nguoiLXCreate2.NgayCapGPLX = dr[Convert.ToInt32(fieldsInfo.NGAY_KY) - 1].ToString();
            if (fieldsInfo.NGAYCAP_A1.Length > 0)
            {
                if (dr[Convert.ToInt32(fieldsInfo.NGAYCAP_A1) - 1].ToString().Length > 0)
                {
                    nguoiLXCreate2.NgayTT_A1 = System.Convert.ToDateTime(dr[Convert.ToInt32(fieldsInfo.NGAYCAP_A1) - 1].ToString());
                    nguoiLXCreate2.HangGPLX = "A1";
                }
            }
            if (fieldsInfo.NGAYCAP_A2.Length > 0)
            {
                if (dr[Convert.ToInt32(fieldsInfo.NGAYCAP_A2) - 1].ToString().Length > 0)
                {
                    nguoiLXCreate2.NgayTT_A2 = Convert.ToDateTime(dr[Convert.ToInt32(fieldsInfo.NGAYCAP_A2) - 1].ToString());
                    nguoiLXCreate2.HangGPLX = "A2";
                }
            }
            if (fieldsInfo.NGAYCAP_A3.Length > 0)
            {
                if (dr[Convert.ToInt32(fieldsInfo.NGAYCAP_A3) - 1].ToString().Length > 0)
                {
                    nguoiLXCreate2.NgayTT_A3 = Convert.ToDateTime(dr[Convert.ToInt32(fieldsInfo.NGAYCAP_A3) - 1].ToString());
                    nguoiLXCreate2.HangGPLX = "A3";
                }
            }
            if (fieldsInfo.NGAYCAP_A4.Length > 0)
            {
                if (dr[Convert.ToInt32(fieldsInfo.NGAYCAP_A4) - 1].ToString().Length > 0)
                {
                    nguoiLXCreate2.NgayTT_A4 = Convert.ToDateTime(dr[Convert.ToInt32(fieldsInfo.NGAYCAP_A4) - 1].ToString());
                    nguoiLXCreate2.HangGPLX = "A4";
                }
            }
            if (fieldsInfo.NGAYCAP_B1.Length > 0)
            {
                if (dr[Convert.ToInt32(fieldsInfo.NGAYCAP_B1) - 1].ToString().Length > 0)
                {
                    nguoiLXCreate2.NgayTT_B1 = Convert.ToDateTime(dr[Convert.ToInt32(fieldsInfo.NGAYCAP_B1) - 1].ToString());
                    nguoiLXCreate2.HangGPLX = "B1";
                }
            }
            if (fieldsInfo.NGAYCAP_B2.Length > 0)
            {
                if (dr[Convert.ToInt32(fieldsInfo.NGAYCAP_B2) - 1].ToString().Length > 0)
                {
                    nguoiLXCreate2.NgayTT_B2 = Convert.ToDateTime(dr[Convert.ToInt32(fieldsInfo.NGAYCAP_B2) - 1].ToString());
                    nguoiLXCreate2.HangGPLX = "B2";
                }
            }
            if (fieldsInfo.NGAYCAP_C.Length > 0)
            {
                if (dr[Convert.ToInt32(fieldsInfo.NGAYCAP_C) - 1].ToString().Length > 0)
                {
                    nguoiLXCreate2.NgayTT_C = Convert.ToDateTime(dr[Convert.ToInt32(fieldsInfo.NGAYCAP_C) - 1].ToString());
                    nguoiLXCreate2.HangGPLX = "C";
                }
            }
            if (fieldsInfo.NGAYCAP_D.Length > 0)
            {
                if (dr[Convert.ToInt32(fieldsInfo.NGAYCAP_D) - 1].ToString().Length > 0)
                {
                    nguoiLXCreate2.NgayTT_D = Convert.ToDateTime(dr[Convert.ToInt32(fieldsInfo.NGAYCAP_D) - 1].ToString());
                    nguoiLXCreate2.HangGPLX = "D";
                }
            }
            if (fieldsInfo.NGAYCAP_E.Length > 0)
            {
                if (dr[Convert.ToInt32(fieldsInfo.NGAYCAP_E) - 1].ToString().Length > 0)
                {
                    nguoiLXCreate2.NgayTT_E = Convert.ToDateTime(dr[Convert.ToInt32(fieldsInfo.NGAYCAP_E) - 1].ToString());
                    nguoiLXCreate2.HangGPLX = "E";
                }
            }
            if (fieldsInfo.NGAYCAP_F.Length > 0)
            {
                if (dr[Convert.ToInt32(fieldsInfo.NGAYCAP_F) - 1].ToString().Length > 0)
                {
                    nguoiLXCreate2.NgayTT_F = System.Convert.ToDateTime(dr[Convert.ToInt32(fieldsInfo.NGAYCAP_F) - 1].ToString());
                }
            }
            nguoiLXCreate2.CoQuanQLGPLX = strMaSo;
            nguoiLXCreate2.TenCoQuanQLGPLX = strTenSo;
            nguoiLXCreate2.NoiCapGPLX = strMaSo;
            nguoiLXCreate2.TenNoiCapGPLX = strTenSo;
            string tenNguoiLX = nguoiLXCreate2.HoVaTen;
            if (fieldsInfo.LOAI_BANG.Length > 0)
            {
                nguoiLXCreate2.HangGPLX = dr[System.Convert.ToInt32(fieldsInfo.LOAI_BANG) - 1].ToString();
                switch (dr[System.Convert.ToInt32(fieldsInfo.LOAI_BANG) - 1].ToString())
                {
                    case "A1":
                        nguoiLXCreate2.NgayTTGPLX = nguoiLXCreate2.NgayTT_A1;
                        break;
                    case "A2":
                        nguoiLXCreate2.NgayTTGPLX = nguoiLXCreate2.NgayTT_A2;
                        break;
                    case "A3":
                        nguoiLXCreate2.NgayTTGPLX = nguoiLXCreate2.NgayTT_A3;
                        break;
                    case "A4":
                        nguoiLXCreate2.NgayTTGPLX = nguoiLXCreate2.NgayTT_A4;
                        break;
                    case "B1":
                        nguoiLXCreate2.NgayTTGPLX = nguoiLXCreate2.NgayTT_B1;
                        break;
                    case "B2":
                        nguoiLXCreate2.NgayTTGPLX = nguoiLXCreate2.NgayTT_B2;
                        break;
                    case "C":
                        nguoiLXCreate2.NgayTTGPLX = nguoiLXCreate2.NgayTT_C;
                        break;
                    case "D":
                        nguoiLXCreate2.NgayTTGPLX = nguoiLXCreate2.NgayTT_D;
                        break;
                    case "E":
                        nguoiLXCreate2.NgayTTGPLX = nguoiLXCreate2.NgayTT_E;
                        break;
                    case "F":
                        nguoiLXCreate2.NgayTTGPLX = nguoiLXCreate2.NgayTT_F;
                        break;
                }
            }
            if (fieldsInfo.HANG_FX.Length > 0)
            {
                if (dr[System.Convert.ToInt32(fieldsInfo.HANG_FX) - 1].ToString().Length > 0)
                {
                    List<string> listFX = dr[System.Convert.ToInt32(fieldsInfo.HANG_FX) - 1].ToString().Split(',').ToList();
    
                    foreach (string item in listFX)
                    {
                        switch (item)
                        {
                            case "B2":
                                nguoiLXCreate2.NgayTT_FB2 = System.Convert.ToDateTime(dr[Convert.ToInt32(fieldsInfo.NGAYCAP_F) - 1].ToString());
                                break;
                            case "C":
                                nguoiLXCreate2.NgayTT_FC = System.Convert.ToDateTime(dr[Convert.ToInt32(fieldsInfo.NGAYCAP_F) - 1].ToString());
                                break;
                            case "D":
                                nguoiLXCreate2.NgayTT_FD = System.Convert.ToDateTime(dr[Convert.ToInt32(fieldsInfo.NGAYCAP_F) - 1].ToString());
                                break;
                            case "E":
                                nguoiLXCreate2.NgayTT_FE = System.Convert.ToDateTime(dr[Convert.ToInt32(fieldsInfo.NGAYCAP_F) - 1].ToString());
                                break;
                        }
                    }
                }
            }
            lstObj.Add(nguoiLXCreate2);
        }
        #endregion

        #region function
        private OleDbConnection getFileConnection(string filePath)
        {
            return new OleDbConnection
            {
                ConnectionString = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties='Excel 12.0;HDR=YES';", filePath)
            };
        }
        private OleDbConnection getOtoFileConnection(string filePath)
        {
            return new OleDbConnection
            {
                ConnectionString = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties='Excel 12.0;HDR=YES';PWD=YOUR_PASSWORD", filePath)
            };
        }
        private void frmCDDLJaltaVo_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bgwInsert.IsBusy== true)
            {
                if (MessageBox.Show("Hệ thống đang thực hiện chuyển đổi dữ liệu. Bạn có muốn thoát không?", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
                else
                {
                    bgwInsert.CancelAsync();
                }
            }
            if(grwLoadFiles.IsBusy==true)
            {
                if (MessageBox.Show("Hệ thống đang tiến hành tìm kiếm file dữ liệu.Bạn có muốn thoát không?", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                {
                    e.Cancel = true;
                }
                else { 
                grwLoadFiles.CancelAsync();
                }
            }
        }
        public void InsertData(FileInfo fInfo, string fileName)
        {
            try
            {
                OleDbConnection fileConnection = this.getFileConnection(fInfo.FullName);                
                OleDbCommand fileCommand = new OleDbCommand();    
                fileConnection.Open();
                DataTable schema = fileConnection.GetSchema("tables");                                
                string connectionString;
                foreach (DataRow sheet in schema.Rows)
                {
                    try
                    {
                        connectionString = string.Empty;
                        string selectSql = "Select * from [" + sheet["TABLE_NAME"].ToString() + "] where [F2] is not null";
                        fileCommand.CommandText = selectSql;
                        OleDbDataAdapter dbAdapter = new OleDbDataAdapter(selectSql, fileConnection);
                        DataSet ds = new DataSet();                        
                        dbAdapter.Fill(ds);                                        
                        lstObj.Clear();
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            int i = 0;
                            string errorRows = string.Empty;
                            foreach (DataRow row in ds.Tables[0].Rows)
                            {                                                                                                                               
                                i++;
                                maDK += (DateTime.Now.Millisecond + 1);
                                try
                                {
                                    this.getGPLXInfo(row, connectionString);
                                }
                                catch (Exception exception)
                                {
                                    Console.WriteLine(exception.Message);
                                    errorRows += "\n" + i.ToString() + ", Lỗi :" + exception.Message + ".";
                                }
                            }
                            Console.WriteLine(sheet["TABLE_NAME"].ToString() + " tong so ban ghi trong sheet : " + i);
                            // The rows the mapping rejected (a date it cannot parse, an unexpected cell) are
                            // logged with the sheet, so the conversion report shows them as failed.
                            if (errorRows.Length > 0)
                            {
                                LogsBOBase.Insert(new LogsEntity
                                {
                                    StartTime = DateTime.Now,
                                    EndTime = DateTime.Now,
                                    TotalRecord = i - lstObj.Count,
                                    TotalFailed = i - lstObj.Count,
                                    ErrorLog = "Có lỗi xảy ra tại các dòng: " + errorRows,
                                    SourceName = strMaSo + "/" + fileName + "/" + sheet["TABLE_NAME"].ToString()
                                });
                            }
                            int nCount;
                            int j = 0;
                            nCount = NguoiLX_GPLXBOBase.Insert(lstObj, fileName + "/" + sheet["TABLE_NAME"].ToString());                            
                            if (nCount == 0)
                            {
                                setTotalText("Chuyển đổi thất bại !");                                
                            }
                            else
                            {
                                for (j = 0; j < nCount; j++)
                                {
                                    double percent = ((double)(j + 1)) / ((double)nCount);
                                    bgwInsert.ReportProgress((int)(percent * 100.0));
                                    sum++;
                                    setTotalText("Tổng số bản ghi: " + sum);
                                }
                                bgwInsert.ReportProgress(101);
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        Console.WriteLine(exception.Message);
                    }
                  

                }
                fileConnection.Close();
            }
            catch (Exception)
            {
                LogsBOBase.Insert(new LogsEntity
                {
                    EndTime = DateTime.Now,
                    TotalSuccess = 0,
                    TotalFailed = 0,
                    TotalRecord = 0,
                    ErrorLog = "file lỗi",
                    SourceName = fileName
                });
            }
        }

        private void getNguoiLXInfo(DataRow dr)
        {
            var nguoiLXCreate = new NguoiLX_GPLXEntity
            {
                MaDK = strMaSo + "-" + DateTime.Now.Date.ToShortDateString().Replace("/", "") + "-" + maDK
            };
            var nguoiLXCreate2 = nguoiLXCreate;

            nguoiLXCreate.SoGPLX = dr["SỐ GPLX"].ToString().Replace(" ", "").Replace("'", "").Trim();
            nguoiLXCreate2.NgayHHGPLX = dr["NGÀY HẾT HẠN"].ToString();
            nguoiLXCreate2.HoVaTen = Converter.TCVN3ToUnicode(dr["HỌ VÀ T£N"].ToString()).ToUpper();
            nguoiLXCreate2.NgaySinh = dr["NĂM SINH"].ToString();
            nguoiLXCreate2.NgayTao = DateTime.Now;
            nguoiLXCreate2.NguoiTao = "admin";
          
            if (nguoiLXCreate2.TenQuocTich == "VIỆT NAM")
            {
                nguoiLXCreate2.MaQuocTich = "VNM";
            }
            nguoiLXCreate2.MaHTCap = "CM_VN";
            nguoiLXCreate2.NoiCT = Converter.TCVN3ToUnicode(dr["NƠI CƯ TRÚ"].ToString());
            
            if (dr["NGÀY TRÚNG TUYỂN"].ToString().Length > 0)
            {
                nguoiLXCreate2.NgayTT_B1 = System.Convert.ToDateTime(dr["NGÀY TRÚNG TUYỂN"].ToString());
                nguoiLXCreate2.HangGPLX = "B1";
            }
            if (dr["F7"].ToString().Length > 0)
            {
                nguoiLXCreate2.NgayTT_B2 = System.Convert.ToDateTime(dr["F7"].ToString());
                nguoiLXCreate2.HangGPLX = "B2";
            }
            if (dr["F8"].ToString().Length > 0)
            {
                nguoiLXCreate2.NgayTT_C = System.Convert.ToDateTime(dr["F8"].ToString());
                nguoiLXCreate2.HangGPLX = "C";
            }
            if (dr["F9"].ToString().Length > 0)
            {
                nguoiLXCreate2.NgayTT_D = System.Convert.ToDateTime(dr["F9"].ToString());
                nguoiLXCreate2.HangGPLX = "D";
            }
            if (dr["F10"].ToString().Length > 0)
            {
                nguoiLXCreate2.NgayTT_E = System.Convert.ToDateTime(dr["F10"].ToString());
                nguoiLXCreate2.HangGPLX = "E";
            }
            if (dr["F11"].ToString().Length > 0)
            {
                nguoiLXCreate2.NgayTT_F = System.Convert.ToDateTime(dr["F11"].ToString());
            }
            nguoiLXCreate2.CoQuanQLGPLX = this.strMaSo;
            nguoiLXCreate2.TenCoQuanQLGPLX = this.strTenSo;
            nguoiLXCreate2.NoiCapGPLX = this.strMaSo;
            nguoiLXCreate2.TenNoiCapGPLX = this.strTenSo;
            string tenNguoiLX = nguoiLXCreate2.HoVaTen;
            nguoiLXCreate2.NgayCapGPLX = dr["NGÀY CẤP"].ToString();
            nguoiLXCreate2.GhiChu = dr["GHI CHó"].ToString();
            lstObj.Add(nguoiLXCreate2);
        }

        private void getNguoiLXCanThoInfo(DataRow dr)
        {
            
            var nguoiLXCreate = new NguoiLX_GPLXEntity
            {
                MaDK = strMaSo + "-" + DateTime.Now.Date.ToShortDateString().Replace("/", "") + "-" + maDK
            };
            var nguoiLXCreate2 = nguoiLXCreate;            
            nguoiLXCreate.SoGPLX = dr["Sè giÊy phÐp"].ToString().Replace(" ", "").Replace("'", "").Trim().ToString();
            nguoiLXCreate2.NgayHHGPLX = dr["Ngµy hÕt h¹n"].ToString();
            nguoiLXCreate2.HoVaTen = Converter.TCVN3ToUnicode(dr["Hä vµ tªn"].ToString()).ToUpper();
            nguoiLXCreate2.NgaySinh = dr["N¨m sinh"].ToString();
            nguoiLXCreate2.TenQuocTich = Converter.TCVN3ToUnicode(dr["Quèc tÞch"].ToString()).ToUpper();
            if (nguoiLXCreate2.TenQuocTich == "VIỆT NAM")
            {
                nguoiLXCreate2.MaQuocTich = "VNM";
            }
           
           
           if (nguoiLXCreate2.MaHTCap == "1")
           {
               nguoiLXCreate2.TenHTCap = "Cấp đổi";
               if (nguoiLXCreate2.MaQuocTich == "VNM")
               {
                   nguoiLXCreate2.MaHTCap = "CM_VN";
               }
               else
               {
                   nguoiLXCreate2.MaHTCap = "CM_EN";
               }
           }
           else
           {
               nguoiLXCreate2.TenHTCap = "Cấp mới";
               if (nguoiLXCreate2.MaQuocTich == "VNM")
               {
                   nguoiLXCreate2.MaHTCap = "CM_VN";
               }
               else
               {
                   nguoiLXCreate2.MaHTCap = "CM_EN";
               }
           }
            nguoiLXCreate2.NoiCT = Converter.TCVN3ToUnicode(dr["N¬i ®¨ng ký hé khÈu"].ToString());
            
            if (strConstruct.Contains("SO_CMT"))
            {
                nguoiLXCreate2.SoCMT = Converter.TCVN3ToUnicode(dr["SO_CMT"].ToString());
            }
            if (strConstruct.Contains("NGAY_KY"))
            {
                if ( dr["NGAY_KY"].ToString().Length > 0)
                {
                    nguoiLXCreate2.NgayCapGPLX = dr["NGAY_KY"].ToString();
                }
            }            
            if (dr["A1"].ToString().Length > 0)
            {
                nguoiLXCreate2.NgayTT_A1 = Convert.ToDateTime(dr["A1"].ToString());
                nguoiLXCreate2.HangGPLX = "A1";
            }
            if (dr["A2"].ToString().Length > 0)
            {
                nguoiLXCreate2.NgayTT_A2 = Convert.ToDateTime(dr["A2"].ToString());
                nguoiLXCreate2.HangGPLX = "A2";
            }
            if (dr["A3"].ToString().Length > 0)
            {
                nguoiLXCreate2.NgayTT_A3 = Convert.ToDateTime(dr["A3"].ToString());
                nguoiLXCreate2.HangGPLX = "A3";
            }
            if (dr["A4"].ToString().Length > 0)
            {
                nguoiLXCreate2.NgayTT_A4 = Convert.ToDateTime(dr["A4"].ToString());
                nguoiLXCreate2.HangGPLX = "A4";
            }
            if (dr["B1"].ToString().Length > 0)
            {
                nguoiLXCreate2.NgayTT_B1 = Convert.ToDateTime(dr["B1"].ToString());
                nguoiLXCreate2.HangGPLX = "B1";
            }
            if (dr["B2"].ToString().Length > 0)
            {
                nguoiLXCreate2.NgayTT_B2 = Convert.ToDateTime(dr["B2"].ToString());
                nguoiLXCreate2.HangGPLX = "B2";
            }
            if (dr["C"].ToString().Length > 0)
            {
                nguoiLXCreate2.NgayTT_C = Convert.ToDateTime(dr["C"].ToString());
                nguoiLXCreate2.HangGPLX = "C";
            }
            if (dr["D"].ToString().Length > 0)
            {
                nguoiLXCreate2.NgayTT_D = Convert.ToDateTime(dr["D"].ToString());
                nguoiLXCreate2.HangGPLX = "D";
            }
            if (dr["E"].ToString().Length > 0)
            {
                nguoiLXCreate2.NgayTT_E =Convert.ToDateTime(dr["E"].ToString());
                nguoiLXCreate2.HangGPLX = "E";
            }
            if (dr["F"].ToString().Length > 0)
            {
                nguoiLXCreate2.NgayTT_F = System.Convert.ToDateTime(dr["F"].ToString());
            }
            nguoiLXCreate2.CoQuanQLGPLX = this.strMaSo;
            nguoiLXCreate2.TenCoQuanQLGPLX = this.strTenSo;
            nguoiLXCreate2.NoiCapGPLX = this.strMaSo;
            nguoiLXCreate2.TenNoiCapGPLX = this.strTenSo;
            string tenNguoiLX = nguoiLXCreate2.HoVaTen;
            switch (dr["H¹ng cÊp míi"].ToString())
            {
                case "A1":
                    nguoiLXCreate2.NgayTTGPLX = nguoiLXCreate2.NgayTT_A1;
                    break;
                case "A2":
                    nguoiLXCreate2.NgayTTGPLX = nguoiLXCreate2.NgayTT_A2;
                    break;
                case "A3":
                    nguoiLXCreate2.NgayTTGPLX = nguoiLXCreate2.NgayTT_A3;
                    break;
                case "A4":
                    nguoiLXCreate2.NgayTTGPLX = nguoiLXCreate2.NgayTT_A4;
                    break;
                case "B1":
                    nguoiLXCreate2.NgayTTGPLX = nguoiLXCreate2.NgayTT_B1;
                    break;
                case "B2":
                    nguoiLXCreate2.NgayTTGPLX = nguoiLXCreate2.NgayTT_B2;
                    break;
                case "C":
                    nguoiLXCreate2.NgayTTGPLX = nguoiLXCreate2.NgayTT_C;
                    break;
                case "D":
                    nguoiLXCreate2.NgayTTGPLX = nguoiLXCreate2.NgayTT_D;
                    break;
                case "E":
                    nguoiLXCreate2.NgayTTGPLX = nguoiLXCreate2.NgayTT_E;
                    break;
                case "F":
                    nguoiLXCreate2.NgayTTGPLX = nguoiLXCreate2.NgayTT_F;
                    break;
            }
            if (strConstruct.Contains("FX"))
            {
                if (dr["FX"].ToString().Length > 0)
                {
                    List<string> listFX = dr["FX"].ToString().Split(',').ToList();
                    foreach (string item in listFX)
                    {
                        switch (item)
                        {
                            case "B2":
                                nguoiLXCreate2.NgayTT_FB2 = System.Convert.ToDateTime(dr["F"].ToString());
                                break;
                            case "C":
                                nguoiLXCreate2.NgayTT_FC = System.Convert.ToDateTime(dr["F"].ToString());
                                break;
                            case "D":
                                nguoiLXCreate2.NgayTT_FD = System.Convert.ToDateTime(dr["F"].ToString());
                                break;
                            case "E":
                                nguoiLXCreate2.NgayTT_FE = System.Convert.ToDateTime(dr["F"].ToString());
                                break;
                        }
                    }
                }
            }
            lstObj.Add(nguoiLXCreate2);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }
        private void btnImport_Click(object sender, EventArgs e)
        {
            this.btnImport.Enabled = false;            
            this.btnBrowse.Enabled = false;
            this.pgbStatus.Visible = true;
            this.lblStatus.Visible = true;
            this.lblStatus.Text = "Bắt đầu chuyển đổi dữ liệu ..";
            bgwInsert.RunWorkerAsync();
        }
        #endregion
        #region background
        private void bgwInsert_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                for (int i = 0; i <= lstFI.Count - 1; i++)
                {
                    if (lstFI[i].Exists)
                    {
                        this.InsertData(lstFI[i], lstFI[i].Name);
                        int idx = i;
                        dgvCDDLSGTVT.Invoke((MethodInvoker)delegate
                        {
                            if (idx > 0)
                            {
                                dgvCDDLSGTVT.Rows[idx - 1].Selected = false;
                            }
                            dgvCDDLSGTVT.Rows[idx].Selected = true;
                        });
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void bgwInsert_ProgressChanged(object sender,System.ComponentModel.ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 101)
            {
                this.lblStatus.Text = "Đang chuyển đổi ...";
            }
            else
            {
                pgbStatus.Value = e.ProgressPercentage;
                lblStatus.Text = e.ProgressPercentage.ToString() + "%";
            }
        }
        private void bgwInsert_RunWorkerCompleted(object sender,System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            lblStatus.Text = "Kết thúc";
            MessageBox.Show("Hệ thống đã kết thúc việc chuyển đổi dữ liệu.\n Bạn có thể vào menu Thống kê quá trình chuyển đổi để xem chi tiết", "Thông báo");
            this.btnImport.Enabled = false;
            this.btnBrowse.Enabled = true;
        }
        private void grwLoadFiles_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            lstFI.Clear();
            if (folderBrw.SelectedPath != string.Empty)
            {
                this.setFolderPath(folderBrw.SelectedPath);
                setTotalFiles("Đang tìm kiếm file dữ liệu ...");
                List<DirectoryInfo> listDirectory = new List<DirectoryInfo>();
                common.getDirectories(new DirectoryInfo(folderBrw.SelectedPath), listDirectory);
                listDirectory.Add(new DirectoryInfo(folderBrw.SelectedPath));
                for (int i = 0; i <= listDirectory.Count - 1; i++)
                {
                    List<FileInfo> listFile = new List<FileInfo>();                    
                    try
                    {
                        listFile = listDirectory[i].GetFiles("*.xls", SearchOption.TopDirectoryOnly).ToList();
                    }
                    catch
                    { }
                    if (listFile.Count > 0)
                    {                        
                        kiemtra(listFile);                        
                    }
                }
            }
            else
            {
                setFolderPath("Bạn chưa chọn đường dẫn tới thư mục dữ liệu GPLX");
            }
        }

        private void grwLoadFiles_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            pgbStatus.Value = e.ProgressPercentage;
            lblStatus.Text = "Đang đọc số lượng file :" + e.ProgressPercentage + "%";
        }

        private void grwLoadFiles_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (lstFI.Count > 0)
            {
                lblStatus.Text = "Có thể bắt đầu chuyển đổi.";
                var result = lstFI.Select((item, idx) => new { STT = idx + 1, FileName = item.Name, FilePath = item.DirectoryName, FileSize = item.Length + " Bytes" });
                dgvCDDLSGTVT.AutoGenerateColumns = false;
                dgvCDDLSGTVT.DataSource = result.ToList();
                dgvCDDLSGTVT.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                this.btnImport.Enabled = true;
            }
            else
            {
                lblTotalFile.Text = string.Empty;
                lblStatus.Text = "Không tìm thấy file dữ liệu !";
            }
            btnBrowse.Enabled = true;
        }
        public delegate void setTextDelegate(string text);
        public void setTotalText(string text)
        {
            if (this.lblToTal.InvokeRequired)
            {
                setTextDelegate method = delegate (string m) { this.lblToTal.Text = m; };
                this.lblToTal.Invoke(method, new object[] { text });
            }
            else
            {
                this.lblToTal.Text = text;
            }
        }
        public void setTotalFiles(string text)
        {
            if (this.lblTotalFile.InvokeRequired)
            {
                setTextDelegate method = delegate (string m) { this.lblTotalFile.Text = m; };
                this.lblTotalFile.Invoke(method, new object[] { text });
            }
            else
            {
                this.lblTotalFile.Text = text;
            }
        }
        public void setFolderPath(string text)
        {
            if (this.txtFolderPath.InvokeRequired)
            {
                setTextDelegate method = delegate (string m) { this.txtFolderPath.Text = m; };
                this.txtFolderPath.Invoke(method, new object[] { text });
            }
            else
            {
                this.txtFolderPath.Text = text;
            }
        }
        #endregion
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                btnClose_Click(this, null);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        List<FileInfo> lstFI;

        private void cboDsSo_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.strMaSo = common.getMaSo(this.cboDsSo.Text);
            this.strTenSo = this.cboDsSo.Text;
        }
    }
}
