namespace NORLELIO.GPLX.CSDT.PM4
{
    partial class ucMenuPM4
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMenuPM4));
            this.btnTimkiemHosoCapdoi = new System.Windows.Forms.Button();
            this.btnTraGPLX = new System.Windows.Forms.Button();
            this.btnTKBC = new System.Windows.Forms.Button();
            this.btnTraCuuThongTin = new System.Windows.Forms.Button();
            this.btnImportDL = new System.Windows.Forms.Button();
            this.btWebcamCapture = new System.Windows.Forms.Button();
            this.mnuTrichNgang = new System.Windows.Forms.Button();
            this.btnNhatkyTiepnhanHoso = new System.Windows.Forms.Button();
            this.btnBCTraGPLX = new System.Windows.Forms.Button();
            this.btnThunhanHosoCapdoi = new System.Windows.Forms.Button();
            this.btnCauhinhThunhanAnh = new System.Windows.Forms.Button();
            this.btnThunhanHosoCapmoi = new System.Windows.Forms.Button();
            this.btnTimkiemHosoCapmoi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnTimkiemHosoCapdoi
            // 
            this.btnTimkiemHosoCapdoi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTimkiemHosoCapdoi.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnTimkiemHosoCapdoi.FlatAppearance.BorderSize = 0;
            this.btnTimkiemHosoCapdoi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTimkiemHosoCapdoi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTimkiemHosoCapdoi.Image = ((System.Drawing.Image)(resources.GetObject("btnTimkiemHosoCapdoi.Image")));
            this.btnTimkiemHosoCapdoi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTimkiemHosoCapdoi.Location = new System.Drawing.Point(0, 0);
            this.btnTimkiemHosoCapdoi.Name = "btnTimkiemHosoCapdoi";
            this.btnTimkiemHosoCapdoi.Size = new System.Drawing.Size(218, 32);
            this.btnTimkiemHosoCapdoi.TabIndex = 0;
            this.btnTimkiemHosoCapdoi.Tag = "040103";
            this.btnTimkiemHosoCapdoi.Text = " Tìm kiếm hồ sơ cấp đổi";
            this.btnTimkiemHosoCapdoi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTimkiemHosoCapdoi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTimkiemHosoCapdoi.UseVisualStyleBackColor = true;
            this.btnTimkiemHosoCapdoi.Click += new System.EventHandler(this.btnTimkiemHosoCapdoi_Click);
            // 
            // btnTraGPLX
            // 
            this.btnTraGPLX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTraGPLX.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnTraGPLX.FlatAppearance.BorderSize = 0;
            this.btnTraGPLX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTraGPLX.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTraGPLX.Image = ((System.Drawing.Image)(resources.GetObject("btnTraGPLX.Image")));
            this.btnTraGPLX.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTraGPLX.Location = new System.Drawing.Point(0, 160);
            this.btnTraGPLX.Name = "btnTraGPLX";
            this.btnTraGPLX.Size = new System.Drawing.Size(218, 32);
            this.btnTraGPLX.TabIndex = 1;
            this.btnTraGPLX.Tag = "0402";
            this.btnTraGPLX.Text = " Trả &GPLX";
            this.btnTraGPLX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTraGPLX.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTraGPLX.UseVisualStyleBackColor = true;
            this.btnTraGPLX.Click += new System.EventHandler(this.btnTraGPLX_Click);
            // 
            // btnTKBC
            // 
            this.btnTKBC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTKBC.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnTKBC.FlatAppearance.BorderSize = 0;
            this.btnTKBC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTKBC.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTKBC.Image = ((System.Drawing.Image)(resources.GetObject("btnTKBC.Image")));
            this.btnTKBC.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTKBC.Location = new System.Drawing.Point(0, 192);
            this.btnTKBC.Name = "btnTKBC";
            this.btnTKBC.Size = new System.Drawing.Size(218, 32);
            this.btnTKBC.TabIndex = 2;
            this.btnTKBC.Tag = "0403";
            this.btnTKBC.Text = "&Báo cáo thống kê";
            this.btnTKBC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTKBC.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTKBC.UseVisualStyleBackColor = true;
            this.btnTKBC.Click += new System.EventHandler(this.btnTKBC_Click);
            // 
            // btnTraCuuThongTin
            // 
            this.btnTraCuuThongTin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTraCuuThongTin.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnTraCuuThongTin.FlatAppearance.BorderSize = 0;
            this.btnTraCuuThongTin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTraCuuThongTin.Image = ((System.Drawing.Image)(resources.GetObject("btnTraCuuThongTin.Image")));
            this.btnTraCuuThongTin.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTraCuuThongTin.Location = new System.Drawing.Point(0, 224);
            this.btnTraCuuThongTin.Name = "btnTraCuuThongTin";
            this.btnTraCuuThongTin.Size = new System.Drawing.Size(218, 32);
            this.btnTraCuuThongTin.TabIndex = 3;
            this.btnTraCuuThongTin.Tag = "0405";
            this.btnTraCuuThongTin.Text = "&Tra cứu thông tin";
            this.btnTraCuuThongTin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTraCuuThongTin.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTraCuuThongTin.UseVisualStyleBackColor = true;
            this.btnTraCuuThongTin.Click += new System.EventHandler(this.btnTraCuuThongTin_Click);
            // 
            // btnImportDL
            // 
            this.btnImportDL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImportDL.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnImportDL.FlatAppearance.BorderSize = 0;
            this.btnImportDL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImportDL.Image = ((System.Drawing.Image)(resources.GetObject("btnImportDL.Image")));
            this.btnImportDL.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImportDL.Location = new System.Drawing.Point(0, 256);
            this.btnImportDL.Name = "btnImportDL";
            this.btnImportDL.Size = new System.Drawing.Size(218, 32);
            this.btnImportDL.TabIndex = 4;
            this.btnImportDL.Tag = "0407";
            this.btnImportDL.Text = "&Import dữ liệu GPLX đã in";
            this.btnImportDL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImportDL.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImportDL.UseVisualStyleBackColor = true;
            this.btnImportDL.Click += new System.EventHandler(this.btnImportDL_Click);
            // 
            // btWebcamCapture
            // 
            this.btWebcamCapture.Location = new System.Drawing.Point(12, 355);
            this.btWebcamCapture.Name = "btWebcamCapture";
            this.btWebcamCapture.Size = new System.Drawing.Size(194, 28);
            this.btWebcamCapture.TabIndex = 10;
            this.btWebcamCapture.Tag = "sssssssssssssssssssssssssss";
            this.btWebcamCapture.Text = "Chụp ảnh từ webcam";
            this.btWebcamCapture.UseVisualStyleBackColor = true;
            this.btWebcamCapture.Click += new System.EventHandler(this.btWebcamCapture_Click);
            // 
            // mnuTrichNgang
            // 
            this.mnuTrichNgang.BackColor = System.Drawing.SystemColors.Control;
            this.mnuTrichNgang.Dock = System.Windows.Forms.DockStyle.Top;
            this.mnuTrichNgang.FlatAppearance.BorderSize = 0;
            this.mnuTrichNgang.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mnuTrichNgang.Image = ((System.Drawing.Image)(resources.GetObject("mnuTrichNgang.Image")));
            this.mnuTrichNgang.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mnuTrichNgang.Location = new System.Drawing.Point(0, 288);
            this.mnuTrichNgang.Name = "mnuTrichNgang";
            this.mnuTrichNgang.Size = new System.Drawing.Size(218, 32);
            this.mnuTrichNgang.TabIndex = 11;
            this.mnuTrichNgang.Tag = "0408";
            this.mnuTrichNgang.Text = "In trích ngang";
            this.mnuTrichNgang.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mnuTrichNgang.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mnuTrichNgang.UseVisualStyleBackColor = false;
            this.mnuTrichNgang.Click += new System.EventHandler(this.mnuTrichNgang_Click);
            // 
            // btnNhatkyTiepnhanHoso
            // 
            this.btnNhatkyTiepnhanHoso.BackColor = System.Drawing.SystemColors.Control;
            this.btnNhatkyTiepnhanHoso.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNhatkyTiepnhanHoso.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnNhatkyTiepnhanHoso.FlatAppearance.BorderSize = 0;
            this.btnNhatkyTiepnhanHoso.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNhatkyTiepnhanHoso.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.get_message;
            this.btnNhatkyTiepnhanHoso.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNhatkyTiepnhanHoso.Location = new System.Drawing.Point(0, 320);
            this.btnNhatkyTiepnhanHoso.Name = "btnNhatkyTiepnhanHoso";
            this.btnNhatkyTiepnhanHoso.Size = new System.Drawing.Size(218, 32);
            this.btnNhatkyTiepnhanHoso.TabIndex = 12;
            this.btnNhatkyTiepnhanHoso.Tag = "0409";
            this.btnNhatkyTiepnhanHoso.Text = "Hồ sơ đăng ký Online";
            this.btnNhatkyTiepnhanHoso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNhatkyTiepnhanHoso.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNhatkyTiepnhanHoso.UseVisualStyleBackColor = false;
            this.btnNhatkyTiepnhanHoso.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnBCTraGPLX
            // 
            this.btnBCTraGPLX.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBCTraGPLX.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnBCTraGPLX.FlatAppearance.BorderSize = 0;
            this.btnBCTraGPLX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBCTraGPLX.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBCTraGPLX.Image = ((System.Drawing.Image)(resources.GetObject("btnBCTraGPLX.Image")));
            this.btnBCTraGPLX.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBCTraGPLX.Location = new System.Drawing.Point(0, 352);
            this.btnBCTraGPLX.Name = "btnBCTraGPLX";
            this.btnBCTraGPLX.Size = new System.Drawing.Size(218, 32);
            this.btnBCTraGPLX.TabIndex = 13;
            this.btnBCTraGPLX.Tag = "0410";
            this.btnBCTraGPLX.Text = "&Báo cáo trả GPLX";
            this.btnBCTraGPLX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBCTraGPLX.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBCTraGPLX.UseVisualStyleBackColor = true;
            this.btnBCTraGPLX.Click += new System.EventHandler(this.btnBCTraGPLX_Click);
            // 
            // btnThunhanHosoCapdoi
            // 
            this.btnThunhanHosoCapdoi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnThunhanHosoCapdoi.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnThunhanHosoCapdoi.FlatAppearance.BorderSize = 0;
            this.btnThunhanHosoCapdoi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnThunhanHosoCapdoi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnThunhanHosoCapdoi.Image = ((System.Drawing.Image)(resources.GetObject("btnThunhanHosoCapdoi.Image")));
            this.btnThunhanHosoCapdoi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnThunhanHosoCapdoi.Location = new System.Drawing.Point(0, 64);
            this.btnThunhanHosoCapdoi.Name = "btnThunhanHosoCapdoi";
            this.btnThunhanHosoCapdoi.Size = new System.Drawing.Size(218, 32);
            this.btnThunhanHosoCapdoi.TabIndex = 14;
            this.btnThunhanHosoCapdoi.Tag = "040105";
            this.btnThunhanHosoCapdoi.Text = " Thêm mới hồ sơ cấp đổi";
            this.btnThunhanHosoCapdoi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnThunhanHosoCapdoi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnThunhanHosoCapdoi.UseVisualStyleBackColor = true;
            this.btnThunhanHosoCapdoi.Click += new System.EventHandler(this.btnThunhanHosoCapdoi_Click);
            // 
            // btnCauhinhThunhanAnh
            // 
            this.btnCauhinhThunhanAnh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCauhinhThunhanAnh.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCauhinhThunhanAnh.FlatAppearance.BorderSize = 0;
            this.btnCauhinhThunhanAnh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCauhinhThunhanAnh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCauhinhThunhanAnh.Image = ((System.Drawing.Image)(resources.GetObject("btnCauhinhThunhanAnh.Image")));
            this.btnCauhinhThunhanAnh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCauhinhThunhanAnh.Location = new System.Drawing.Point(0, 128);
            this.btnCauhinhThunhanAnh.Name = "btnCauhinhThunhanAnh";
            this.btnCauhinhThunhanAnh.Size = new System.Drawing.Size(218, 32);
            this.btnCauhinhThunhanAnh.TabIndex = 15;
            this.btnCauhinhThunhanAnh.Tag = "040107";
            this.btnCauhinhThunhanAnh.Text = " Cấu hình thu nhận ảnh";
            this.btnCauhinhThunhanAnh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCauhinhThunhanAnh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCauhinhThunhanAnh.UseVisualStyleBackColor = true;
            this.btnCauhinhThunhanAnh.Click += new System.EventHandler(this.btnCauhinhThunhanAnh_Click);
            // 
            // btnThunhanHosoCapmoi
            // 
            this.btnThunhanHosoCapmoi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnThunhanHosoCapmoi.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnThunhanHosoCapmoi.FlatAppearance.BorderSize = 0;
            this.btnThunhanHosoCapmoi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnThunhanHosoCapmoi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnThunhanHosoCapmoi.Image = ((System.Drawing.Image)(resources.GetObject("btnThunhanHosoCapmoi.Image")));
            this.btnThunhanHosoCapmoi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnThunhanHosoCapmoi.Location = new System.Drawing.Point(0, 96);
            this.btnThunhanHosoCapmoi.Name = "btnThunhanHosoCapmoi";
            this.btnThunhanHosoCapmoi.Size = new System.Drawing.Size(218, 32);
            this.btnThunhanHosoCapmoi.TabIndex = 17;
            this.btnThunhanHosoCapmoi.Tag = "040101";
            this.btnThunhanHosoCapmoi.Text = " Thêm mới hồ sơ cấp mới";
            this.btnThunhanHosoCapmoi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnThunhanHosoCapmoi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnThunhanHosoCapmoi.UseVisualStyleBackColor = true;
            this.btnThunhanHosoCapmoi.Click += new System.EventHandler(this.btnThunhanHosoCapmoi_Click);
            // 
            // btnTimkiemHosoCapmoi
            // 
            this.btnTimkiemHosoCapmoi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTimkiemHosoCapmoi.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnTimkiemHosoCapmoi.FlatAppearance.BorderSize = 0;
            this.btnTimkiemHosoCapmoi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTimkiemHosoCapmoi.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTimkiemHosoCapmoi.Image = ((System.Drawing.Image)(resources.GetObject("btnTimkiemHosoCapmoi.Image")));
            this.btnTimkiemHosoCapmoi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTimkiemHosoCapmoi.Location = new System.Drawing.Point(0, 32);
            this.btnTimkiemHosoCapmoi.Name = "btnTimkiemHosoCapmoi";
            this.btnTimkiemHosoCapmoi.Size = new System.Drawing.Size(218, 32);
            this.btnTimkiemHosoCapmoi.TabIndex = 16;
            this.btnTimkiemHosoCapmoi.Tag = "040102";
            this.btnTimkiemHosoCapmoi.Text = " Tìm kiếm hồ sơ cấp mới";
            this.btnTimkiemHosoCapmoi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTimkiemHosoCapmoi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTimkiemHosoCapmoi.UseVisualStyleBackColor = true;
            this.btnTimkiemHosoCapmoi.Click += new System.EventHandler(this.btnTimkiemHosoCapmoi_Click);
            // 
            // ucMenuPM4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.btnBCTraGPLX);
            this.Controls.Add(this.btnNhatkyTiepnhanHoso);
            this.Controls.Add(this.mnuTrichNgang);
            this.Controls.Add(this.btWebcamCapture);
            this.Controls.Add(this.btnImportDL);
            this.Controls.Add(this.btnTraCuuThongTin);
            this.Controls.Add(this.btnTKBC);
            this.Controls.Add(this.btnTraGPLX);
            this.Controls.Add(this.btnCauhinhThunhanAnh);
            this.Controls.Add(this.btnThunhanHosoCapmoi);
            this.Controls.Add(this.btnThunhanHosoCapdoi);
            this.Controls.Add(this.btnTimkiemHosoCapmoi);
            this.Controls.Add(this.btnTimkiemHosoCapdoi);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucMenuPM4";
            this.Size = new System.Drawing.Size(218, 469);
            this.Load += new System.EventHandler(this.ucMenuPM4_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnTimkiemHosoCapdoi;
        private System.Windows.Forms.Button btnTraGPLX;
        private System.Windows.Forms.Button btnTKBC;
        private System.Windows.Forms.Button btnTraCuuThongTin;
        private System.Windows.Forms.Button btnImportDL;
        private System.Windows.Forms.Button btWebcamCapture;
        private System.Windows.Forms.Button mnuTrichNgang;
        private System.Windows.Forms.Button btnNhatkyTiepnhanHoso;
        private System.Windows.Forms.Button btnBCTraGPLX;
        private System.Windows.Forms.Button btnThunhanHosoCapdoi;
        private System.Windows.Forms.Button btnCauhinhThunhanAnh;
        private System.Windows.Forms.Button btnThunhanHosoCapmoi;
        private System.Windows.Forms.Button btnTimkiemHosoCapmoi;
    }
}
