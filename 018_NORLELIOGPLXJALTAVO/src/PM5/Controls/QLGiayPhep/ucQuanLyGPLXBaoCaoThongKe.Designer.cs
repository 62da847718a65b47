namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLGiayPhep
{
    partial class ucQuanLyGPLXBaoCaoThongKe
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucQuanLyGPLXBaoCaoThongKe));
            this.xpPanel1 = new NORLELIO.GPLX.Controls.XPPanel.XPPanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTenJaltaVo = new System.Windows.Forms.TextBox();
            this.txtMaJaltaVo = new System.Windows.Forms.TextBox();
            this.ntxNamBaoCao = new NORLELIO.GPLX.Controls.NumericTextBox();
            this.ntxThangBaoCao = new NORLELIO.GPLX.Controls.NumericTextBox();
            this.cmdXemBaoCao = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.xpPanel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // xpPanel1
            // 
            this.xpPanel1.AllowCollapse = false;
            this.xpPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.xpPanel1.Caption = "Báo cáo tổng hợp cấp, đổi GPLX";
            this.xpPanel1.Controls.Add(this.groupBox3);
            this.xpPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xpPanel1.Icon = ((System.Drawing.Image)(resources.GetObject("xpPanel1.Icon")));
            this.xpPanel1.Location = new System.Drawing.Point(0, 0);
            this.xpPanel1.Name = "xpPanel1";
            this.xpPanel1.ShowIcon = false;
            this.xpPanel1.ShowStatus = NORLELIO.GPLX.Controls.XPPanel.XPPanel.PanelStatus.None;
            this.xpPanel1.Size = new System.Drawing.Size(797, 600);
            this.xpPanel1.TabIndex = 3;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.txtTenJaltaVo);
            this.groupBox3.Controls.Add(this.txtMaJaltaVo);
            this.groupBox3.Controls.Add(this.ntxNamBaoCao);
            this.groupBox3.Controls.Add(this.ntxThangBaoCao);
            this.groupBox3.Controls.Add(this.cmdXemBaoCao);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Location = new System.Drawing.Point(5, 30);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(788, 125);
            this.groupBox3.TabIndex = 116;
            this.groupBox3.TabStop = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(119, 84);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(14, 14);
            this.label17.TabIndex = 124;
            this.label17.Text = "*";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 14);
            this.label3.TabIndex = 123;
            this.label3.Text = "Đơn vị quản lý:";
            // 
            // txtTenJaltaVo
            // 
            this.txtTenJaltaVo.Enabled = false;
            this.txtTenJaltaVo.Location = new System.Drawing.Point(192, 36);
            this.txtTenJaltaVo.Name = "txtTenJaltaVo";
            this.txtTenJaltaVo.ReadOnly = true;
            this.txtTenJaltaVo.Size = new System.Drawing.Size(414, 22);
            this.txtTenJaltaVo.TabIndex = 122;
            // 
            // txtMaJaltaVo
            // 
            this.txtMaJaltaVo.Enabled = false;
            this.txtMaJaltaVo.Location = new System.Drawing.Point(139, 36);
            this.txtMaJaltaVo.Name = "txtMaJaltaVo";
            this.txtMaJaltaVo.ReadOnly = true;
            this.txtMaJaltaVo.Size = new System.Drawing.Size(50, 22);
            this.txtMaJaltaVo.TabIndex = 121;
            // 
            // ntxNamBaoCao
            // 
            this.ntxNamBaoCao.Location = new System.Drawing.Point(139, 81);
            this.ntxNamBaoCao.MaxLength = 4;
            this.ntxNamBaoCao.Name = "ntxNamBaoCao";
            this.ntxNamBaoCao.Size = new System.Drawing.Size(50, 22);
            this.ntxNamBaoCao.TabIndex = 2;
            // 
            // ntxThangBaoCao
            // 
            this.ntxThangBaoCao.Location = new System.Drawing.Point(192, 81);
            this.ntxThangBaoCao.MaxLength = 2;
            this.ntxThangBaoCao.Name = "ntxThangBaoCao";
            this.ntxThangBaoCao.Size = new System.Drawing.Size(50, 22);
            this.ntxThangBaoCao.TabIndex = 1;
            // 
            // cmdXemBaoCao
            // 
            this.cmdXemBaoCao.Image = ((System.Drawing.Image)(resources.GetObject("cmdXemBaoCao.Image")));
            this.cmdXemBaoCao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdXemBaoCao.Location = new System.Drawing.Point(271, 74);
            this.cmdXemBaoCao.Name = "cmdXemBaoCao";
            this.cmdXemBaoCao.Size = new System.Drawing.Size(128, 34);
            this.cmdXemBaoCao.TabIndex = 3;
            this.cmdXemBaoCao.Text = "     &Xem báo cáo";
            this.cmdXemBaoCao.UseVisualStyleBackColor = true;
            this.cmdXemBaoCao.Click += new System.EventHandler(this.cmdXemBaoCao_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(36, 84);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 14);
            this.label6.TabIndex = 3;
            this.label6.Text = "Năm/Tháng:";
            // 
            // ucQuanLyGPLXBaoCaoThongKe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xpPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucQuanLyGPLXBaoCaoThongKe";
            this.Size = new System.Drawing.Size(797, 600);
            this.Load += new System.EventHandler(this.ucQuanLyGPLXCapNhatDLTuTW_Load);
            this.xpPanel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
