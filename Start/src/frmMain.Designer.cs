namespace GPLX.Start
{
    partial class frmMain
    {
        private System.Windows.Forms.ToolStrip tsPhanHe;
        private System.Windows.Forms.Panel pnFunction;
        private System.Windows.Forms.Splitter splitter;
        private NORLELIO.GPLX.Controls.TabView.TabView tabViewMain;
        private System.Windows.Forms.ToolStrip tsFooter;
        private System.Windows.Forms.ToolStripLabel tslblNguoiDung;
        private System.Windows.Forms.ToolStripLabel tsplblDangNhap;
        private System.Windows.Forms.ToolStripSeparator tssFooter;
        private System.Windows.Forms.ToolStripLabel tslblDonVi;
        private System.Windows.Forms.ToolStripLabel tslblMaDonVi;

        private void InitializeComponent()
        {
            this.tsPhanHe = new System.Windows.Forms.ToolStrip();
            this.pnFunction = new System.Windows.Forms.Panel();
            this.splitter = new System.Windows.Forms.Splitter();
            this.tabViewMain = new NORLELIO.GPLX.Controls.TabView.TabView();
            this.tsFooter = new System.Windows.Forms.ToolStrip();
            this.tslblNguoiDung = new System.Windows.Forms.ToolStripLabel();
            this.tsplblDangNhap = new System.Windows.Forms.ToolStripLabel();
            this.tssFooter = new System.Windows.Forms.ToolStripSeparator();
            this.tslblDonVi = new System.Windows.Forms.ToolStripLabel();
            this.tslblMaDonVi = new System.Windows.Forms.ToolStripLabel();
            this.tsFooter.SuspendLayout();
            this.SuspendLayout();
            // tsPhanHe
            this.tsPhanHe.Dock = System.Windows.Forms.DockStyle.Top;
            this.tsPhanHe.Name = "tsPhanHe";
            // pnFunction
            this.pnFunction.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnFunction.Name = "pnFunction";
            this.pnFunction.Width = 230;
            this.pnFunction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // splitter
            this.splitter.Dock = System.Windows.Forms.DockStyle.Left;
            this.splitter.Name = "splitter";
            // tabViewMain
            this.tabViewMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabViewMain.Name = "tabViewMain";
            // tsFooter
            this.tsFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tsFooter.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsFooter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tslblNguoiDung, this.tsplblDangNhap, this.tssFooter, this.tslblDonVi, this.tslblMaDonVi });
            this.tsFooter.Name = "tsFooter";
            this.tslblNguoiDung.Name = "tslblNguoiDung";
            this.tslblNguoiDung.Text = "Người dùng:";
            this.tsplblDangNhap.Name = "tsplblDangNhap";
            this.tssFooter.Name = "tssFooter";
            this.tslblDonVi.Name = "tslblDonVi";
            this.tslblDonVi.Text = "Mã đơn vị:";
            this.tslblMaDonVi.Name = "tslblMaDonVi";
            // frmMain
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.tabViewMain);
            this.Controls.Add(this.splitter);
            this.Controls.Add(this.pnFunction);
            this.Controls.Add(this.tsPhanHe);
            this.Controls.Add(this.tsFooter);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hệ thống quản lý giấy phép lái xe";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.tsFooter.ResumeLayout(false);
            this.tsFooter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
