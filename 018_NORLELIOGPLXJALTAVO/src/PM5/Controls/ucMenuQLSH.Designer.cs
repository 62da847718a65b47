namespace NORLELIO.GPLX.JALTAVO.PM5.Controls
{
    partial class ucMenuQLSH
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMenuQLSH));
            this.cmdQLSatHachDK = new System.Windows.Forms.Button();
            this.cmdLapKySatHach = new System.Windows.Forms.Button();
            this.cmdCapNhatKQSH = new System.Windows.Forms.Button();
            this.cmdPheDuyetKSH = new System.Windows.Forms.Button();
            this.cmdBienBanKemKSH = new System.Windows.Forms.Button();
            this.cmdTongHopKQSH = new System.Windows.Forms.Button();
            this.cmdQLSatHachVien = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cmdQLSatHachDK
            // 
            this.cmdQLSatHachDK.BackColor = System.Drawing.SystemColors.Control;
            this.cmdQLSatHachDK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdQLSatHachDK.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdQLSatHachDK.FlatAppearance.BorderSize = 0;
            this.cmdQLSatHachDK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdQLSatHachDK.Image = ((System.Drawing.Image)(resources.GetObject("cmdQLSatHachDK.Image")));
            this.cmdQLSatHachDK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdQLSatHachDK.Location = new System.Drawing.Point(0, 0);
            this.cmdQLSatHachDK.Name = "cmdQLSatHachDK";
            this.cmdQLSatHachDK.Size = new System.Drawing.Size(218, 32);
            this.cmdQLSatHachDK.TabIndex = 0;
            this.cmdQLSatHachDK.Tag = "050201";
            this.cmdQLSatHachDK.Text = "    Lập kỳ &sát hạch";
            this.cmdQLSatHachDK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdQLSatHachDK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdQLSatHachDK.UseVisualStyleBackColor = false;
            this.cmdQLSatHachDK.Click += new System.EventHandler(this.cmdQLSatHachDK_Click);
            // 
            // cmdLapKySatHach
            // 
            this.cmdLapKySatHach.BackColor = System.Drawing.SystemColors.Control;
            this.cmdLapKySatHach.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdLapKySatHach.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdLapKySatHach.FlatAppearance.BorderSize = 0;
            this.cmdLapKySatHach.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdLapKySatHach.Image = ((System.Drawing.Image)(resources.GetObject("cmdLapKySatHach.Image")));
            this.cmdLapKySatHach.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdLapKySatHach.Location = new System.Drawing.Point(0, 32);
            this.cmdLapKySatHach.Name = "cmdLapKySatHach";
            this.cmdLapKySatHach.Size = new System.Drawing.Size(218, 32);
            this.cmdLapKySatHach.TabIndex = 1;
            this.cmdLapKySatHach.Tag = "050202";
            this.cmdLapKySatHach.Text = "     Q&uyết định tổ chức kỳ SH";
            this.cmdLapKySatHach.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdLapKySatHach.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdLapKySatHach.UseVisualStyleBackColor = false;
            this.cmdLapKySatHach.Click += new System.EventHandler(this.cmdLapKySatHach_Click);
            // 
            // cmdCapNhatKQSH
            // 
            this.cmdCapNhatKQSH.BackColor = System.Drawing.SystemColors.Control;
            this.cmdCapNhatKQSH.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdCapNhatKQSH.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdCapNhatKQSH.FlatAppearance.BorderSize = 0;
            this.cmdCapNhatKQSH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCapNhatKQSH.Image = ((System.Drawing.Image)(resources.GetObject("cmdCapNhatKQSH.Image")));
            this.cmdCapNhatKQSH.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCapNhatKQSH.Location = new System.Drawing.Point(0, 64);
            this.cmdCapNhatKQSH.Name = "cmdCapNhatKQSH";
            this.cmdCapNhatKQSH.Size = new System.Drawing.Size(218, 32);
            this.cmdCapNhatKQSH.TabIndex = 2;
            this.cmdCapNhatKQSH.Tag = "050204";
            this.cmdCapNhatKQSH.Text = "     Cập &nhật kết quả sát hạch";
            this.cmdCapNhatKQSH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCapNhatKQSH.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCapNhatKQSH.UseVisualStyleBackColor = false;
            this.cmdCapNhatKQSH.Click += new System.EventHandler(this.cmdCapNhatKQSH_Click);
            // 
            // cmdPheDuyetKSH
            // 
            this.cmdPheDuyetKSH.BackColor = System.Drawing.SystemColors.Control;
            this.cmdPheDuyetKSH.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPheDuyetKSH.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdPheDuyetKSH.FlatAppearance.BorderSize = 0;
            this.cmdPheDuyetKSH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPheDuyetKSH.Image = ((System.Drawing.Image)(resources.GetObject("cmdPheDuyetKSH.Image")));
            this.cmdPheDuyetKSH.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPheDuyetKSH.Location = new System.Drawing.Point(0, 96);
            this.cmdPheDuyetKSH.Name = "cmdPheDuyetKSH";
            this.cmdPheDuyetKSH.Size = new System.Drawing.Size(218, 40);
            this.cmdPheDuyetKSH.TabIndex = 3;
            this.cmdPheDuyetKSH.Tag = "050205";
            this.cmdPheDuyetKSH.Text = "     &Quyết định công nhận trúng        tuyển kỳ SH";
            this.cmdPheDuyetKSH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPheDuyetKSH.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPheDuyetKSH.UseVisualStyleBackColor = false;
            this.cmdPheDuyetKSH.Click += new System.EventHandler(this.cmdPheDuyetKSH_Click);
            // 
            // cmdBienBanKemKSH
            // 
            this.cmdBienBanKemKSH.BackColor = System.Drawing.SystemColors.Control;
            this.cmdBienBanKemKSH.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdBienBanKemKSH.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdBienBanKemKSH.FlatAppearance.BorderSize = 0;
            this.cmdBienBanKemKSH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdBienBanKemKSH.Image = ((System.Drawing.Image)(resources.GetObject("cmdBienBanKemKSH.Image")));
            this.cmdBienBanKemKSH.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdBienBanKemKSH.Location = new System.Drawing.Point(0, 136);
            this.cmdBienBanKemKSH.Name = "cmdBienBanKemKSH";
            this.cmdBienBanKemKSH.Size = new System.Drawing.Size(218, 32);
            this.cmdBienBanKemKSH.TabIndex = 4;
            this.cmdBienBanKemKSH.Tag = "050206";
            this.cmdBienBanKemKSH.Text = "     &Biên bản đi kèm kỳ sát hạch";
            this.cmdBienBanKemKSH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdBienBanKemKSH.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdBienBanKemKSH.UseVisualStyleBackColor = false;
            this.cmdBienBanKemKSH.Click += new System.EventHandler(this.cmdBienBanKemKSH_Click);
            // 
            // cmdTongHopKQSH
            // 
            this.cmdTongHopKQSH.BackColor = System.Drawing.SystemColors.Control;
            this.cmdTongHopKQSH.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdTongHopKQSH.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdTongHopKQSH.FlatAppearance.BorderSize = 0;
            this.cmdTongHopKQSH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdTongHopKQSH.Image = ((System.Drawing.Image)(resources.GetObject("cmdTongHopKQSH.Image")));
            this.cmdTongHopKQSH.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdTongHopKQSH.Location = new System.Drawing.Point(0, 168);
            this.cmdTongHopKQSH.Name = "cmdTongHopKQSH";
            this.cmdTongHopKQSH.Size = new System.Drawing.Size(218, 32);
            this.cmdTongHopKQSH.TabIndex = 5;
            this.cmdTongHopKQSH.Tag = "050207";
            this.cmdTongHopKQSH.Text = "     &Tổng hợp kết quả sát hạch";
            this.cmdTongHopKQSH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdTongHopKQSH.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdTongHopKQSH.UseVisualStyleBackColor = false;
            this.cmdTongHopKQSH.Click += new System.EventHandler(this.cmdTongHopKQSH_Click);
            // 
            // cmdQLSatHachVien
            // 
            this.cmdQLSatHachVien.BackColor = System.Drawing.SystemColors.Control;
            this.cmdQLSatHachVien.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdQLSatHachVien.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdQLSatHachVien.FlatAppearance.BorderSize = 0;
            this.cmdQLSatHachVien.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdQLSatHachVien.Image = ((System.Drawing.Image)(resources.GetObject("cmdQLSatHachVien.Image")));
            this.cmdQLSatHachVien.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdQLSatHachVien.Location = new System.Drawing.Point(0, 200);
            this.cmdQLSatHachVien.Name = "cmdQLSatHachVien";
            this.cmdQLSatHachVien.Size = new System.Drawing.Size(218, 32);
            this.cmdQLSatHachVien.TabIndex = 7;
            this.cmdQLSatHachVien.Tag = "050203";
            this.cmdQLSatHachVien.Text = "     &Quản lý sát hạch viên";
            this.cmdQLSatHachVien.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdQLSatHachVien.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdQLSatHachVien.UseVisualStyleBackColor = false;
            this.cmdQLSatHachVien.Click += new System.EventHandler(this.cmdQLSatHachVien_Click);
            // 
            // ucMenuQLSH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.cmdQLSatHachVien);
            this.Controls.Add(this.cmdTongHopKQSH);
            this.Controls.Add(this.cmdBienBanKemKSH);
            this.Controls.Add(this.cmdPheDuyetKSH);
            this.Controls.Add(this.cmdCapNhatKQSH);
            this.Controls.Add(this.cmdLapKySatHach);
            this.Controls.Add(this.cmdQLSatHachDK);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucMenuQLSH";
            this.Size = new System.Drawing.Size(218, 400);
            this.Load += new System.EventHandler(this.ucMenuQLSH_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cmdQLSatHachDK;
        private System.Windows.Forms.Button cmdLapKySatHach;
        private System.Windows.Forms.Button cmdCapNhatKQSH;
        private System.Windows.Forms.Button cmdPheDuyetKSH;
        private System.Windows.Forms.Button cmdBienBanKemKSH;
        private System.Windows.Forms.Button cmdTongHopKQSH;
        private System.Windows.Forms.Button cmdQLSatHachVien;
    }
}
