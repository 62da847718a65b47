namespace NORLELIO.GPLX.JALTAVO.PM5.Forms.QLDaoTao
{
    partial class frmTimKiemBC1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTimKiemBC1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.strTongSoBC = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.dgvsBaoCao1 = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.MaBCI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaKH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CSDT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaCSDT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayKG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayBG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SHSCanhBao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CanhBao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HangDT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrangThai = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SHSPheDuyet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgayTiepNhan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NguoiTiepNhan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgaySua = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NguoiSua = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xpPanel2 = new NORLELIO.GPLX.Controls.XPPanel.XPPanel();
            this.label17 = new System.Windows.Forms.Label();
            this.cboKhoaHoc = new System.Windows.Forms.ComboBox();
            this.label = new System.Windows.Forms.Label();
            this.dtpTo = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpFrom = new NORLELIO.GPLX.Controls.DateTimePickerEx();
            this.cmdTimKiem = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.atxtCoSoDaoTao = new NORLELIO.GPLX.Controls.AutoCompleteTextBox2();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsBaoCao1)).BeginInit();
            this.xpPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.strTongSoBC,
            this.toolStripSeparator2,
            this.helpToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 94);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(792, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // strTongSoBC
            // 
            this.strTongSoBC.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.strTongSoBC.Name = "strTongSoBC";
            this.strTongSoBC.Size = new System.Drawing.Size(124, 22);
            this.strTongSoBC.Text = "Tổng số báo cáo: 0";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // helpToolStripButton
            // 
            this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripButton.Image")));
            this.helpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpToolStripButton.Name = "helpToolStripButton";
            this.helpToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.helpToolStripButton.Text = "He&lp";
            // 
            // dgvsBaoCao1
            // 
            this.dgvsBaoCao1.AllowUserToAddRows = false;
            this.dgvsBaoCao1.AllowUserToDeleteRows = false;
            this.dgvsBaoCao1.AllowUserToResizeColumns = false;
            this.dgvsBaoCao1.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvsBaoCao1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvsBaoCao1.AutoFormatColumn = false;
            this.dgvsBaoCao1.AutoGenerateCheckBoxColumn = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvsBaoCao1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvsBaoCao1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvsBaoCao1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MaBCI,
            this.MaKH,
            this.CSDT,
            this.MaCSDT,
            this.NgayKG,
            this.NgayBG,
            this.SHSCanhBao,
            this.CanhBao,
            this.HangDT,
            this.TrangThai,
            this.SHSPheDuyet,
            this.NgayTiepNhan,
            this.NguoiTiepNhan,
            this.NgaySua,
            this.NguoiSua});
            this.dgvsBaoCao1.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvsBaoCao1.Location = new System.Drawing.Point(0, 119);
            this.dgvsBaoCao1.MultiSelect = false;
            this.dgvsBaoCao1.Name = "dgvsBaoCao1";
            this.dgvsBaoCao1.ReadOnly = true;
            this.dgvsBaoCao1.RowHeadersVisible = false;
            this.dgvsBaoCao1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvsBaoCao1.Size = new System.Drawing.Size(792, 302);
            this.dgvsBaoCao1.TabIndex = 8;
            this.dgvsBaoCao1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvsBaoCao1_MouseDoubleClick);
            // 
            // MaBCI
            // 
            this.MaBCI.DataPropertyName = "MaBCI";
            this.MaBCI.HeaderText = "Mã Báo cáo 1";
            this.MaBCI.Name = "MaBCI";
            this.MaBCI.ReadOnly = true;
            this.MaBCI.Visible = false;
            // 
            // MaKH
            // 
            this.MaKH.DataPropertyName = "MaKH";
            this.MaKH.FillWeight = 120F;
            this.MaKH.HeaderText = "Mã khóa học";
            this.MaKH.Name = "MaKH";
            this.MaKH.ReadOnly = true;
            this.MaKH.Width = 120;
            // 
            // CSDT
            // 
            this.CSDT.DataPropertyName = "MaCSDT";
            this.CSDT.HeaderText = "Mã Cơ sở đào tạo";
            this.CSDT.Name = "CSDT";
            this.CSDT.ReadOnly = true;
            this.CSDT.Visible = false;
            // 
            // MaCSDT
            // 
            this.MaCSDT.DataPropertyName = "TenCSDT";
            this.MaCSDT.FillWeight = 200F;
            this.MaCSDT.HeaderText = "Cơ sở đào tạo";
            this.MaCSDT.Name = "MaCSDT";
            this.MaCSDT.ReadOnly = true;
            this.MaCSDT.Width = 200;
            // 
            // NgayKG
            // 
            this.NgayKG.DataPropertyName = "NgayKG";
            dataGridViewCellStyle4.Format = "dd/MM/yyyy";
            this.NgayKG.DefaultCellStyle = dataGridViewCellStyle4;
            this.NgayKG.HeaderText = "Ngày khai giảng";
            this.NgayKG.Name = "NgayKG";
            this.NgayKG.ReadOnly = true;
            // 
            // NgayBG
            // 
            this.NgayBG.DataPropertyName = "NgayBG";
            dataGridViewCellStyle5.Format = "dd/MM/yyyy";
            this.NgayBG.DefaultCellStyle = dataGridViewCellStyle5;
            this.NgayBG.HeaderText = "Ngày bế giảng";
            this.NgayBG.Name = "NgayBG";
            this.NgayBG.ReadOnly = true;
            // 
            // SHSCanhBao
            // 
            this.SHSCanhBao.HeaderText = "Số hồ sơ cảnh báo";
            this.SHSCanhBao.Name = "SHSCanhBao";
            this.SHSCanhBao.ReadOnly = true;
            // 
            // CanhBao
            // 
            this.CanhBao.DataPropertyName = "GhiChu";
            this.CanhBao.FillWeight = 150F;
            this.CanhBao.HeaderText = "Cảnh báo";
            this.CanhBao.Name = "CanhBao";
            this.CanhBao.ReadOnly = true;
            this.CanhBao.Width = 150;
            // 
            // HangDT
            // 
            this.HangDT.DataPropertyName = "HangDT";
            this.HangDT.HeaderText = "Hạng đào tạo";
            this.HangDT.Name = "HangDT";
            this.HangDT.ReadOnly = true;
            this.HangDT.Visible = false;
            // 
            // TrangThai
            // 
            this.TrangThai.DataPropertyName = "TrangThai";
            this.TrangThai.HeaderText = "Trạng thái";
            this.TrangThai.Name = "TrangThai";
            this.TrangThai.ReadOnly = true;
            this.TrangThai.Visible = false;
            // 
            // SHSPheDuyet
            // 
            this.SHSPheDuyet.DataPropertyName = "SHSPheDuyet";
            this.SHSPheDuyet.HeaderText = "Số hồ sơ được phê duyệt";
            this.SHSPheDuyet.Name = "SHSPheDuyet";
            this.SHSPheDuyet.ReadOnly = true;
            this.SHSPheDuyet.Visible = false;
            // 
            // NgayTiepNhan
            // 
            this.NgayTiepNhan.DataPropertyName = "NgayTiepNhan";
            dataGridViewCellStyle6.Format = "dd/MM/yyyy";
            this.NgayTiepNhan.DefaultCellStyle = dataGridViewCellStyle6;
            this.NgayTiepNhan.HeaderText = "Ngày nhận";
            this.NgayTiepNhan.Name = "NgayTiepNhan";
            this.NgayTiepNhan.ReadOnly = true;
            // 
            // NguoiTiepNhan
            // 
            this.NguoiTiepNhan.DataPropertyName = "NguoiTiepNhan";
            this.NguoiTiepNhan.HeaderText = "Người nhận";
            this.NguoiTiepNhan.Name = "NguoiTiepNhan";
            this.NguoiTiepNhan.ReadOnly = true;
            // 
            // NgaySua
            // 
            this.NgaySua.DataPropertyName = "NgaySua";
            this.NgaySua.HeaderText = "Ngày phê duyệt";
            this.NgaySua.Name = "NgaySua";
            this.NgaySua.ReadOnly = true;
            this.NgaySua.Visible = false;
            // 
            // NguoiSua
            // 
            this.NguoiSua.DataPropertyName = "NguoiSua";
            this.NguoiSua.HeaderText = "Người phê duyệt";
            this.NguoiSua.Name = "NguoiSua";
            this.NguoiSua.ReadOnly = true;
            this.NguoiSua.Visible = false;
            // 
            // xpPanel2
            // 
            this.xpPanel2.AllowCollapse = true;
            this.xpPanel2.BackColor = System.Drawing.SystemColors.Control;
            this.xpPanel2.Caption = "Thông tin tìm kiếm";
            this.xpPanel2.Controls.Add(this.label17);
            this.xpPanel2.Controls.Add(this.cboKhoaHoc);
            this.xpPanel2.Controls.Add(this.label);
            this.xpPanel2.Controls.Add(this.dtpTo);
            this.xpPanel2.Controls.Add(this.label1);
            this.xpPanel2.Controls.Add(this.dtpFrom);
            this.xpPanel2.Controls.Add(this.cmdTimKiem);
            this.xpPanel2.Controls.Add(this.label2);
            this.xpPanel2.Controls.Add(this.atxtCoSoDaoTao);
            this.xpPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.xpPanel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xpPanel2.Icon = ((System.Drawing.Image)(resources.GetObject("xpPanel2.Icon")));
            this.xpPanel2.Location = new System.Drawing.Point(0, 0);
            this.xpPanel2.Name = "xpPanel2";
            this.xpPanel2.ShowIcon = true;
            this.xpPanel2.ShowStatus = NORLELIO.GPLX.Controls.XPPanel.XPPanel.PanelStatus.Expanded;
            this.xpPanel2.Size = new System.Drawing.Size(792, 94);
            this.xpPanel2.TabIndex = 2;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(14, 65);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(150, 14);
            this.label17.TabIndex = 9;
            this.label17.Text = "Thời gian đào tạo từ ngày";
            // 
            // cboKhoaHoc
            // 
            this.cboKhoaHoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKhoaHoc.FormattingEnabled = true;
            this.cboKhoaHoc.Location = new System.Drawing.Point(546, 29);
            this.cboKhoaHoc.Name = "cboKhoaHoc";
            this.cboKhoaHoc.Size = new System.Drawing.Size(140, 22);
            this.cboKhoaHoc.TabIndex = 2;
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.Location = new System.Drawing.Point(281, 65);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(58, 14);
            this.label.TabIndex = 13;
            this.label.Text = "đến ngày";
            // 
            // dtpTo
            // 
            this.dtpTo.DateTime = new System.DateTime(((long)(0)));
            this.dtpTo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTo.Location = new System.Drawing.Point(349, 61);
            this.dtpTo.Margin = new System.Windows.Forms.Padding(9);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(101, 23);
            this.dtpTo.TabIndex = 4;
            this.dtpTo.Value = new System.DateTime(((long)(0)));
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(14, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "Cơ sở đào tạo";
            // 
            // dtpFrom
            // 
            this.dtpFrom.DateTime = new System.DateTime(((long)(0)));
            this.dtpFrom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFrom.Location = new System.Drawing.Point(167, 61);
            this.dtpFrom.Margin = new System.Windows.Forms.Padding(9);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(101, 23);
            this.dtpFrom.TabIndex = 3;
            this.dtpFrom.Value = new System.DateTime(((long)(0)));
            // 
            // cmdTimKiem
            // 
            this.cmdTimKiem.Image = ((System.Drawing.Image)(resources.GetObject("cmdTimKiem.Image")));
            this.cmdTimKiem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdTimKiem.Location = new System.Drawing.Point(706, 60);
            this.cmdTimKiem.Name = "cmdTimKiem";
            this.cmdTimKiem.Size = new System.Drawing.Size(79, 25);
            this.cmdTimKiem.TabIndex = 6;
            this.cmdTimKiem.Text = "Tìm kiếm";
            this.cmdTimKiem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdTimKiem.UseVisualStyleBackColor = true;
            this.cmdTimKiem.Click += new System.EventHandler(this.cmdTimKiem_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(471, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "Khóa học";
            // 
            // atxtCoSoDaoTao
            // 
            this.atxtCoSoDaoTao.AutoCompleteType = NORLELIO.GPLX.Controls.AutoCompleteTextBox2.CompleteType.Items;
            this.atxtCoSoDaoTao.DataSource = null;
            this.atxtCoSoDaoTao.DisplayMember = null;
            this.atxtCoSoDaoTao.Location = new System.Drawing.Point(167, 29);
            this.atxtCoSoDaoTao.MaxAutocopleteItem = 3;
            this.atxtCoSoDaoTao.Name = "atxtCoSoDaoTao";
            this.atxtCoSoDaoTao.PopupOffset = new System.Drawing.Point(0, 0);
            this.atxtCoSoDaoTao.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtCoSoDaoTao.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtCoSoDaoTao.PopupWidth = 283;
            this.atxtCoSoDaoTao.Size = new System.Drawing.Size(283, 22);
            this.atxtCoSoDaoTao.TabIndex = 1;
            this.atxtCoSoDaoTao.TextDisplayType = NORLELIO.GPLX.Controls.AutoCompleteTextBox2.DisplayType.DisplayMember;
            this.atxtCoSoDaoTao.Value = null;
            this.atxtCoSoDaoTao.ValueMember = null;
            this.atxtCoSoDaoTao.Leave += new System.EventHandler(this.atxtCoSoDaoTao_Leave);
            // 
            // frmTimKiemBC1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 451);
            this.Controls.Add(this.dgvsBaoCao1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.xpPanel2);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmTimKiemBC1";
            this.Text = "Tìm kiếm khóa học";
            this.Load += new System.EventHandler(this.frmTimKiemBC1_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsBaoCao1)).EndInit();
            this.xpPanel2.ResumeLayout(false);
            this.xpPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NORLELIO.GPLX.Controls.XPPanel.XPPanel xpPanel2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cboKhoaHoc;
        private System.Windows.Forms.Label label;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpTo;
        private System.Windows.Forms.Label label1;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpFrom;
        private System.Windows.Forms.Button cmdTimKiem;
        private System.Windows.Forms.Label label2;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox2 atxtCoSoDaoTao;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel strTongSoBC;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton helpToolStripButton;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvsBaoCao1;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaBCI;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaKH;
        private System.Windows.Forms.DataGridViewTextBoxColumn CSDT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaCSDT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayKG;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayBG;
        private System.Windows.Forms.DataGridViewTextBoxColumn SHSCanhBao;
        private System.Windows.Forms.DataGridViewTextBoxColumn CanhBao;
        private System.Windows.Forms.DataGridViewTextBoxColumn HangDT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrangThai;
        private System.Windows.Forms.DataGridViewTextBoxColumn SHSPheDuyet;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayTiepNhan;
        private System.Windows.Forms.DataGridViewTextBoxColumn NguoiTiepNhan;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgaySua;
        private System.Windows.Forms.DataGridViewTextBoxColumn NguoiSua;
    }
}
