namespace NORLELIO.GPLX.CSDT.PM1
{
    /// <summary>
    /// Quản lý hồ sơ học sinh
    /// </summary>
    public class ucQuanLyHocSinh : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnCapNhatKQBC2;
        private System.Windows.Forms.Button btnCapNhatKQSH;

        public ucQuanLyHocSinh()
        {
            InitializeComponent();
            this.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        private void ucQuanLyHocSinh_Load(object sender, System.EventArgs e)
        {
            NORLELIO.GPLX.QTHT.Common.CheckFunction(this.ParentForm, this);            
        }

        private void btnHoSoHocSinh_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Control control = NORLELIO.GPLX.COMMON.Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if(control!=null)
            {
                NORLELIO.GPLX.Controls.TabView.TabView tabViewMain = (NORLELIO.GPLX.Controls.TabView.TabView)control;
                object userControl = System.Activator.CreateInstance("NORLELIO.GPLX.CSDT", "NORLELIO.GPLX.CSDT.PM1.QLHocSinh.uc_CSDT_ImportHoSo").Unwrap();
                NORLELIO.GPLX.Controls.TabView.TabViewItem tabViewItem = new NORLELIO.GPLX.Controls.TabView.TabViewItem("Import dữ liệu đăng ký ", (System.Windows.Forms.UserControl)userControl);
                tabViewMain.AddTab(tabViewItem, true);
            }
        }

        private void btnCapNhatKQSH_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Control control = NORLELIO.GPLX.COMMON.Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (control != null)
            {
                NORLELIO.GPLX.Controls.TabView.TabView tabViewMain = (NORLELIO.GPLX.Controls.TabView.TabView)control;
                object userControl = System.Activator.CreateInstance("NORLELIO.GPLX.CSDT", "NORLELIO.GPLX.CSDT.PM1.QLHocSinh.uc_CSDT_ImportKetQuaSH").Unwrap();
                NORLELIO.GPLX.Controls.TabView.TabViewItem tabViewItem = new NORLELIO.GPLX.Controls.TabView.TabViewItem("Import kết quả sát hạch ", (System.Windows.Forms.UserControl)userControl);
                tabViewMain.AddTab(tabViewItem, true);
            }
        }

        private void btnInBienBanTonHopKQSH_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Control control = NORLELIO.GPLX.COMMON.Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (control != null)
            {
                NORLELIO.GPLX.Controls.TabView.TabView tabViewMain = (NORLELIO.GPLX.Controls.TabView.TabView)control;
                object userControl = System.Activator.CreateInstance("NORLELIO.GPLX.CSDT", "NORLELIO.GPLX.CSDT.PM1.QLHocSinh.uc_InTongHopKetQuaSatHach").Unwrap();
                NORLELIO.GPLX.Controls.TabView.TabViewItem tabViewItem = new NORLELIO.GPLX.Controls.TabView.TabViewItem("In biên bản TH KQ sát hạch", (System.Windows.Forms.UserControl)userControl);
                tabViewMain.AddTab(tabViewItem, true);
            }
        }

        private void btnCapNhatKQBC2_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Control control = NORLELIO.GPLX.COMMON.Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (control != null)
            {
                NORLELIO.GPLX.Controls.TabView.TabView tabViewMain = (NORLELIO.GPLX.Controls.TabView.TabView)control;
                object userControl = System.Activator.CreateInstance("NORLELIO.GPLX.CSDT", "NORLELIO.GPLX.CSDT.PM1.QLBaoCao.uc_CSDT_KQBaoCao2").Unwrap();
                NORLELIO.GPLX.Controls.TabView.TabViewItem tabViewItem = new NORLELIO.GPLX.Controls.TabView.TabViewItem("Cập nhật KQ báo cáo 2", (System.Windows.Forms.UserControl)userControl);
                tabViewMain.AddTab(tabViewItem, true);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucQuanLyHocSinh));
            this.btnCapNhatKQSH = new System.Windows.Forms.Button();
            this.btnCapNhatKQBC2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnCapNhatKQSH
            // 
            this.btnCapNhatKQSH.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCapNhatKQSH.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCapNhatKQSH.FlatAppearance.BorderSize = 0;
            this.btnCapNhatKQSH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCapNhatKQSH.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapNhatKQSH.Image = ((System.Drawing.Image)(resources.GetObject("btnCapNhatKQSH.Image")));
            this.btnCapNhatKQSH.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCapNhatKQSH.Location = new System.Drawing.Point(0, 48);
            this.btnCapNhatKQSH.Name = "btnCapNhatKQSH";
            this.btnCapNhatKQSH.Size = new System.Drawing.Size(218, 32);
            this.btnCapNhatKQSH.TabIndex = 2;
            this.btnCapNhatKQSH.Tag = "010802";
            this.btnCapNhatKQSH.Text = " Cập nhật kết quả sát hạch";
            this.btnCapNhatKQSH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCapNhatKQSH.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCapNhatKQSH.UseVisualStyleBackColor = true;
            this.btnCapNhatKQSH.Click += new System.EventHandler(this.btnCapNhatKQSH_Click);
            // 
            // btnCapNhatKQBC2
            // 
            this.btnCapNhatKQBC2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCapNhatKQBC2.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCapNhatKQBC2.FlatAppearance.BorderSize = 0;
            this.btnCapNhatKQBC2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCapNhatKQBC2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapNhatKQBC2.Image = ((System.Drawing.Image)(resources.GetObject("btnCapNhatKQBC2.Image")));
            this.btnCapNhatKQBC2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCapNhatKQBC2.Location = new System.Drawing.Point(0, 0);
            this.btnCapNhatKQBC2.Name = "btnCapNhatKQBC2";
            this.btnCapNhatKQBC2.Size = new System.Drawing.Size(218, 48);
            this.btnCapNhatKQBC2.TabIndex = 1;
            this.btnCapNhatKQBC2.Tag = "010801";
            this.btnCapNhatKQBC2.Text = " Cập nhật kết quả báo cáo 2";
            this.btnCapNhatKQBC2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCapNhatKQBC2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCapNhatKQBC2.UseVisualStyleBackColor = true;
            this.btnCapNhatKQBC2.Click += new System.EventHandler(this.btnCapNhatKQBC2_Click);
            // 
            // ucQuanLyHocSinh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.btnCapNhatKQSH);
            this.Controls.Add(this.btnCapNhatKQBC2);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucQuanLyHocSinh";
            this.Size = new System.Drawing.Size(218, 600);
            this.Load += new System.EventHandler(this.ucQuanLyHocSinh_Load);
            this.ResumeLayout(false);

        }
    }
}
