namespace NORLELIO.GPLX.JALTAVO.PM5.Controls
{
    partial class ucMenuQLSH_BBSH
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
            this.cmdGiayHenSH = new System.Windows.Forms.Button();
            this.cmdTongHopKQSH_ChiTiet = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cmdGiayHenSH
            // 
            this.cmdGiayHenSH.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdGiayHenSH.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdGiayHenSH.FlatAppearance.BorderSize = 0;
            this.cmdGiayHenSH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdGiayHenSH.Name = "cmdGiayHenSH";
            this.cmdGiayHenSH.Size = new System.Drawing.Size(218, 40);
            this.cmdGiayHenSH.TabIndex = 0;
            this.cmdGiayHenSH.Text = "     Phiếu dự sát hạch, giấy hẹn trả GPLX";
            this.cmdGiayHenSH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGiayHenSH.Click += new System.EventHandler(this.cmdGiayHenSH_Click);
            // 
            // cmdTongHopKQSH_ChiTiet
            // 
            this.cmdTongHopKQSH_ChiTiet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdTongHopKQSH_ChiTiet.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdTongHopKQSH_ChiTiet.FlatAppearance.BorderSize = 0;
            this.cmdTongHopKQSH_ChiTiet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdTongHopKQSH_ChiTiet.Name = "cmdTongHopKQSH_ChiTiet";
            this.cmdTongHopKQSH_ChiTiet.Size = new System.Drawing.Size(218, 40);
            this.cmdTongHopKQSH_ChiTiet.TabIndex = 1;
            this.cmdTongHopKQSH_ChiTiet.Text = "     Tổng hợp kết quả sát hạch chi tiết";
            this.cmdTongHopKQSH_ChiTiet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdTongHopKQSH_ChiTiet.Click += new System.EventHandler(this.cmdTongHopKQSH_ChiTiet_Click);
            // 
            // ucMenuQLSH_BBSH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmdTongHopKQSH_ChiTiet);
            this.Controls.Add(this.cmdGiayHenSH);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucMenuQLSH_BBSH";
            this.Size = new System.Drawing.Size(218, 400);
            this.Load += new System.EventHandler(this.ucMenuQLSH_BBSH_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button cmdGiayHenSH;
        private System.Windows.Forms.Button cmdTongHopKQSH_ChiTiet;
    }
}
