using System;
using System.Windows.Forms;
using NORLELIO.GPLX.Controls.TabView;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.QTHT;

namespace NORLELIO.GPLX.CSDT
{
    public class ucMenuThuNhanHS : UserControl
    {
        private System.Windows.Forms.Button btnTimKiemHS;
        private System.Windows.Forms.Button btnThemMoiHS;
        private System.Windows.Forms.Button btnTimKiemSo;
        private System.Windows.Forms.Button btn_InportTTKhoaHoc;
        private System.Windows.Forms.Button btnCapDoiCapLai;
        private System.Windows.Forms.Button btnCapSo;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private Boolean _isTalvovik = false;
        private System.Windows.Forms.Button cmdCauHinhThuNhanAnh;

        public ucMenuThuNhanHS()
        {
            InitializeComponent();
        }

        private void btnThemMoiHS_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Control tmpControl = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (tmpControl != null)
                {
                    TabView tabMain = (TabView)tmpControl;
                    UserControl uc = (UserControl)Activator.CreateInstance("NORLELIO.GPLX.CSDT", "NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS.ucThuNhanHS").Unwrap();
                    TabViewItem tabItem = new TabViewItem("Thu nhận hồ sơ", uc);

                    for (int i = 0; i < tabMain.Items.Count; )
                    {
                        if (tabMain.Items[i].Caption.Equals(tabItem.Caption))
                        {
                            tabMain.RemoveTab(tabMain.Items[i]);
                        }
                        else
                        {
                            i++;
                        }
                    }
                    tabMain.AddTab(tabItem, true);
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex.Message);
            }
        }

        private void btnTimKiemHS_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Control tmpControl = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (tmpControl != null)
                {
                    TabView tabMain = (TabView)tmpControl;
                    UserControl uc = (UserControl)Activator.CreateInstance("NORLELIO.GPLX.CSDT", "NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.ucTimKiemHS").Unwrap();
                    TabViewItem tabItem = new TabViewItem("Tìm kiếm hồ sơ", uc);
                    tabMain.AddTab(tabItem, true);
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex.Message);
            }
        }

        private void ucMenuThuNhanHS_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            Common.CheckFunction(this.ParentForm, this);
            _isTalvovik = NORLELIO.GPLX.BO.CommonBO.CheckIsTalvovik();
        }

        private void btnTimKiemSo_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Control tmpControl = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (tmpControl != null)
                {
                    TabView tabMain = (TabView)tmpControl;
                    UserControl uc = (UserControl)Activator.CreateInstance("NORLELIO.GPLX.CSDT", "NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.ucTimKiemHS").Unwrap();
                    TabViewItem tabItem = new TabViewItem(btnTimKiemSo.Text, uc);
                    tabMain.AddTab(tabItem, true);
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex.ToString());
            }
        }

        private void btn_InportTTKhoaHoc_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Control tmpControl = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (tmpControl != null)
                {
                    TabView tabMain = (TabView)tmpControl;
                    UserControl uc = (UserControl)Activator.CreateInstance("NORLELIO.GPLX.CSDT", "NORLELIO.GPLX.CSDT.PM4.QLThuNhanHS.ucInPortKhoaHoc").Unwrap();
                    TabViewItem tabItem = new TabViewItem("Cập nhật thông tin khóa học", uc);
                    tabMain.AddTab(tabItem, true);
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex.Message);
            }
        }

        private void btnCapDoiCapLai_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Control tmpControl = Utils.FindControlRecursive(this.ParentForm, "tabViewMain");
                if (tmpControl != null)
                {
                    TabView tabMain = (TabView)tmpControl;
                    UserControl uc = (UserControl)Activator.CreateInstance("NORLELIO.GPLX.CSDT", "NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo.ucThuNhanHSSo").Unwrap();
                    TabViewItem tabItem = new TabViewItem("Thu nhận hồ sơ", uc);

                    for (int i = 0; i < tabMain.Items.Count; )
                    {
                        if (tabMain.Items[i].Caption.Equals(tabItem.Caption))
                        {
                            tabMain.RemoveTab(tabMain.Items[i]);
                        }
                        else
                        {
                            i++;
                        }
                    }
                    tabMain.AddTab(tabItem, true);
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex.Message);
            }
        }

        /// <summary>
        /// Chức năng cấp cấp
        /// </summary>
        private void btnCapSo_Click(object sender, EventArgs e)
        {
            try
            {
                if (_isTalvovik)
                {
                    String user = Utils.GetUser((System.Windows.Forms.Control)this.ParentForm);
                    PM4.QLThuNhanHSSo.VER30.frmThunhanHosoCapdoi ThunhanHosoCapdoi = new PM4.QLThuNhanHSSo.VER30.frmThunhanHosoCapdoi(user);
                    ThunhanHosoCapdoi.ShowDialog();
                }
                else
                {
                    String user = Utils.GetUser((System.Windows.Forms.Control)this.ParentForm);
                    PM4.QLThuNhanHSSo.VER30.frmThuNhanHSSo frmHSSo = new PM4.QLThuNhanHSSo.VER30.frmThuNhanHSSo(user);
                    frmHSSo.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex.Message);
            }
           
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                PM4.QLThuNhanHS.frmThuNhanHS frmThuNhanHoSo = new PM4.QLThuNhanHS.frmThuNhanHS();
                frmThuNhanHoSo.ShowDialog();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex.Message);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                PM4.QLThuNhanHS.frmThuNhanHS frmThuNhanHoSo = new PM4.QLThuNhanHS.frmThuNhanHS();
                frmThuNhanHoSo.ShowDialog();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex.Message);
            }
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;

        ///<summary>
        ///Clean up any resources being used.
        ///</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        ///<summary>
        ///Required method for Designer support - do not modify
        ///the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMenuThuNhanHS));
            this.btn_InportTTKhoaHoc = new System.Windows.Forms.Button();
            this.btnTimKiemSo = new System.Windows.Forms.Button();
            this.btnTimKiemHS = new System.Windows.Forms.Button();
            this.btnThemMoiHS = new System.Windows.Forms.Button();
            this.btnCapDoiCapLai = new System.Windows.Forms.Button();
            this.btnCapSo = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.cmdCauHinhThuNhanAnh = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btn_InportTTKhoaHoc
            // 
            this.btn_InportTTKhoaHoc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_InportTTKhoaHoc.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_InportTTKhoaHoc.FlatAppearance.BorderSize = 0;
            this.btn_InportTTKhoaHoc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_InportTTKhoaHoc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_InportTTKhoaHoc.Image = ((System.Drawing.Image)(resources.GetObject("btn_InportTTKhoaHoc.Image")));
            this.btn_InportTTKhoaHoc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_InportTTKhoaHoc.Location = new System.Drawing.Point(0, 128);
            this.btn_InportTTKhoaHoc.Name = "btn_InportTTKhoaHoc";
            this.btn_InportTTKhoaHoc.Size = new System.Drawing.Size(218, 32);
            this.btn_InportTTKhoaHoc.TabIndex = 6;
            this.btn_InportTTKhoaHoc.Tag = "9999999";
            this.btn_InportTTKhoaHoc.Text = "Cập nhật thông tin khóa học";
            this.btn_InportTTKhoaHoc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_InportTTKhoaHoc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_InportTTKhoaHoc.UseVisualStyleBackColor = true;
            this.btn_InportTTKhoaHoc.Visible = false;
            this.btn_InportTTKhoaHoc.Click += new System.EventHandler(this.btn_InportTTKhoaHoc_Click);
            // 
            // btnTimKiemSo
            // 
            this.btnTimKiemSo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTimKiemSo.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnTimKiemSo.FlatAppearance.BorderSize = 0;
            this.btnTimKiemSo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTimKiemSo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTimKiemSo.Image = ((System.Drawing.Image)(resources.GetObject("btnTimKiemSo.Image")));
            this.btnTimKiemSo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTimKiemSo.Location = new System.Drawing.Point(0, 96);
            this.btnTimKiemSo.Name = "btnTimKiemSo";
            this.btnTimKiemSo.Size = new System.Drawing.Size(218, 32);
            this.btnTimKiemSo.TabIndex = 5;
            this.btnTimKiemSo.Tag = "040103";
            this.btnTimKiemSo.Text = "Tìm kiếm hồ sơ";
            this.btnTimKiemSo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTimKiemSo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTimKiemSo.UseVisualStyleBackColor = true;
            this.btnTimKiemSo.Click += new System.EventHandler(this.btnTimKiemSo_Click);
            // 
            // btnTimKiemHS
            // 
            this.btnTimKiemHS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTimKiemHS.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnTimKiemHS.FlatAppearance.BorderSize = 0;
            this.btnTimKiemHS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTimKiemHS.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTimKiemHS.Image = ((System.Drawing.Image)(resources.GetObject("btnTimKiemHS.Image")));
            this.btnTimKiemHS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTimKiemHS.Location = new System.Drawing.Point(0, 32);
            this.btnTimKiemHS.Name = "btnTimKiemHS";
            this.btnTimKiemHS.Size = new System.Drawing.Size(218, 32);
            this.btnTimKiemHS.TabIndex = 4;
            this.btnTimKiemHS.Tag = "040102";
            this.btnTimKiemHS.Text = "Tìm kiếm Hồ sơ";
            this.btnTimKiemHS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTimKiemHS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTimKiemHS.UseVisualStyleBackColor = true;
            this.btnTimKiemHS.Click += new System.EventHandler(this.btnTimKiemHS_Click);
            // 
            // btnThemMoiHS
            // 
            this.btnThemMoiHS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnThemMoiHS.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnThemMoiHS.FlatAppearance.BorderSize = 0;
            this.btnThemMoiHS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnThemMoiHS.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnThemMoiHS.Image = ((System.Drawing.Image)(resources.GetObject("btnThemMoiHS.Image")));
            this.btnThemMoiHS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnThemMoiHS.Location = new System.Drawing.Point(0, 0);
            this.btnThemMoiHS.Name = "btnThemMoiHS";
            this.btnThemMoiHS.Size = new System.Drawing.Size(218, 32);
            this.btnThemMoiHS.TabIndex = 3;
            this.btnThemMoiHS.Tag = "111111";
            this.btnThemMoiHS.Text = "Thêm mới Hồ sơ";
            this.btnThemMoiHS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnThemMoiHS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnThemMoiHS.UseVisualStyleBackColor = true;
            this.btnThemMoiHS.Visible = false;
            this.btnThemMoiHS.Click += new System.EventHandler(this.btnThemMoiHS_Click);
            // 
            // btnCapDoiCapLai
            // 
            this.btnCapDoiCapLai.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCapDoiCapLai.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCapDoiCapLai.FlatAppearance.BorderSize = 0;
            this.btnCapDoiCapLai.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCapDoiCapLai.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapDoiCapLai.Image = ((System.Drawing.Image)(resources.GetObject("btnCapDoiCapLai.Image")));
            this.btnCapDoiCapLai.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCapDoiCapLai.Location = new System.Drawing.Point(0, 64);
            this.btnCapDoiCapLai.Name = "btnCapDoiCapLai";
            this.btnCapDoiCapLai.Size = new System.Drawing.Size(218, 32);
            this.btnCapDoiCapLai.TabIndex = 7;
            this.btnCapDoiCapLai.Tag = "999999";
            this.btnCapDoiCapLai.Text = "Thêm mới hồ sơ";
            this.btnCapDoiCapLai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCapDoiCapLai.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCapDoiCapLai.UseVisualStyleBackColor = true;
            this.btnCapDoiCapLai.Click += new System.EventHandler(this.btnCapDoiCapLai_Click);
            // 
            // btnCapSo
            // 
            this.btnCapSo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCapSo.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCapSo.FlatAppearance.BorderSize = 0;
            this.btnCapSo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCapSo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCapSo.Image = ((System.Drawing.Image)(resources.GetObject("btnCapSo.Image")));
            this.btnCapSo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCapSo.Location = new System.Drawing.Point(0, 160);
            this.btnCapSo.Name = "btnCapSo";
            this.btnCapSo.Size = new System.Drawing.Size(218, 32);
            this.btnCapSo.TabIndex = 8;
            this.btnCapSo.Tag = "040105";
            this.btnCapSo.Text = "Thêm mới hồ sơ cấp sở";
            this.btnCapSo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCapSo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCapSo.UseVisualStyleBackColor = true;
            this.btnCapSo.Click += new System.EventHandler(this.btnCapSo_Click);
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Top;
            this.button1.Location = new System.Drawing.Point(0, 192);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(218, 30);
            this.button1.TabIndex = 9;
            this.button1.Tag = "111111";
            this.button1.Text = "Thêm mới HS";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.Dock = System.Windows.Forms.DockStyle.Top;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.Location = new System.Drawing.Point(0, 222);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(218, 32);
            this.button2.TabIndex = 10;
            this.button2.Tag = "040101";
            this.button2.Text = "Thêm mới Hồ sơ";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // cmdCauHinhThuNhanAnh
            // 
            this.cmdCauHinhThuNhanAnh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdCauHinhThuNhanAnh.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmdCauHinhThuNhanAnh.FlatAppearance.BorderSize = 0;
            this.cmdCauHinhThuNhanAnh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCauHinhThuNhanAnh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCauHinhThuNhanAnh.Image = ((System.Drawing.Image)(resources.GetObject("cmdCauHinhThuNhanAnh.Image")));
            this.cmdCauHinhThuNhanAnh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCauHinhThuNhanAnh.Location = new System.Drawing.Point(0, 254);
            this.cmdCauHinhThuNhanAnh.Name = "cmdCauHinhThuNhanAnh";
            this.cmdCauHinhThuNhanAnh.Size = new System.Drawing.Size(218, 32);
            this.cmdCauHinhThuNhanAnh.TabIndex = 11;
            this.cmdCauHinhThuNhanAnh.Tag = "040107";
            this.cmdCauHinhThuNhanAnh.Text = "Cấu hình thu nhận ảnh";
            this.cmdCauHinhThuNhanAnh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCauHinhThuNhanAnh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCauHinhThuNhanAnh.UseVisualStyleBackColor = true;
            this.cmdCauHinhThuNhanAnh.Click += new System.EventHandler(this.cmdCauHinhThuNhanAnh_Click);
            // 
            // ucMenuThuNhanHS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.cmdCauHinhThuNhanAnh);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnCapSo);
            this.Controls.Add(this.btn_InportTTKhoaHoc);
            this.Controls.Add(this.btnTimKiemSo);
            this.Controls.Add(this.btnCapDoiCapLai);
            this.Controls.Add(this.btnTimKiemHS);
            this.Controls.Add(this.btnThemMoiHS);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucMenuThuNhanHS";
            this.Size = new System.Drawing.Size(218, 400);
            this.Load += new System.EventHandler(this.ucMenuThuNhanHS_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private void cmdCauHinhThuNhanAnh_Click(object sender, EventArgs e)
        {
            PM2.frmCauHinh ch = new PM2.frmCauHinh();
            ch.ShowDialog();
        }
    }
}
