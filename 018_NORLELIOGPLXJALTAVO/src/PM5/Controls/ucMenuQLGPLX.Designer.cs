namespace NORLELIO.GPLX.JALTAVO.PM5.Controls
{
    partial class ucMenuQLGPLX
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button cmdTaoSoGplx;
        private System.Windows.Forms.Button cmdXacThucDuLieuIn;
        private System.Windows.Forms.Button cmdCapNhatDLTuTW;
        private System.Windows.Forms.Button cmdDulieuDongboTW;
        private System.Windows.Forms.Button cmdXuLyHoSoLoi;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.Windows.Forms.Button MenuButton(string name, string text, int tabIndex, System.EventHandler click)
        {
            System.Windows.Forms.Button b = new System.Windows.Forms.Button();
            b.BackColor = System.Drawing.SystemColors.Control;
            b.Cursor = System.Windows.Forms.Cursors.Hand;
            b.Dock = System.Windows.Forms.DockStyle.Top;
            b.FlatAppearance.BorderSize = 0;
            b.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            b.Name = name;
            b.Size = new System.Drawing.Size(227, 32);
            b.TabIndex = tabIndex;
            b.Text = text;
            b.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            b.UseVisualStyleBackColor = false;
            b.Click += click;
            return b;
        }

        private void InitializeComponent()
        {
            this.cmdTaoSoGplx = MenuButton("cmdTaoSoGplx", "     Tạo số GPLX", 0, this.cmdTaoSoGplx_Click);
            this.cmdXacThucDuLieuIn = MenuButton("cmdXacThucDuLieuIn", "     Xác thực dữ liệu in GPLX", 1, this.cmdXacThucDuLieuIn_Click);
            this.cmdCapNhatDLTuTW = MenuButton("cmdCapNhatDLTuTW", "     Cập nhật dữ liệu từ Trung ương", 2, this.cmdCapNhatDLTuTW_Click);
            this.cmdDulieuDongboTW = MenuButton("cmdDulieuDongboTW", "     Kết xuất dữ liệu đồng bộ Trung ương", 3, this.cmdDulieuDongboTW_Click);
            this.cmdXuLyHoSoLoi = MenuButton("cmdXuLyHoSoLoi", "     Xử lý hồ sơ lỗi", 4, this.cmdXuLyHoSoLoi_Click);
            this.SuspendLayout();
            // Docked to the top in reverse order, so the first button added last sits on top.
            this.Controls.Add(this.cmdXuLyHoSoLoi);
            this.Controls.Add(this.cmdDulieuDongboTW);
            this.Controls.Add(this.cmdCapNhatDLTuTW);
            this.Controls.Add(this.cmdXacThucDuLieuIn);
            this.Controls.Add(this.cmdTaoSoGplx);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucMenuQLGPLX";
            this.Size = new System.Drawing.Size(227, 264);
            this.Tag = "0503";
            this.Load += new System.EventHandler(this.ucMenuQLGPLX_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
