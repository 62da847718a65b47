/*
 * Adds or edits one signer record (DM_NguoiKyEntity) through DM_NguoiKyBOBase. The constructor
 * that is called decides the starting mode: add mode clears the fields, and edit mode puts the
 * given code into txtMa and loads that record. Save reads the controls into an entity, inserts or
 * updates it, and then reloads the controls from the store. The _isUpdate flag is shared state
 * that decides which branch a save takes, and it switches to true after a successful insert, so
 * the next save on the same record updates it. The unit combo lists only units whose LoaiDV is
 * "SO".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.DM.LINQDATA.Entities;
using System.Data;
using NORLELIO.GPLX.DM.BO.BASE;
using System.Globalization;
using NORLELIO.GPLX.DM.UTILS;

namespace NORLELIO.GPLX.DM.NguoiKy
{
    /// <summary>
    /// The form has no border. cmdClose is the CancelButton, so Escape works the same way as
    /// clicking Thoát.
    /// </summary>
    public class frmAddEdit : Form
    {
        #region Const
        private const string FORM_TITLE_EDIT = "Cập nhật thông tin danh mục";
        private const string FORM_TITLE_ADD = "Thêm mới danh mục";
        private const string MESSAGE_TITLE = "Thông báo";
        private const string MESSAGE_INSERT_SUCCESS = "Thêm mới danh mục thành công";
        private const string MESSAGE_INSERT_FALSE = "Không thêm mới được danh mục";
        private const string MESSAGE_UPDATE_SUCCESS = "Cập nhật danh mục thành công";
        private const string MESSAGE_UPDATE_FALSE = "Không cập nhật được danh mục";

        private const string FORMAT_DDMMYYYYHHMMSS = "{0:dd/MM/yyyy HH:mm:ss}";
        private const string FORMAT_DDMMYYYY = "{0:dd/MM/yyyy}";
        #endregion

        #region Designer
        /// <summary>
        /// Owns toolTip1 and errorProvider1, so Dispose also releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private NORLELIO.GPLX.Controls.XPPanel.XPPanel xpPanelMain;
        private TextBox txtMa;
        private Label label1;
        private ToolTip toolTip1;
        private Label label2;
        private TextBox txtTen;
        private Label label5;
        private ComboBox cboTrangThai;
        private Label label3;
        private TextBox txtGhiChu;
        private Label label6;
        private TextBox txtNgayTao;
        private Label label7;
        private TextBox txtNguoiTao;
        private Button cmdClose;
        private Button cmdCreateNew;
        private Button cmdSave;
        private Label label8;
        private TextBox txtNgaySua;
        private Label label9;
        private TextBox txtNguoiSua;
        private ErrorProvider errorProvider1;
        private NORLELIO.GPLX.Controls.RedStar redStar2;
        private NORLELIO.GPLX.Controls.RedStar redStar3;
        private GroupBox groupBox1;
        private Label label10;
        private TextBox txtChucVu;
        private NORLELIO.GPLX.Controls.RedStar redStar4;
        private Label label4;
        private ComboBox cboDonVi;
        private Label label12;
        private TextBox txtAnhConDau;
        private Label label11;
        private TextBox txtAnhChuKy;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The item order of cboTrangThai matters: index 0 is the active status and index 1 the
        /// inactive one, and both save and fill map TrangThai to these indexes. cboDonVi is
        /// disabled, so the unit stays whatever the constructor or the loaded record selects.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddEdit));
            this.toolTip1 = new ToolTip(this.components);
            this.errorProvider1 = new ErrorProvider(this.components);
            this.cmdClose = new Button();
            this.xpPanelMain = new NORLELIO.GPLX.Controls.XPPanel.XPPanel();
            this.groupBox1 = new GroupBox();
            this.label12 = new Label();
            this.txtAnhConDau = new TextBox();
            this.label11 = new Label();
            this.txtAnhChuKy = new TextBox();
            this.label10 = new Label();
            this.txtChucVu = new TextBox();
            this.redStar4 = new NORLELIO.GPLX.Controls.RedStar();
            this.label4 = new Label();
            this.cboDonVi = new ComboBox();
            this.label2 = new Label();
            this.redStar3 = new NORLELIO.GPLX.Controls.RedStar();
            this.txtMa = new TextBox();
            this.label1 = new Label();
            this.txtTen = new TextBox();
            this.label3 = new Label();
            this.cboTrangThai = new ComboBox();
            this.label8 = new Label();
            this.label5 = new Label();
            this.txtNgaySua = new TextBox();
            this.txtGhiChu = new TextBox();
            this.label9 = new Label();
            this.txtNguoiTao = new TextBox();
            this.txtNguoiSua = new TextBox();
            this.label7 = new Label();
            this.label6 = new Label();
            this.txtNgayTao = new TextBox();
            this.redStar2 = new NORLELIO.GPLX.Controls.RedStar();
            this.cmdSave = new Button();
            this.cmdCreateNew = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.xpPanelMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // cmdClose
            // 
            this.cmdClose.DialogResult = DialogResult.Cancel;
            this.cmdClose.Image = ((System.Drawing.Image)(resources.GetObject("cmdClose.Image")));
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new System.Drawing.Point(585, 362);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(67, 25);
            this.cmdClose.TabIndex = 3;
            this.cmdClose.Text = "&Thoát";
            this.cmdClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
            // 
            // xpPanelMain
            // 
            this.xpPanelMain.AllowCollapse = false;
            this.xpPanelMain.BackColor = System.Drawing.SystemColors.Control;
            this.xpPanelMain.Caption = "Caption";
            this.xpPanelMain.Controls.Add(this.groupBox1);
            this.xpPanelMain.Controls.Add(this.cmdSave);
            this.xpPanelMain.Controls.Add(this.cmdClose);
            this.xpPanelMain.Controls.Add(this.cmdCreateNew);
            this.xpPanelMain.Dock = DockStyle.Fill;
            this.xpPanelMain.Icon = ((System.Drawing.Image)(resources.GetObject("xpPanelMain.Icon")));
            this.xpPanelMain.Location = new System.Drawing.Point(0, 0);
            this.xpPanelMain.Name = "xpPanelMain";
            this.xpPanelMain.ShowIcon = true;
            this.xpPanelMain.ShowStatus = NORLELIO.GPLX.Controls.XPPanel.XPPanel.PanelStatus.Expanded;
            this.xpPanelMain.Size = new System.Drawing.Size(667, 405);
            this.xpPanelMain.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtAnhConDau);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtAnhChuKy);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtChucVu);
            this.groupBox1.Controls.Add(this.redStar4);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cboDonVi);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.redStar3);
            this.groupBox1.Controls.Add(this.txtMa);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtTen);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cboTrangThai);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtNgaySua);
            this.groupBox1.Controls.Add(this.txtGhiChu);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtNguoiTao);
            this.groupBox1.Controls.Add(this.txtNguoiSua);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtNgayTao);
            this.groupBox1.Controls.Add(this.redStar2);
            this.groupBox1.Location = new System.Drawing.Point(10, 34);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(642, 322);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Thông tin Người ký";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(13, 109);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 14);
            this.label12.TabIndex = 30;
            this.label12.Text = "Ảnh con dấu";
            // 
            // txtAnhConDau
            // 
            this.txtAnhConDau.Location = new System.Drawing.Point(130, 109);
            this.txtAnhConDau.MaxLength = 50;
            this.txtAnhConDau.Multiline = true;
            this.txtAnhConDau.Name = "txtAnhConDau";
            this.txtAnhConDau.Size = new System.Drawing.Size(488, 24);
            this.txtAnhConDau.TabIndex = 5;
            this.txtAnhConDau.Tag = "";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(13, 80);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 14);
            this.label11.TabIndex = 28;
            this.label11.Text = "Ảnh chữ ký";
            // 
            // txtAnhChuKy
            // 
            this.txtAnhChuKy.Location = new System.Drawing.Point(130, 80);
            this.txtAnhChuKy.MaxLength = 50;
            this.txtAnhChuKy.Multiline = true;
            this.txtAnhChuKy.Name = "txtAnhChuKy";
            this.txtAnhChuKy.Size = new System.Drawing.Size(488, 24);
            this.txtAnhChuKy.TabIndex = 4;
            this.txtAnhChuKy.Tag = "";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(322, 51);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 14);
            this.label10.TabIndex = 26;
            this.label10.Text = "Chức vụ";
            // 
            // txtChucVu
            // 
            this.txtChucVu.Location = new System.Drawing.Point(408, 50);
            this.txtChucVu.MaxLength = 50;
            this.txtChucVu.Multiline = true;
            this.txtChucVu.Name = "txtChucVu";
            this.txtChucVu.Size = new System.Drawing.Size(210, 24);
            this.txtChucVu.TabIndex = 3;
            this.txtChucVu.Tag = "";
            // 
            // redStar4
            // 
            this.redStar4.AutoSize = true;
            this.redStar4.Location = new System.Drawing.Point(116, 25);
            this.redStar4.Name = "redStar4";
            this.redStar4.Size = new System.Drawing.Size(14, 14);
            this.redStar4.TabIndex = 24;
            this.redStar4.Text = "*";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 14);
            this.label4.TabIndex = 23;
            this.label4.Text = "Sở GTVT";
            // 
            // cboDonVi
            // 
            this.cboDonVi.Enabled = false;
            this.cboDonVi.FormattingEnabled = true;
            this.cboDonVi.Location = new System.Drawing.Point(130, 22);
            this.cboDonVi.Name = "cboDonVi";
            this.cboDonVi.Size = new System.Drawing.Size(177, 22);
            this.cboDonVi.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "Tên người ký";
            // 
            // redStar3
            // 
            this.redStar3.AutoSize = true;
            this.redStar3.Location = new System.Drawing.Point(116, 143);
            this.redStar3.Name = "redStar3";
            this.redStar3.Size = new System.Drawing.Size(14, 14);
            this.redStar3.TabIndex = 20;
            this.redStar3.Text = "*";
            // 
            // txtMa
            // 
            this.txtMa.Location = new System.Drawing.Point(408, 22);
            this.txtMa.MaxLength = 3;
            this.txtMa.Name = "txtMa";
            this.txtMa.ReadOnly = true;
            this.txtMa.Size = new System.Drawing.Size(210, 22);
            this.txtMa.TabIndex = 1;
            this.txtMa.Tag = "";
            this.txtMa.KeyPress += new KeyPressEventHandler(this.txtMa_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(322, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Mã người ký";
            // 
            // txtTen
            // 
            this.txtTen.Location = new System.Drawing.Point(130, 50);
            this.txtTen.MaxLength = 50;
            this.txtTen.Multiline = true;
            this.txtTen.Name = "txtTen";
            this.txtTen.Size = new System.Drawing.Size(177, 24);
            this.txtTen.TabIndex = 2;
            this.txtTen.Tag = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 143);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 7;
            this.label3.Text = "Trạng thái";
            // 
            // cboTrangThai
            // 
            this.cboTrangThai.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTrangThai.FormattingEnabled = true;
            this.cboTrangThai.Items.AddRange(new object[] {
            "Hiệu lực",
            "Không hiệu lực"});
            this.cboTrangThai.Location = new System.Drawing.Point(130, 140);
            this.cboTrangThai.Name = "cboTrangThai";
            this.cboTrangThai.Size = new System.Drawing.Size(177, 22);
            this.cboTrangThai.TabIndex = 6;
            this.cboTrangThai.Tag = "TrangThai";
            this.toolTip1.SetToolTip(this.cboTrangThai, "Trạng thái sử dụng: Hiệu lực/Không hiệu lực");
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(322, 280);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 14);
            this.label8.TabIndex = 17;
            this.label8.Text = "Ngày sửa";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 168);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 14);
            this.label5.TabIndex = 9;
            this.label5.Text = "Ghi chú";
            // 
            // txtNgaySua
            // 
            this.txtNgaySua.Location = new System.Drawing.Point(408, 275);
            this.txtNgaySua.Name = "txtNgaySua";
            this.txtNgaySua.ReadOnly = true;
            this.txtNgaySua.Size = new System.Drawing.Size(210, 22);
            this.txtNgaySua.TabIndex = 11;
            this.txtNgaySua.Tag = "NgaySua";
            // 
            // txtGhiChu
            // 
            this.txtGhiChu.Location = new System.Drawing.Point(130, 168);
            this.txtGhiChu.MaxLength = 255;
            this.txtGhiChu.Multiline = true;
            this.txtGhiChu.Name = "txtGhiChu";
            this.txtGhiChu.Size = new System.Drawing.Size(488, 71);
            this.txtGhiChu.TabIndex = 7;
            this.txtGhiChu.Tag = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 280);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 14);
            this.label9.TabIndex = 15;
            this.label9.Text = "Người sửa";
            // 
            // txtNguoiTao
            // 
            this.txtNguoiTao.Location = new System.Drawing.Point(130, 247);
            this.txtNguoiTao.Name = "txtNguoiTao";
            this.txtNguoiTao.ReadOnly = true;
            this.txtNguoiTao.Size = new System.Drawing.Size(177, 22);
            this.txtNguoiTao.TabIndex = 8;
            this.txtNguoiTao.Tag = "NguoiTao";
            // 
            // txtNguoiSua
            // 
            this.txtNguoiSua.Location = new System.Drawing.Point(130, 275);
            this.txtNguoiSua.Name = "txtNguoiSua";
            this.txtNguoiSua.ReadOnly = true;
            this.txtNguoiSua.Size = new System.Drawing.Size(177, 22);
            this.txtNguoiSua.TabIndex = 10;
            this.txtNguoiSua.Tag = "NguoiSua";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 252);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 14);
            this.label7.TabIndex = 11;
            this.label7.Text = "Người tạo";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(322, 250);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 14);
            this.label6.TabIndex = 13;
            this.label6.Text = "Ngày tạo";
            // 
            // txtNgayTao
            // 
            this.txtNgayTao.Location = new System.Drawing.Point(408, 247);
            this.txtNgayTao.Name = "txtNgayTao";
            this.txtNgayTao.ReadOnly = true;
            this.txtNgayTao.Size = new System.Drawing.Size(210, 22);
            this.txtNgayTao.TabIndex = 9;
            this.txtNgayTao.Tag = "NgayTao";
            // 
            // redStar2
            // 
            this.redStar2.AutoSize = true;
            this.redStar2.Location = new System.Drawing.Point(117, 51);
            this.redStar2.Name = "redStar2";
            this.redStar2.Size = new System.Drawing.Size(14, 14);
            this.redStar2.TabIndex = 19;
            this.redStar2.Text = "*";
            // 
            // cmdSave
            // 
            this.cmdSave.Image = ((System.Drawing.Image)(resources.GetObject("cmdSave.Image")));
            this.cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSave.Location = new System.Drawing.Point(10, 362);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(59, 25);
            this.cmdSave.TabIndex = 1;
            this.cmdSave.Text = "&Lưu";
            this.cmdSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new EventHandler(this.cmdSave_Click);
            // 
            // cmdCreateNew
            // 
            this.cmdCreateNew.Image = ((System.Drawing.Image)(resources.GetObject("cmdCreateNew.Image")));
            this.cmdCreateNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCreateNew.Location = new System.Drawing.Point(76, 362);
            this.cmdCreateNew.Name = "cmdCreateNew";
            this.cmdCreateNew.Size = new System.Drawing.Size(85, 25);
            this.cmdCreateNew.TabIndex = 2;
            this.cmdCreateNew.Text = "Thêm &mới";
            this.cmdCreateNew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdCreateNew.UseVisualStyleBackColor = true;
            this.cmdCreateNew.Click += new EventHandler(this.cmdCreateNew_Click);
            // 
            // frmAddEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(667, 405);
            this.Controls.Add(this.xpPanelMain);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddEdit";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "DM Quốc gia";
            this.Load += new EventHandler(this.ucAddEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.xpPanelMain.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region Private member variables
        //Input
        private bool _isUpdate = false;
        /// <summary>
        /// Always stored upper-cased. It is stamped into NguoiTao and NguoiSua on insert, and into
        /// NguoiSua on update.
        /// </summary>
        private string _sUserLogin = string.Empty;
        /// <summary>
        /// Overwritten by both constructors before LoadCboJaltaVo uses it as the preselected unit.
        /// </summary>
        private string _sMaDonVi = "01";

        #endregion

        #region Contractors
        /// <summary>
        /// Add mode. If sUserLogin is null, ToUpper throws, and the exception is shown by the catch
        /// below while the form stays half set up.
        /// </summary>
        public frmAddEdit(string sUserLogin, string sMaDonVi)
        {
            InitializeComponent();
            try
            {
                _sUserLogin = sUserLogin.ToUpper();
                _isUpdate = false;
                xpPanelMain.Caption = FORM_TITLE_ADD;
                Text = FORM_TITLE_ADD;
                // Runs before the creator fields are filled, because clearing empties every
                // TextBox in groupBox1, including txtNguoiTao and txtNguoiSua.
                ClearControlsInForm();

                // Must be set before LoadCboJaltaVo, which selects this value in cboDonVi.
                _sMaDonVi = sMaDonVi;
                LoadCboJaltaVo();

                //Default created info
                txtNguoiTao.Text = _sUserLogin;
                txtNguoiSua.Text = _sUserLogin;
                txtMa.ReadOnly = true;
                txtTen.Select();
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        /// <summary>
        /// Edit mode for the record whose code is sMaDM.
        /// </summary>
        public frmAddEdit(string sMaDM, string sUserLogin, string sMaDonVi)
        {
            InitializeComponent();

            try
            {
                _isUpdate = true;
                _sUserLogin = sUserLogin.ToUpper();
                xpPanelMain.Caption = FORM_TITLE_EDIT;
                Text = FORM_TITLE_EDIT;
                // FillDataToControls reads the code back from txtMa, so it has to be set before
                // that call.
                txtMa.Text = sMaDM;

                _sMaDonVi = sMaDonVi;
                LoadCboJaltaVo();

                FillDataToControls();

                txtMa.ReadOnly = _isUpdate;
                txtTen.Select();
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        } 
        #endregion

        private void ucAddEdit_Load(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        #region Events

        /// <summary>
        /// Nothing is saved unless ValidationData passes. Any exception from the business layer is
        /// shown as a message box rather than propagated.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            DM_NguoiKyEntity dmLoaiVeEntity = null;
            try
            {
                if (ValidationData())
                {
                    if (!_isUpdate)
                    {
                        dmLoaiVeEntity = new DM_NguoiKyEntity();
                        dmLoaiVeEntity.MaNguoiKy = Convert2String(txtMa.Text);
                        dmLoaiVeEntity.MaDonVi = Convert2String(cboDonVi.SelectedValue);
                        dmLoaiVeEntity.HoTenNguoiKy = Convert2String(txtTen.Text);
                        dmLoaiVeEntity.ChucVuNguoiKy = Convert2String(txtChucVu.Text);
                        dmLoaiVeEntity.AnhChuKy = Convert2String(txtAnhChuKy.Text);
                        dmLoaiVeEntity.AnhConDau = Convert2String(txtAnhConDau.Text);
                        // SelectedIndex 0 maps to true. Any other index, including -1 for no
                        // selection, maps to false.
                        dmLoaiVeEntity.TrangThai = cboTrangThai.SelectedIndex.Equals(0) ? true : false;
                        dmLoaiVeEntity.GhiChu = Convert2String(txtGhiChu.Text);
                        dmLoaiVeEntity.NguoiTao = _sUserLogin;
                        dmLoaiVeEntity.NgayTao = DateTime.Now;
                        dmLoaiVeEntity.NguoiSua = _sUserLogin;
                        dmLoaiVeEntity.NgaySua = DateTime.Now;
                        // The returned code is the only success signal: null or empty counts as
                        // failure. On success the form switches to update mode and txtMa receives
                        // the new code, so the FillDataToControls call below reloads the stored
                        // row.
                        string sMaNguoiKy = DM_NguoiKyBOBase.InsertRecord(dmLoaiVeEntity);
                        if (!string.IsNullOrEmpty(sMaNguoiKy))
                        {
                            MessageBox.Show(MESSAGE_INSERT_SUCCESS, MESSAGE_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            _isUpdate = true;
                            txtMa.Text = sMaNguoiKy;
                        }
                        else
                        {
                            MessageBox.Show(MESSAGE_INSERT_FALSE, MESSAGE_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        // The record is re-read so that fields the form does not edit, such as
                        // NguoiTao and NgayTao, keep their stored values. If no row matches, the
                        // update is skipped without any message.
                        dmLoaiVeEntity = DM_NguoiKyBOBase.SelectById(new DM_NguoiKyEntity() { MaNguoiKy = Convert2String(txtMa.Text) });
                        if (dmLoaiVeEntity != null)
                        {
                            dmLoaiVeEntity.MaDonVi = Convert2String(cboDonVi.SelectedValue);
                            dmLoaiVeEntity.HoTenNguoiKy = Convert2String(txtTen.Text);
                            dmLoaiVeEntity.ChucVuNguoiKy = Convert2String(txtChucVu.Text);
                            dmLoaiVeEntity.AnhChuKy = Convert2String(txtAnhChuKy.Text);
                            dmLoaiVeEntity.AnhConDau = Convert2String(txtAnhConDau.Text);
                            dmLoaiVeEntity.TrangThai = cboTrangThai.SelectedIndex.Equals(0) ? true : false;
                            dmLoaiVeEntity.GhiChu = Convert2String(txtGhiChu.Text);
                            dmLoaiVeEntity.NguoiSua = _sUserLogin;
                            dmLoaiVeEntity.NgaySua = DateTime.Now;

                            if (DM_NguoiKyBOBase.UpdateRecord(dmLoaiVeEntity))
                            {
                                MessageBox.Show(MESSAGE_UPDATE_SUCCESS, MESSAGE_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                _isUpdate = true;
                            }
                            else
                            {
                                MessageBox.Show(MESSAGE_UPDATE_FALSE, MESSAGE_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }

                    // Runs after both branches, even after a failed save. It refreshes the
                    // controls from the store and resets the titles to match _isUpdate.
                    FillDataToControls();
                }
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        /// <summary>
        /// Returns to add mode. txtMa is emptied, so the next save takes the insert branch, while
        /// cboDonVi keeps its current selection.
        /// </summary>
        private void cmdCreateNew_Click(object sender, EventArgs e)
        {
            try
            {
                _isUpdate = false;
                ClearControlsInForm();
                xpPanelMain.Caption = _isUpdate ? FORM_TITLE_EDIT : FORM_TITLE_ADD;
                //Default creat info
                txtNguoiTao.Text = _sUserLogin;
                txtNguoiSua.Text = _sUserLogin;
                txtTen.Focus();
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown modally closes it and reports Cancel to the
            // caller.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Lets letters, digits and control keys such as Backspace through. Any other character,
        /// for example '-', is swallowed by setting Handled.
        /// </summary>
        private void txtMa_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((!char.IsLetter(e.KeyChar)) && (!char.IsNumber(e.KeyChar)) && (!char.IsControl(e.KeyChar)))
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }

        private void txtThoiHanSuDung_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((!char.IsNumber(e.KeyChar)) && (!char.IsControl(e.KeyChar)))
                    e.Handled = true;
            }
            catch (Exception ex)
            {
                MessageUtils.ShowMessageBox(MessageUtils.MessType.Error, ex.ToString());
            }
        }
        #endregion Events

        #region private
        /// <summary>
        /// Loads every unit, keeps only those with LoaiDV equal to "SO", and binds them with MaDV
        /// as the value and TenDV as the display text, so SelectedValue can be set from a unit
        /// code. If nothing matches, the combo's data source is left as it was. A null LoaiDV makes
        /// Equals throw, and that exception reaches the calling constructor's catch.
        /// </summary>
        void LoadCboJaltaVo()
        {
            try
            {
                IList<DM_DonViGTVTEntity> lstDmAll = DM_DonViGTVTBOBase.SelectAll();
                IEnumerable<DM_DonViGTVTEntity> iQuery = lstDmAll.Where(q => q.LoaiDV.Equals("SO"));

                lstDmAll = iQuery.ToList();
                if (lstDmAll != null && lstDmAll.Count > 0)
                {
                    cboDonVi.DataSource = lstDmAll;
                    cboDonVi.ValueMember = "MaDV";
                    cboDonVi.DisplayMember = "TenDV";
                    // If _sMaDonVi is not among the bound MaDV values, the selection does not land
                    // on that unit.
                    cboDonVi.SelectedValue = _sMaDonVi;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up the record by the trimmed code in txtMa and copies every stored field into the
        /// controls. With an empty code or no matching row the controls are left untouched, and
        /// only the title and focus are updated.
        /// </summary>
        private void FillDataToControls()
        {
            try
            {
                string sMaNguoiKy = Convert2String(txtMa.Text);
                if (!string.IsNullOrEmpty(sMaNguoiKy))
                {
                    DM_NguoiKyEntity dmLoaiVeEntityLocal = DM_NguoiKyBOBase.SelectById(
                        new DM_NguoiKyEntity() { MaNguoiKy = sMaNguoiKy });
                    if (dmLoaiVeEntityLocal != null)
                    {
                        txtMa.Text = sMaNguoiKy;
                        txtTen.Text = Convert2String(dmLoaiVeEntityLocal.HoTenNguoiKy);
                        // Selects by MaDV, so the displayed unit follows the stored record even
                        // though the user cannot change the combo.
                        cboDonVi.SelectedValue = Convert2String(dmLoaiVeEntityLocal.MaDonVi);
                        txtChucVu.Text = Convert2String(dmLoaiVeEntityLocal.ChucVuNguoiKy);
                        txtAnhChuKy.Text = Convert2String(dmLoaiVeEntityLocal.AnhChuKy);
                        txtAnhConDau.Text = Convert2String(dmLoaiVeEntityLocal.AnhConDau);
                        // Inverse of the save mapping: true shows index 0 and false shows index 1.
                        cboTrangThai.SelectedIndex = dmLoaiVeEntityLocal.TrangThai ? 0 : 1;
                        txtGhiChu.Text = Convert2String(dmLoaiVeEntityLocal.GhiChu);
                        txtNguoiTao.Text = Convert2String(dmLoaiVeEntityLocal.NguoiTao);
                        txtNguoiSua.Text = Convert2String(dmLoaiVeEntityLocal.NguoiSua);
                        // The hour uses the 12-hour "hh" pattern without an AM/PM marker, so a
                        // time of 14:05:09 is shown as 02:05:09.
                        txtNgayTao.Text = ConvertDate2StringDDMMYYYYHHMMSS(dmLoaiVeEntityLocal.NgayTao);
                        txtNgaySua.Text = ConvertDate2StringDDMMYYYYHHMMSS(dmLoaiVeEntityLocal.NgaySua);
                    }
                }

                // Both branches focus txtTen; only the title text differs between them.
                if (_isUpdate)
                {
                    xpPanelMain.Caption = FORM_TITLE_EDIT;
                    Text = FORM_TITLE_EDIT;
                    txtTen.Focus();
                }
                else
                {
                    xpPanelMain.Caption = FORM_TITLE_ADD;
                    Text = FORM_TITLE_ADD;
                    txtTen.Focus();
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Checks only that a name was typed. IsNullOrEmpty does not treat spaces as empty, so a
        /// name made only of spaces passes here and is saved trimmed.
        /// </summary>
        private bool ValidationData()
        {
            try
            {
                // Clearing first removes a marker left by an earlier failed attempt.
                errorProvider1.Clear();
                if (string.IsNullOrEmpty(txtTen.Text))
                {
                    errorProvider1.SetError(txtTen, "Bạn chưa nhập Người ký.");
                    txtTen.Focus();
                    return false;
                }

                return true;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Clears only TextBox controls that sit directly in groupBox1. The status is reset to
        /// index 0, the active state, and cboDonVi is not changed.
        /// </summary>
        private void ClearControlsInForm()
        {
            try
            {
                foreach (Control ctrL in groupBox1.Controls)
                {
                    if (ctrL is TextBox)
                    {
                        ctrL.Text = string.Empty;
                    }
                }

                cboTrangThai.SelectedIndex = 0;
            }
            catch
            {
                throw;
            }
        }

        private string ConvertDate2StringDDMMYYYYHHMMSS(DateTime dtInput)
        {
            try
            {
                // Formats in the current culture, so the date separator shown may differ from '/'.
                return string.Format("{0:dd/MM/yyyy hh:mm:ss}", dtInput);
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns an empty string for null, otherwise the value's ToString with leading and
        /// trailing whitespace removed; for example, "  A1 " becomes "A1". If ToString throws, it
        /// also returns an empty string.
        /// </summary>
        private string Convert2String(object oInput)
        {
            try
            {
                if (oInput == null)
                    return string.Empty;
                return oInput.ToString().Trim();
            }
            catch
            {
                return string.Empty;
            }
        }

        private int Convert2Int(object oInput)
        {
            try
            {
                return Convert.ToInt32(oInput);
            }
            catch
            {
                return 0;
            }
        }

        private DateTime ConvertStringDDMMYYYYHHMMSS2DateTime(string sInput)
        {
            try
            {
                //dd/MM/yyyy hh:mm:ss
                CultureInfo provider = CultureInfo.InvariantCulture;
                return DateTime.ParseExact(sInput, "dd/MM/yyyy hh:mm:ss", provider);
            }
            catch
            {
                return DateTime.Now;
            }
        } 
        #endregion private
    }
}
