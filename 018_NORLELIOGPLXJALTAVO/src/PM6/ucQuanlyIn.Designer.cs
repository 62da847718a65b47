namespace NORLELIO.GPLX.JALTAVO.PM6
{
    partial class ucQuanlyIn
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucQuanlyIn));
            this.btnInDS = new System.Windows.Forms.Button();
            this.btnLuaChonDS = new System.Windows.Forms.Button();
            this.cmdApproved = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnInDS
            // 
            this.btnInDS.BackColor = System.Drawing.SystemColors.Control;
            this.btnInDS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInDS.FlatAppearance.BorderSize = 0;
            this.btnInDS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInDS.Image = ((System.Drawing.Image)(resources.GetObject("btnInDS.Image")));
            this.btnInDS.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnInDS.Location = new System.Drawing.Point(3, 36);
            this.btnInDS.Name = "btnInDS";
            this.btnInDS.Size = new System.Drawing.Size(257, 32);
            this.btnInDS.TabIndex = 3;
            this.btnInDS.Tag = "060202";
            this.btnInDS.Text = "       Chọn và In danh sách";
            this.btnInDS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInDS.UseVisualStyleBackColor = false;
            this.btnInDS.Click += new System.EventHandler(this.btnInDS_Click);
            // 
            // btnLuaChonDS
            // 
            this.btnLuaChonDS.BackColor = System.Drawing.SystemColors.Control;
            this.btnLuaChonDS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLuaChonDS.FlatAppearance.BorderSize = 0;
            this.btnLuaChonDS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLuaChonDS.Image = ((System.Drawing.Image)(resources.GetObject("btnLuaChonDS.Image")));
            this.btnLuaChonDS.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnLuaChonDS.Location = new System.Drawing.Point(3, 3);
            this.btnLuaChonDS.Name = "btnLuaChonDS";
            this.btnLuaChonDS.Size = new System.Drawing.Size(257, 32);
            this.btnLuaChonDS.TabIndex = 2;
            this.btnLuaChonDS.Tag = "060201";
            this.btnLuaChonDS.Text = "       Lựa chọn danh sách In";
            this.btnLuaChonDS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLuaChonDS.UseVisualStyleBackColor = false;
            this.btnLuaChonDS.Click += new System.EventHandler(this.btnLuaChonDS_Click);
            // 
            // cmdApproved
            // 
            this.cmdApproved.BackColor = System.Drawing.SystemColors.Control;
            this.cmdApproved.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdApproved.FlatAppearance.BorderSize = 0;
            this.cmdApproved.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdApproved.Image = ((System.Drawing.Image)(resources.GetObject("cmdApproved.Image")));
            this.cmdApproved.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cmdApproved.Location = new System.Drawing.Point(0, 74);
            this.cmdApproved.Name = "cmdApproved";
            this.cmdApproved.Size = new System.Drawing.Size(257, 32);
            this.cmdApproved.TabIndex = 4;
            this.cmdApproved.Tag = "060203";
            this.cmdApproved.Text = "       Duyệt in GPLX";
            this.cmdApproved.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdApproved.UseVisualStyleBackColor = false;
            this.cmdApproved.Click += new System.EventHandler(this.cmdApproved_Click);
            // 
            // ucQuanlyIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.cmdApproved);
            this.Controls.Add(this.btnInDS);
            this.Controls.Add(this.btnLuaChonDS);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucQuanlyIn";
            this.Size = new System.Drawing.Size(262, 678);
            this.Load += new System.EventHandler(this.ucQuanlyIn_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnInDS;
        private System.Windows.Forms.Button btnLuaChonDS;
        private System.Windows.Forms.Button cmdApproved;
    }
}
