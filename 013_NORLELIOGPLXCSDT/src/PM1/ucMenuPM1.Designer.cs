namespace NORLELIO.GPLX.CSDT.PM1
{
    partial class ucMenuPM1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMenuPM1));
            this.btnThuNhanHS = new System.Windows.Forms.Button();
            this.btnKQBCSH = new System.Windows.Forms.Button();
            this.btnInBB = new System.Windows.Forms.Button();
            this.btnQuanLyBaoCao2 = new System.Windows.Forms.Button();
            this.btnQuanLyBaoCao = new System.Windows.Forms.Button();
            this.btnQuanLyHocSinh = new System.Windows.Forms.Button();
            this.btnQuanLyDaoTao = new System.Windows.Forms.Button();
            this.btnQuanLyCSDT = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnThuNhanHS
            // 
            this.btnThuNhanHS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnThuNhanHS.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnThuNhanHS.FlatAppearance.BorderSize = 0;
            this.btnThuNhanHS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnThuNhanHS.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnThuNhanHS.Image = ((System.Drawing.Image)(resources.GetObject("btnThuNhanHS.Image")));
            this.btnThuNhanHS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnThuNhanHS.Location = new System.Drawing.Point(0, 64);
            this.btnThuNhanHS.Name = "btnThuNhanHS";
            this.btnThuNhanHS.Size = new System.Drawing.Size(218, 32);
            this.btnThuNhanHS.TabIndex = 7;
            this.btnThuNhanHS.Tag = "0103";
            this.btnThuNhanHS.Text = "    Thu nhận Hồ sơ";
            this.btnThuNhanHS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnThuNhanHS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnThuNhanHS.UseVisualStyleBackColor = true;
            this.btnThuNhanHS.Click += new System.EventHandler(this.btnThuNhanHS_Click);
            // 
            // btnKQBCSH
            // 
            this.btnKQBCSH.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKQBCSH.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnKQBCSH.FlatAppearance.BorderSize = 0;
            this.btnKQBCSH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKQBCSH.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKQBCSH.Image = ((System.Drawing.Image)(resources.GetObject("btnKQBCSH.Image")));
            this.btnKQBCSH.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKQBCSH.Location = new System.Drawing.Point(0, 224);
            this.btnKQBCSH.Name = "btnKQBCSH";
            this.btnKQBCSH.Size = new System.Drawing.Size(218, 32);
            this.btnKQBCSH.TabIndex = 6;
            this.btnKQBCSH.Tag = "0108";
            this.btnKQBCSH.Text = "    Cập nhật kết quả BC2 - SH";
            this.btnKQBCSH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKQBCSH.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnKQBCSH.UseVisualStyleBackColor = true;
            this.btnKQBCSH.Click += new System.EventHandler(this.btnKQBCSH_Click);
            // 
            // btnInBB
            // 
            this.btnInBB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInBB.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnInBB.FlatAppearance.BorderSize = 0;
            this.btnInBB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInBB.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInBB.Image = ((System.Drawing.Image)(resources.GetObject("btnInBB.Image")));
            this.btnInBB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInBB.Location = new System.Drawing.Point(0, 192);
            this.btnInBB.Name = "btnInBB";
            this.btnInBB.Size = new System.Drawing.Size(218, 32);
            this.btnInBB.TabIndex = 5;
            this.btnInBB.Tag = "0107";
            this.btnInBB.Text = "    In biên bản tổng hợp KQSH";
            this.btnInBB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInBB.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnInBB.UseVisualStyleBackColor = true;
            this.btnInBB.Click += new System.EventHandler(this.btnInBB_Click);
            // 
            // btnQuanLyBaoCao2
            // 
            this.btnQuanLyBaoCao2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuanLyBaoCao2.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnQuanLyBaoCao2.FlatAppearance.BorderSize = 0;
            this.btnQuanLyBaoCao2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuanLyBaoCao2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQuanLyBaoCao2.Image = ((System.Drawing.Image)(resources.GetObject("btnQuanLyBaoCao2.Image")));
            this.btnQuanLyBaoCao2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuanLyBaoCao2.Location = new System.Drawing.Point(0, 160);
            this.btnQuanLyBaoCao2.Name = "btnQuanLyBaoCao2";
            this.btnQuanLyBaoCao2.Size = new System.Drawing.Size(218, 32);
            this.btnQuanLyBaoCao2.TabIndex = 4;
            this.btnQuanLyBaoCao2.Tag = "0106";
            this.btnQuanLyBaoCao2.Text = "    Tổng hợp báo cáo 2";
            this.btnQuanLyBaoCao2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuanLyBaoCao2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnQuanLyBaoCao2.UseVisualStyleBackColor = true;
            this.btnQuanLyBaoCao2.Click += new System.EventHandler(this.btnQuanLyBaoCao2_Click);
            // 
            // btnQuanLyBaoCao
            // 
            this.btnQuanLyBaoCao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuanLyBaoCao.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnQuanLyBaoCao.FlatAppearance.BorderSize = 0;
            this.btnQuanLyBaoCao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuanLyBaoCao.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQuanLyBaoCao.Image = ((System.Drawing.Image)(resources.GetObject("btnQuanLyBaoCao.Image")));
            this.btnQuanLyBaoCao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuanLyBaoCao.Location = new System.Drawing.Point(0, 96);
            this.btnQuanLyBaoCao.Name = "btnQuanLyBaoCao";
            this.btnQuanLyBaoCao.Size = new System.Drawing.Size(218, 32);
            this.btnQuanLyBaoCao.TabIndex = 3;
            this.btnQuanLyBaoCao.Tag = "0104";
            this.btnQuanLyBaoCao.Text = "    Tổng hợp báo cáo 1";
            this.btnQuanLyBaoCao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuanLyBaoCao.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnQuanLyBaoCao.UseVisualStyleBackColor = true;
            this.btnQuanLyBaoCao.Click += new System.EventHandler(this.btnQuanLyBaoCao_Click);
            // 
            // btnQuanLyHocSinh
            // 
            this.btnQuanLyHocSinh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuanLyHocSinh.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnQuanLyHocSinh.FlatAppearance.BorderSize = 0;
            this.btnQuanLyHocSinh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuanLyHocSinh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQuanLyHocSinh.Image = ((System.Drawing.Image)(resources.GetObject("btnQuanLyHocSinh.Image")));
            this.btnQuanLyHocSinh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuanLyHocSinh.Location = new System.Drawing.Point(0, 128);
            this.btnQuanLyHocSinh.Name = "btnQuanLyHocSinh";
            this.btnQuanLyHocSinh.Size = new System.Drawing.Size(218, 32);
            this.btnQuanLyHocSinh.TabIndex = 2;
            this.btnQuanLyHocSinh.Tag = "0105";
            this.btnQuanLyHocSinh.Text = "    Cập nhật kết quả tốt nghiệp";
            this.btnQuanLyHocSinh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuanLyHocSinh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnQuanLyHocSinh.UseVisualStyleBackColor = true;
            this.btnQuanLyHocSinh.Click += new System.EventHandler(this.btnQuanLyHocSinh_Click);
            // 
            // btnQuanLyDaoTao
            // 
            this.btnQuanLyDaoTao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuanLyDaoTao.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnQuanLyDaoTao.FlatAppearance.BorderSize = 0;
            this.btnQuanLyDaoTao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuanLyDaoTao.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQuanLyDaoTao.Image = ((System.Drawing.Image)(resources.GetObject("btnQuanLyDaoTao.Image")));
            this.btnQuanLyDaoTao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuanLyDaoTao.Location = new System.Drawing.Point(0, 32);
            this.btnQuanLyDaoTao.Name = "btnQuanLyDaoTao";
            this.btnQuanLyDaoTao.Size = new System.Drawing.Size(218, 32);
            this.btnQuanLyDaoTao.TabIndex = 1;
            this.btnQuanLyDaoTao.Tag = "0102";
            this.btnQuanLyDaoTao.Text = "    Quản lý Đào tạo";
            this.btnQuanLyDaoTao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuanLyDaoTao.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnQuanLyDaoTao.UseVisualStyleBackColor = true;
            this.btnQuanLyDaoTao.Click += new System.EventHandler(this.btnQuanLyDaoTao_Click);
            // 
            // btnQuanLyCSDT
            // 
            this.btnQuanLyCSDT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuanLyCSDT.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnQuanLyCSDT.FlatAppearance.BorderSize = 0;
            this.btnQuanLyCSDT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuanLyCSDT.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQuanLyCSDT.Image = ((System.Drawing.Image)(resources.GetObject("btnQuanLyCSDT.Image")));
            this.btnQuanLyCSDT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuanLyCSDT.Location = new System.Drawing.Point(0, 0);
            this.btnQuanLyCSDT.Name = "btnQuanLyCSDT";
            this.btnQuanLyCSDT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnQuanLyCSDT.Size = new System.Drawing.Size(218, 32);
            this.btnQuanLyCSDT.TabIndex = 0;
            this.btnQuanLyCSDT.Tag = "0101";
            this.btnQuanLyCSDT.Text = "    Quản lý CSĐT";
            this.btnQuanLyCSDT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuanLyCSDT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnQuanLyCSDT.UseVisualStyleBackColor = true;
            this.btnQuanLyCSDT.Click += new System.EventHandler(this.btnQuanLyCSDT_Click);
            // 
            // ucMenuPM1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.btnKQBCSH);
            this.Controls.Add(this.btnInBB);
            this.Controls.Add(this.btnQuanLyBaoCao2);
            this.Controls.Add(this.btnQuanLyHocSinh);
            this.Controls.Add(this.btnQuanLyBaoCao);
            this.Controls.Add(this.btnThuNhanHS);
            this.Controls.Add(this.btnQuanLyDaoTao);
            this.Controls.Add(this.btnQuanLyCSDT);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucMenuPM1";
            this.Size = new System.Drawing.Size(218, 600);
            this.Load += new System.EventHandler(this.ucMenuPM1_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnQuanLyCSDT;
        private System.Windows.Forms.Button btnQuanLyDaoTao;
        private System.Windows.Forms.Button btnQuanLyHocSinh;
        private System.Windows.Forms.Button btnQuanLyBaoCao;
        private System.Windows.Forms.Button btnQuanLyBaoCao2;
        private System.Windows.Forms.Button btnInBB;
        private System.Windows.Forms.Button btnKQBCSH;
        private System.Windows.Forms.Button btnThuNhanHS;
    }
}
