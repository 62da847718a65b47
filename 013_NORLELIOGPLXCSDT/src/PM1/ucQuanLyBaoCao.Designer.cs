namespace NORLELIO.GPLX.CSDT.PM1
{
    /// <summary>
    /// Quản lý báo cáo
    /// </summary>
    public class ucQuanLyBaoCao : System.Windows.Forms.UserControl
    {
        #region Region Variables
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnBaoCao1;
        private System.Windows.Forms.Button btnQuanLyBC1;
        public ucQuanLyBaoCao()
        {
            InitializeComponent();
            this.Dock = System.Windows.Forms.DockStyle.Fill;
        }
        #endregion

       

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucQuanLyBaoCao));
            this.btnQuanLyBC1 = new System.Windows.Forms.Button();
            this.btnBaoCao1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnQuanLyBC1
            // 
            this.btnQuanLyBC1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuanLyBC1.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnQuanLyBC1.FlatAppearance.BorderSize = 0;
            this.btnQuanLyBC1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuanLyBC1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQuanLyBC1.Image = ((System.Drawing.Image)(resources.GetObject("btnQuanLyBC1.Image")));
            this.btnQuanLyBC1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuanLyBC1.Location = new System.Drawing.Point(0, 32);
            this.btnQuanLyBC1.Name = "btnQuanLyBC1";
            this.btnQuanLyBC1.Size = new System.Drawing.Size(218, 32);
            this.btnQuanLyBC1.TabIndex = 0;
            this.btnQuanLyBC1.Tag = "010401";
            this.btnQuanLyBC1.Text = "  Danh sách báo cáo 1";
            this.btnQuanLyBC1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnQuanLyBC1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnQuanLyBC1.UseVisualStyleBackColor = true;
            this.btnQuanLyBC1.Click += new System.EventHandler(this.btnQuanLyBC1_Click);
            // 
            // btnBaoCao1
            // 
            this.btnBaoCao1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBaoCao1.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnBaoCao1.FlatAppearance.BorderSize = 0;
            this.btnBaoCao1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBaoCao1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBaoCao1.Image = ((System.Drawing.Image)(resources.GetObject("btnBaoCao1.Image")));
            this.btnBaoCao1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBaoCao1.Location = new System.Drawing.Point(0, 0);
            this.btnBaoCao1.Name = "btnBaoCao1";
            this.btnBaoCao1.Size = new System.Drawing.Size(218, 32);
            this.btnBaoCao1.TabIndex = 1;
            this.btnBaoCao1.Tag = "010402";
            this.btnBaoCao1.Text = "  Tổng hợp báo cáo 1";
            this.btnBaoCao1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBaoCao1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBaoCao1.UseVisualStyleBackColor = true;
            this.btnBaoCao1.Click += new System.EventHandler(this.btnBaoCao1_Click);
            // 
            // ucQuanLyBaoCao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.btnQuanLyBC1);
            this.Controls.Add(this.btnBaoCao1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucQuanLyBaoCao";
            this.Size = new System.Drawing.Size(218, 600);
            this.Load += new System.EventHandler(this.ucQuanLyBaoCao_Load);
            this.ResumeLayout(false);

        }

        private void btnBaoCao1_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Control control = NORLELIO.GPLX.COMMON.Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (control != null)
            {
                NORLELIO.GPLX.Controls.TabView.TabView tabViewMain = (NORLELIO.GPLX.Controls.TabView.TabView)control;
                object userControl = System.Activator.CreateInstance("NORLELIO.GPLX.CSDT", "NORLELIO.GPLX.CSDT.PM1.QLBaoCao.uc_CSDT_QLBaoCao1").Unwrap();
                NORLELIO.GPLX.Controls.TabView.TabViewItem tabViewItem = new NORLELIO.GPLX.Controls.TabView.TabViewItem("Quản lý báo cáo 1", (System.Windows.Forms.UserControl)userControl);
                tabViewMain.AddTab(tabViewItem, true);
            }
        }

        private void btnQuanLyBC1_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Control control = NORLELIO.GPLX.COMMON.Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
            if (control != null)
            {
                NORLELIO.GPLX.Controls.TabView.TabView tabViewMain = (NORLELIO.GPLX.Controls.TabView.TabView)control;
                object userControl = System.Activator.CreateInstance("NORLELIO.GPLX.CSDT", "NORLELIO.GPLX.CSDT.PM1.QLBaoCao.uc_CSDT_DSBaoCao1").Unwrap();
                NORLELIO.GPLX.Controls.TabView.TabViewItem tabViewItem = new NORLELIO.GPLX.Controls.TabView.TabViewItem("Danh sách báo cáo 1", (System.Windows.Forms.UserControl)userControl);
                tabViewMain.AddTab(tabViewItem, true);
            }
        }
        #endregion

        private void ucQuanLyBaoCao_Load(object sender, System.EventArgs e)
        {
            NORLELIO.GPLX.QTHT.Common.CheckFunction(this.ParentForm, this);
        }
    }
}
