namespace NORLELIO.GPLX.JALTAVO.PM5.Forms.QLDaoTao
{
    partial class frmMatchingReport1toReport2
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmdMove = new System.Windows.Forms.Button();
            this.xpPanel2 = new NORLELIO.GPLX.Controls.XPPanel.XPPanel();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdPheduyet = new System.Windows.Forms.Button();
            this.grvListValid = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.MaDK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaHS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HoVaTen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NgaySinh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoCMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button1 = new System.Windows.Forms.Button();
            this.dgvsHoSo = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoHoSo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GhiChu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TT_XuLy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BC1_TuoiTS = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.BC1_ThamNien = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GiayCNSK = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SoKmLXAnToan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SoNamLX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HangGPLXDaCo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button2 = new System.Windows.Forms.Button();
            this.xpPanel3 = new NORLELIO.GPLX.Controls.XPPanel.XPPanel();
            this.grvListInValid = new NORLELIO.GPLX.Controls.DataGridViewStyle();
            this.MaDKInvalid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaHSInvalid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenTTInvalid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xpPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvListValid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsHoSo)).BeginInit();
            this.xpPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvListInValid)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdMove
            // 
            this.cmdMove.Location = new System.Drawing.Point(5, 246);
            this.cmdMove.Name = "cmdMove";
            this.cmdMove.Size = new System.Drawing.Size(111, 23);
            this.cmdMove.TabIndex = 3;
            this.cmdMove.Text = "Chuyển danh sách";
            this.cmdMove.UseVisualStyleBackColor = true;
            // 
            // xpPanel2
            // 
            this.xpPanel2.AllowCollapse = true;
            this.xpPanel2.BackColor = System.Drawing.SystemColors.Control;
            this.xpPanel2.Caption = "Danh sách hợp lệ";
            this.xpPanel2.Controls.Add(this.cmdCancel);
            this.xpPanel2.Controls.Add(this.cmdPheduyet);
            this.xpPanel2.Controls.Add(this.grvListValid);
            this.xpPanel2.Icon = null;
            this.xpPanel2.Location = new System.Drawing.Point(-7, 29);
            this.xpPanel2.Name = "xpPanel2";
            this.xpPanel2.ShowIcon = true;
            this.xpPanel2.ShowStatus = NORLELIO.GPLX.Controls.XPPanel.XPPanel.PanelStatus.OFF;
            this.xpPanel2.Size = new System.Drawing.Size(399, 272);
            this.xpPanel2.TabIndex = 15;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(84, 247);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 3;
            this.cmdCancel.Text = "Từ chối";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdPheduyet
            // 
            this.cmdPheduyet.Location = new System.Drawing.Point(3, 246);
            this.cmdPheduyet.Name = "cmdPheduyet";
            this.cmdPheduyet.Size = new System.Drawing.Size(75, 23);
            this.cmdPheduyet.TabIndex = 2;
            this.cmdPheduyet.Text = "Phê duyệt";
            this.cmdPheduyet.UseVisualStyleBackColor = true;
            // 
            // grvListValid
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.grvListValid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.grvListValid.AutoFormatColumn = false;
            this.grvListValid.AutoGenerateCheckBoxColumn = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grvListValid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grvListValid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvListValid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MaDK,
            this.MaHS,
            this.TenTT,
            this.HoVaTen,
            this.NgaySinh,
            this.SoCMT});
            this.grvListValid.GridColor = System.Drawing.Color.LightSlateGray;
            this.grvListValid.Location = new System.Drawing.Point(0, 25);
            this.grvListValid.Name = "grvListValid";
            this.grvListValid.Size = new System.Drawing.Size(400, 216);
            this.grvListValid.TabIndex = 1;
            // 
            // MaDK
            // 
            this.MaDK.HeaderText = "Mã đăng ký";
            this.MaDK.Name = "MaDK";
            this.MaDK.ReadOnly = true;
            // 
            // MaHS
            // 
            this.MaHS.HeaderText = "Mã hồ sơ";
            this.MaHS.Name = "MaHS";
            this.MaHS.ReadOnly = true;
            // 
            // TenTT
            // 
            this.TenTT.HeaderText = "Trạng thái";
            this.TenTT.Name = "TenTT";
            this.TenTT.ReadOnly = true;
            // 
            // HoVaTen
            // 
            this.HoVaTen.HeaderText = "Họ tên học viên";
            this.HoVaTen.Name = "HoVaTen";
            // 
            // NgaySinh
            // 
            this.NgaySinh.HeaderText = "Ngày sinh";
            this.NgaySinh.Name = "NgaySinh";
            this.NgaySinh.ReadOnly = true;
            // 
            // SoCMT
            // 
            this.SoCMT.HeaderText = "Số CMND";
            this.SoCMT.Name = "SoCMT";
            this.SoCMT.ReadOnly = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(413, 611);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 23);
            this.button1.TabIndex = 17;
            this.button1.Text = "In danh sách hồ sơ";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // dgvsHoSo
            // 
            this.dgvsHoSo.AllowUserToAddRows = false;
            this.dgvsHoSo.AllowUserToDeleteRows = false;
            this.dgvsHoSo.AllowUserToResizeColumns = false;
            this.dgvsHoSo.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvsHoSo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvsHoSo.AutoFormatColumn = false;
            this.dgvsHoSo.AutoGenerateCheckBoxColumn = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvsHoSo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvsHoSo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvsHoSo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT,
            this.dataGridViewTextBoxColumn4,
            this.SoHoSo,
            this.dataGridViewTextBoxColumn5,
            this.GhiChu,
            this.TT_XuLy,
            this.BC1_TuoiTS,
            this.BC1_ThamNien,
            this.GiayCNSK,
            this.SoKmLXAnToan,
            this.SoNamLX,
            this.HangGPLXDaCo});
            this.dgvsHoSo.GridColor = System.Drawing.Color.LightSlateGray;
            this.dgvsHoSo.Location = new System.Drawing.Point(-5, 304);
            this.dgvsHoSo.MultiSelect = false;
            this.dgvsHoSo.Name = "dgvsHoSo";
            this.dgvsHoSo.RowHeadersVisible = false;
            this.dgvsHoSo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvsHoSo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvsHoSo.Size = new System.Drawing.Size(795, 296);
            this.dgvsHoSo.TabIndex = 16;
            // 
            // STT
            // 
            this.STT.DataPropertyName = "STT";
            this.STT.FillWeight = 50F;
            this.STT.HeaderText = "STT";
            this.STT.Name = "STT";
            this.STT.Visible = false;
            this.STT.Width = 50;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "MaDK";
            this.dataGridViewTextBoxColumn4.HeaderText = "Mã đăng ký";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // SoHoSo
            // 
            this.SoHoSo.DataPropertyName = "SoHoSo";
            this.SoHoSo.HeaderText = "Mã hồ sơ";
            this.SoHoSo.Name = "SoHoSo";
            this.SoHoSo.Width = 80;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "HoVaTen";
            this.dataGridViewTextBoxColumn5.FillWeight = 150F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Tên học viên";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Width = 150;
            // 
            // GhiChu
            // 
            this.GhiChu.DataPropertyName = "GhiChu";
            this.GhiChu.HeaderText = "Cảnh báo";
            this.GhiChu.Name = "GhiChu";
            this.GhiChu.Width = 300;
            // 
            // TT_XuLy
            // 
            this.TT_XuLy.DataPropertyName = "TT_XuLy";
            this.TT_XuLy.HeaderText = "Trạng thái xử lý";
            this.TT_XuLy.Name = "TT_XuLy";
            // 
            // BC1_TuoiTS
            // 
            this.BC1_TuoiTS.DataPropertyName = "BC1_TuoiTS";
            this.BC1_TuoiTS.FalseValue = "Không đạt";
            this.BC1_TuoiTS.HeaderText = "Tuổi học viên";
            this.BC1_TuoiTS.Name = "BC1_TuoiTS";
            this.BC1_TuoiTS.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.BC1_TuoiTS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.BC1_TuoiTS.TrueValue = "Đạt";
            // 
            // BC1_ThamNien
            // 
            this.BC1_ThamNien.DataPropertyName = "BC1_ThamNien";
            this.BC1_ThamNien.HeaderText = "Thâm niên lái xe";
            this.BC1_ThamNien.Name = "BC1_ThamNien";
            this.BC1_ThamNien.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.BC1_ThamNien.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // GiayCNSK
            // 
            this.GiayCNSK.DataPropertyName = "GiayCNSK";
            this.GiayCNSK.HeaderText = "Chứng nhận sức khỏe";
            this.GiayCNSK.Name = "GiayCNSK";
            this.GiayCNSK.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GiayCNSK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // SoKmLXAnToan
            // 
            this.SoKmLXAnToan.DataPropertyName = "SoKmLXAnToan";
            this.SoKmLXAnToan.HeaderText = "Số km lái xe";
            this.SoKmLXAnToan.Name = "SoKmLXAnToan";
            this.SoKmLXAnToan.Visible = false;
            // 
            // SoNamLX
            // 
            this.SoNamLX.DataPropertyName = "SoNamLX";
            this.SoNamLX.HeaderText = "Số năm lái xe";
            this.SoNamLX.Name = "SoNamLX";
            this.SoNamLX.Visible = false;
            // 
            // HangGPLXDaCo
            // 
            this.HangGPLXDaCo.DataPropertyName = "HangGPLXDaCo";
            this.HangGPLXDaCo.HeaderText = "Hạng GPLX đã có";
            this.HangGPLXDaCo.Name = "HangGPLXDaCo";
            this.HangGPLXDaCo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.HangGPLXDaCo.Visible = false;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(557, 611);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(197, 23);
            this.button2.TabIndex = 18;
            this.button2.Text = "In biên bản đăng ký dự thi sát hạch";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // xpPanel3
            // 
            this.xpPanel3.AllowCollapse = true;
            this.xpPanel3.BackColor = System.Drawing.SystemColors.Control;
            this.xpPanel3.Caption = "Danh sách không hợp lệ";
            this.xpPanel3.Controls.Add(this.cmdMove);
            this.xpPanel3.Controls.Add(this.grvListInValid);
            this.xpPanel3.Icon = null;
            this.xpPanel3.Location = new System.Drawing.Point(393, 29);
            this.xpPanel3.Name = "xpPanel3";
            this.xpPanel3.ShowIcon = true;
            this.xpPanel3.ShowStatus = NORLELIO.GPLX.Controls.XPPanel.XPPanel.PanelStatus.OFF;
            this.xpPanel3.Size = new System.Drawing.Size(399, 272);
            this.xpPanel3.TabIndex = 14;
            // 
            // grvListInValid
            // 
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.grvListInValid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grvListInValid.AutoFormatColumn = false;
            this.grvListInValid.AutoGenerateCheckBoxColumn = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grvListInValid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grvListInValid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvListInValid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MaDKInvalid,
            this.MaHSInvalid,
            this.TenTTInvalid,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3});
            this.grvListInValid.GridColor = System.Drawing.Color.LightSlateGray;
            this.grvListInValid.Location = new System.Drawing.Point(0, 25);
            this.grvListInValid.Name = "grvListInValid";
            this.grvListInValid.Size = new System.Drawing.Size(400, 215);
            this.grvListInValid.TabIndex = 2;
            // 
            // MaDKInvalid
            // 
            this.MaDKInvalid.HeaderText = "Mã đăng ký";
            this.MaDKInvalid.Name = "MaDKInvalid";
            this.MaDKInvalid.ReadOnly = true;
            // 
            // MaHSInvalid
            // 
            this.MaHSInvalid.HeaderText = "Mã hồ sơ";
            this.MaHSInvalid.Name = "MaHSInvalid";
            this.MaHSInvalid.ReadOnly = true;
            // 
            // TenTTInvalid
            // 
            this.TenTTInvalid.HeaderText = "Trạng thái";
            this.TenTTInvalid.Name = "TenTTInvalid";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Họ tên học viên";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Ngày sinh";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Số CMND";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // frmMatchingReport1toReport2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 662);
            this.Controls.Add(this.xpPanel2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dgvsHoSo);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.xpPanel3);
            this.Name = "frmMatchingReport1toReport2";
            this.Text = "frmMatchingReport1toReport2";
            this.xpPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvListValid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsHoSo)).EndInit();
            this.xpPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grvListInValid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cmdMove;
        private NORLELIO.GPLX.Controls.XPPanel.XPPanel xpPanel2;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdPheduyet;
        private NORLELIO.GPLX.Controls.DataGridViewStyle grvListValid;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaDK;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaHS;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenTT;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoVaTen;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgaySinh;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoCMT;
        private System.Windows.Forms.Button button1;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvsHoSo;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoHoSo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn GhiChu;
        private System.Windows.Forms.DataGridViewTextBoxColumn TT_XuLy;
        private System.Windows.Forms.DataGridViewCheckBoxColumn BC1_TuoiTS;
        private System.Windows.Forms.DataGridViewCheckBoxColumn BC1_ThamNien;
        private System.Windows.Forms.DataGridViewCheckBoxColumn GiayCNSK;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoKmLXAnToan;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoNamLX;
        private System.Windows.Forms.DataGridViewTextBoxColumn HangGPLXDaCo;
        private System.Windows.Forms.Button button2;
        private NORLELIO.GPLX.Controls.XPPanel.XPPanel xpPanel3;
        private NORLELIO.GPLX.Controls.DataGridViewStyle grvListInValid;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaDKInvalid;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaHSInvalid;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenTTInvalid;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;

    }
}
