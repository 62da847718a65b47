namespace NORLELIO.GPLX.CSDT.PM4
{
    partial class ucMenuPM4Vpdk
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMenuPM4Vpdk));
            this.btnTimkiemHosoCapdoi = new System.Windows.Forms.Button();
            this.btnTraGPLX = new System.Windows.Forms.Button();
            this.btnTKBC = new System.Windows.Forms.Button();
            this.btnTraCuuThongTin = new System.Windows.Forms.Button();
            this.btWebcamCapture = new System.Windows.Forms.Button();
            this.btnNhatkyTiepnhanHoso = new System.Windows.Forms.Button();
            this.btnThunhanHosoCapdoi = new System.Windows.Forms.Button();
            this.btnCauhinhThunhanAnh = new System.Windows.Forms.Button();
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
            this.btnTraGPLX.Location = new System.Drawing.Point(0, 96);
            this.btnTraGPLX.Name = "btnTraGPLX";
            this.btnTraGPLX.Size = new System.Drawing.Size(218, 32);
            this.btnTraGPLX.TabIndex = 4;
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
            this.btnTKBC.Location = new System.Drawing.Point(0, 128);
            this.btnTKBC.Name = "btnTKBC";
            this.btnTKBC.Size = new System.Drawing.Size(218, 32);
            this.btnTKBC.TabIndex = 5;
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
            this.btnTraCuuThongTin.Location = new System.Drawing.Point(0, 160);
            this.btnTraCuuThongTin.Name = "btnTraCuuThongTin";
            this.btnTraCuuThongTin.Size = new System.Drawing.Size(218, 32);
            this.btnTraCuuThongTin.TabIndex = 6;
            this.btnTraCuuThongTin.Tag = "0405";
            this.btnTraCuuThongTin.Text = "&Tra cứu thông tin";
            this.btnTraCuuThongTin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTraCuuThongTin.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTraCuuThongTin.UseVisualStyleBackColor = true;
            this.btnTraCuuThongTin.Click += new System.EventHandler(this.btnTraCuuThongTin_Click);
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
            // btnNhatkyTiepnhanHoso
            // 
            this.btnNhatkyTiepnhanHoso.BackColor = System.Drawing.SystemColors.Control;
            this.btnNhatkyTiepnhanHoso.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNhatkyTiepnhanHoso.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnNhatkyTiepnhanHoso.FlatAppearance.BorderSize = 0;
            this.btnNhatkyTiepnhanHoso.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNhatkyTiepnhanHoso.Image = global::NORLELIO.GPLX.CSDT.Properties.Resources.get_message;
            this.btnNhatkyTiepnhanHoso.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNhatkyTiepnhanHoso.Location = new System.Drawing.Point(0, 192);
            this.btnNhatkyTiepnhanHoso.Name = "btnNhatkyTiepnhanHoso";
            this.btnNhatkyTiepnhanHoso.Size = new System.Drawing.Size(218, 32);
            this.btnNhatkyTiepnhanHoso.TabIndex = 2;
            this.btnNhatkyTiepnhanHoso.Tag = "0409";
            this.btnNhatkyTiepnhanHoso.Text = "Hồ sơ đăng ký Online";
            this.btnNhatkyTiepnhanHoso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNhatkyTiepnhanHoso.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNhatkyTiepnhanHoso.UseVisualStyleBackColor = false;
            this.btnNhatkyTiepnhanHoso.Click += new System.EventHandler(this.button1_Click);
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
            this.btnThunhanHosoCapdoi.Location = new System.Drawing.Point(0, 32);
            this.btnThunhanHosoCapdoi.Name = "btnThunhanHosoCapdoi";
            this.btnThunhanHosoCapdoi.Size = new System.Drawing.Size(218, 32);
            this.btnThunhanHosoCapdoi.TabIndex = 1;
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
            this.btnCauhinhThunhanAnh.Location = new System.Drawing.Point(0, 64);
            this.btnCauhinhThunhanAnh.Name = "btnCauhinhThunhanAnh";
            this.btnCauhinhThunhanAnh.Size = new System.Drawing.Size(218, 32);
            this.btnCauhinhThunhanAnh.TabIndex = 3;
            this.btnCauhinhThunhanAnh.Tag = "040107";
            this.btnCauhinhThunhanAnh.Text = " Cấu hình thu nhận ảnh";
            this.btnCauhinhThunhanAnh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCauhinhThunhanAnh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCauhinhThunhanAnh.UseVisualStyleBackColor = true;
            this.btnCauhinhThunhanAnh.Click += new System.EventHandler(this.btnCauhinhThunhanAnh_Click);
            // 
            // ucMenuPM4Vpdk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.btnNhatkyTiepnhanHoso);
            this.Controls.Add(this.btWebcamCapture);
            this.Controls.Add(this.btnTraCuuThongTin);
            this.Controls.Add(this.btnTKBC);
            this.Controls.Add(this.btnTraGPLX);
            this.Controls.Add(this.btnCauhinhThunhanAnh);
            this.Controls.Add(this.btnThunhanHosoCapdoi);
            this.Controls.Add(this.btnTimkiemHosoCapdoi);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucMenuPM4Vpdk";
            this.Size = new System.Drawing.Size(218, 469);
            this.Load += new System.EventHandler(this.ucMenuPM4_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnTimkiemHosoCapdoi;
        private System.Windows.Forms.Button btnTraGPLX;
        private System.Windows.Forms.Button btnTKBC;
        private System.Windows.Forms.Button btnTraCuuThongTin;
        private System.Windows.Forms.Button btWebcamCapture;
        private System.Windows.Forms.Button btnNhatkyTiepnhanHoso;
        private System.Windows.Forms.Button btnThunhanHosoCapdoi;
        private System.Windows.Forms.Button btnCauhinhThunhanAnh;
    }
}
