/*
 * Lays out a borderless form for choosing a management number: a panel holds a read-only box under
 * the "VV-G-NN-C" label, an editable box under "MMMMMM", and the "Kiểm tra" and "Chọn" buttons.
 * Only layout and disposal are set up here.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.Controls.XPPanel;
using NORLELIO.GPLX.BO.JALTAVO;
using NORLELIO.GPLX.QTHT.BO;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.QTHT.LINQDATA;

namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLGiayPhep
{
    public class frmChon6SoCuoi : Form
    {
        private XPPanel xpPanel1;
        private Label label2;
        private Label label1;
        /// <summary>
        /// Read-only, so the user can't type the header part; only txtMMMMMM takes input.
        /// </summary>
        private TextBox txtHeader;
        private Label label6;
        private TextBox txtMMMMMM;
        private Button btnKiemTra;
        private Button btnChon;
        private string sMaDk;
        private string sSoHs;
        private IContainer components = null;


        public frmChon6SoCuoi()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this form's InitializeComponent, so only the base
            // disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmChon6SoCuoi));
            this.xpPanel1 = new XPPanel();
            this.btnKiemTra = new Button();
            this.btnChon = new Button();
            this.label6 = new Label();
            this.txtMMMMMM = new TextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.txtHeader = new TextBox();
            this.xpPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xpPanel1
            // 
            this.xpPanel1.AllowCollapse = false;
            this.xpPanel1.BackColor = SystemColors.Control;
            this.xpPanel1.Caption = "Chọn số quản lý";
            this.xpPanel1.Controls.Add(this.btnKiemTra);
            this.xpPanel1.Controls.Add(this.btnChon);
            this.xpPanel1.Controls.Add(this.label6);
            this.xpPanel1.Controls.Add(this.txtMMMMMM);
            this.xpPanel1.Controls.Add(this.label2);
            this.xpPanel1.Controls.Add(this.label1);
            this.xpPanel1.Controls.Add(this.txtHeader);
            this.xpPanel1.Dock = DockStyle.Fill;
            this.xpPanel1.Icon = ((Image)(resources.GetObject("xpPanel1.Icon")));
            this.xpPanel1.Location = new Point(0, 0);
            this.xpPanel1.Name = "xpPanel1";
            this.xpPanel1.ShowIcon = false;
            this.xpPanel1.ShowStatus = XPPanel.PanelStatus.None;
            this.xpPanel1.Size = new Size(321, 140);
            this.xpPanel1.TabIndex = 0;
            // 
            // btnKiemTra
            // 
            this.btnKiemTra.Location = new Point(94, 91);
            this.btnKiemTra.Name = "btnKiemTra";
            this.btnKiemTra.Size = new Size(75, 30);
            this.btnKiemTra.TabIndex = 13;
            this.btnKiemTra.Text = "Kiểm tra";
            this.btnKiemTra.UseVisualStyleBackColor = true;
            // 
            // btnChon
            // 
            this.btnChon.Location = new Point(175, 90);
            this.btnChon.Name = "btnChon";
            this.btnChon.Size = new Size(75, 32);
            this.btnChon.TabIndex = 12;
            this.btnChon.Text = "Chọn";
            this.btnChon.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(172, 39);
            this.label6.Name = "label6";
            this.label6.Size = new Size(61, 14);
            this.label6.TabIndex = 10;
            this.label6.Text = "MMMMMM";
            // 
            // txtMMMMMM
            // 
            this.txtMMMMMM.Location = new Point(175, 56);
            this.txtMMMMMM.Name = "txtMMMMMM";
            this.txtMMMMMM.Size = new Size(116, 22);
            this.txtMMMMMM.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(24, 64);
            this.label2.Name = "label2";
            this.label2.Size = new Size(64, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "Số quản lý";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(94, 39);
            this.label1.Name = "label1";
            this.label1.Size = new Size(66, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "VV-G-NN-C";
            // 
            // txtHeader
            // 
            this.txtHeader.Location = new Point(94, 56);
            this.txtHeader.Name = "txtHeader";
            this.txtHeader.ReadOnly = true;
            this.txtHeader.Size = new Size(75, 22);
            this.txtHeader.TabIndex = 2;
            // 
            // frmChon6SoCuoi
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(321, 140);
            this.Controls.Add(this.xpPanel1);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmChon6SoCuoi";
            this.Text = "Chọn số quản lý";
            this.xpPanel1.ResumeLayout(false);
            this.xpPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
