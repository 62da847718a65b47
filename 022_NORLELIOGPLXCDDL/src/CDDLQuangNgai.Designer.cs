namespace NORLELIO.GPLX.CDDL
{
    partial class CDDLQuangNgai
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDDLQuangNgai));
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSourcePass = new System.Windows.Forms.TextBox();
            this.txtSourceLogin = new System.Windows.Forms.TextBox();
            this.cboSourceDatabase = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSourceServer = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pgbStatus = new System.Windows.Forms.ProgressBar();
            this.bgwInsert = new System.ComponentModel.BackgroundWorker();
            this.btnImport = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnGetData = new System.Windows.Forms.Button();
            this.txtLogPanel = new System.Windows.Forms.TextBox();
            this.folderBrw = new System.Windows.Forms.FolderBrowserDialog();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtTargetPass = new System.Windows.Forms.TextBox();
            this.txtTargetLogin = new System.Windows.Forms.TextBox();
            this.cboTargetDataBase = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTargetServer = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(563, 300);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(26, 14);
            this.lblStatus.TabIndex = 12;
            this.lblStatus.Text = "0%";
            this.lblStatus.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(621, 282);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(123, 32);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "&Thoát";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtSourcePass);
            this.groupBox1.Controls.Add(this.txtSourceLogin);
            this.groupBox1.Controls.Add(this.cboSourceDatabase);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtSourceServer);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(3, 11);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(375, 145);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Cấu hình CSDL nguồn";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 112);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 14);
            this.label4.TabIndex = 21;
            this.label4.Text = "Cơ sở dữ liệu";
            // 
            // txtSourcePass
            // 
            this.txtSourcePass.Location = new System.Drawing.Point(121, 82);
            this.txtSourcePass.Name = "txtSourcePass";
            this.txtSourcePass.Size = new System.Drawing.Size(237, 22);
            this.txtSourcePass.TabIndex = 20;
            // 
            // txtSourceLogin
            // 
            this.txtSourceLogin.Location = new System.Drawing.Point(121, 56);
            this.txtSourceLogin.Name = "txtSourceLogin";
            this.txtSourceLogin.Size = new System.Drawing.Size(237, 22);
            this.txtSourceLogin.TabIndex = 19;
            // 
            // cboSourceDatabase
            // 
            this.cboSourceDatabase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSourceDatabase.FormattingEnabled = true;
            this.cboSourceDatabase.Items.AddRange(new object[] {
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
            this.cboSourceDatabase.Location = new System.Drawing.Point(121, 109);
            this.cboSourceDatabase.Name = "cboSourceDatabase";
            this.cboSourceDatabase.Size = new System.Drawing.Size(237, 22);
            this.cboSourceDatabase.TabIndex = 18;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "Password";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "Tên đăng nhập";
            // 
            // txtSourceServer
            // 
            this.txtSourceServer.Location = new System.Drawing.Point(121, 28);
            this.txtSourceServer.Name = "txtSourceServer";
            this.txtSourceServer.Size = new System.Drawing.Size(237, 22);
            this.txtSourceServer.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Địa chỉ máy chủ";
            // 
            // pgbStatus
            // 
            this.pgbStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pgbStatus.Location = new System.Drawing.Point(12, 290);
            this.pgbStatus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pgbStatus.Name = "pgbStatus";
            this.pgbStatus.Size = new System.Drawing.Size(534, 24);
            this.pgbStatus.TabIndex = 11;
            this.pgbStatus.Visible = false;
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
            this.btnImport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnImport.Enabled = false;
            this.btnImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImport.Location = new System.Drawing.Point(621, 237);
            this.btnImport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(123, 32);
            this.btnImport.TabIndex = 3;
            this.btnImport.Text = "&Chuyển đổi";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnGetData);
            this.groupBox2.Controls.Add(this.txtLogPanel);
            this.groupBox2.Controls.Add(this.btnClose);
            this.groupBox2.Controls.Add(this.lblStatus);
            this.groupBox2.Controls.Add(this.pgbStatus);
            this.groupBox2.Controls.Add(this.btnImport);
            this.groupBox2.Location = new System.Drawing.Point(3, 160);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(756, 326);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            // 
            // btnGetData
            // 
            this.btnGetData.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnGetData.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGetData.Location = new System.Drawing.Point(621, 192);
            this.btnGetData.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnGetData.Name = "btnGetData";
            this.btnGetData.Size = new System.Drawing.Size(123, 32);
            this.btnGetData.TabIndex = 15;
            this.btnGetData.Text = "Lấy dữ liệu";
            this.btnGetData.UseVisualStyleBackColor = true;
            this.btnGetData.Click += new System.EventHandler(this.btnGetData_Click);
            // 
            // txtLogPanel
            // 
            this.txtLogPanel.Location = new System.Drawing.Point(12, 20);
            this.txtLogPanel.Multiline = true;
            this.txtLogPanel.Name = "txtLogPanel";
            this.txtLogPanel.Size = new System.Drawing.Size(534, 261);
            this.txtLogPanel.TabIndex = 14;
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
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.txtTargetPass);
            this.groupBox3.Controls.Add(this.txtTargetLogin);
            this.groupBox3.Controls.Add(this.cboTargetDataBase);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.txtTargetServer);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Location = new System.Drawing.Point(389, 11);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox3.Size = new System.Drawing.Size(375, 145);
            this.groupBox3.TabIndex = 22;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Cấu hình CSDL đích";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 112);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(78, 14);
            this.label5.TabIndex = 21;
            this.label5.Text = "Cơ sở dữ liệu";
            // 
            // txtTargetPass
            // 
            this.txtTargetPass.Location = new System.Drawing.Point(121, 82);
            this.txtTargetPass.Name = "txtTargetPass";
            this.txtTargetPass.Size = new System.Drawing.Size(237, 22);
            this.txtTargetPass.TabIndex = 20;
            // 
            // txtTargetLogin
            // 
            this.txtTargetLogin.Location = new System.Drawing.Point(121, 56);
            this.txtTargetLogin.Name = "txtTargetLogin";
            this.txtTargetLogin.Size = new System.Drawing.Size(237, 22);
            this.txtTargetLogin.TabIndex = 19;
            // 
            // cboTargetDataBase
            // 
            this.cboTargetDataBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTargetDataBase.FormattingEnabled = true;
            this.cboTargetDataBase.Items.AddRange(new object[] {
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
            this.cboTargetDataBase.Location = new System.Drawing.Point(121, 109);
            this.cboTargetDataBase.Name = "cboTargetDataBase";
            this.cboTargetDataBase.Size = new System.Drawing.Size(237, 22);
            this.cboTargetDataBase.TabIndex = 18;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 85);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 14);
            this.label6.TabIndex = 3;
            this.label6.Text = "Password";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 61);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(91, 14);
            this.label7.TabIndex = 2;
            this.label7.Text = "Tên đăng nhập";
            // 
            // txtTargetServer
            // 
            this.txtTargetServer.Location = new System.Drawing.Point(121, 28);
            this.txtTargetServer.Name = "txtTargetServer";
            this.txtTargetServer.Size = new System.Drawing.Size(237, 22);
            this.txtTargetServer.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 36);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(92, 14);
            this.label8.TabIndex = 0;
            this.label8.Text = "Địa chỉ máy chủ";
            // 
            // CDDLQuangNgai
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 490);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "CDDLQuangNgai";
            this.Text = "Chuyển đổi CSDL";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCDDLJaltaVo_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ProgressBar pgbStatus;
        private System.ComponentModel.BackgroundWorker bgwInsert;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.FolderBrowserDialog folderBrw;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtTargetPass;
        private System.Windows.Forms.TextBox txtTargetLogin;
        private System.Windows.Forms.ComboBox cboTargetDataBase;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtTargetServer;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSourcePass;
        private System.Windows.Forms.TextBox txtSourceLogin;
        private System.Windows.Forms.ComboBox cboSourceDatabase;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSourceServer;
        private System.Windows.Forms.Button btnGetData;
        private System.Windows.Forms.TextBox txtLogPanel;
    }
}
