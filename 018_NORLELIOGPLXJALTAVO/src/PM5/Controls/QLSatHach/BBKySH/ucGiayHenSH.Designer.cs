namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLSatHach.BBKySH
{
    partial class ucGiayHenSH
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucGiayHenSH));
            this.grbThamSoBaoCao = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbKySH = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnInBaoCao = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.rbPhieuDuSH = new System.Windows.Forms.RadioButton();
            this.rbGiayHenTraGPLX = new System.Windows.Forms.RadioButton();
            this.ntxtSoBD = new NORLELIO.GPLX.Controls.NumericTextBox();
            this.grbThamSoBaoCao.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbThamSoBaoCao
            // 
            this.grbThamSoBaoCao.Controls.Add(this.rbGiayHenTraGPLX);
            this.grbThamSoBaoCao.Controls.Add(this.rbPhieuDuSH);
            this.grbThamSoBaoCao.Controls.Add(this.label3);
            this.grbThamSoBaoCao.Controls.Add(this.ntxtSoBD);
            this.grbThamSoBaoCao.Controls.Add(this.label2);
            this.grbThamSoBaoCao.Controls.Add(this.cbKySH);
            this.grbThamSoBaoCao.Controls.Add(this.label1);
            this.grbThamSoBaoCao.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbThamSoBaoCao.Location = new System.Drawing.Point(5, 5);
            this.grbThamSoBaoCao.Name = "grbThamSoBaoCao";
            this.grbThamSoBaoCao.Size = new System.Drawing.Size(790, 95);
            this.grbThamSoBaoCao.TabIndex = 0;
            this.grbThamSoBaoCao.TabStop = false;
            this.grbThamSoBaoCao.Text = "Tham số báo cáo";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "Số báo danh";
            // 
            // cbKySH
            // 
            this.cbKySH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKySH.FormattingEnabled = true;
            this.cbKySH.Location = new System.Drawing.Point(120, 40);
            this.cbKySH.Name = "cbKySH";
            this.cbKySH.Size = new System.Drawing.Size(665, 22);
            this.cbKySH.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kỳ sát hạch";
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnInBaoCao);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlButtons.Location = new System.Drawing.Point(5, 100);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(790, 60);
            this.pnlButtons.TabIndex = 1;
            // 
            // btnInBaoCao
            // 
            this.btnInBaoCao.Image = ((System.Drawing.Image)(resources.GetObject("btnInBaoCao.Image")));
            this.btnInBaoCao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInBaoCao.Location = new System.Drawing.Point(315, 10);
            this.btnInBaoCao.Name = "btnInBaoCao";
            this.btnInBaoCao.Size = new System.Drawing.Size(160, 40);
            this.btnInBaoCao.TabIndex = 0;
            this.btnInBaoCao.Text = "&In báo cáo";
            this.btnInBaoCao.UseVisualStyleBackColor = true;
            this.btnInBaoCao.Click += new System.EventHandler(this.btnInBaoCao_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "Chọn in";
            // 
            // rbPhieuDuSH
            // 
            this.rbPhieuDuSH.AutoSize = true;
            this.rbPhieuDuSH.Checked = true;
            this.rbPhieuDuSH.Location = new System.Drawing.Point(120, 20);
            this.rbPhieuDuSH.Name = "rbPhieuDuSH";
            this.rbPhieuDuSH.Size = new System.Drawing.Size(126, 18);
            this.rbPhieuDuSH.TabIndex = 0;
            this.rbPhieuDuSH.TabStop = true;
            this.rbPhieuDuSH.Text = "Phiếu dự Sát hạch";
            this.rbPhieuDuSH.UseVisualStyleBackColor = true;
            // 
            // rbGiayHenTraGPLX
            // 
            this.rbGiayHenTraGPLX.AutoSize = true;
            this.rbGiayHenTraGPLX.Location = new System.Drawing.Point(250, 20);
            this.rbGiayHenTraGPLX.Name = "rbGiayHenTraGPLX";
            this.rbGiayHenTraGPLX.Size = new System.Drawing.Size(123, 18);
            this.rbGiayHenTraGPLX.TabIndex = 1;
            this.rbGiayHenTraGPLX.Text = "Giấy hẹn trả GPLX";
            this.rbGiayHenTraGPLX.UseVisualStyleBackColor = true;
            // 
            // ntxtSoBD
            // 
            this.ntxtSoBD.Location = new System.Drawing.Point(120, 65);
            this.ntxtSoBD.MaxLength = 15;
            this.ntxtSoBD.Name = "ntxtSoBD";
            this.ntxtSoBD.Size = new System.Drawing.Size(100, 22);
            this.ntxtSoBD.TabIndex = 3;
            // 
            // ucGiayHenSH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.grbThamSoBaoCao);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucGiayHenSH";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.ucGiayHenSH_Load);
            this.grbThamSoBaoCao.ResumeLayout(false);
            this.grbThamSoBaoCao.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grbThamSoBaoCao;
        private NORLELIO.GPLX.Controls.NumericTextBox ntxtSoBD;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbKySH;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnInBaoCao;
        private System.Windows.Forms.RadioButton rbGiayHenTraGPLX;
        private System.Windows.Forms.RadioButton rbPhieuDuSH;
        private System.Windows.Forms.Label label3;     





    }
}
