/*
 * A report menu panel with three buttons stacked at the top. Each button opens one report screen
 * as a new tab in the owning form. A click finds the form's control named "tabViewMain" and
 * creates the report user control by assembly and type name. It wraps that control in a titled
 * TabViewItem and adds it to the TabView. On load the panel fills its container and is passed with
 * its form to QTHT.Common.CheckFunction.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls.TabView;
using System.Runtime.Remoting;

namespace NORLELIO.GPLX.JALTAVO.PM6
{
    public class ucBaoCao : UserControl
    {
        private Button btnTinhTrangIn;
        private Button btnTinhHinhPhanPhoi;
        private Button btnBangKe;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ucBaoCao()
            : base()
        {

            //This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
        

        private void btnTinhTrangIn_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The search starts at the owning form, so if no control named "tabViewMain" is
                // found, the click opens nothing.
                Control tabViewMain = Utils.FindControlRecursive((Control)ParentForm, "tabViewMain");
                if (tabViewMain != null)
                {
                    // If the found control is not a TabView, this cast throws and control goes to
                    // the catch block.
                    TabView tabView = (TabView)tabViewMain;
                    // Activator.CreateInstance loads the type by name from the named assembly and
                    // calls its parameterless constructor. It returns an ObjectHandle, which
                    // Unwrap turns into the instance. A wrong name throws into the catch block.
                    ObjectHandle handle = (Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM6.BaoCaoCT.ucBaoCaoInGPLX"));
                    object f = handle.Unwrap();
                    // The created report must derive from Control, or this cast throws.
                    TabViewItem displayForm = new TabViewItem("Báo cáo tình hình in giấy phép lái xe", (Control)f);
                    tabView.AddTab(displayForm, true);
                }
            }
            catch (Exception ex)
            {
                string strErrorMsg = ex.Message;
            }
        }

        private void btnTinhHinhPhanPhoi_Click(object sender, EventArgs e)
        {
            try
            {
                Control tabViewMain = Utils.FindControlRecursive((Control)ParentForm, "tabViewMain");
                if (tabViewMain != null)
                {
                    TabView tabView = (TabView)tabViewMain;
                    // The pattern is the same as the print-status button, but the type comes from
                    // the Reports namespace.
                    ObjectHandle handle = (Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM6.Reports.uc_TELVIREX_TinhHinhPhanPhoi"));
                    object f = handle.Unwrap();
                    TabViewItem displayForm = new TabViewItem("Báo cáo tình hình phân phối", (Control)f);
                    tabView.AddTab(displayForm, true);
                }
            }
            catch (Exception ex)
            {
                string strErrorMsg = ex.Message;
            }
        }

        private void ucBaoCao_Load(object sender, EventArgs e)
        {
            // Docking to fill makes the panel take the whole area of its host.
            this.Dock = DockStyle.Fill;
            QTHT.Common.CheckFunction(this.ParentForm, this);
        }

        private void btnBangKe_Click(object sender, EventArgs e)
        {
            try
            {
                Control tabViewMain = Utils.FindControlRecursive((Control)ParentForm, "tabViewMain");
                if (tabViewMain != null)
                {
                    TabView tabView = (TabView)tabViewMain;
                    ObjectHandle handle = (Activator.CreateInstance("NORLELIO.GPLX.JALTAVO", "NORLELIO.GPLX.JALTAVO.PM6.BaoCaoCT.ucBangKeDSGPLX"));
                    object f = handle.Unwrap();
                    TabViewItem displayForm = new TabViewItem("Bảng kê danh sách GPLX", (Control)f);
                    tabView.AddTab(displayForm, true);
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() includes the exception type, stack trace and inner exceptions, not
                // just the message.
                Utils.ShowMessageBox(Utils.MessType.Msg_Error, "Lỗi hệ thống:" + Environment.NewLine + ex.ToString());
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer created components that need disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class disposes the control's own handle and child buttons in both the
            // disposing and finalizer paths.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBaoCao));
            this.btnTinhTrangIn = new System.Windows.Forms.Button();
            this.btnTinhHinhPhanPhoi = new System.Windows.Forms.Button();
            this.btnBangKe = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnTinhTrangIn
            // 
            this.btnTinhTrangIn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTinhTrangIn.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnTinhTrangIn.FlatAppearance.BorderSize = 0;
            this.btnTinhTrangIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTinhTrangIn.Image = ((System.Drawing.Image)(resources.GetObject("btnTinhTrangIn.Image")));
            this.btnTinhTrangIn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTinhTrangIn.Location = new System.Drawing.Point(0, 0);
            this.btnTinhTrangIn.Name = "btnTinhTrangIn";
            this.btnTinhTrangIn.Size = new System.Drawing.Size(258, 30);
            this.btnTinhTrangIn.TabIndex = 4;
            this.btnTinhTrangIn.Tag = "060401";
            this.btnTinhTrangIn.Text = "Báo cáo tình trạng &in GPLX";
            this.btnTinhTrangIn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTinhTrangIn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTinhTrangIn.UseVisualStyleBackColor = false;
            this.btnTinhTrangIn.Click += new System.EventHandler(this.btnTinhTrangIn_Click);
            // 
            // btnTinhHinhPhanPhoi
            // 
            this.btnTinhHinhPhanPhoi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTinhHinhPhanPhoi.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnTinhHinhPhanPhoi.FlatAppearance.BorderSize = 0;
            this.btnTinhHinhPhanPhoi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTinhHinhPhanPhoi.Image = ((System.Drawing.Image)(resources.GetObject("btnTinhHinhPhanPhoi.Image")));
            this.btnTinhHinhPhanPhoi.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTinhHinhPhanPhoi.Location = new System.Drawing.Point(0, 30);
            this.btnTinhHinhPhanPhoi.Name = "btnTinhHinhPhanPhoi";
            this.btnTinhHinhPhanPhoi.Size = new System.Drawing.Size(258, 30);
            this.btnTinhHinhPhanPhoi.TabIndex = 5;
            this.btnTinhHinhPhanPhoi.Tag = "060402";
            this.btnTinhHinhPhanPhoi.Text = "Báo cáo tình hình &phân phối";
            this.btnTinhHinhPhanPhoi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTinhHinhPhanPhoi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTinhHinhPhanPhoi.UseVisualStyleBackColor = false;
            this.btnTinhHinhPhanPhoi.Click += new System.EventHandler(this.btnTinhHinhPhanPhoi_Click);
            // 
            // btnBangKe
            // 
            this.btnBangKe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBangKe.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnBangKe.FlatAppearance.BorderSize = 0;
            this.btnBangKe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBangKe.Image = ((System.Drawing.Image)(resources.GetObject("btnBangKe.Image")));
            this.btnBangKe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBangKe.Location = new System.Drawing.Point(0, 60);
            this.btnBangKe.Name = "btnBangKe";
            this.btnBangKe.Size = new System.Drawing.Size(258, 30);
            this.btnBangKe.TabIndex = 6;
            this.btnBangKe.Tag = "060403";
            this.btnBangKe.Text = "&Bảng kê danh sách GPLX";
            this.btnBangKe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBangKe.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBangKe.UseVisualStyleBackColor = false;
            this.btnBangKe.Click += new System.EventHandler(this.btnBangKe_Click);
            // 
            // ucBaoCao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.btnBangKe);
            this.Controls.Add(this.btnTinhHinhPhanPhoi);
            this.Controls.Add(this.btnTinhTrangIn);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucBaoCao";
            this.Size = new System.Drawing.Size(258, 405);
            this.Load += new System.EventHandler(this.ucBaoCao_Load);
            this.ResumeLayout(false);

        }

    }
}
