namespace NORLELIO.GPLX.JALTAVO.PM6.QuanLyIn
{
    partial class uc_JALTAVO_InPhieuBanGiaoGPLX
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_JALTAVO_InPhieuBanGiaoGPLX));
            this.xpPanel1 = new NORLELIO.GPLX.Controls.XPPanel.XPPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNguoiNhan = new System.Windows.Forms.TextBox();
            this.txtNguoiBanGiao = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.atxDonViNhan = new NORLELIO.GPLX.Controls.AutoCompleteTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.atxtMaLo = new NORLELIO.GPLX.Controls.AutoCompleteTextBox2();
            this.tabPhieuBG = new System.Windows.Forms.TabControl();
            this.tbPhieuBanGiao = new System.Windows.Forms.TabPage();
            this.crPhieuBanGiao = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.tbChiTietGPLX = new System.Windows.Forms.TabPage();
            this.crChiTietGPLX = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.xpPanel1.SuspendLayout();
            this.tabPhieuBG.SuspendLayout();
            this.tbPhieuBanGiao.SuspendLayout();
            this.tbChiTietGPLX.SuspendLayout();
            this.SuspendLayout();
            // 
            // xpPanel1
            // 
            this.xpPanel1.AllowCollapse = false;
            this.xpPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.xpPanel1.Caption = "In phiếu bàn giao giấy phép lái xe";
            this.xpPanel1.Controls.Add(this.label3);
            this.xpPanel1.Controls.Add(this.txtNguoiNhan);
            this.xpPanel1.Controls.Add(this.txtNguoiBanGiao);
            this.xpPanel1.Controls.Add(this.label6);
            this.xpPanel1.Controls.Add(this.atxDonViNhan);
            this.xpPanel1.Controls.Add(this.label5);
            this.xpPanel1.Controls.Add(this.atxtMaLo);
            this.xpPanel1.Controls.Add(this.tabPhieuBG);
            this.xpPanel1.Controls.Add(this.label4);
            this.xpPanel1.Controls.Add(this.label1);
            this.xpPanel1.Controls.Add(this.label2);
            this.xpPanel1.Controls.Add(this.btnGenerate);
            this.xpPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanel1.Icon = ((System.Drawing.Image)(resources.GetObject("xpPanel1.Icon")));
            this.xpPanel1.Location = new System.Drawing.Point(0, 0);
            this.xpPanel1.Name = "xpPanel1";
            this.xpPanel1.ShowIcon = true;
            this.xpPanel1.ShowStatus = NORLELIO.GPLX.Controls.XPPanel.XPPanel.PanelStatus.Expanded;
            this.xpPanel1.Size = new System.Drawing.Size(800, 600);
            this.xpPanel1.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 14);
            this.label3.TabIndex = 8;
            this.label3.Text = "Người bàn giao:";
            // 
            // txtNguoiNhan
            // 
            this.txtNguoiNhan.Location = new System.Drawing.Point(412, 64);
            this.txtNguoiNhan.Name = "txtNguoiNhan";
            this.txtNguoiNhan.Size = new System.Drawing.Size(257, 22);
            this.txtNguoiNhan.TabIndex = 12;
            // 
            // txtNguoiBanGiao
            // 
            this.txtNguoiBanGiao.Location = new System.Drawing.Point(106, 64);
            this.txtNguoiBanGiao.Name = "txtNguoiBanGiao";
            this.txtNguoiBanGiao.Size = new System.Drawing.Size(205, 22);
            this.txtNguoiBanGiao.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(321, 67);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 14);
            this.label6.TabIndex = 11;
            this.label6.Text = "Người nhận:";
            // 
            // atxDonViNhan
            // 
            this.atxDonViNhan.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.atxDonViNhan.AutoCompleteType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.CompleteType.Contains;
            this.atxDonViNhan.DataSource = null;
            this.atxDonViNhan.DisplayMember = null;
            this.atxDonViNhan.Location = new System.Drawing.Point(412, 36);
            this.atxDonViNhan.MaxAutocopleteItem = 5;
            this.atxDonViNhan.Name = "atxDonViNhan";
            this.atxDonViNhan.PopupOffset = new System.Drawing.Point(0, 0);
            this.atxDonViNhan.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxDonViNhan.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxDonViNhan.PopupWidth = 412;
            this.atxDonViNhan.Size = new System.Drawing.Size(257, 22);
            this.atxDonViNhan.TabIndex = 3;
            this.atxDonViNhan.TextDisplayType = NORLELIO.GPLX.Controls.AutoCompleteTextBox.DisplayType.DisplayMember;
            this.atxDonViNhan.Value = null;
            this.atxDonViNhan.ValueMember = null;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(398, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(15, 14);
            this.label5.TabIndex = 10;
            this.label5.Text = "*";
            // 
            // atxtMaLo
            // 
            this.atxtMaLo.AutoCompleteType = NORLELIO.GPLX.Controls.AutoCompleteTextBox2.CompleteType.Contains;
            this.atxtMaLo.DataSource = null;
            this.atxtMaLo.DisplayMember = null;
            this.atxtMaLo.Location = new System.Drawing.Point(106, 36);
            this.atxtMaLo.MaxAutocopleteItem = 8;
            this.atxtMaLo.Name = "atxtMaLo";
            this.atxtMaLo.PopupOffset = new System.Drawing.Point(0, 0);
            this.atxtMaLo.PopupSelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.atxtMaLo.PopupSelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.atxtMaLo.PopupWidth = 208;
            this.atxtMaLo.Size = new System.Drawing.Size(205, 22);
            this.atxtMaLo.TabIndex = 1;
            this.atxtMaLo.TextDisplayType = NORLELIO.GPLX.Controls.AutoCompleteTextBox2.DisplayType.DisplayMember;
            this.atxtMaLo.Value = null;
            this.atxtMaLo.ValueMember = null;
            // 
            // tabPhieuBG
            // 
            this.tabPhieuBG.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabPhieuBG.Controls.Add(this.tbPhieuBanGiao);
            this.tabPhieuBG.Controls.Add(this.tbChiTietGPLX);
            this.tabPhieuBG.Location = new System.Drawing.Point(0, 92);
            this.tabPhieuBG.Name = "tabPhieuBG";
            this.tabPhieuBG.SelectedIndex = 0;
            this.tabPhieuBG.Size = new System.Drawing.Size(800, 508);
            this.tabPhieuBG.TabIndex = 6;
            // 
            // tbPhieuBanGiao
            // 
            this.tbPhieuBanGiao.Controls.Add(this.crPhieuBanGiao);
            this.tbPhieuBanGiao.Location = new System.Drawing.Point(4, 23);
            this.tbPhieuBanGiao.Name = "tbPhieuBanGiao";
            this.tbPhieuBanGiao.Padding = new System.Windows.Forms.Padding(3);
            this.tbPhieuBanGiao.Size = new System.Drawing.Size(792, 481);
            this.tbPhieuBanGiao.TabIndex = 0;
            this.tbPhieuBanGiao.Text = "Phiếu bàn giao";
            this.tbPhieuBanGiao.UseVisualStyleBackColor = true;
            // 
            // crPhieuBanGiao
            // 
            this.crPhieuBanGiao.ActiveViewIndex = -1;
            this.crPhieuBanGiao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crPhieuBanGiao.Cursor = System.Windows.Forms.Cursors.Default;
            this.crPhieuBanGiao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crPhieuBanGiao.Location = new System.Drawing.Point(3, 3);
            this.crPhieuBanGiao.Name = "crPhieuBanGiao";
            this.crPhieuBanGiao.SelectionFormula = "";
            this.crPhieuBanGiao.Size = new System.Drawing.Size(786, 475);
            this.crPhieuBanGiao.TabIndex = 0;
            this.crPhieuBanGiao.ViewTimeSelectionFormula = "";
            // 
            // tbChiTietGPLX
            // 
            this.tbChiTietGPLX.Controls.Add(this.crChiTietGPLX);
            this.tbChiTietGPLX.Location = new System.Drawing.Point(4, 23);
            this.tbChiTietGPLX.Name = "tbChiTietGPLX";
            this.tbChiTietGPLX.Padding = new System.Windows.Forms.Padding(3);
            this.tbChiTietGPLX.Size = new System.Drawing.Size(792, 481);
            this.tbChiTietGPLX.TabIndex = 1;
            this.tbChiTietGPLX.Text = "Chi tiết GPLX";
            this.tbChiTietGPLX.UseVisualStyleBackColor = true;
            // 
            // crChiTietGPLX
            // 
            this.crChiTietGPLX.ActiveViewIndex = -1;
            this.crChiTietGPLX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crChiTietGPLX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crChiTietGPLX.Location = new System.Drawing.Point(3, 3);
            this.crChiTietGPLX.Name = "crChiTietGPLX";
            this.crChiTietGPLX.SelectionFormula = "";
            this.crChiTietGPLX.Size = new System.Drawing.Size(786, 475);
            this.crChiTietGPLX.TabIndex = 0;
            this.crChiTietGPLX.ViewTimeSelectionFormula = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(92, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 14);
            this.label4.TabIndex = 9;
            this.label4.Text = "*";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Mã lô:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(321, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "Đơn vị nhận:";
            // 
            // btnGenerate
            // 
            this.btnGenerate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerate.Image = ((System.Drawing.Image)(resources.GetObject("btnGenerate.Image")));
            this.btnGenerate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGenerate.Location = new System.Drawing.Point(698, 36);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(88, 50);
            this.btnGenerate.TabIndex = 4;
            this.btnGenerate.Text = "   Tạo &phiếu";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // uc_JALTAVO_InPhieuBanGiaoGPLX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xpPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "uc_JALTAVO_InPhieuBanGiaoGPLX";
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.uc_JALTAVO_InPhieuBanGiaoGPLX_Load);
            this.xpPanel1.ResumeLayout(false);
            this.xpPanel1.PerformLayout();
            this.tabPhieuBG.ResumeLayout(false);
            this.tbPhieuBanGiao.ResumeLayout(false);
            this.tbChiTietGPLX.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tbPhieuBanGiao;
        private System.Windows.Forms.TabPage tbChiTietGPLX;
        private System.Windows.Forms.TabControl tabPhieuBG;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crPhieuBanGiao;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crChiTietGPLX;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox atxDonViNhan;
        private System.Windows.Forms.Button btnGenerate;
        private NORLELIO.GPLX.Controls.XPPanel.XPPanel xpPanel1;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox2 atxtMaLo;
        private System.Windows.Forms.TextBox txtNguoiBanGiao;
        private System.Windows.Forms.TextBox txtNguoiNhan;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
    }
}
