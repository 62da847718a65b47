namespace NORLELIO.GPLX.CSDT.PM1
{
    partial class ucQuanLyBaoCao2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucQuanLyBaoCao2));
            this.btnBaoCao2 = new System.Windows.Forms.Button();
            this.btnQuanLyBC2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnBaoCao2
            // 
            this.btnBaoCao2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBaoCao2.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnBaoCao2.FlatAppearance.BorderSize = 0;
            this.btnBaoCao2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBaoCao2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBaoCao2.Image = ((System.Drawing.Image)(resources.GetObject("btnBaoCao2.Image")));
            this.btnBaoCao2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBaoCao2.Location = new System.Drawing.Point(0, 0);
            this.btnBaoCao2.Name = "btnBaoCao2";
            this.btnBaoCao2.Size = new System.Drawing.Size(218, 32);
            this.btnBaoCao2.TabIndex = 4;
            this.btnBaoCao2.Tag = "010601";
            this.btnBaoCao2.Text = "  Tổng hợp báo cáo 2";
            this.btnBaoCao2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBaoCao2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBaoCao2.UseVisualStyleBackColor = true;
            this.btnBaoCao2.Click += new System.EventHandler(this.btnBaoCao2_Click);
            // 
            // btnQuanLyBC2
            // 
            this.btnQuanLyBC2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuanLyBC2.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnQuanLyBC2.FlatAppearance.BorderSize = 0;
            this.btnQuanLyBC2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuanLyBC2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQuanLyBC2.Image = ((System.Drawing.Image)(resources.GetObject("btnQuanLyBC2.Image")));
            this.btnQuanLyBC2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuanLyBC2.Location = new System.Drawing.Point(0, 32);
            this.btnQuanLyBC2.Name = "btnQuanLyBC2";
            this.btnQuanLyBC2.Size = new System.Drawing.Size(218, 32);
            this.btnQuanLyBC2.TabIndex = 3;
            this.btnQuanLyBC2.Tag = "010602";
            this.btnQuanLyBC2.Text = "  Kết xuất báo cáo 2";
            this.btnQuanLyBC2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuanLyBC2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnQuanLyBC2.UseVisualStyleBackColor = true;
            this.btnQuanLyBC2.Click += new System.EventHandler(this.btnQuanLyBC2_Click);
            // 
            // ucQuanLyBaoCao2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.btnQuanLyBC2);
            this.Controls.Add(this.btnBaoCao2);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucQuanLyBaoCao2";
            this.Size = new System.Drawing.Size(218, 600);
            this.Load += new System.EventHandler(this.ucQuanLyBaoCao_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnBaoCao2;
        private System.Windows.Forms.Button btnQuanLyBC2;
    }
}
