namespace NORLELIO.GPLX.JALTAVO.PM5.Controls
{
    partial class ucMenuQLDT
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button cmdQuanLyDaoTaoDK;
        private System.Windows.Forms.Button cmdTiepNhanBC1;
        private System.Windows.Forms.Button cmdQuanLyBC1;
        private System.Windows.Forms.Button cmdTiepNhanBC2;
        private System.Windows.Forms.Button cmdMatching;
        private System.Windows.Forms.Button mnu050106;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMenuQLDT));
            this.cmdMatching = new System.Windows.Forms.Button();
            this.cmdTiepNhanBC2 = new System.Windows.Forms.Button();
            this.cmdQuanLyBC1 = new System.Windows.Forms.Button();
            this.cmdTiepNhanBC1 = new System.Windows.Forms.Button();
            this.cmdQuanLyDaoTaoDK = new System.Windows.Forms.Button();
            this.mnu050106 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cmdMatching
            // 
            this.cmdMatching.BackColor = System.Drawing.SystemColors.Control;
            this.cmdMatching.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdMatching.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdMatching.FlatAppearance.BorderSize = 0;
            this.cmdMatching.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdMatching.Image = ((System.Drawing.Image)(resources.GetObject("cmdMatching.Image")));
            this.cmdMatching.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdMatching.Location = new System.Drawing.Point(0, 128);
            this.cmdMatching.Name = "cmdMatching";
            this.cmdMatching.Size = new System.Drawing.Size(227, 32);
            this.cmdMatching.TabIndex = 5;
            this.cmdMatching.Tag = "050105";
            this.cmdMatching.Text = "     &Đối sánh và phê duyệt báo cáo 2";
            this.cmdMatching.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdMatching.UseVisualStyleBackColor = false;
            this.cmdMatching.Click += new System.EventHandler(this.cmdMatching_Click);
            // 
            // cmdTiepNhanBC2
            // 
            this.cmdTiepNhanBC2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdTiepNhanBC2.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdTiepNhanBC2.FlatAppearance.BorderSize = 0;
            this.cmdTiepNhanBC2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdTiepNhanBC2.Image = ((System.Drawing.Image)(resources.GetObject("cmdTiepNhanBC2.Image")));
            this.cmdTiepNhanBC2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdTiepNhanBC2.Location = new System.Drawing.Point(0, 96);
            this.cmdTiepNhanBC2.Name = "cmdTiepNhanBC2";
            this.cmdTiepNhanBC2.Size = new System.Drawing.Size(227, 32);
            this.cmdTiepNhanBC2.TabIndex = 3;
            this.cmdTiepNhanBC2.Tag = "050104";
            this.cmdTiepNhanBC2.Text = "     Tiếp &nhận báo cáo 2";
            this.cmdTiepNhanBC2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdTiepNhanBC2.UseVisualStyleBackColor = true;
            this.cmdTiepNhanBC2.Click += new System.EventHandler(this.btnTiepNhanBC2_Click);
            // 
            // cmdQuanLyBC1
            // 
            this.cmdQuanLyBC1.BackColor = System.Drawing.SystemColors.Control;
            this.cmdQuanLyBC1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdQuanLyBC1.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdQuanLyBC1.FlatAppearance.BorderSize = 0;
            this.cmdQuanLyBC1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdQuanLyBC1.Image = ((System.Drawing.Image)(resources.GetObject("cmdQuanLyBC1.Image")));
            this.cmdQuanLyBC1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdQuanLyBC1.Location = new System.Drawing.Point(0, 64);
            this.cmdQuanLyBC1.Name = "cmdQuanLyBC1";
            this.cmdQuanLyBC1.Size = new System.Drawing.Size(227, 32);
            this.cmdQuanLyBC1.TabIndex = 2;
            this.cmdQuanLyBC1.Tag = "050103";
            this.cmdQuanLyBC1.Text = "     &Quản lý &báo cáo 1";
            this.cmdQuanLyBC1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdQuanLyBC1.UseVisualStyleBackColor = false;
            this.cmdQuanLyBC1.Click += new System.EventHandler(this.btnQuanLyBC1_Click);
            // 
            // cmdTiepNhanBC1
            // 
            this.cmdTiepNhanBC1.BackColor = System.Drawing.SystemColors.Control;
            this.cmdTiepNhanBC1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdTiepNhanBC1.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdTiepNhanBC1.FlatAppearance.BorderSize = 0;
            this.cmdTiepNhanBC1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdTiepNhanBC1.Image = ((System.Drawing.Image)(resources.GetObject("cmdTiepNhanBC1.Image")));
            this.cmdTiepNhanBC1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdTiepNhanBC1.Location = new System.Drawing.Point(0, 32);
            this.cmdTiepNhanBC1.Name = "cmdTiepNhanBC1";
            this.cmdTiepNhanBC1.Size = new System.Drawing.Size(227, 32);
            this.cmdTiepNhanBC1.TabIndex = 1;
            this.cmdTiepNhanBC1.Tag = "050102";
            this.cmdTiepNhanBC1.Text = "     &Tiếp nhận báo cáo 1";
            this.cmdTiepNhanBC1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdTiepNhanBC1.UseVisualStyleBackColor = false;
            this.cmdTiepNhanBC1.Click += new System.EventHandler(this.btnTiepNhanBC1_Click);
            // 
            // cmdQuanLyDaoTaoDK
            // 
            this.cmdQuanLyDaoTaoDK.BackColor = System.Drawing.SystemColors.Control;
            this.cmdQuanLyDaoTaoDK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdQuanLyDaoTaoDK.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdQuanLyDaoTaoDK.FlatAppearance.BorderSize = 0;
            this.cmdQuanLyDaoTaoDK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdQuanLyDaoTaoDK.Image = ((System.Drawing.Image)(resources.GetObject("cmdQuanLyDaoTaoDK.Image")));
            this.cmdQuanLyDaoTaoDK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdQuanLyDaoTaoDK.Location = new System.Drawing.Point(0, 0);
            this.cmdQuanLyDaoTaoDK.Name = "cmdQuanLyDaoTaoDK";
            this.cmdQuanLyDaoTaoDK.Size = new System.Drawing.Size(227, 32);
            this.cmdQuanLyDaoTaoDK.TabIndex = 0;
            this.cmdQuanLyDaoTaoDK.Tag = "050101";
            this.cmdQuanLyDaoTaoDK.Text = "     &Quản lý đào tạo dự kiến";
            this.cmdQuanLyDaoTaoDK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdQuanLyDaoTaoDK.UseVisualStyleBackColor = false;
            this.cmdQuanLyDaoTaoDK.Click += new System.EventHandler(this.btnQuanLyDaoTaoDK_Click);
            // 
            // mnu050106
            // 
            this.mnu050106.BackColor = System.Drawing.SystemColors.Control;
            this.mnu050106.Cursor = System.Windows.Forms.Cursors.Hand;
            this.mnu050106.Dock = System.Windows.Forms.DockStyle.Top;
            this.mnu050106.FlatAppearance.BorderSize = 0;
            this.mnu050106.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mnu050106.Image = ((System.Drawing.Image)(resources.GetObject("mnu050106.Image")));
            this.mnu050106.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mnu050106.Location = new System.Drawing.Point(0, 160);
            this.mnu050106.Name = "mnu050106";
            this.mnu050106.Size = new System.Drawing.Size(227, 32);
            this.mnu050106.TabIndex = 6;
            this.mnu050106.Tag = "050106";
            this.mnu050106.Text = "     Báo cáo 1";
            this.mnu050106.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mnu050106.UseVisualStyleBackColor = false;
            this.mnu050106.Click += new System.EventHandler(this.mnu050106_Click);
            // 
            // ucMenuQLDT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.mnu050106);
            this.Controls.Add(this.cmdMatching);
            this.Controls.Add(this.cmdTiepNhanBC2);
            this.Controls.Add(this.cmdQuanLyBC1);
            this.Controls.Add(this.cmdTiepNhanBC1);
            this.Controls.Add(this.cmdQuanLyDaoTaoDK);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucMenuQLDT";
            this.Size = new System.Drawing.Size(227, 264);
            this.Load += new System.EventHandler(this.ucMenuQLDT_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
