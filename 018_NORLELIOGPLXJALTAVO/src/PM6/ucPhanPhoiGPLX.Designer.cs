namespace NORLELIO.GPLX.JALTAVO.PM6
{
    partial class ucPhanPhoiGPLX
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPhanPhoiGPLX));
            this.btnTKPhanPhoi = new System.Windows.Forms.Button();
            this.btnCapNhatPhanPhoi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnTKPhanPhoi
            // 
            this.btnTKPhanPhoi.BackColor = System.Drawing.SystemColors.Control;
            this.btnTKPhanPhoi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTKPhanPhoi.FlatAppearance.BorderSize = 0;
            this.btnTKPhanPhoi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTKPhanPhoi.Image = ((System.Drawing.Image)(resources.GetObject("btnTKPhanPhoi.Image")));
            this.btnTKPhanPhoi.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnTKPhanPhoi.Location = new System.Drawing.Point(3, 36);
            this.btnTKPhanPhoi.Name = "btnTKPhanPhoi";
            this.btnTKPhanPhoi.Size = new System.Drawing.Size(262, 32);
            this.btnTKPhanPhoi.TabIndex = 3;
            this.btnTKPhanPhoi.Tag = "060302";
            this.btnTKPhanPhoi.Text = "       Tìm kiếm phân phối GPLX";
            this.btnTKPhanPhoi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTKPhanPhoi.UseVisualStyleBackColor = false;
            this.btnTKPhanPhoi.Click += new System.EventHandler(this.btnTKPhanPhoi_Click);
            // 
            // btnCapNhatPhanPhoi
            // 
            this.btnCapNhatPhanPhoi.BackColor = System.Drawing.SystemColors.Control;
            this.btnCapNhatPhanPhoi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCapNhatPhanPhoi.FlatAppearance.BorderSize = 0;
            this.btnCapNhatPhanPhoi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCapNhatPhanPhoi.Image = ((System.Drawing.Image)(resources.GetObject("btnCapNhatPhanPhoi.Image")));
            this.btnCapNhatPhanPhoi.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnCapNhatPhanPhoi.Location = new System.Drawing.Point(3, 3);
            this.btnCapNhatPhanPhoi.Name = "btnCapNhatPhanPhoi";
            this.btnCapNhatPhanPhoi.Size = new System.Drawing.Size(262, 32);
            this.btnCapNhatPhanPhoi.TabIndex = 2;
            this.btnCapNhatPhanPhoi.Tag = "060301";
            this.btnCapNhatPhanPhoi.Text = "       Cập nhật phân phối GPLX";
            this.btnCapNhatPhanPhoi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCapNhatPhanPhoi.UseVisualStyleBackColor = false;
            this.btnCapNhatPhanPhoi.Click += new System.EventHandler(this.btnCapNhatPhanPhoi_Click);
            // 
            // ucPhanPhoiGPLX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.btnTKPhanPhoi);
            this.Controls.Add(this.btnCapNhatPhanPhoi);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucPhanPhoiGPLX";
            this.Size = new System.Drawing.Size(267, 678);
            this.Load += new System.EventHandler(this.ucPhanPhoiGPLX_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnTKPhanPhoi;
        private System.Windows.Forms.Button btnCapNhatPhanPhoi;
    }
}
