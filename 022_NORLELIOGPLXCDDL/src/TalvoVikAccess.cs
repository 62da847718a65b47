/*
 * Scans a folder tree the user picks for Access .mdb files whose named table has exactly the
 * expected set of columns. It then turns every row of each accepted file into NguoiLX_GPLXEntity
 * objects and passes them in one batch per file to NguoiLX_GPLXBOBase.Insert. Two
 * BackgroundWorkers run the two phases: grwLoadFiles fills lstFI through isGPLXTCDB, and bgwInsert
 * walks lstFI through InsertData, which builds each entity with getNguoiLXTalvoVikInfo. The Browse
 * and Import buttons are disabled while a phase runs and re-enabled only by the completion
 * handlers, so the two workers never touch lstFI at the same time. The entry chosen in cboDsSo
 * supplies strMaSo and strTenSo, which are stamped into every record, and worker threads update
 * labels through setters that marshal onto the UI thread.
 */
#region Namespaces
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Linq;

using NORLELIO.GPLX.CDDL.Entities;
using NORLELIO.GPLX.CDDL.BO;
using NORLELIO.GPLX.COMMON;
#endregion

namespace NORLELIO.GPLX.CDDL
{
    /// <summary>
    /// The fields below are the state shared between the UI thread and the two workers; counters
    /// and lists are reset at specific steps of the browse and import flow, noted on each field.
    /// </summary>
    public class TalvoVikAccess : Form
    {
        /// <summary>
        /// Sets the counters to zero and prepares the lists; sourceLst must be built before any
        /// scan, because isGPLXTCDB compares every candidate file against it.
        /// </summary>
        public TalvoVikAccess()
        {
            components = null;

            strMaSo = string.Empty;
            strTenSo = string.Empty;
            sum = 0;
            totalFiles = 0;
            maDK = 0;

            // InitializeData
            lstNgayCap = strNgayCap.Split(new char[] { ',' }).ToList();
            lstObj = new List<NguoiLX_GPLXEntity>();
            lstFI = new List<FileInfo>();
            InitializeComponent();
            // Sorting matters because SequenceEqual compares position by position; isGPLXTCDB
            // sorts each file's column names the same way, so column order inside a file doesn't
            // matter, but one extra or missing column out of the 23 rejects the file.
            sourceLst = strConstruct.Split(new char[] { ',' }).ToList();
            sourceLst.Sort();

        }

        /// <summary>
        /// Releases designer components only when disposing is true, that is from Dispose() rather
        /// than from a finalizer, then lets the base form release its handles.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Khai bao cac bien"
        public const string strNgayCap = "NGAYCAP_A1,NGAYCAP_A2,NGAYCAP_A3,NGAYCAP_A4,NGAYCAP_B1,NGAYCAP_B2,NGAYCAP_C,NGAYCAP_D,NGAYCAP_E,NGAYCAP_F";
        public const string strCaMauDataTemplate = "SX,STT,SOQD,NGAYQD,KHOA,NGAYCAP,HANG,THOIHAN,THOIHAN2,HETHAN,SOGP,HOTEN,NAMSINH,QUOCTICH,CUTRU,CUTRU2,SOGPCU,HANGCU,HETHANCU,GHICHU,HUY,A1,A2,A3,A4,B1,B2,C,D,E,F,TEMP,TENPIC";
        public const string strCanThoDataTemplate = "§iÓm ®tr\u00ADêng,§iÓm h×nh,§iÓm luËt,A1,A2,A3,A4,B1,B2,C,D,E,F,FX,Ghi chó,H¹ng cÊp míi,Hä vµ tªn,Líp,N¨m sinh,N¬i ®¨ng ký hé khÈu,Ngµy cÊp b»ng,Ngµy hÕt h¹n,Ngµy tr¶,Quèc tÞch,Sè giÊy phÐp,STT";
        public const string strCanThoDataTemplateInsert = "[§iÓm ®tr\u00ADêng],[§iÓm h×nh],[§iÓm luËt],[A1],[A2],[A3],[A4],[B1],[B2],[C],[D],[E],[F],[FX],[Ghi chó],[H¹ng cÊp míi],[Hä vµ tªn],[Líp],[N¨m sinh],[N¬i ®¨ng ký hé khÈu],[Ngµy cÊp b»ng],[Ngµy hÕt h¹n],[Ngµy tr¶],[Quèc tÞch],[Sè giÊy phÐp],[STT]";
        public const string strTalvoVikAccessDT = "Hä vµ tªn,Sè giÊy phÐp,Líp,STT,N¨m sinh,N¬i ®¨ng ký hé khÈu,Quèc tÞch,A1,A2,A3,A4,B1,B2,C,D,E,F,FX,Ngµy cÊp b»ng,Ngµy hÕt h¹n,Ngµy tr¶,H¹ng cÊp míi,Ghi chó";
        public const string strTalvoVikAccessDTInsert = "[Hä vµ tªn],[Sè giÊy phÐp],[Líp],[STT],[N¨m sinh],[N¬i ®¨ng ký hé khÈu],[Quèc tÞch],[A1],[A2],[A3],[A4],[B1],[B2],[C],[D],[E],[F],[FX],[Ngµy cÊp b»ng],[Ngµy hÕt h¹n],[Ngµy tr¶],[H¹ng cÊp míi],[Ghi chó]";
        private IContainer components;
        private Label lblStatus;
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
        private Label lblTotalFile;

        private DataGridViewTextBoxColumn STT;
        private DataGridViewTextBoxColumn FileName;
        private DataGridViewTextBoxColumn FilePath;
        private DataGridViewTextBoxColumn FileSize;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private Label lblSoData;
        private ComboBox cboDsSo;
        /// <summary>
        /// Code returned by common.getMaSo for the chosen cboDsSo entry; it prefixes every MaDK and
        /// fills CoQuanQLGPLX and NoiCapGPLX of each entity.
        /// </summary>
        private string strMaSo;
        /// <summary>
        /// Display text of the chosen cboDsSo entry, copied into TenCoQuanQLGPLX and TenNoiCapGPLX
        /// of each entity.
        /// </summary>
        private string strTenSo;
        /// <summary>
        /// Column-name map that the row readers index DataRow cells with; getNguoiLXTalvoVikInfo
        /// replaces it with a fresh TalvoVik map on every row.
        /// </summary>
        private GPLXFields fieldsInfo;
        /// <summary>
        /// Records inserted across all files of one conversion run; it is reset only by
        /// btnBrowse_Click, so an import after a fresh browse counts again from zero.
        /// </summary>
        private int sum;
        /// <summary>
        /// Accepted files counted during a scan and shown in lblTotalFile; reset by
        /// btnBrowse_Click.
        /// </summary>
        private int totalFiles;
        /// <summary>
        /// Numeric tail of MaDK; it only grows for the lifetime of the form and is never reset
        /// between files or runs.
        /// </summary>
        private int maDK;
        /// <summary>
        /// Sorted names from strConstruct that a file's column set must equal exactly to be
        /// accepted.
        /// </summary>
        private List<string> sourceLst;
        private List<string> lstNgayCap;
        /// <summary>
        /// Entities built from the file currently being converted; InsertData clears it before
        /// reading that file's rows, so Insert only ever receives one file's records.
        /// </summary>
        private List<NguoiLX_GPLXEntity> lstObj;
        /// <summary>
        /// Files accepted by the scan; grwLoadFiles fills it, bgwInsert reads it, and its order is
        /// the row order of the grid.
        /// </summary>
        private List<FileInfo> lstFI;
        #endregion 

        /// <summary>
        /// Builds the layout. The grid columns bind by DataPropertyName to STT, FileName, FilePath
        /// and FileSize of the projection made in grwLoadFiles_RunWorkerCompleted. pgbStatus keeps
        /// the default Maximum of 100, which is why the insert worker's 101 marker must never be
        /// written to the bar. Both workers are set to report progress and accept cancellation
        /// requests.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCDDLJaltaVo));
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            this.lblStatus = new Label();
            this.btnBrowse = new Button();
            this.lblToTal = new Label();
            this.btnClose = new Button();
            this.groupBox1 = new GroupBox();
            this.txtFolderPath = new TextBox();
            this.label1 = new Label();
            this.pgbStatus = new ProgressBar();
            this.dgvCDDLSGTVT = new DataGridView();
            this.STT = new DataGridViewTextBoxColumn();
            this.FileName = new DataGridViewTextBoxColumn();
            this.FilePath = new DataGridViewTextBoxColumn();
            this.FileSize = new DataGridViewTextBoxColumn();
            this.bgwInsert = new BackgroundWorker();
            this.btnImport = new Button();
            this.groupBox2 = new GroupBox();
            this.lblSoData = new Label();
            this.cboDsSo = new ComboBox();
            this.lblTotalFile = new Label();
            this.folderBrw = new FolderBrowserDialog();
            this.grwLoadFiles = new BackgroundWorker();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)this.dgvCDDLSGTVT).BeginInit();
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
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCDDLSGTVT.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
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
            this.bgwInsert.DoWork += new DoWorkEventHandler(this.bgwInsert_DoWork);
            this.bgwInsert.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgwInsert_RunWorkerCompleted);
            this.bgwInsert.ProgressChanged += new ProgressChangedEventHandler(this.bgwInsert_ProgressChanged);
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
            this.grwLoadFiles.DoWork += new DoWorkEventHandler(this.grwLoadFiles_DoWork);
            this.grwLoadFiles.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.grwLoadFiles_RunWorkerCompleted);
            this.grwLoadFiles.ProgressChanged += new ProgressChangedEventHandler(this.grwLoadFiles_ProgressChanged);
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
            ((ISupportInitialize)(this.dgvCDDLSGTVT)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #region Controller

        #region Setup field
        /// <summary>
        /// Maps every field to a column of the identical name; a new object is returned on each
        /// call and nothing is stored.
        /// </summary>
        public GPLXFields setGPLX_TCDBField()
        {
            return new GPLXFields
            {
                CAP_DOI = "CAP_DOI",
                DIA_CHI = "DIA_CHI",
                GHI_CHU = "GHI_CHU",
                HANG_FX = "HANG_FX",
                HO_VA_TEN = "HO_VA_TEN",
                LOAI_BANG = "LOAI_BANG",
                MASO = "MASO",
                N_HET_HAN = "N_HET_HAN",
                NAM_SINH = "NAM_SINH",
                NGAY_KY = "NGAY_KY",
                NGAYCAP_A1 = "NGAYCAP_A1",
                NGAYCAP_A2 = "NGAYCAP_A2",
                NGAYCAP_A3 = "NGAYCAP_A3",
                NGAYCAP_A4 = "NGAYCAP_A4",
                NGAYCAP_B1 = "NGAYCAP_B1",
                NGAYCAP_B2 = "NGAYCAP_B2",
                NGAYCAP_C = "NGAYCAP_C",
                NGAYCAP_D = "NGAYCAP_D",
                NGAYCAP_E = "NGAYCAP_E",
                NGAYCAP_F = "NGAYCAP_F",
                NOI_CDEN = "NOI_CDEN",
                NOI_CDI = "NOI_CDI",
                QUOC_TICH = "QUOC_TICH",
                SO_CMT = "SO_CMT",
                SO_GPLX = "SO_GPLX",
                STT = "STT"
            };
        }

        /// <summary>
        /// Returns the same name-for-name mapping as setGPLX_TCDBField, field by field.
        /// </summary>
        public GPLXFields setGPLX_CanThoField()
        {
            return new GPLXFields
            {
                CAP_DOI = "CAP_DOI",
                DIA_CHI = "DIA_CHI",
                GHI_CHU = "GHI_CHU",
                HANG_FX = "HANG_FX",
                HO_VA_TEN = "HO_VA_TEN",
                LOAI_BANG = "LOAI_BANG",
                MASO = "MASO",
                N_HET_HAN = "N_HET_HAN",
                NAM_SINH = "NAM_SINH",
                NGAY_KY = "NGAY_KY",
                NGAYCAP_A1 = "NGAYCAP_A1",
                NGAYCAP_A2 = "NGAYCAP_A2",
                NGAYCAP_A3 = "NGAYCAP_A3",
                NGAYCAP_A4 = "NGAYCAP_A4",
                NGAYCAP_B1 = "NGAYCAP_B1",
                NGAYCAP_B2 = "NGAYCAP_B2",
                NGAYCAP_C = "NGAYCAP_C",
                NGAYCAP_D = "NGAYCAP_D",
                NGAYCAP_E = "NGAYCAP_E",
                NGAYCAP_F = "NGAYCAP_F",
                NOI_CDEN = "NOI_CDEN",
                NOI_CDI = "NOI_CDI",
                QUOC_TICH = "QUOC_TICH",
                SO_CMT = "SO_CMT",
                SO_GPLX = "SO_GPLX",
                STT = "STT"
            };
        }

        #region Controller TalvoVik
        /// <summary>
        /// Maps fields to the column names used in strConstruct. CAP_DOI and MASO are empty, while
        /// NGAY_KY, NOI_CDEN, NOI_CDI and SO_CMT keep plain names that strConstruct doesn't
        /// contain, so the Contains guards in getNguoiLXTalvoVikInfo skip reading SO_CMT and
        /// NGAY_KY. NGAYTRA and NGAYCAP are set only in this map.
        /// </summary>
        public GPLXFields setGPLX_TalvoVikField()
        {
            return new GPLXFields
            {
               CAP_DOI = string.Empty,
                DIA_CHI = "N¬i ®¨ng ký hé khÈu",
                GHI_CHU = "Ghi chó",
                HANG_FX = "FX",
                HO_VA_TEN = "Hä vµ tªn",
                LOAI_BANG = "H¹ng cÊp míi",
                MASO = string.Empty,
                N_HET_HAN = "Ngµy hÕt h¹n",
                NAM_SINH = "N¨m sinh",
                NGAY_KY = "NGAY_KY",
                NGAYCAP_A1 = "A1",
                NGAYCAP_A2 = "A2",
                NGAYCAP_A3 = "A3",
                NGAYCAP_A4 = "A4",
                NGAYCAP_B1 = "B1",
                NGAYCAP_B2 = "B2",
                NGAYCAP_C = "C",
                NGAYCAP_D = "D",
                NGAYCAP_E = "E",
                NGAYCAP_F = "F",
                NOI_CDEN = "NOI_CDEN",
                NOI_CDI = "NOI_CDI",
                QUOC_TICH = "Quèc tÞch",
                SO_CMT = "SO_CMT",
                SO_GPLX = "Sè giÊy phÐp",
                STT = "STT",
                NGAYTRA = "Ngµy tr¶",
                NGAYCAP = "Ngµy cÊp b»ng"
                
            };
        }
        #endregion
        #endregion
        #region Action
       /// <summary>
       /// Holds the same 23 names as strTalvoVikAccessDT and seeds sourceLst; the row readers also
       /// test it with string.Contains, which is a substring match, so a guard passes whenever the
       /// name appears anywhere in this text.
       /// </summary>
       private static string strConstruct = "Hä vµ tªn,Sè giÊy phÐp,Líp,STT,N¨m sinh,N¬i ®¨ng ký hé khÈu,Quèc tÞch,A1,A2,A3,A4,B1,B2,C,D,E,F,FX,Ngµy cÊp b»ng,Ngµy hÕt h¹n,Ngµy tr¶,H¹ng cÊp míi,Ghi chó";

        /// <summary>
        /// Browse stays disabled until grwLoadFiles_RunWorkerCompleted, which keeps RunWorkerAsync
        /// from being called on a busy worker, where it would throw InvalidOperationException;
        /// Import stays disabled until a scan accepts at least one file.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            btnBrowse.Enabled = false;
            btnImport.Enabled = false;
            lblStatus.Text = string.Empty;
            pgbStatus.Value = 0;

            // The dialog result isn't examined: the scan always starts, and grwLoadFiles_DoWork
            // decides from SelectedPath whether there is anything to search.
            folderBrw.ShowDialog(this);
            dgvCDDLSGTVT.DataSource = null;
            lblToTal.Text = string.Empty;
            lblTotalFile.Text = string.Empty;
            // Resetting both counters here marks the start of a new run, so the labels count from
            // zero for both the scan and the following import.
            sum = 0;
            totalFiles = 0;
            grwLoadFiles.RunWorkerAsync();
            pgbStatus.Visible = true;
            lblStatus.Visible = true;
        }

        #region GPLX TCDB
        /// <summary>
        /// Checks each .mdb file of one folder and appends matches to lstFI. Every candidate is
        /// copied, its table's column names are read from the copy, the copy is removed, and the
        /// sorted names are compared with sourceLst. Progress for grwLoadFiles is reported per file
        /// within this folder only, so the bar restarts for each folder.
        /// </summary>
        private void isGPLXTCDB(List<FileInfo> fInfo)
        {
            DataTable tbls = new DataTable();
            OleDbConnection cnn;

            // The 1-based index makes the progress value i/Count: with 4 files the third reports
            // (2 + 1.00) / 4 = 0.75, which becomes 75.
            for (int i = 1; i <= fInfo.Count; i++)
            {
                tbls.Columns.Clear();
                // Files of 3 KB (3072 bytes) or less are skipped outright, get no copy, and report
                // no progress.
                if (fInfo[i - 1].Length > (3 * 1024))
                {
                    DirectoryInfo dir = new DirectoryInfo(fInfo[i - 1].DirectoryName);
                    string folderName = fInfo[i - 1].Name.ToUpper().Replace(".MDB", "").Trim() + "_" + Guid.NewGuid().ToString("N");
                    // Each candidate is copied into a new subfolder named after the file (upper-cased,
                    // ".MDB" removed, plus a unique suffix) and opened from there, so the file the user picked is never
                    // the one Jet opens. The copy's read-only flag is cleared so the provider can
                    // open it.
                    DirectoryInfo tempDir = dir.CreateSubdirectory(folderName);

                    fInfo[i - 1].CopyTo(tempDir.FullName + "\\" + fInfo[i - 1].Name, true).IsReadOnly = false;
                    cnn = getFileConnection(tempDir.FullName + "\\" + fInfo[i - 1].Name);
                    try
                    {
                        // Reads the column names of the named table from the copy; any exception
                        // from here until the comparison is caught below and only that file is
                        // passed over.
                        var align = common.getColumnNames("GiÊy phÐp l¸i xe", cnn);

                        for (int j = 0; j < align.Count(); j++)
                        {
                            tbls.Columns.Add("[" + align.ElementAt(j) + "]");
                        }
                        // The copy is deleted as soon as its column names are known, before the
                        // comparison, so no temporary folder is left behind for an accepted or
                        // rejected file.
                        tempDir.Delete(true);
                        List<string> lstAlign = align.ToList();
                        lstAlign.Sort();

                        // Accepted only when the sorted names equal sourceLst element for element,
                        // e.g. a file with all 23 columns plus one more is rejected.
                        if (lstAlign.SequenceEqual(sourceLst))
                        {
                            // A file with the same name and length as one already accepted, even
                            // from another folder, is dropped, so identical copies spread over
                            // subfolders are converted once.
                            var lst = from item in lstFI
                                      where item.Length.Equals(fInfo[i - 1].Length) && item.Name.Equals(fInfo[i - 1].Name)
                                      select item;
                            if (lst.Count() <= 0)
                            {
                                lstFI.Add(fInfo[i - 1]);
                                totalFiles++;
                                setTotalFiles("Tổng số file dữ liệu:" + totalFiles.ToString());
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Closes the connection and removes the copy, then moves to the next file;
                        // continue inside catch still runs finally, so progress is reported for
                        // failed files too.
                        if (cnn.State == ConnectionState.Open)
                        {
                            cnn.Close();
                        }
                        tempDir.Delete(true);
                        continue;
                    }
                    finally
                    {
                        cnn.Close();
                        // The value goes to grwLoadFiles_ProgressChanged as a whole percentage,
                        // e.g. 2 of 3 files gives 0.666… and reports 66.
                        double fl = ((i - 1) + 1.00) / fInfo.Count;
                        grwLoadFiles.ReportProgress((int)(fl * 100));
                    }

                }
            }

        }

        /// <summary>
        /// Opens the file's folder as the data source, reads the provider's column schema, keeps
        /// the columns of the table whose name is the file name upper-cased without .DBF, and
        /// compares them sorted with sourceLst; any exception shows its message and yields false.
        /// </summary>
        private bool isGPLXTCDB(FileInfo fInfo)
        {
            try
            {
                string tableName = string.Empty;

                OleDbConnection cnn = getFileConnection(fInfo.DirectoryName);
                cnn.Open();
                DataTable tbl = cnn.GetSchema("Columns");
                cnn.Close();
                var info =from r in tbl.AsEnumerable()
                            where r.Field<string>("table_name").Equals(fInfo.Name.ToUpper().Replace(".DBF", "").Trim())
                    select r.Field<string>("column_name");

                List<string> lstCols = info.ToList();
                lstCols.Sort();

                return lstCols.SequenceEqual(sourceLst);
            }
            catch (Exception mex)
            {
                MessageBox.Show(mex.Message);
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Returns an unopened Jet 4.0 OLE DB connection for the given file path; callers open and
        /// close it themselves.
        /// </summary>
        private OleDbConnection getFileConnection(string filePath)
        {
            return new OleDbConnection
            {
                ConnectionString = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};User Id=admin;Password=;", filePath)
            };
        }

        /// <summary>
        /// Answering No while the conversion runs cancels closing and returns before the scan
        /// check. Answering Yes only calls CancelAsync, which sets CancellationPending without
        /// stopping the worker, and the form goes on closing.
        /// </summary>
        private void frmCDDLJaltaVo_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bgwInsert.IsBusy)
                if (MessageBox.Show("Hệ thống đang thực hiện chuyển đổi dữ liệu. Bạn có muốn thoát không?",
                    "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
                else
                    bgwInsert.CancelAsync();

            // The same prompt for a running scan; when the conversion prompt was already answered
            // Yes, this one can still cancel the close.
            if (grwLoadFiles.IsBusy)
                if (MessageBox.Show("Hệ thống đang tiến hành tìm kiếm file dữ liệu.Bạn có muốn thoát không?",
                    "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    e.Cancel = true;
                }
                else
                    grwLoadFiles.CancelAsync();
        }

        /// <summary>
        /// Converts one accepted file: reads all rows of its named table, builds one entity per row
        /// into lstObj, inserts them in one call, and replays the inserted count as progress. It
        /// runs on the bgwInsert thread, so every label update goes through setTotalText.
        /// </summary>
        public void InsertData(FileInfo fInfo, string fileName)
        {
            try
            {
                OleDbConnection cnn = getFileConnection(fInfo.FullName);
                OleDbCommand cmd = new OleDbCommand();

                string sql = "Select " + strConstruct + " from " + fInfo.Name;

                // Selects the 23 columns of strConstruct, in that order, from a fixed table name,
                // whatever the file is called; the scan already made sure the table has exactly
                // these columns.
                string select = "Select [Hä vµ tªn],[Sè giÊy phÐp],[Líp],[STT],[N¨m sinh],[N¬i ®¨ng ký hé khÈu],[Quèc tÞch],[A1],[A2],[A3],[A4],[B1],[B2],[C],[D],[E],[F],[FX],[Ngµy cÊp b»ng],[Ngµy hÕt h¹n],[Ngµy tr¶],[H¹ng cÊp míi],[Ghi chó] from [GiÊy phÐp l¸i xe]";
                cmd.CommandText = select;
                cnn.Open();

                OleDbDataAdapter da = new OleDbDataAdapter(select, cnn);
                DataSet ds = new DataSet();
                da.Fill(ds);
                cnn.Close();
                // Clearing after the read means lstObj holds only this file's rows when Insert
                // runs.
                lstObj.Clear();

                if (ds.Tables[0].Rows.Count > 0)
                {
                    int result = 0;
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // Adds at least 1 per row: maDK 0 at 250 ms becomes 251, and a second row
                        // in the same millisecond makes 502, so the MaDK tail keeps rising from
                        // row to row.
                        maDK += DateTime.Now.Millisecond + 1;
                        getNguoiLXTalvoVikInfo(ds.Tables[0].Rows[i]);
                    }
                    // All rows of the file go to the business layer in one call together with the
                    // file name, and the returned value is used as the number of records inserted.
                    result += NguoiLX_GPLXBOBase.Insert(lstObj, fileName);

                    if (result == 0)
                    {
                        setTotalText("Chuyển đổi thất bại !");
                    }
                    else
                    {
                        // Progress is replayed after the insert has finished: a result of 4
                        // reports 25, 50, 75 and 100, while sum and the total label rise by one at
                        // each step.
                        for (int i = 0; i < result; i++)
                        {
                            double temp = (i + 1.00) / result;
                            bgwInsert.ReportProgress((int)(temp * 100));
                            sum++;
                            setTotalText("Tổng số bản ghi: " + sum.ToString());
                        }

                        // 101 is a marker, not a percentage: bgwInsert_ProgressChanged turns it
                        // into a status text instead of passing it to the bar, whose maximum is
                        // 100.
                        bgwInsert.ReportProgress(101);
                    }
                }

            }
            catch (Exception)
            {
                // A row reader exception, such as a date cell Convert.ToDateTime can't parse,
                // happens before Insert, so nothing from that file is inserted; a log row with
                // zero counts and the file name is written and the next file follows.
                LogsBOBase.Insert(new LogsEntity { EndTime = DateTime.Now, TotalSuccess = 0, TotalFailed = 0, TotalRecord = 0, ErrorLog = "file lỗi", SourceName = fileName });
                return;
            }
        }

        #region Cac mau du lieu
        #region TCDB va Can Tho access
        /// <summary>
        /// Builds one entity from a row through the fieldsInfo column map, converting text cells
        /// with Converter.TCDB2Unicode, and appends it to lstObj; fieldsInfo must hold a map whose
        /// names all exist in the row, or the indexer throws.
        /// </summary>
        private void getNguoiLXInfo(DataRow dr)
        {
            NguoiLX_GPLXEntity entity = new NguoiLX_GPLXEntity();
            // Code, short date of today in the current culture with slashes removed, and the maDK
            // counter, joined by hyphens; rows converted on the same day differ only in the
            // counter.
            entity.MaDK =
                strMaSo + "-" + DateTime.Now.Date.ToShortDateString().Replace("/", "") + "-" + maDK.ToString();
            // Spaces and apostrophes are removed anywhere in the number, e.g. a cell of AB 12'3
            // becomes AB123.
            entity.SoGPLX = dr[fieldsInfo.SO_GPLX].ToString().Replace(" ", "").Replace("'", "").Trim();
            entity.NgayHHGPLX = dr[fieldsInfo.N_HET_HAN].ToString();
            entity.HoVaTen = Converter.TCDB2Unicode(dr[fieldsInfo.HO_VA_TEN].ToString()).ToUpper();
            entity.NgaySinh = dr[fieldsInfo.NAM_SINH].ToString();
            entity.TenQuocTich = Converter.TCDB2Unicode(dr[fieldsInfo.QUOC_TICH].ToString()).ToUpper();

            // Exact comparison after conversion and ToUpper; any other nationality leaves
            // MaQuocTich unset, which routes the issue code to CM_EN below.
            if (entity.TenQuocTich == "VIỆT NAM")
            {
                entity.MaQuocTich = "VNM";
            }

            //Cấp mới hoặc cấp đổi
            if (dr[fieldsInfo.CAP_DOI].ToString() == "1")
            {
                entity.TenHTCap = "Cấp đổi";
                if (entity.MaQuocTich == "VNM")
                {
                    entity.MaHTCap = "CM_VN";
                }
                else
                {
                    entity.MaHTCap = "CM_EN";
                }
            }
            else
            {
                entity.TenHTCap = "Cấp mới";
                if (entity.MaQuocTich == "VNM")
                {
                    entity.MaHTCap = "CM_VN";
                }
                else
                {
                    entity.MaHTCap = "CM_EN";
                }
            }
            entity.MaHTCap = dr[fieldsInfo.CAP_DOI].ToString();
            entity.NoiCT = Converter.TCDB2Unicode(dr[fieldsInfo.DIA_CHI].ToString());

            if (strConstruct.Contains(fieldsInfo.SO_CMT))
            {
                entity.SoCMT = Converter.TCDB2Unicode(dr[fieldsInfo.SO_CMT].ToString());
            }

            if (dr[fieldsInfo.NGAY_KY].ToString().Length > 0)
            {
                entity.NgayCapGPLX = dr[fieldsInfo.NGAY_KY].ToString();
            }

            // Each non-empty class column is parsed with the current culture, and HangGPLX ends as
            // the last filled class in the order A1 to E: with A1 and B2 both filled it becomes
            // B2.
            if (dr[fieldsInfo.NGAYCAP_A1].ToString().Length > 0)
            {
                entity.NgayTT_A1 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A1].ToString());
                entity.HangGPLX = "A1";
            }

            if (dr[fieldsInfo.NGAYCAP_A2].ToString().Length > 0)
            {
                entity.NgayTT_A2 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A2].ToString());
                entity.HangGPLX = "A2";
            }
            if (dr[fieldsInfo.NGAYCAP_A3].ToString().Length > 0)
            {
                entity.NgayTT_A3 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A3].ToString());
                entity.HangGPLX = "A3";
            }
            if (dr[fieldsInfo.NGAYCAP_A4].ToString().Length > 0)
            {
                entity.NgayTT_A4 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A4].ToString());
                entity.HangGPLX = "A4";
            }
            if (dr[fieldsInfo.NGAYCAP_B1].ToString().Length > 0)
            {
                entity.NgayTT_B1 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_B1].ToString());
                entity.HangGPLX = "B1";
            }
            if (dr[fieldsInfo.NGAYCAP_B2].ToString().Length > 0)
            {
                entity.NgayTT_B2 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_B2].ToString());
                entity.HangGPLX = "B2";
            }
            if (dr[fieldsInfo.NGAYCAP_C].ToString().Length > 0)
            {
                entity.NgayTT_C = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_C].ToString());
                entity.HangGPLX = "C";
            }
            if (dr[fieldsInfo.NGAYCAP_D].ToString().Length > 0)
            {
                entity.NgayTT_D = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_D].ToString());
                entity.HangGPLX = "D";
            }
            if (dr[fieldsInfo.NGAYCAP_E].ToString().Length > 0)
            {
                entity.NgayTT_E = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_E].ToString());
                entity.HangGPLX = "E";
            }
            // Class F only records its date and never changes HangGPLX; its date is reused for the
            // FX classes further down.
            if (dr[fieldsInfo.NGAYCAP_F].ToString().Length > 0)
            {
                entity.NgayTT_F = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
            }
            entity.CoQuanQLGPLX = strMaSo;
            entity.TenCoQuanQLGPLX = strTenSo;
            entity.NoiCapGPLX = strMaSo;
            entity.TenNoiCapGPLX = strTenSo;
            // NgayTTGPLX takes the date of the class named in the new-class column; an unknown
            // value, or a class whose date cell was empty, leaves it at the entity's default.
            switch (dr[fieldsInfo.LOAI_BANG].ToString())
            {
                case "A1":
                    entity.NgayTTGPLX = entity.NgayTT_A1;
                    break;

                case "A2":
                    entity.NgayTTGPLX = entity.NgayTT_A2;
                    break;

                case "A3":
                    entity.NgayTTGPLX = entity.NgayTT_A3;
                    break;

                case "A4":
                    entity.NgayTTGPLX = entity.NgayTT_A4;
                    break;

                case "B1":
                    entity.NgayTTGPLX = entity.NgayTT_B1;
                    break;

                case "B2":
                    entity.NgayTTGPLX = entity.NgayTT_B2;
                    break;

                case "C":
                    entity.NgayTTGPLX = entity.NgayTT_C;
                    break;

                case "D":
                    entity.NgayTTGPLX = entity.NgayTT_D;
                    break;

                case "E":
                    entity.NgayTTGPLX = entity.NgayTT_E;
                    break;

                case "F":
                    entity.NgayTTGPLX = entity.NgayTT_F;
                    break;

                default:
                    break;
            }
            // The FX cell is split on commas, and each of B2, C, D and E gets the F date: B2,C
            // sets NgayTT_FB2 and NgayTT_FC. A token with a space such as " C" matches nothing,
            // and an empty F cell makes Convert.ToDateTime throw FormatException.
            if (dr[fieldsInfo.HANG_FX].ToString().Length > 0)
            {
                List<string> arr = dr[fieldsInfo.HANG_FX].ToString().Split(new char[] { ',' }).ToList();
                foreach (string strHang in arr)
                {
                    switch (strHang)
                    {
                        case "B2":
                            entity.NgayTT_FB2 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                            break;

                        case "C":
                            entity.NgayTT_FC = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                            break;

                        case "D":
                            entity.NgayTT_FD = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                            break;

                        case "E":
                            entity.NgayTT_FE = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                            break;

                        default:
                            break;
                    }
                }
            }
            lstObj.Add(entity);
        }

        /// <summary>
        /// Same steps as getNguoiLXInfo but with literal column names and Converter.TCVN3ToUnicode;
        /// the SO_CMT and NGAY_KY reads are guarded by strConstruct, which contains neither name,
        /// so both are skipped.
        /// </summary>
        private void getNguoiLXCanThoInfo(DataRow dr)
        {
            NguoiLX_GPLXEntity entity = new NguoiLX_GPLXEntity();
            entity.MaDK =
                strMaSo + "-" + DateTime.Now.Date.ToShortDateString().Replace("/", "") + "-" + maDK.ToString();
            entity.SoGPLX = dr["Sè giÊy phÐp"].ToString().Replace(" ", "").Replace("'", "").Trim();
            entity.NgayHHGPLX = dr["Ngµy hÕt h¹n"].ToString();
            entity.HoVaTen = Converter.TCVN3ToUnicode(dr["Hä vµ tªn"].ToString()).ToUpper();
            entity.NgaySinh = dr["N¨m sinh"].ToString();
            entity.TenQuocTich = Converter.TCVN3ToUnicode(dr["Quèc tÞch"].ToString()).ToUpper();

            if (entity.TenQuocTich == "VIỆT NAM")
            {
                entity.MaQuocTich = "VNM";
            }

            //Cấp mới hoặc cấp đổi
            if (entity.MaHTCap == "1")
            {
                entity.TenHTCap = "Cấp đổi";
                if (entity.MaQuocTich == "VNM")
                {
                    entity.MaHTCap = "CM_VN";
                }
                else
                {
                    entity.MaHTCap = "CM_EN";
                }
            }
            else
            {
                entity.TenHTCap = "Cấp mới";
                if (entity.MaQuocTich == "VNM")
                {
                    entity.MaHTCap = "CM_VN";
                }
                else
                {
                    entity.MaHTCap = "CM_EN";
                }
            }
            // The address is converted but not upper-cased, unlike the name and nationality.
            entity.NoiCT = Converter.TCVN3ToUnicode(dr["N¬i ®¨ng ký hé khÈu"].ToString());

            if (strConstruct.Contains("SO_CMT"))
            {
                entity.SoCMT = Converter.TCVN3ToUnicode(dr["SO_CMT"].ToString());
            }

            if (strConstruct.Contains("NGAY_KY"))
            {
                if (dr["NGAY_KY"].ToString().Length > 0)
                {
                    entity.NgayCapGPLX = dr["NGAY_KY"].ToString();
                }
            }

            if (dr["A1"].ToString().Length > 0)
            {
                entity.NgayTT_A1 = Convert.ToDateTime(dr["A1"].ToString());
                entity.HangGPLX = "A1";
            }

            if (dr["A2"].ToString().Length > 0)
            {
                entity.NgayTT_A2 = Convert.ToDateTime(dr["A2"].ToString());
                entity.HangGPLX = "A2";
            }
            if (dr["A3"].ToString().Length > 0)
            {
                entity.NgayTT_A3 = Convert.ToDateTime(dr["A3"].ToString());
                entity.HangGPLX = "A3";
            }
            if (dr["A4"].ToString().Length > 0)
            {
                entity.NgayTT_A4 = Convert.ToDateTime(dr["A4"].ToString());
                entity.HangGPLX = "A4";
            }
            if (dr["B1"].ToString().Length > 0)
            {
                entity.NgayTT_B1 = Convert.ToDateTime(dr["B1"].ToString());
                entity.HangGPLX = "B1";
            }
            if (dr["B2"].ToString().Length > 0)
            {
                entity.NgayTT_B2 = Convert.ToDateTime(dr["B2"].ToString());
                entity.HangGPLX = "B2";
            }
            if (dr["C"].ToString().Length > 0)
            {
                entity.NgayTT_C = Convert.ToDateTime(dr["C"].ToString());
                entity.HangGPLX = "C";
            }
            if (dr["D"].ToString().Length > 0)
            {
                entity.NgayTT_D = Convert.ToDateTime(dr["D"].ToString());
                entity.HangGPLX = "D";
            }
            if (dr["E"].ToString().Length > 0)
            {
                entity.NgayTT_E = Convert.ToDateTime(dr["E"].ToString());
                entity.HangGPLX = "E";
            }
            if (dr["F"].ToString().Length > 0)
            {
                entity.NgayTT_F = Convert.ToDateTime(dr["F"].ToString());
            }
            entity.CoQuanQLGPLX = strMaSo;
            entity.TenCoQuanQLGPLX = strTenSo;
            entity.NoiCapGPLX = strMaSo;
            entity.TenNoiCapGPLX = strTenSo;
            switch (dr["H¹ng cÊp míi"].ToString())
            {
                case "A1":
                    entity.NgayTTGPLX = entity.NgayTT_A1;
                    break;

                case "A2":
                    entity.NgayTTGPLX = entity.NgayTT_A2;
                    break;

                case "A3":
                    entity.NgayTTGPLX = entity.NgayTT_A3;
                    break;

                case "A4":
                    entity.NgayTTGPLX = entity.NgayTT_A4;
                    break;

                case "B1":
                    entity.NgayTTGPLX = entity.NgayTT_B1;
                    break;

                case "B2":
                    entity.NgayTTGPLX = entity.NgayTT_B2;
                    break;

                case "C":
                    entity.NgayTTGPLX = entity.NgayTT_C;
                    break;

                case "D":
                    entity.NgayTTGPLX = entity.NgayTT_D;
                    break;

                case "E":
                    entity.NgayTTGPLX = entity.NgayTT_E;
                    break;

                case "F":
                    entity.NgayTTGPLX = entity.NgayTT_F;
                    break;

                default:
                    break;
            }
            // This guard passes because FX is one of the names in strConstruct, so the FX cell is
            // always examined.
            if (strConstruct.Contains("FX"))
            {
                if (dr["FX"].ToString().Length > 0)
                {
                    var arr = dr["FX"].ToString().Split(new char[] { ',' }).ToList();
                    foreach (string strHang in arr)
                    {
                        switch (strHang)
                        {
                            case "B2":
                                entity.NgayTT_FB2 = Convert.ToDateTime(dr["F"].ToString());
                                break;

                            case "C":
                                entity.NgayTT_FC = Convert.ToDateTime(dr["F"].ToString());
                                break;

                            case "D":
                                entity.NgayTT_FD = Convert.ToDateTime(dr["F"].ToString());
                                break;

                            case "E":
                                entity.NgayTT_FE = Convert.ToDateTime(dr["F"].ToString());
                                break;

                            default:
                                break;
                        }
                    }
                }
            }



            lstObj.Add(entity);
        }
        #endregion
        #region TalvoVik

        /// <summary>
        /// Called by InsertData for every row of a file. It reloads fieldsInfo with the TalvoVik
        /// map, fills the entity from the named cells with TCVN3 conversion, and appends it to
        /// lstObj. Any parse failure propagates to InsertData, which abandons the file.
        /// </summary>
        private void getNguoiLXTalvoVikInfo(DataRow dr)
        {
            fieldsInfo = setGPLX_TalvoVikField();
            NguoiLX_GPLXEntity entity = new NguoiLX_GPLXEntity();
            entity.MaDK =
                strMaSo + "-" + DateTime.Now.Date.ToShortDateString().Replace("/", "") + "-" + maDK.ToString();
            entity.SoGPLX = dr[fieldsInfo.SO_GPLX].ToString().Replace(" ", "").Replace("'", "").Trim();
            entity.NgayHHGPLX = dr[fieldsInfo.N_HET_HAN].ToString();
            entity.HoVaTen = Converter.TCVN3ToUnicode(dr[fieldsInfo.HO_VA_TEN].ToString()).ToUpper();
            entity.NgaySinh = dr[fieldsInfo.NAM_SINH].ToString();
            entity.TenQuocTich = Converter.TCVN3ToUnicode(dr[fieldsInfo.QUOC_TICH].ToString()).ToUpper();

            // NgayTra is parsed only when the cell has text, so an empty return date leaves the
            // entity's default rather than throwing.
            if (dr[fieldsInfo.NGAYTRA].ToString().Length >0)
            {
                entity.NgayTra = Convert.ToDateTime(dr[fieldsInfo.NGAYTRA].ToString());
            }

            // Both branches below end with MaHTCap set to CM_VN when MaQuocTich is VNM and to
            // CM_EN otherwise, so nationality alone decides the stored code.
            if (entity.TenQuocTich == "VIỆT NAM")
            {
                entity.MaQuocTich = "VNM";
            }

            //Cấp mới hoặc cấp đổi
            if (entity.MaHTCap == "1")
            {
                entity.TenHTCap = "Cấp đổi";
                if (entity.MaQuocTich == "VNM")
                {
                    entity.MaHTCap = "CM_VN";
                }
                else
                {
                    entity.MaHTCap = "CM_EN";
                }
            }
            else
            {
                entity.TenHTCap = "Cấp mới";
                if (entity.MaQuocTich == "VNM")
                {
                    entity.MaHTCap = "CM_VN";
                }
                else
                {
                    entity.MaHTCap = "CM_EN";
                }
            }
            entity.NoiCT = Converter.TCVN3ToUnicode(dr[fieldsInfo.DIA_CHI].ToString());

            // SO_CMT isn't a name in strConstruct, so this read is skipped and SoCMT keeps its
            // default.
            if (strConstruct.Contains(fieldsInfo.SO_CMT))
            {
                entity.SoCMT = Converter.TCVN3ToUnicode(dr[fieldsInfo.SO_CMT].ToString());
            }

            // NGAY_KY isn't in strConstruct either, so NgayCapGPLX is never filled on this path.
            if (strConstruct.Contains(fieldsInfo.NGAY_KY))
            {
                if (dr[fieldsInfo.NGAY_KY].ToString().Length > 0)
                {
                    entity.NgayCapGPLX = dr[fieldsInfo.NGAY_KY].ToString();
                }
            }

            // Class dates follow the same rule as the other readers: each filled cell is parsed,
            // and the last filled class from A1 to E becomes HangGPLX.
            if (dr[fieldsInfo.NGAYCAP_A1].ToString().Length > 0)
            {
                entity.NgayTT_A1 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A1].ToString());
                entity.HangGPLX = "A1";
            }

            if (dr[fieldsInfo.NGAYCAP_A2].ToString().Length > 0)
            {
                entity.NgayTT_A2 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A2].ToString());
                entity.HangGPLX = "A2";
            }
            if (dr[fieldsInfo.NGAYCAP_A3].ToString().Length > 0)
            {
                entity.NgayTT_A3 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A3].ToString());
                entity.HangGPLX = "A3";
            }
            if (dr[fieldsInfo.NGAYCAP_A4].ToString().Length > 0)
            {
                entity.NgayTT_A4 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_A4].ToString());
                entity.HangGPLX = "A4";
            }
            if (dr[fieldsInfo.NGAYCAP_B1].ToString().Length > 0)
            {
                entity.NgayTT_B1 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_B1].ToString());
                entity.HangGPLX = "B1";
            }
            if (dr[fieldsInfo.NGAYCAP_B2].ToString().Length > 0)
            {
                entity.NgayTT_B2 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_B2].ToString());
                entity.HangGPLX = "B2";
            }
            if (dr[fieldsInfo.NGAYCAP_C].ToString().Length > 0)
            {
                entity.NgayTT_C = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_C].ToString());
                entity.HangGPLX = "C";
            }
            if (dr[fieldsInfo.NGAYCAP_D].ToString().Length > 0)
            {
                entity.NgayTT_D = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_D].ToString());
                entity.HangGPLX = "D";
            }
            if (dr[fieldsInfo.NGAYCAP_E].ToString().Length > 0)
            {
                entity.NgayTT_E = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_E].ToString());
                entity.HangGPLX = "E";
            }
            if (dr[fieldsInfo.NGAYCAP_F].ToString().Length > 0)
            {
                entity.NgayTT_F = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
            }
            entity.CoQuanQLGPLX = strMaSo;
            entity.TenCoQuanQLGPLX = strTenSo;
            entity.NoiCapGPLX = strMaSo;
            entity.TenNoiCapGPLX = strTenSo;
            // The new-class cell picks which parsed date becomes NgayTTGPLX; e.g. a value of C
            // with a filled C cell copies NgayTT_C.
            switch (dr[fieldsInfo.LOAI_BANG].ToString())
            {
                case "A1":
                    entity.NgayTTGPLX = entity.NgayTT_A1;
                    break;

                case "A2":
                    entity.NgayTTGPLX = entity.NgayTT_A2;
                    break;

                case "A3":
                    entity.NgayTTGPLX = entity.NgayTT_A3;
                    break;

                case "A4":
                    entity.NgayTTGPLX = entity.NgayTT_A4;
                    break;

                case "B1":
                    entity.NgayTTGPLX = entity.NgayTT_B1;
                    break;

                case "B2":
                    entity.NgayTTGPLX = entity.NgayTT_B2;
                    break;

                case "C":
                    entity.NgayTTGPLX = entity.NgayTT_C;
                    break;

                case "D":
                    entity.NgayTTGPLX = entity.NgayTT_D;
                    break;

                case "E":
                    entity.NgayTTGPLX = entity.NgayTT_E;
                    break;

                case "F":
                    entity.NgayTTGPLX = entity.NgayTT_F;
                    break;

                default:
                    break;
            }
            // FX is in strConstruct, so the FX cell is split and each B2, C, D or E token receives
            // the F date, which must then parse.
            if (strConstruct.Contains(fieldsInfo.HANG_FX))
            {
                if (dr[fieldsInfo.HANG_FX].ToString().Length > 0)
                {
                    List<string> arr = dr[fieldsInfo.HANG_FX].ToString().Split(new char[] { ',' }).ToList();
                    foreach (string strHang in arr)
                    {
                        switch (strHang)
                        {
                            case "B2":
                                entity.NgayTT_FB2 = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                                break;

                            case "C":
                                entity.NgayTT_FC = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                                break;

                            case "D":
                                entity.NgayTT_FD = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                                break;

                            case "E":
                                entity.NgayTT_FE = Convert.ToDateTime(dr[fieldsInfo.NGAYCAP_F].ToString());
                                break;

                            default:
                                break;
                        }
                    }
                }
            }
            lstObj.Add(entity);
        }

        #endregion
        #endregion
        /// <summary>
        /// Close raises FormClosing, so the busy-worker prompts apply to this button and to Escape
        /// as well.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Both buttons are disabled for the whole conversion; bgwInsert_RunWorkerCompleted
        /// re-enables only Browse.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            btnImport.Enabled = false;
            btnBrowse.Enabled = false;
            pgbStatus.Visible = true;
            lblStatus.Visible = true;
            lblStatus.Text = "Bắt đầu chuyển đổi dữ liệu ..";
            bgwInsert.RunWorkerAsync();
        }

        /// <summary>
        /// Converts the accepted files in lstFI order on the worker thread and highlights the
        /// matching grid row after each file.
        /// </summary>
        private void bgwInsert_DoWork(object sender, DoWorkEventArgs e)
        {
        
            try
            {
                for (int i = 0; i <= lstFI.Count - 1; i++)
                {
                    // Files deleted or moved since the scan are skipped, and their grid rows are
                    // never highlighted.
                    if (lstFI[i].Exists)
                    {
                        InsertData(lstFI[i], lstFI[i].Name);
                        int row = i;
                        // Invoke runs the selection on the UI thread and waits for it; grid row i
                        // shows lstFI[i] because the grid was bound from lstFI in the same order.
                        dgvCDDLSGTVT.Invoke((MethodInvoker)delegate
                        {
                            if (row > 0)
                            {
                                dgvCDDLSGTVT.Rows[row - 1].Selected = false;
                            }
                            dgvCDDLSGTVT.Rows[row].Selected = true;
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
        }

        private void bgwInsert_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The 101 marker from InsertData becomes a status message; setting Value to 101 would
            // throw ArgumentOutOfRangeException, because the bar's maximum is 100.
            if (e.ProgressPercentage == 101)
            {
                lblStatus.Text = "Đang chuyển đổi ...";
            }
            else
            {
                pgbStatus.Value = e.ProgressPercentage;
                lblStatus.Text = e.ProgressPercentage.ToString() + "%";
            }
        }

        /// <summary>
        /// Import stays disabled, so converting again needs a new Browse scan, which also resets
        /// sum.
        /// </summary>
        private void bgwInsert_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lblStatus.Text = "Kết thúc";
            MessageBox.Show("Hệ thống đã kết thúc việc chuyển đổi dữ liệu.\n Bạn có thể vào menu Thống kê quá trình chuyển đổi để xem chi tiết", "Thông báo");
            this.btnImport.Enabled = false;
            this.btnBrowse.Enabled = true;
        }

        /// <summary>
        /// Runs the scan on the worker thread; lstFI is cleared first, so a new scan never keeps
        /// files from the previous folder.
        /// </summary>
        private void grwLoadFiles_DoWork(object sender, DoWorkEventArgs e)
        {
            lstFI.Clear();
            // No folder chosen means nothing is searched, the path box shows a message, and the
            // completion handler reports that no file was found.
            if (folderBrw.SelectedPath != string.Empty)
            {
                setFolderPath(folderBrw.SelectedPath);

                setTotalFiles("Đang tìm kiếm file dữ liệu ...");


                // The root folder is appended after every readable subfolder below it, and each
                // folder is searched on its own level; the duplicate check by name and length
                // keeps files with the same name and size from being listed more than once.
                List<DirectoryInfo> dirs = new List<DirectoryInfo>();
                common.getDirectories(new DirectoryInfo(folderBrw.SelectedPath), dirs);
                dirs.Add(new DirectoryInfo(folderBrw.SelectedPath));
                for (int i = 0; i <= dirs.Count - 1; i++)
                {
                    List<FileInfo> fInfo = new List<FileInfo>();
                    try
                    {
                        // An unreadable folder throws here; the empty catch leaves fInfo empty, so
                        // that folder is simply skipped.
                        fInfo = dirs[i].GetFiles("*.mdb", SearchOption.TopDirectoryOnly).ToList();
                    }
                    catch
                    { }
                    if (fInfo.Count > 0)
                    {
                        isGPLXTCDB(fInfo);

                    }
                }
            }
            else
            {
                setFolderPath("Bạn chưa chọn đường dẫn tới thư mục dữ liệu GPLX");
            }
        }

        /// <summary>
        /// Receives whole percentages from isGPLXTCDB; they restart for each folder that holds .mdb
        /// files.
        /// </summary>
        private void grwLoadFiles_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            pgbStatus.Value = e.ProgressPercentage;
            lblStatus.Text = "Đang đọc số lượng file :" + e.ProgressPercentage.ToString() + "%";
        }

        /// <summary>
        /// Binds the accepted files to the grid and enables Import only when at least one file
        /// passed the scan; Browse is re-enabled either way.
        /// </summary>
        private void grwLoadFiles_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (lstFI.Count > 0)
            {
                lblStatus.Text = "Có thể bắt đầu chuyển đổi.";

                var query = from item in lstFI
                            select new
                            {
                                // IndexOf gives each file's 1-based position in lstFI, e.g. 1, 2
                                // and 3 for three files.
                                STT = lstFI.IndexOf(item) + 1,
                                FileName = item.Name,
                                FilePath = item.DirectoryName,
                                FileSize = item.Length.ToString() + " Bytes"
                            };
                // With AutoGenerateColumns off, only the designer columns appear, filled through
                // their DataPropertyName from the anonymous objects.
                dgvCDDLSGTVT.AutoGenerateColumns = false;
                dgvCDDLSGTVT.DataSource = query.ToList();
                dgvCDDLSGTVT.Columns["FilePath"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                this.btnImport.Enabled = true;
            }
            else
            {
                lblTotalFile.Text = string.Empty;
                lblStatus.Text = "Không tìm thấy file dữ liệu !";
            }
            this.btnBrowse.Enabled = true;
        }

        /// <summary>
        /// Callable from either thread; from a worker it uses Invoke, which waits until the label
        /// has changed before the worker continues.
        /// </summary>
        public void setTotalText(string text)
        {
            if (this.lblToTal.InvokeRequired)
            {
                setTextDelegate st = new setTextDelegate((string m) => lblToTal.Text = m);

                lblToTal.Invoke(st, new object[] { text });
            }
            else
                this.lblToTal.Text = text;

        }

        /// <summary>
        /// Same marshalling as setTotalText, for the file-count label that isGPLXTCDB updates
        /// during the scan.
        /// </summary>
        public void setTotalFiles(string text)
        {
            if (this.lblTotalFile.InvokeRequired)
            {
                setTextDelegate st = new setTextDelegate((string m) => lblTotalFile.Text = m);
                lblTotalFile.Invoke(st, new object[] { text });
            }
            else
                this.lblTotalFile.Text = text;
        }



        /// <summary>
        /// Signature of the lambdas that the three setters pass to Control.Invoke.
        /// </summary>
        public delegate void setTextDelegate(string text);
        /// <summary>
        /// Same marshalling for the read-only path box, which grwLoadFiles_DoWork writes from the
        /// worker thread.
        /// </summary>
        public void setFolderPath(string text)
        {
            if (txtFolderPath.InvokeRequired)
            {
                setTextDelegate st = new setTextDelegate((string m) => txtFolderPath.Text = m);
                txtFolderPath.Invoke(st, new object[] { text });
            }
            else
                txtFolderPath.Text = text;
        }
        #endregion
        #endregion

        /// <summary>
        /// Escape closes the form through btnClose_Click, and the key is still passed on to the
        /// base handler afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                btnClose_Click(this, null);
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Changing the selected department updates the code and name stamped on every entity built
        /// afterwards, including during a conversion already running.
        /// </summary>
        private void cboDsSo_SelectedIndexChanged(object sender, EventArgs e)
        {
            strMaSo = common.getMaSo(cboDsSo.Text);
            strTenSo = cboDsSo.Text;
        }
    }
}
