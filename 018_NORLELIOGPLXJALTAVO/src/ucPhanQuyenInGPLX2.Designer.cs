namespace NORLELIO.GPLX.JALTAVO
{
    partial class ucPhanQuyenInGPLX2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPhanQuyenInGPLX2));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.xpPanelUser = new NORLELIO.GPLX.Controls.XPPanel.XPPanel();
            this.dataGridViewVistaUser = new NORLELIO.GPLX.Controls.DataGridViewVista();
            this.grvSTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grvUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xpPanelQuyen = new NORLELIO.GPLX.Controls.XPPanel.XPPanel();
            this.dgvLstDonViGTVT = new NORLELIO.GPLX.Controls.DataGridViewVista();
            this.grSTT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grMaDV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grTenDonVi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grInHangA1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.grInHangA2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.grInHangA3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.grInHangA4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.grInHangB1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.grInHangB2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.grInHangC = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.grInHangD = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.grInHangE = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.grInHangFB2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.grInHangFC = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.grInHangFD = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.grInHangFE = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.xpPanelUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewVistaUser)).BeginInit();
            this.xpPanelQuyen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLstDonViGTVT)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(3, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(800, 31);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(48, 28);
            this.saveToolStripButton.Text = "&Lưu";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(3, 31);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.xpPanelUser);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.xpPanelQuyen);
            this.splitContainer1.Size = new System.Drawing.Size(797, 569);
            this.splitContainer1.SplitterDistance = 176;
            this.splitContainer1.TabIndex = 6;
            // 
            // xpPanelUser
            // 
            this.xpPanelUser.AllowCollapse = false;
            this.xpPanelUser.BackColor = System.Drawing.SystemColors.Control;
            this.xpPanelUser.Caption = "Người dùng";
            this.xpPanelUser.Controls.Add(this.dataGridViewVistaUser);
            this.xpPanelUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanelUser.Icon = ((System.Drawing.Image)(resources.GetObject("xpPanelUser.Icon")));
            this.xpPanelUser.Location = new System.Drawing.Point(0, 0);
            this.xpPanelUser.Name = "xpPanelUser";
            this.xpPanelUser.ShowIcon = true;
            this.xpPanelUser.ShowStatus = NORLELIO.GPLX.Controls.XPPanel.XPPanel.PanelStatus.Expanded;
            this.xpPanelUser.Size = new System.Drawing.Size(176, 569);
            this.xpPanelUser.TabIndex = 0;
            // 
            // dataGridViewVistaUser
            // 
            this.dataGridViewVistaUser.AllowUserToAddRows = false;
            this.dataGridViewVistaUser.AllowUserToDeleteRows = false;
            this.dataGridViewVistaUser.AllowUserToOrderColumns = true;
            this.dataGridViewVistaUser.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dataGridViewVistaUser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewVistaUser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewVistaUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewVistaUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewVistaUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grvSTT,
            this.grvUserName});
            this.dataGridViewVistaUser.Location = new System.Drawing.Point(3, 25);
            this.dataGridViewVistaUser.MultiSelect = false;
            this.dataGridViewVistaUser.Name = "dataGridViewVistaUser";
            this.dataGridViewVistaUser.RowHeadersVisible = false;
            this.dataGridViewVistaUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewVistaUser.Size = new System.Drawing.Size(170, 541);
            this.dataGridViewVistaUser.TabIndex = 1;
            this.dataGridViewVistaUser.SelectionChanged += new System.EventHandler(this.dataGridViewVistaUser_SelectionChanged);
            // 
            // grvSTT
            // 
            this.grvSTT.HeaderText = "STT";
            this.grvSTT.Name = "grvSTT";
            this.grvSTT.ReadOnly = true;
            this.grvSTT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grvSTT.Width = 40;
            // 
            // grvUserName
            // 
            this.grvUserName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.grvUserName.FillWeight = 120F;
            this.grvUserName.HeaderText = "Tài khoản";
            this.grvUserName.MinimumWidth = 10;
            this.grvUserName.Name = "grvUserName";
            this.grvUserName.ReadOnly = true;
            this.grvUserName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // xpPanelQuyen
            // 
            this.xpPanelQuyen.AllowCollapse = false;
            this.xpPanelQuyen.BackColor = System.Drawing.SystemColors.Control;
            this.xpPanelQuyen.Caption = "Quyền in GPLX";
            this.xpPanelQuyen.Controls.Add(this.dgvLstDonViGTVT);
            this.xpPanelQuyen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpPanelQuyen.Icon = ((System.Drawing.Image)(resources.GetObject("xpPanelQuyen.Icon")));
            this.xpPanelQuyen.Location = new System.Drawing.Point(0, 0);
            this.xpPanelQuyen.Name = "xpPanelQuyen";
            this.xpPanelQuyen.ShowIcon = true;
            this.xpPanelQuyen.ShowStatus = NORLELIO.GPLX.Controls.XPPanel.XPPanel.PanelStatus.Expanded;
            this.xpPanelQuyen.Size = new System.Drawing.Size(617, 569);
            this.xpPanelQuyen.TabIndex = 1;
            // 
            // dgvLstDonViGTVT
            // 
            this.dgvLstDonViGTVT.AllowUserToAddRows = false;
            this.dgvLstDonViGTVT.AllowUserToDeleteRows = false;
            this.dgvLstDonViGTVT.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(250)))), ((int)(((byte)(220)))));
            this.dgvLstDonViGTVT.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvLstDonViGTVT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLstDonViGTVT.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvLstDonViGTVT.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLstDonViGTVT.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grSTT,
            this.grMaDV,
            this.grTenDonVi,
            this.grInHangA1,
            this.grInHangA2,
            this.grInHangA3,
            this.grInHangA4,
            this.grInHangB1,
            this.grInHangB2,
            this.grInHangC,
            this.grInHangD,
            this.grInHangE,
            this.grInHangFB2,
            this.grInHangFC,
            this.grInHangFD,
            this.grInHangFE});
            this.dgvLstDonViGTVT.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvLstDonViGTVT.Location = new System.Drawing.Point(3, 25);
            this.dgvLstDonViGTVT.Name = "dgvLstDonViGTVT";
            this.dgvLstDonViGTVT.RowHeadersVisible = false;
            this.dgvLstDonViGTVT.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvLstDonViGTVT.Size = new System.Drawing.Size(611, 541);
            this.dgvLstDonViGTVT.TabIndex = 2;
            this.dgvLstDonViGTVT.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLstDonViGTVT_CellClick);
            this.dgvLstDonViGTVT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvLstDonViGTVT_KeyDown);
            this.dgvLstDonViGTVT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvLstDonViGTVT_KeyUp);
            // 
            // grSTT
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grSTT.DefaultCellStyle = dataGridViewCellStyle5;
            this.grSTT.HeaderText = "STT";
            this.grSTT.Name = "grSTT";
            this.grSTT.ReadOnly = true;
            this.grSTT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grSTT.Width = 40;
            // 
            // grMaDV
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grMaDV.DefaultCellStyle = dataGridViewCellStyle6;
            this.grMaDV.HeaderText = "Mã DV";
            this.grMaDV.Name = "grMaDV";
            this.grMaDV.ReadOnly = true;
            this.grMaDV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grMaDV.Width = 60;
            // 
            // grTenDonVi
            // 
            this.grTenDonVi.HeaderText = "Tên đơn vị";
            this.grTenDonVi.Name = "grTenDonVi";
            this.grTenDonVi.ReadOnly = true;
            this.grTenDonVi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grTenDonVi.Width = 200;
            // 
            // grInHangA1
            // 
            this.grInHangA1.HeaderText = "In A1";
            this.grInHangA1.Name = "grInHangA1";
            this.grInHangA1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grInHangA1.Width = 60;
            // 
            // grInHangA2
            // 
            this.grInHangA2.HeaderText = "In A2";
            this.grInHangA2.Name = "grInHangA2";
            this.grInHangA2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grInHangA2.Width = 60;
            // 
            // grInHangA3
            // 
            this.grInHangA3.HeaderText = "In A3";
            this.grInHangA3.Name = "grInHangA3";
            this.grInHangA3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grInHangA3.Width = 60;
            // 
            // grInHangA4
            // 
            this.grInHangA4.HeaderText = "In A4";
            this.grInHangA4.Name = "grInHangA4";
            this.grInHangA4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grInHangA4.Width = 60;
            // 
            // grInHangB1
            // 
            this.grInHangB1.HeaderText = "In B1";
            this.grInHangB1.Name = "grInHangB1";
            this.grInHangB1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grInHangB1.Width = 60;
            // 
            // grInHangB2
            // 
            this.grInHangB2.HeaderText = "In B2";
            this.grInHangB2.Name = "grInHangB2";
            this.grInHangB2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grInHangB2.Width = 60;
            // 
            // grInHangC
            // 
            this.grInHangC.HeaderText = "In C";
            this.grInHangC.Name = "grInHangC";
            this.grInHangC.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grInHangC.Width = 60;
            // 
            // grInHangD
            // 
            this.grInHangD.HeaderText = "In D";
            this.grInHangD.Name = "grInHangD";
            this.grInHangD.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grInHangD.Width = 60;
            // 
            // grInHangE
            // 
            this.grInHangE.HeaderText = "In E";
            this.grInHangE.Name = "grInHangE";
            this.grInHangE.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grInHangE.Width = 60;
            // 
            // grInHangFB2
            // 
            this.grInHangFB2.HeaderText = "In FB2";
            this.grInHangFB2.Name = "grInHangFB2";
            this.grInHangFB2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grInHangFB2.Width = 60;
            // 
            // grInHangFC
            // 
            this.grInHangFC.HeaderText = "In FC";
            this.grInHangFC.Name = "grInHangFC";
            this.grInHangFC.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grInHangFC.Width = 60;
            // 
            // grInHangFD
            // 
            this.grInHangFD.HeaderText = "In FD";
            this.grInHangFD.Name = "grInHangFD";
            this.grInHangFD.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grInHangFD.Width = 60;
            // 
            // grInHangFE
            // 
            this.grInHangFE.HeaderText = "In FE";
            this.grInHangFE.Name = "grInHangFE";
            this.grInHangFE.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grInHangFE.Width = 60;
            // 
            // ucPhanQuyenInGPLX2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucPhanQuyenInGPLX2";
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.ucPhanQuyenInGPLX2_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.xpPanelUser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewVistaUser)).EndInit();
            this.xpPanelQuyen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLstDonViGTVT)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private NORLELIO.GPLX.Controls.XPPanel.XPPanel xpPanelUser;
        private NORLELIO.GPLX.Controls.XPPanel.XPPanel xpPanelQuyen;
        private NORLELIO.GPLX.Controls.DataGridViewVista dgvLstDonViGTVT;
        private NORLELIO.GPLX.Controls.DataGridViewVista dataGridViewVistaUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn grvSTT;
        private System.Windows.Forms.DataGridViewTextBoxColumn grvUserName;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn grSTT;
        private System.Windows.Forms.DataGridViewTextBoxColumn grMaDV;
        private System.Windows.Forms.DataGridViewTextBoxColumn grTenDonVi;
        private System.Windows.Forms.DataGridViewCheckBoxColumn grInHangA1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn grInHangA2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn grInHangA3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn grInHangA4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn grInHangB1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn grInHangB2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn grInHangC;
        private System.Windows.Forms.DataGridViewCheckBoxColumn grInHangD;
        private System.Windows.Forms.DataGridViewCheckBoxColumn grInHangE;
        private System.Windows.Forms.DataGridViewCheckBoxColumn grInHangFB2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn grInHangFC;
        private System.Windows.Forms.DataGridViewCheckBoxColumn grInHangFD;
        private System.Windows.Forms.DataGridViewCheckBoxColumn grInHangFE;
        private System.Windows.Forms.SplitContainer splitContainer1;
    }
}
