using System.ComponentModel;
using System.Windows.Forms;

namespace Lormetec.Gplx.Dvcm4
{
    partial class menuDVCM4
    {
        private System.Windows.Forms.Button menuHosoDvc4Doi;
        private System.Windows.Forms.Button menuHosoDvc4Moi;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(menuDVCM4));
            menuHosoDvc4Moi = new Button();
            menuHosoDvc4Doi = new Button();
            this.SuspendLayout();
            // 
            // menuHosoDvc4Moi
            // 
            menuHosoDvc4Moi.BackColor = System.Drawing.SystemColors.Control;
            menuHosoDvc4Moi.Cursor = System.Windows.Forms.Cursors.Hand;
            menuHosoDvc4Moi.Dock = DockStyle.Top;
            menuHosoDvc4Moi.FlatAppearance.BorderSize = 0;
            menuHosoDvc4Moi.FlatStyle = FlatStyle.Flat;
            menuHosoDvc4Moi.Image = ((System.Drawing.Image)(resources.GetObject("menuHosoDvc4Moi.Image")));
            menuHosoDvc4Moi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            menuHosoDvc4Moi.Location = new System.Drawing.Point(0, 32);
            menuHosoDvc4Moi.Name = "menuHosoDvc4Moi";
            menuHosoDvc4Moi.Size = new System.Drawing.Size(227, 32);
            menuHosoDvc4Moi.TabIndex = 1;
            menuHosoDvc4Moi.Tag = "050102";
            menuHosoDvc4Moi.Text = "     Quản lý hồ sơ DVCM4 cấp mới";
            menuHosoDvc4Moi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            menuHosoDvc4Moi.UseVisualStyleBackColor = false;
            menuHosoDvc4Moi.Click += new System.EventHandler(this.menuHosoDvc4Moi_Click);
            // 
            // menuHosoDvc4Doi
            // 
            menuHosoDvc4Doi.BackColor = System.Drawing.SystemColors.Control;
            menuHosoDvc4Doi.Cursor = System.Windows.Forms.Cursors.Hand;
            menuHosoDvc4Doi.Dock = DockStyle.Top;
            menuHosoDvc4Doi.FlatAppearance.BorderSize = 0;
            menuHosoDvc4Doi.FlatStyle = FlatStyle.Flat;
            menuHosoDvc4Doi.Image = ((System.Drawing.Image)(resources.GetObject("menuHosoDvc4Doi.Image")));
            menuHosoDvc4Doi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            menuHosoDvc4Doi.Location = new System.Drawing.Point(0, 0);
            menuHosoDvc4Doi.Name = "menuHosoDvc4Doi";
            menuHosoDvc4Doi.Size = new System.Drawing.Size(227, 32);
            menuHosoDvc4Doi.TabIndex = 0;
            menuHosoDvc4Doi.Tag = "050101";
            menuHosoDvc4Doi.Text = "     Quản lý hồ sơ DVCM4 đổi";
            menuHosoDvc4Doi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            menuHosoDvc4Doi.UseVisualStyleBackColor = false;
            menuHosoDvc4Doi.Click += new System.EventHandler(this.menuHosoDvc4Doi_Click);
            // 
            // ucMenuQLDT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(menuHosoDvc4Moi);
            this.Controls.Add(menuHosoDvc4Doi);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucMenuQLDT";
            this.Size = new System.Drawing.Size(227, 264);
            this.Load += new System.EventHandler(this.menuDVCM4_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
