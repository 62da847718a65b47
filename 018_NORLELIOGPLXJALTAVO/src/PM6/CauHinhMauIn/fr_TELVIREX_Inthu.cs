/*
 * Lets a user enter sample card data, renders front and back card bitmaps from layout parameters
 * stored for template MM01, and either shows them in a preview form or sends them to a card
 * printer through the PCP08CT.dll functions; it can also export those parameters to an XML file
 * signed with a chosen certificate. Form_Load fills the combo boxes and the certificate list. The
 * Add, Delete and Remove All buttons keep lstView, two hidden list boxes and the pipe-joined
 * strings sHangGPLX and sNgayTT in step, and those strings feed the back-side text. Preview and
 * Print both validate with IsNull, build a card number into txtSoGPLX, and then render bitmaps
 * named after that number; Print does this on a new thread that reports progress through the
 * shared fields s_trang_thai, i_count and print_complete. Several image and folder paths are
 * relative, so they resolve against the process working directory.
 */
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.Controls;
using NORLELIO.GPLX.CRLTool.Cryptography;
using NORLELIO.GPLX.DAL.JALTAVO;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.XML;
using NORLELIO.GPLX.XML.PM1AndPM5;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;

namespace NORLELIO.GPLX.JALTAVO.PM6.CauHinhMauIn
{
    /// <summary>
    /// Dialog that holds all state for one preview or print session in instance fields, so the
    /// render and print methods read values left behind by earlier button clicks instead of taking
    /// parameters.
    /// </summary>
    public class fr_TELVIREX_Inthu : Form
    {
        private GroupBox groupBox1;
        private Button cmdPrint;
        private DateTimePickerEx dtpNgayKy;
        private DateTimePickerEx dtpDOB;
        private Label lblDOB;
        private Button cmdPreview;
        private TextBox txtSoGPLX;
        private Label lbSoGPLX;
        private TextBox txtHoTen;
        private Label lblHoTen;
        private Label lblNoiCuTru1;
        private Label lblNoiCuTru2;
        private ComboBox cboQuocTich;
        private Label lblQuocTich;
        private TextBox txtNoiCuTru2;
        private TextBox txtNoiCuTru1;
        private Label lblNgayTT;
        private Label lblMoTa;
        private Label lblNgayHH;
        private Label lblHangGPLX;
        private Label lblNgayKy;
        private Label lblTinhTP;
        private ComboBox cboTinhTP;
        private DateTimePickerEx dtpNgayTT;
        private TextBox txtMoTa;
        private DateTimePickerEx dtpNgayHH;
        private Button cmdDelete;
        private Button cmdAdd;
        private ListBox lstView;
        private Button cmdDeleteAll;
        private ComboBox cboHangGPLX;
        private Button cmdExport;
        private ErrorProvider errorMessage;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label2;
        private Label label1;
        private Label label10;
        private Label label9;
        private Label label8;
        private GroupBox groupBox2;
        private Label label11;
        private PictureBox ptBAnhChanDung;
        private Label label3;
        private ComboBox cboGioiTinh;
        private Label lblGioiTinh;
        private Label label14;
        private TextBox txtChucVu_NguoiKy;
        private Label lblChucVu_NguoiKy;
        private Label label12;
        private TextBox txtNguoiKy;
        private Label lblNguoiKy;
        private GroupBox groupBox3;
        private ComboBox cbxKey;
        private Label label13;
        private Label lblAnhChanDung;
        /// <summary>
        /// Pipe-terminated list of the selected class values in the order they were added, for
        /// example "B2|C|"; it is rebuilt from lstViewNew after a delete.
        /// </summary>
        private string sHangGPLX;
        /// <summary>
        /// Pipe-terminated list of the dates typed for each class, in the same order as sHangGPLX,
        /// so entry i of one belongs to entry i of the other.
        /// </summary>
        private string sNgayTT;
        private int[] iCount;
        private string sParameter;
        /// <summary>
        /// Fonts are rebuilt for every layout parameter; F1 is one point smaller than F and is used
        /// only for the detail part of each description line on the back.
        /// </summary>
        private Font F;
        private Font F1;
        /// <summary>
        /// Style and colour carry over from the previous parameter when a parameter's code matches
        /// no case in the switches of the render methods.
        /// </summary>
        private FontStyle FS;
        private Color Co;
        /// <summary>
        /// Coordinates kept as strings and parsed with Convert.ToInt16 at draw time; a parameter
        /// that supplies fewer values reuses the ones left by the previous parameter.
        /// </summary>
        private string X;
        private string Y;
        private string Width;
        private string Height;
        /// <summary>
        /// Running vertical position in pixels while the back description is drawn; it advances by
        /// the measured height of each title and detail.
        /// </summary>
        private int line_top;
        private int line_bottom;
        private int line_height;
        /// <summary>
        /// Semicolon-separated list of the y position of each description title, for example
        /// "300;370;", later read by index to place the matching date.
        /// </summary>
        private string sline_top;
        /// <summary>
        /// Paths of the front and back bitmaps that thread_all hands to Print_card through s_truoc
        /// and s_sau.
        /// </summary>
        private string temp_anh_truoc;
        private string temp_anh_sau;
        /// <summary>
        /// Progress value set by Print_card in steps of ten from 0 to 100 as each printer command
        /// completes.
        /// </summary>
        private int i_count;
        /// <summary>
        /// Status text set by thread_all; it ends as "finish" after a full run or as an error text
        /// naming the card number.
        /// </summary>
        private string s_trang_thai;
        private bool print_complete;
        private string s_truoc;
        private string s_sau;
        int res;
        int piSlot, piID;
        /// <summary>
        /// B2 holds the front image and B3 the back image while Print_card converts them into
        /// planes.
        /// </summary>
        private Bitmap B2;
        private Bitmap B3;
        /// <summary>
        /// Front-side canvas drawn on by Creat_image_front_new and then saved to disk.
        /// </summary>
        private Bitmap B;
        /// <summary>
        /// One byte per pixel for a 1036 by 664 image; each buffer holds 255 minus one colour
        /// channel, and the arrays are reused for both sides.
        /// </summary>
        private byte[] buffer_C;
        private byte[] buffer_Y;
        private byte[] buffer_M;
        /// <summary>
        /// Template code and name supplied by SetForm_Mode and written into the XML header on
        /// export.
        /// </summary>
        private string sMaMauNew;
        private string sTenMauNew;
        /// <summary>
        /// Text of the nationality and province combos, refreshed by their SelectedIndexChanged
        /// handlers and drawn on the front side.
        /// </summary>
        private string sQuocTich;
        private string sTinhTP;
        /// <summary>
        /// Path of the portrait picked by the gender combo; it stays null until the user changes
        /// gender, and File.Exists then returns false.
        /// </summary>
        private string sAnhChanDung;
        /// <summary>
        /// Raw description returned by the stored procedure, entries separated by '|' and ending
        /// with one trailing character that Creat_image_back_new strips.
        /// </summary>
        private string sMoTaNew1;
        private Image anhCD;

        /// <summary>
        /// Finds the printer and fills in the slot and ID passed to every other printer call; the
        /// code treats any nonzero return as failure.
        /// </summary>
        [DllImport("PCP08CT.dll")]
        public static extern int
          CXCMD_ScanPrinter(ref int piSlot, ref int piID);

        /// <summary>
        /// Sends one image plane of iLength bytes; Print_card passes colour codes 3, 2 and 1 and
        /// buffer 0 for the back pass or 1 for the front pass.
        /// </summary>
        [DllImport("PCP08CT.dll")]
        public static extern int CXCMD_ImageOut(int iSlot, int iID, byte[] pbyPlane, 
                                              int iLength, int iColor, int iBuffer);

        /// <summary>
        /// Prints the buffered planes; the iBuffer value matches the buffer the planes were sent
        /// to.
        /// </summary>
        [DllImport("PCP08CT.dll")]
        public static extern int CXCMD_Print(int iSlot, int iID, int iColor, 
                                              int iBuffer, int iImmed);

        /// <summary>
        /// Loads a blank card; Print_card calls it with all options zero and retries once on
        /// failure.
        /// </summary>
        [DllImport("PCP08CT.dll")]
        public static extern int CXCMD_LoadCard(int iSlot, int iID, int iDest, int iFlip, 
                                              int iFilmInit, int iImmed);

        /// <summary>
        /// Ends the first pass of Print_card before the second side is sent.
        /// </summary>
        [DllImport("PCP08CT.dll")]
        public static extern int CXCMD_RetransferAndTurn(int iSlot, int iID, int iImmed);

        /// <summary>
        /// Ends the second pass of Print_card; the card leaves the printer after this call.
        /// </summary>
        [DllImport("PCP08CT.dll")]
        public static extern int CXCMD_RetransferAndEject(int iSlot, int iID, int iImmed);

        /// <summary>
        /// Releases the designer components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates and places every control, sets length limits on the text boxes,
        /// and wires the button, combo and Load event handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fr_TELVIREX_Inthu));
            groupBox1 = new System.Windows.Forms.GroupBox();
            groupBox3 = new System.Windows.Forms.GroupBox();
            cbxKey = new System.Windows.Forms.ComboBox();
            label14 = new System.Windows.Forms.Label();
            txtChucVu_NguoiKy = new System.Windows.Forms.TextBox();
            lblChucVu_NguoiKy = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            txtNguoiKy = new System.Windows.Forms.TextBox();
            lblNguoiKy = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            cboGioiTinh = new System.Windows.Forms.ComboBox();
            lblGioiTinh = new System.Windows.Forms.Label();
            ptBAnhChanDung = new System.Windows.Forms.PictureBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            label11 = new System.Windows.Forms.Label();
            cmdAdd = new System.Windows.Forms.Button();
            label10 = new System.Windows.Forms.Label();
            lblHangGPLX = new System.Windows.Forms.Label();
            lblNgayTT = new System.Windows.Forms.Label();
            dtpNgayTT = new DateTimePickerEx();
            cmdDelete = new System.Windows.Forms.Button();
            lstView = new System.Windows.Forms.ListBox();
            cmdDeleteAll = new System.Windows.Forms.Button();
            cboHangGPLX = new System.Windows.Forms.ComboBox();
            lblMoTa = new System.Windows.Forms.Label();
            txtMoTa = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            cmdExport = new System.Windows.Forms.Button();
            dtpNgayHH = new DateTimePickerEx();
            cboTinhTP = new System.Windows.Forms.ComboBox();
            lblNgayHH = new System.Windows.Forms.Label();
            lblNgayKy = new System.Windows.Forms.Label();
            lblTinhTP = new System.Windows.Forms.Label();
            txtNoiCuTru2 = new System.Windows.Forms.TextBox();
            txtNoiCuTru1 = new System.Windows.Forms.TextBox();
            lblNoiCuTru1 = new System.Windows.Forms.Label();
            lblNoiCuTru2 = new System.Windows.Forms.Label();
            cboQuocTich = new System.Windows.Forms.ComboBox();
            lblQuocTich = new System.Windows.Forms.Label();
            cmdPrint = new System.Windows.Forms.Button();
            dtpNgayKy = new DateTimePickerEx();
            dtpDOB = new DateTimePickerEx();
            lblDOB = new System.Windows.Forms.Label();
            cmdPreview = new System.Windows.Forms.Button();
            txtSoGPLX = new System.Windows.Forms.TextBox();
            lbSoGPLX = new System.Windows.Forms.Label();
            txtHoTen = new System.Windows.Forms.TextBox();
            lblHoTen = new System.Windows.Forms.Label();
            errorMessage = new System.Windows.Forms.ErrorProvider(components);
            label13 = new System.Windows.Forms.Label();
            lblAnhChanDung = new System.Windows.Forms.Label();
            groupBox1.SuspendLayout();
            groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ptBAnhChanDung).BeginInit();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorMessage).BeginInit();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(lblAnhChanDung);
            groupBox1.Controls.Add(label13);
            groupBox1.Controls.Add(groupBox3);
            groupBox1.Controls.Add(label14);
            groupBox1.Controls.Add(txtChucVu_NguoiKy);
            groupBox1.Controls.Add(lblChucVu_NguoiKy);
            groupBox1.Controls.Add(label12);
            groupBox1.Controls.Add(txtNguoiKy);
            groupBox1.Controls.Add(lblNguoiKy);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(cboGioiTinh);
            groupBox1.Controls.Add(lblGioiTinh);
            groupBox1.Controls.Add(ptBAnhChanDung);
            groupBox1.Controls.Add(groupBox2);
            groupBox1.Controls.Add(label9);
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(cmdExport);
            groupBox1.Controls.Add(dtpNgayHH);
            groupBox1.Controls.Add(cboTinhTP);
            groupBox1.Controls.Add(lblNgayHH);
            groupBox1.Controls.Add(lblNgayKy);
            groupBox1.Controls.Add(lblTinhTP);
            groupBox1.Controls.Add(txtNoiCuTru2);
            groupBox1.Controls.Add(txtNoiCuTru1);
            groupBox1.Controls.Add(lblNoiCuTru1);
            groupBox1.Controls.Add(lblNoiCuTru2);
            groupBox1.Controls.Add(cboQuocTich);
            groupBox1.Controls.Add(lblQuocTich);
            groupBox1.Controls.Add(cmdPrint);
            groupBox1.Controls.Add(dtpNgayKy);
            groupBox1.Controls.Add(dtpDOB);
            groupBox1.Controls.Add(lblDOB);
            groupBox1.Controls.Add(cmdPreview);
            groupBox1.Controls.Add(txtSoGPLX);
            groupBox1.Controls.Add(lbSoGPLX);
            groupBox1.Controls.Add(txtHoTen);
            groupBox1.Controls.Add(lblHoTen);
            groupBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            groupBox1.Location = new System.Drawing.Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(791, 623);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            // 
            // groupBox3
            // 
            groupBox3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox3.Controls.Add(cbxKey);
            groupBox3.Location = new System.Drawing.Point(6, 523);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(779, 55);
            groupBox3.TabIndex = 86;
            groupBox3.TabStop = false;
            groupBox3.Text = "Thông tin khóa";
            // 
            // cbxKey
            // 
            cbxKey.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cbxKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxKey.FormattingEnabled = true;
            cbxKey.Location = new System.Drawing.Point(7, 22);
            cbxKey.Name = "cbxKey";
            cbxKey.Size = new System.Drawing.Size(757, 22);
            cbxKey.TabIndex = 2;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label14.ForeColor = System.Drawing.Color.Red;
            label14.Location = new System.Drawing.Point(120, 223);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(16, 16);
            label14.TabIndex = 85;
            label14.Text = "*";
            label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtChucVu_NguoiKy
            // 
            txtChucVu_NguoiKy.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtChucVu_NguoiKy.Location = new System.Drawing.Point(136, 218);
            txtChucVu_NguoiKy.MaxLength = 45;
            txtChucVu_NguoiKy.Name = "txtChucVu_NguoiKy";
            txtChucVu_NguoiKy.Size = new System.Drawing.Size(274, 22);
            txtChucVu_NguoiKy.TabIndex = 10;
            // 
            // lblChucVu_NguoiKy
            // 
            lblChucVu_NguoiKy.AutoSize = true;
            lblChucVu_NguoiKy.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblChucVu_NguoiKy.Location = new System.Drawing.Point(5, 222);
            lblChucVu_NguoiKy.Name = "lblChucVu_NguoiKy";
            lblChucVu_NguoiKy.Size = new System.Drawing.Size(119, 14);
            lblChucVu_NguoiKy.TabIndex = 83;
            lblChucVu_NguoiKy.Text = "Chức vụ người ký(F)";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label12.ForeColor = System.Drawing.Color.Red;
            label12.Location = new System.Drawing.Point(120, 196);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(16, 16);
            label12.TabIndex = 82;
            label12.Text = "*";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtNguoiKy
            // 
            txtNguoiKy.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtNguoiKy.Location = new System.Drawing.Point(137, 190);
            txtNguoiKy.MaxLength = 45;
            txtNguoiKy.Name = "txtNguoiKy";
            txtNguoiKy.Size = new System.Drawing.Size(273, 22);
            txtNguoiKy.TabIndex = 9;
            // 
            // lblNguoiKy
            // 
            lblNguoiKy.AutoSize = true;
            lblNguoiKy.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblNguoiKy.Location = new System.Drawing.Point(6, 195);
            lblNguoiKy.Name = "lblNguoiKy";
            lblNguoiKy.Size = new System.Drawing.Size(71, 14);
            lblNguoiKy.TabIndex = 80;
            lblNguoiKy.Text = "Người ký(F)";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label3.ForeColor = System.Drawing.Color.Red;
            label3.Location = new System.Drawing.Point(504, 48);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(16, 16);
            label3.TabIndex = 79;
            label3.Text = "*";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboGioiTinh
            // 
            cboGioiTinh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboGioiTinh.FormattingEnabled = true;
            cboGioiTinh.Location = new System.Drawing.Point(521, 40);
            cboGioiTinh.Name = "cboGioiTinh";
            cboGioiTinh.Size = new System.Drawing.Size(102, 22);
            cboGioiTinh.TabIndex = 1;
            cboGioiTinh.SelectedIndexChanged += new System.EventHandler(cboGioiTinh_SelectedIndexChanged);
            // 
            // lblGioiTinh
            // 
            lblGioiTinh.AutoSize = true;
            lblGioiTinh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblGioiTinh.Location = new System.Drawing.Point(414, 48);
            lblGioiTinh.Name = "lblGioiTinh";
            lblGioiTinh.Size = new System.Drawing.Size(67, 14);
            lblGioiTinh.TabIndex = 77;
            lblGioiTinh.Text = "Giới tính(F)";
            // 
            // ptBAnhChanDung
            // 
            ptBAnhChanDung.Location = new System.Drawing.Point(628, 12);
            ptBAnhChanDung.Name = "ptBAnhChanDung";
            ptBAnhChanDung.Size = new System.Drawing.Size(158, 187);
            ptBAnhChanDung.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            ptBAnhChanDung.TabIndex = 76;
            ptBAnhChanDung.TabStop = false;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(label11);
            groupBox2.Controls.Add(cmdAdd);
            groupBox2.Controls.Add(label10);
            groupBox2.Controls.Add(lblHangGPLX);
            groupBox2.Controls.Add(lblNgayTT);
            groupBox2.Controls.Add(dtpNgayTT);
            groupBox2.Controls.Add(cmdDelete);
            groupBox2.Controls.Add(lstView);
            groupBox2.Controls.Add(cmdDeleteAll);
            groupBox2.Controls.Add(cboHangGPLX);
            groupBox2.Controls.Add(lblMoTa);
            groupBox2.Controls.Add(txtMoTa);
            groupBox2.Location = new System.Drawing.Point(6, 241);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(779, 282);
            groupBox2.TabIndex = 11;
            groupBox2.TabStop = false;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label11.ForeColor = System.Drawing.Color.Red;
            label11.Location = new System.Drawing.Point(135, 18);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(16, 16);
            label11.TabIndex = 75;
            label11.Text = "*";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmdAdd
            // 
            cmdAdd.Image = (System.Drawing.Image)resources.GetObject("cmdAdd.Image");
            cmdAdd.Location = new System.Drawing.Point(371, 19);
            cmdAdd.Name = "cmdAdd";
            cmdAdd.Size = new System.Drawing.Size(93, 32);
            cmdAdd.TabIndex = 2;
            cmdAdd.UseVisualStyleBackColor = true;
            cmdAdd.Click += new System.EventHandler(cmdAdd_Click);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label10.ForeColor = System.Drawing.Color.Red;
            label10.Location = new System.Drawing.Point(135, 57);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(16, 16);
            label10.TabIndex = 74;
            label10.Text = "*";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHangGPLX
            // 
            lblHangGPLX.AutoSize = true;
            lblHangGPLX.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblHangGPLX.Location = new System.Drawing.Point(17, 23);
            lblHangGPLX.Name = "lblHangGPLX";
            lblHangGPLX.Size = new System.Drawing.Size(83, 14);
            lblHangGPLX.TabIndex = 51;
            lblHangGPLX.Text = "Hạng GPLX(F)";
            // 
            // lblNgayTT
            // 
            lblNgayTT.AutoSize = true;
            lblNgayTT.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblNgayTT.Location = new System.Drawing.Point(17, 55);
            lblNgayTT.Name = "lblNgayTT";
            lblNgayTT.Size = new System.Drawing.Size(121, 14);
            lblNgayTT.TabIndex = 54;
            lblNgayTT.Text = "Ngày trúng tuyển(B)";
            // 
            // dtpNgayTT
            // 
            dtpNgayTT.DateTime = new System.DateTime(0);
            dtpNgayTT.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dtpNgayTT.Location = new System.Drawing.Point(158, 50);
            dtpNgayTT.Margin = new System.Windows.Forms.Padding(9);
            dtpNgayTT.Name = "dtpNgayTT";
            dtpNgayTT.Size = new System.Drawing.Size(101, 23);
            dtpNgayTT.TabIndex = 1;
            dtpNgayTT.Value = new System.DateTime(0);
            // 
            // cmdDelete
            // 
            cmdDelete.Image = (System.Drawing.Image)resources.GetObject("cmdDelete.Image");
            cmdDelete.Location = new System.Drawing.Point(371, 57);
            cmdDelete.Name = "cmdDelete";
            cmdDelete.Size = new System.Drawing.Size(93, 32);
            cmdDelete.TabIndex = 3;
            cmdDelete.UseVisualStyleBackColor = true;
            cmdDelete.Click += new System.EventHandler(cmdDelete_Click);
            // 
            // lstView
            // 
            lstView.FormattingEnabled = true;
            lstView.ItemHeight = 14;
            lstView.Location = new System.Drawing.Point(477, 16);
            lstView.Name = "lstView";
            lstView.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            lstView.Size = new System.Drawing.Size(292, 74);
            lstView.TabIndex = 62;
            // 
            // cmdDeleteAll
            // 
            cmdDeleteAll.Location = new System.Drawing.Point(371, 96);
            cmdDeleteAll.Name = "cmdDeleteAll";
            cmdDeleteAll.Size = new System.Drawing.Size(93, 32);
            cmdDeleteAll.TabIndex = 4;
            cmdDeleteAll.Text = "Remove All";
            cmdDeleteAll.UseVisualStyleBackColor = true;
            cmdDeleteAll.Click += new System.EventHandler(cmdDeleteAll_Click);
            // 
            // cboHangGPLX
            // 
            cboHangGPLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboHangGPLX.FormattingEnabled = true;
            cboHangGPLX.Location = new System.Drawing.Point(157, 16);
            cboHangGPLX.Name = "cboHangGPLX";
            cboHangGPLX.Size = new System.Drawing.Size(198, 22);
            cboHangGPLX.TabIndex = 0;
            // 
            // lblMoTa
            // 
            lblMoTa.AutoSize = true;
            lblMoTa.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblMoTa.Location = new System.Drawing.Point(17, 135);
            lblMoTa.Name = "lblMoTa";
            lblMoTa.Size = new System.Drawing.Size(55, 14);
            lblMoTa.TabIndex = 53;
            lblMoTa.Text = "Mô tả(B)";
            // 
            // txtMoTa
            // 
            txtMoTa.Location = new System.Drawing.Point(162, 135);
            txtMoTa.Multiline = true;
            txtMoTa.Name = "txtMoTa";
            txtMoTa.ReadOnly = true;
            txtMoTa.Size = new System.Drawing.Size(612, 142);
            txtMoTa.TabIndex = 58;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label9.ForeColor = System.Drawing.Color.Red;
            label9.Location = new System.Drawing.Point(506, 141);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(16, 16);
            label9.TabIndex = 73;
            label9.Text = "*";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label8.ForeColor = System.Drawing.Color.Red;
            label8.Location = new System.Drawing.Point(504, 112);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(16, 16);
            label8.TabIndex = 72;
            label8.Text = "*";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label7.ForeColor = System.Drawing.Color.Red;
            label7.Location = new System.Drawing.Point(120, 168);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(16, 16);
            label7.TabIndex = 71;
            label7.Text = "*";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label6.ForeColor = System.Drawing.Color.Red;
            label6.Location = new System.Drawing.Point(120, 80);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(16, 16);
            label6.TabIndex = 70;
            label6.Text = "*";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label5.ForeColor = System.Drawing.Color.Red;
            label5.Location = new System.Drawing.Point(120, 47);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(16, 16);
            label5.TabIndex = 11;
            label5.Text = "*";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label4.ForeColor = System.Drawing.Color.Red;
            label4.Location = new System.Drawing.Point(120, 109);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(16, 16);
            label4.TabIndex = 68;
            label4.Text = "*";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label2.ForeColor = System.Drawing.Color.Red;
            label2.Location = new System.Drawing.Point(120, 141);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(16, 16);
            label2.TabIndex = 67;
            label2.Text = "*";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.Color.Red;
            label1.Location = new System.Drawing.Point(504, 76);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(16, 16);
            label1.TabIndex = 66;
            label1.Text = "*";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmdExport
            // 
            cmdExport.Image = (System.Drawing.Image)resources.GetObject("cmdExport.Image");
            cmdExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmdExport.Location = new System.Drawing.Point(480, 586);
            cmdExport.Name = "cmdExport";
            cmdExport.Size = new System.Drawing.Size(143, 32);
            cmdExport.TabIndex = 22;
            cmdExport.Text = "Kiết xuất XML";
            cmdExport.UseVisualStyleBackColor = true;
            cmdExport.Click += new System.EventHandler(cmdExport_Click);
            // 
            // dtpNgayHH
            // 
            dtpNgayHH.DateTime = new System.DateTime(0);
            dtpNgayHH.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dtpNgayHH.Location = new System.Drawing.Point(523, 136);
            dtpNgayHH.Margin = new System.Windows.Forms.Padding(9);
            dtpNgayHH.Name = "dtpNgayHH";
            dtpNgayHH.Size = new System.Drawing.Size(102, 23);
            dtpNgayHH.TabIndex = 7;
            dtpNgayHH.Value = new System.DateTime(0);
            // 
            // cboTinhTP
            // 
            cboTinhTP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboTinhTP.FormattingEnabled = true;
            cboTinhTP.Location = new System.Drawing.Point(138, 106);
            cboTinhTP.Name = "cboTinhTP";
            cboTinhTP.Size = new System.Drawing.Size(169, 22);
            cboTinhTP.TabIndex = 4;
            cboTinhTP.SelectedIndexChanged += new System.EventHandler(cboTinhTP_SelectedIndexChanged);
            // 
            // lblNgayHH
            // 
            lblNgayHH.AutoSize = true;
            lblNgayHH.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblNgayHH.Location = new System.Drawing.Point(414, 141);
            lblNgayHH.Name = "lblNgayHH";
            lblNgayHH.Size = new System.Drawing.Size(97, 14);
            lblNgayHH.TabIndex = 52;
            lblNgayHH.Text = "Ngày hết hạn(F)";
            // 
            // lblNgayKy
            // 
            lblNgayKy.AutoSize = true;
            lblNgayKy.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblNgayKy.Location = new System.Drawing.Point(414, 105);
            lblNgayKy.Name = "lblNgayKy";
            lblNgayKy.Size = new System.Drawing.Size(66, 14);
            lblNgayKy.TabIndex = 50;
            lblNgayKy.Text = "Ngày ký(F)";
            // 
            // lblTinhTP
            // 
            lblTinhTP.AutoSize = true;
            lblTinhTP.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblTinhTP.Location = new System.Drawing.Point(6, 106);
            lblTinhTP.Name = "lblTinhTP";
            lblTinhTP.Size = new System.Drawing.Size(67, 14);
            lblTinhTP.TabIndex = 49;
            lblTinhTP.Text = "Tỉnh/TP(F)";
            // 
            // txtNoiCuTru2
            // 
            txtNoiCuTru2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtNoiCuTru2.Location = new System.Drawing.Point(137, 162);
            txtNoiCuTru2.MaxLength = 45;
            txtNoiCuTru2.Name = "txtNoiCuTru2";
            txtNoiCuTru2.Size = new System.Drawing.Size(273, 22);
            txtNoiCuTru2.TabIndex = 8;
            // 
            // txtNoiCuTru1
            // 
            txtNoiCuTru1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtNoiCuTru1.Location = new System.Drawing.Point(137, 134);
            txtNoiCuTru1.MaxLength = 34;
            txtNoiCuTru1.Name = "txtNoiCuTru1";
            txtNoiCuTru1.Size = new System.Drawing.Size(273, 22);
            txtNoiCuTru1.TabIndex = 6;
            // 
            // lblNoiCuTru1
            // 
            lblNoiCuTru1.AutoSize = true;
            lblNoiCuTru1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblNoiCuTru1.Location = new System.Drawing.Point(6, 137);
            lblNoiCuTru1.Name = "lblNoiCuTru1";
            lblNoiCuTru1.Size = new System.Drawing.Size(89, 14);
            lblNoiCuTru1.TabIndex = 46;
            lblNoiCuTru1.Text = "Nơi cư trú 1(F)";
            // 
            // lblNoiCuTru2
            // 
            lblNoiCuTru2.AutoSize = true;
            lblNoiCuTru2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblNoiCuTru2.Location = new System.Drawing.Point(6, 167);
            lblNoiCuTru2.Name = "lblNoiCuTru2";
            lblNoiCuTru2.Size = new System.Drawing.Size(89, 14);
            lblNoiCuTru2.TabIndex = 45;
            lblNoiCuTru2.Text = "Nơi cư trú 2(F)";
            // 
            // cboQuocTich
            // 
            cboQuocTich.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboQuocTich.FormattingEnabled = true;
            cboQuocTich.Location = new System.Drawing.Point(138, 72);
            cboQuocTich.Name = "cboQuocTich";
            cboQuocTich.Size = new System.Drawing.Size(169, 22);
            cboQuocTich.TabIndex = 2;
            cboQuocTich.SelectedIndexChanged += new System.EventHandler(cboQuocTich_SelectedIndexChanged);
            // 
            // lblQuocTich
            // 
            lblQuocTich.AutoSize = true;
            lblQuocTich.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblQuocTich.Location = new System.Drawing.Point(6, 75);
            lblQuocTich.Name = "lblQuocTich";
            lblQuocTich.Size = new System.Drawing.Size(76, 14);
            lblQuocTich.TabIndex = 43;
            lblQuocTich.Text = "Quốc tịch(F)";
            // 
            // cmdPrint
            // 
            cmdPrint.Image = (System.Drawing.Image)resources.GetObject("cmdPrint.Image");
            cmdPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmdPrint.Location = new System.Drawing.Point(326, 586);
            cmdPrint.Name = "cmdPrint";
            cmdPrint.Size = new System.Drawing.Size(133, 32);
            cmdPrint.TabIndex = 21;
            cmdPrint.Text = "In thử mẫu in ";
            cmdPrint.UseVisualStyleBackColor = true;
            cmdPrint.Click += new System.EventHandler(cmdPrint_Click);
            // 
            // dtpNgayKy
            // 
            dtpNgayKy.DateTime = new System.DateTime(0);
            dtpNgayKy.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dtpNgayKy.Location = new System.Drawing.Point(522, 105);
            dtpNgayKy.Margin = new System.Windows.Forms.Padding(9);
            dtpNgayKy.Name = "dtpNgayKy";
            dtpNgayKy.Size = new System.Drawing.Size(102, 23);
            dtpNgayKy.TabIndex = 5;
            dtpNgayKy.Value = new System.DateTime(0);
            // 
            // dtpDOB
            // 
            dtpDOB.DateTime = new System.DateTime(0);
            dtpDOB.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dtpDOB.Location = new System.Drawing.Point(522, 73);
            dtpDOB.Margin = new System.Windows.Forms.Padding(9);
            dtpDOB.Name = "dtpDOB";
            dtpDOB.Size = new System.Drawing.Size(102, 23);
            dtpDOB.TabIndex = 3;
            dtpDOB.Value = new System.DateTime(0);
            // 
            // lblDOB
            // 
            lblDOB.AutoSize = true;
            lblDOB.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblDOB.Location = new System.Drawing.Point(414, 76);
            lblDOB.Name = "lblDOB";
            lblDOB.Size = new System.Drawing.Size(75, 14);
            lblDOB.TabIndex = 40;
            lblDOB.Text = "Ngày sinh(F)";
            // 
            // cmdPreview
            // 
            cmdPreview.Image = (System.Drawing.Image)resources.GetObject("cmdPreview.Image");
            cmdPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmdPreview.Location = new System.Drawing.Point(162, 586);
            cmdPreview.Name = "cmdPreview";
            cmdPreview.Size = new System.Drawing.Size(143, 32);
            cmdPreview.TabIndex = 20;
            cmdPreview.Text = "Xem thử mẫu in ";
            cmdPreview.UseVisualStyleBackColor = true;
            cmdPreview.Click += new System.EventHandler(cmdPreview_Click);
            // 
            // txtSoGPLX
            // 
            txtSoGPLX.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtSoGPLX.Location = new System.Drawing.Point(138, 12);
            txtSoGPLX.MaxLength = 10;
            txtSoGPLX.Name = "txtSoGPLX";
            txtSoGPLX.ReadOnly = true;
            txtSoGPLX.Size = new System.Drawing.Size(169, 22);
            txtSoGPLX.TabIndex = 0;
            // 
            // lbSoGPLX
            // 
            lbSoGPLX.AutoSize = true;
            lbSoGPLX.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbSoGPLX.Location = new System.Drawing.Point(6, 18);
            lbSoGPLX.Name = "lbSoGPLX";
            lbSoGPLX.Size = new System.Drawing.Size(69, 14);
            lbSoGPLX.TabIndex = 33;
            lbSoGPLX.Text = "Số GPLX(F)";
            // 
            // txtHoTen
            // 
            txtHoTen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtHoTen.Location = new System.Drawing.Point(138, 42);
            txtHoTen.MaxLength = 200;
            txtHoTen.Name = "txtHoTen";
            txtHoTen.Size = new System.Drawing.Size(244, 22);
            txtHoTen.TabIndex = 0;
            // 
            // lblHoTen
            // 
            lblHoTen.AutoSize = true;
            lblHoTen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblHoTen.Location = new System.Drawing.Point(6, 48);
            lblHoTen.Name = "lblHoTen";
            lblHoTen.Size = new System.Drawing.Size(61, 14);
            lblHoTen.TabIndex = 12;
            lblHoTen.Text = "Họ tên(F)";
            // 
            // errorMessage
            // 
            errorMessage.ContainerControl = this;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label13.Location = new System.Drawing.Point(433, 224);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(207, 14);
            label13.TabIndex = 87;
            label13.Text = "Ghi chú : F (mặt trước), B (mặt sau)";
            // 
            // lblAnhChanDung
            // 
            lblAnhChanDung.AutoSize = true;
            lblAnhChanDung.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblAnhChanDung.Location = new System.Drawing.Point(649, 202);
            lblAnhChanDung.Name = "lblAnhChanDung";
            lblAnhChanDung.Size = new System.Drawing.Size(111, 14);
            lblAnhChanDung.TabIndex = 88;
            lblAnhChanDung.Text = "Ảnh chân dung (F)";
            // 
            // fr_TELVIREX_Inthu
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(792, 623);
            Controls.Add(groupBox1);
            Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Name = "fr_TELVIREX_Inthu";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Xem và in thử mẫu in GPLX";
            Load += new System.EventHandler(Form_Load);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ptBAnhChanDung).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)errorMessage).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Container for designer components such as errorMessage; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Data context built from the connection string in the executable's configuration file; it
        /// runs the stored procedure that returns class descriptions.
        /// </summary>
        private GPLX_JALTAVODataContext db = new GPLX_JALTAVODataContext(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).ConnectionStrings.ConnectionStrings["NORLELIO.GPLX.DAL.Properties.Settings.GPLX_JALTAVOConnectionString"].ConnectionString);
        private int count = 0;
        /// <summary>
        /// Hidden list of class values that parallels lstView index for index, so a removal at
        /// index i in lstView must also remove index i here.
        /// </summary>
        private ListBox lstViewNew = new ListBox();
        /// <summary>
        /// Hidden list of dates parallel to lstView and lstViewNew.
        /// </summary>
        private ListBox lstViewNgayTT = new ListBox();
        private bool bcheck = true;
        private string sKhongTonTaiAnh = "";
        private string sSoGPLX = "";
        /// <summary>
        /// Layout parameters of the side currently being drawn, replaced by each render method
        /// before its loop.
        /// </summary>
        private List<InThongTinTSEntity> _lstDSChoInNew = new List<InThongTinTSEntity>();
        private string sConnect = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).ConnectionStrings.ConnectionStrings["NORLELIO.GPLX.DAL.Properties.Settings.GPLX_JALTAVOConnectionString"].ConnectionString;
        /// <summary>
        /// Separator for the coordinate string of a layout parameter, for example "100,200,300,40".
        /// </summary>
        private char[] delimiters = new char[] { ',' };

        public fr_TELVIREX_Inthu()
        {
            // All control setup is done in InitializeComponent; data is loaded later in Form_Load.
            InitializeComponent();
        }

        /// <summary>
        /// Loads the combo data when the form first appears and shows any exception in a message
        /// box.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            try
            {
                Load_Data();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Fills the lookup combos and the certificate list, caches the nationality and province
        /// text, and shows the default portrait image if it exists.
        /// </summary>
        public void Load_Data()
        {
            try
            {
                txtSoGPLX.TabStop = false;
                txtHoTen.TabIndex = 0;
                FillListBox_HangGPLX(db);
                // Handlers are detached while the combos are bound, because setting DataSource
                // changes the selection and would otherwise run the handlers during filling.
                cboGioiTinh.SelectedIndexChanged -= new EventHandler(cboGioiTinh_SelectedIndexChanged);
                cboQuocTich.SelectedIndexChanged -= new EventHandler(cboQuocTich_SelectedIndexChanged);
                cboTinhTP.SelectedIndexChanged -= new EventHandler(cboTinhTP_SelectedIndexChanged);
                FillListBox_TinhTP(db);
                FillListBox_QuocTich(db);
                FillListBox_GioiTinh(db);
                cboGioiTinh.SelectedIndexChanged += new EventHandler(cboGioiTinh_SelectedIndexChanged);
                cboQuocTich.SelectedIndexChanged += new EventHandler(cboQuocTich_SelectedIndexChanged);
                cboTinhTP.SelectedIndexChanged += new EventHandler(cboTinhTP_SelectedIndexChanged);
                // The province and nationality caches are set here because their handlers did not
                // run while the combos were being bound.
                sQuocTich = cboQuocTich.Text;
                sTinhTP = cboTinhTP.Text;
                // Certificate names are loaded once per form load; the export needs a selected
                // entry in cbxKey.
                SetCertificateKey();
                // The default portrait is only a display image; sAnhChanDung is not set here.
                if (File.Exists(Application.StartupPath + "\\PM6\\temp\\Anhnen.bmp"))
                {
                    ptBAnhChanDung.Load(Application.StartupPath + "\\PM6\\temp\\Anhnen.bmp");
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Stores the template code and name for the XML header; it must be called before
        /// cmdExport_Click or the header fields stay null.
        /// </summary>
        public void SetForm_Mode(string sMaMau, string sTenMau)
        {
            try
            {
                sMaMauNew = sMaMau;
                sTenMauNew = sTenMau;
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Lists the names of the available X.509 certificates in cbxKey, showing a placeholder
        /// item when there are none.
        /// </summary>
        private void SetCertificateKey()
        {
            List<string> lstCertificate = CryptographyHelper.GetX509CertificatedNames();
            cbxKey.Items.AddRange(lstCertificate.ToArray());
            // The placeholder keeps the list non-empty, so setting SelectedIndex to 0 below always
            // has an item to select.
            if (lstCertificate.Count == 0)
            {
                cbxKey.Items.Add("Không tồn tại Certificate!");
            }
            cbxKey.SelectedIndex = 0;
        }

        /// <summary>
        /// Returns true when every required field has a value; when something is missing it marks
        /// one field with the error provider, moves focus there and returns false.
        /// </summary>
        private bool IsNull()
        {
            // Clears marks from an earlier check so only the field chosen this time shows an
            // error.
            errorMessage.Clear();
            bool bResult = true;
            string sTruongThieu = "";
            // Each empty field appends its code, giving a list such as "2;7;" when gender and the
            // first address line are empty.
            if (txtHoTen.Text.Trim() == "")
            {
                sTruongThieu += "1;";
            }
            if (cboGioiTinh.Text == "")
            {
                sTruongThieu += "2;";
            }
            if (cboQuocTich.Text == "")
            {
                sTruongThieu += "3;";
            }
            // Date pickers count as empty when their text holds only slashes and spaces.
            if (dtpDOB.GetText().Replace("/", "").Trim() == "")
            {
                sTruongThieu += "4;";
            }
            if (cboTinhTP.Text == "")
            {
                sTruongThieu += "5;";
            }
            if (dtpNgayKy.GetText().Replace("/", "").Trim() == "")
            {
                sTruongThieu += "6;";
            }
            if (txtNoiCuTru1.Text.Trim() == "")
            {
                sTruongThieu += "7;";
            }
            if (dtpNgayHH.GetText().Replace("/", "").Trim() == "")
            {
                sTruongThieu += "8;";
            }
            if (txtNoiCuTru2.Text.Trim() == "")
            {
                sTruongThieu += "9;";
            }
            if (txtNguoiKy.Text.Trim() == "")
            {
                sTruongThieu += "10;";
            }
            if (txtChucVu_NguoiKy.Text.Trim() == "")
            {
                sTruongThieu += "11;";
            }
            // Code 12 means no class has been added; the error mark is placed on the class combo
            // because the list itself is not an input.
            if (lstView.Items.Count == 0)
            {
                sTruongThieu += "12;";
            }
            // Globals.checkMin is given the list of missing codes, and its result picks the single
            // field to mark; any result outside 1 to 12, including the one for an empty list,
            // falls to the default case.
            switch (Globals.checkMin(sTruongThieu))
            {
                case 1:
                    errorMessage.SetError(txtHoTen, "Đây là trường bắt buộc");
                    txtHoTen.Focus();
                    bResult = false;
                    break;
                case 2:
                    errorMessage.SetError(cboGioiTinh, "Đây là trường bắt buộc");
                    cboGioiTinh.Focus();
                    bResult = false;
                    break;
                case 3:
                    errorMessage.SetError(cboQuocTich, "Đây là trường bắt buộc");
                    cboQuocTich.Focus();
                    bResult = false;
                    break;
                case 4:
                    errorMessage.SetError(dtpDOB, "Đây là trường bắt buộc");
                    dtpDOB.Focus();
                    bResult = false;
                    break;
                case 5:
                    errorMessage.SetError(cboTinhTP, "Đây là trường bắt buộc");
                    cboTinhTP.Focus();
                    bResult = false;
                    break;
                case 6:
                    errorMessage.SetError(dtpNgayKy, "Đây là trường bắt buộc");
                    dtpNgayKy.Focus();
                    bResult = false;
                    break;
                case 7:
                    errorMessage.SetError(txtNoiCuTru1, "Đây là trường bắt buộc");
                    txtNoiCuTru1.Focus();
                    bResult = false;
                    break;
                case 8:
                    errorMessage.SetError(dtpNgayHH, "Đây là trường bắt buộc");
                    dtpNgayHH.Focus();
                    bResult = false;
                    break;
                case 9:
                    errorMessage.SetError(txtNoiCuTru2, "Đây là trường bắt buộc");
                    txtNoiCuTru2.Focus();
                    bResult = false;
                    break;
                case 10:
                    errorMessage.SetError(txtNguoiKy, "Đây là trường bắt buộc");
                    txtNguoiKy.Focus();
                    bResult = false;
                    break;
                case 11:
                    errorMessage.SetError(txtChucVu_NguoiKy, "Đây là trường bắt buộc");
                    txtChucVu_NguoiKy.Focus();
                    bResult = false;
                    break;
                case 12:
                    errorMessage.SetError(cboHangGPLX, "Đây là trường bắt buộc");
                    cboHangGPLX.Focus();
                    bResult = false;
                    break;
                // No missing field was selected, so validation passes.
                default:
                    bResult = true;
                    break;
            }
            return bResult;
        }

        /// <summary>
        /// Binds the class combo to the rows of category DM_HangGPLX_In; items show Text, and
        /// SelectedValue returns Value.
        /// </summary>
        private void FillListBox_HangGPLX(GPLX_JALTAVODataContext db)
        {
            List<usp_IN_GetDataComboResult> lstData = InDanhSachGPLXDAL.GetDataCombo("DM_HangGPLX_In");
            cboHangGPLX.DataSource = lstData.ToArray();
            cboHangGPLX.DisplayMember = "Text";
            cboHangGPLX.ValueMember = "Value";
        }

        /// <summary>
        /// Binds the province combo to category DM_DVHC; its Value is parsed as a number when the
        /// card number is built.
        /// </summary>
        private void FillListBox_TinhTP(GPLX_JALTAVODataContext db)
        {
            List<usp_IN_GetDataComboResult> lstData = InDanhSachGPLXDAL.GetDataCombo("DM_DVHC");
            cboTinhTP.DataSource = lstData.ToArray();
            cboTinhTP.DisplayMember = "Text";
            cboTinhTP.ValueMember = "Value";
        }

        /// <summary>
        /// Binds the nationality combo to category DM_QuocTich; only the displayed text is used
        /// later.
        /// </summary>
        private void FillListBox_QuocTich(GPLX_JALTAVODataContext db)
        {
            List<usp_IN_GetDataComboResult> lstData = InDanhSachGPLXDAL.GetDataCombo("DM_QuocTich");
            cboQuocTich.DataSource = lstData.ToArray();
            cboQuocTich.DisplayMember = "Text";
            cboQuocTich.ValueMember = "Value";
        }

        /// <summary>
        /// Binds the gender combo to category DM_GioiTinh; the values "0", "1" and "" choose the
        /// portrait and become part of the card number.
        /// </summary>
        private void FillListBox_GioiTinh(GPLX_JALTAVODataContext db)
        {
            List<usp_IN_GetDataComboResult> lstData = InDanhSachGPLXDAL.GetDataCombo("DM_GioiTinh");
            cboGioiTinh.DataSource = lstData.ToArray();
            cboGioiTinh.DisplayMember = "Text";
            cboGioiTinh.ValueMember = "Value";
        }

        /// <summary>
        /// Adds the selected class and its date to the list, keeping the visible list, both hidden
        /// lists and both pipe strings in step, and refreshes the description; the list holds at
        /// most four classes and none twice.
        /// </summary>
        private void CheckBeforeAddCondition()
        {
            string sItem = "";
            string sMoTa = "";
            // The first item starts fresh strings instead of appending, so values left from an
            // earlier session are discarded.
            if (lstView.Items.Count == 0)
            {
                sHangGPLX = cboHangGPLX.SelectedValue.ToString() + "|";
                lstViewNew.Items.Add(cboHangGPLX.SelectedValue.ToString());
                sNgayTT = dtpNgayTT.GetText() + "|";
                lstViewNgayTT.Items.Add(dtpNgayTT.GetText());
                sItem = cboHangGPLX.Text.Trim() + " (" + dtpNgayTT.GetText() + ")";
                // The stored procedure receives the whole pipe list and returns the combined
                // description through the ref argument.
                db.usp_InGetMoTa_HangGPLX_Select(sHangGPLX, ref sMoTa);
                sMoTaNew1 = sMoTa;
                // The description is shown one entry per line, while sMoTaNew1 keeps the raw
                // pipe-separated form for the back render.
                txtMoTa.Text = sMoTa.Replace("|", Environment.NewLine);
                lstView.Items.Add(sItem);
            }
            else if (lstView.Items.Count >= 4)
            {
                // A fifth class is refused because the list already holds four.
                MessageBox.Show("Vượt quá số hạng cho phép in ", "Thông báo");
            }
            else if (sHangGPLX.IndexOf(cboHangGPLX.SelectedValue.ToString()) != -1)
            {
                // Duplicates are found by a plain substring search over the pipe-joined string,
                // not by comparing list items.
                MessageBox.Show("Hạng giấy phép lái xe này đã được chọn", "Thông báo");
            }
            else
            {
                // Each branch appends to the pipe strings and to both hidden lists together, so
                // all four stay aligned by index.
                sHangGPLX = sHangGPLX + cboHangGPLX.SelectedValue.ToString() + "|";
                lstViewNew.Items.Add(cboHangGPLX.SelectedValue.ToString());
                sNgayTT = sNgayTT + dtpNgayTT.GetText() + "|";
                lstViewNgayTT.Items.Add(dtpNgayTT.GetText());
                sItem = sItem + cboHangGPLX.Text.Trim() + " (" + dtpNgayTT.GetText() + ")";
                db.usp_InGetMoTa_HangGPLX_Select(sHangGPLX, ref sMoTa);
                sMoTaNew1 = sMoTa;
                txtMoTa.Text = sMoTa.Replace("|", Environment.NewLine);
                lstView.Items.Add(sItem);
            }
        }

        /// <summary>
        /// Requires a date and a class before adding; a missing one is marked and focused, and
        /// nothing is added.
        /// </summary>
        private void cmdAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty date is text made only of slashes and spaces, the same rule IsNull
                // uses.
                if (dtpNgayTT.GetText().Replace("/", "").Trim() == "")
                {
                    errorMessage.SetError(dtpNgayTT, "Đây là trường bắt buộc");
                    dtpNgayTT.Focus();
                }
                else if (cboHangGPLX.Text == "")
                {
                    errorMessage.SetError(cboHangGPLX, "Đây là trường bắt buộc");
                    cboHangGPLX.Focus();
                }
                else
                {
                    // The limit and duplicate checks happen inside CheckBeforeAddCondition.
                    CheckBeforeAddCondition();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Removes every selected class, then rebuilds both pipe strings and the description from
        /// the hidden lists that remain.
        /// </summary>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                string sMoTa = "";
                // In multi-select mode SelectedIndex returns the lowest selected index, so the
                // loop removes one item at a time from the top until nothing is selected.
                while (lstView.SelectedIndices.Count > 0)
                {
                    // The index is taken before the removal so the same position is removed from
                    // both hidden lists.
                    int iIndex = lstView.SelectedIndex;
                    lstView.Items.RemoveAt(lstView.SelectedIndex);
                    lstViewNew.Items.RemoveAt(iIndex);
                    lstViewNgayTT.Items.RemoveAt(iIndex);
                }
                // Both strings are rebuilt from scratch; if every class was removed they stay
                // empty and the description is fetched for an empty list.
                sHangGPLX = "";
                sNgayTT = "";
                for (int i = 0; i < lstViewNew.Items.Count; i++)
                {
                    sHangGPLX = sHangGPLX + lstViewNew.Items[i].ToString() + "|";
                }
                db.usp_InGetMoTa_HangGPLX_Select(sHangGPLX, ref sMoTa);
                sMoTaNew1 = sMoTa;
                txtMoTa.Text = sMoTa.Replace("|", Environment.NewLine);
                // Dates are rebuilt with the same count as the classes, which keeps the two
                // strings aligned.
                for (int i = 0; i < lstViewNew.Items.Count; i++)
                {
                    sNgayTT = sNgayTT + lstViewNgayTT.Items[i].ToString() + "|";
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Resets the class list, both hidden lists, both pipe strings, the description box and any
        /// error marks.
        /// </summary>
        private void cmdDeleteAll_Click(object sender, EventArgs e)
        {
            try
            {
                lstView.Items.Clear();
                lstViewNew.Items.Clear();
                lstViewNgayTT.Items.Clear();
                sHangGPLX = "";
                sNgayTT = "";
                txtMoTa.Text = "";
                errorMessage.Clear();
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// After confirmation, writes the template MM01 layout parameters with a header to a fixed
        /// XML file and then signs that file with the selected certificate.
        /// </summary>
        private void cmdExport_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Bạn có chắc chắn muốn xuất các thông tin này ra xml không?", "Thông báo", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // The certificate is looked up by the name shown in cbxKey before any file is
                    // written.
                    X509Certificate2 certificate = CryptographyHelper.GetStoreX509Certificate2(cbxKey.SelectedItem.ToString());
                    // Parameters for both sides of template MM01 are read from the database; the
                    // header record count comes from this list.
                    IList<InThongTinTSEntity> lstData = new InDanhSachGPLXDAL().InThongTinTS_ExportXML("MM01");
                    List<InThongTinTSEntity> lstThamSo = lstData.ToList();
                    // Template code and name come from SetForm_Mode; the creation time uses the
                    // yyyy-MM-dd HH:mm:ss format.
                    HeaderXML header = new HeaderXML
                    {
                        Ma_Mau_In = sMaMauNew,
                        Ten_Mau_In = sTenMauNew,
                        Nguoi_Tao = "Lê Hoàng Minh",
                        Ngay_Tao = string.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now),
                        TongSoBanGhi = lstThamSo.Count.ToString()
                    };
                    List<XMLTHAMSO_INGPLX> lstXml = new List<XMLTHAMSO_INGPLX>();
                    foreach (InThongTinTSEntity thamSo in lstThamSo)
                    {
                        // Layout fields are read through InThamSoMauGPLX, while name, alignment
                        // and the use flag come from the entity itself.
                        InThamSoMauGPLX mau = thamSo;
                        XMLTHAMSO_INGPLX item = new XMLTHAMSO_INGPLX();
                        item.Name = thamSo.Name;
                        item.FontChu = mau.FontChu;
                        item.KieuVe = mau.KieuVe;
                        item.LoaiMauChu = mau.LoaiMauChu;
                        item.CoChu = mau.CoChu.ToString();
                        item.ViTri = mau.ViTri;
                        item.DiemBatDau = mau.DiemBatDau;
                        item.KieuChu = mau.KieuChu;
                        item.CanLe = thamSo.CanLe;
                        item.Useflag = thamSo.bUSEFLAG.ToString();
                        lstXml.Add(item);
                    }
                    // The file is rewritten at the same path on every export.
                    string sFilePath = Application.StartupPath + "\\PM6\\XML\\ThamSoIn\\ThamSoIn.xml";
                    KetQuaSH.WriteXML_MauIn_GPLXInfo(sFilePath, header, lstXml);
                    // Signing works on the file at FilePath, so the XML must be written completely
                    // before Sign is called.
                    XmlCryptographyData xmlData = new XmlCryptographyData
                    {
                        FilePath = sFilePath,
                        RSA = new RSACryptography(certificate)
                    };
                    xmlData.Sign();
                    MessageBox.Show("Kiết xuất xml thành công \n Đường dẫn file " + sFilePath, "Thông báo ");
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Draws the front side: background, stamp, each layout parameter and the portrait, then
        /// saves the bitmap as &lt;card number&gt;_truoc.bmp in a folder named after sPreview; it
        /// returns false only when the stamp is too large.
        /// </summary>
        public bool Creat_image_front_new(string sPreview)
        {
            bool bResult = true;
            try
            {
                string sHoTen = txtHoTen.Text.ToUpper();
                string sNgaySinh = dtpDOB.GetText();
                string sNgayKy = dtpNgayKy.GetText();
                string sNgayHH = dtpNgayHH.GetText();
                string sNguoiKy = txtNguoiKy.Text.Trim();
                string sNoiCuTru = txtNoiCuTru1.Text.Trim() + "-" + txtNoiCuTru2.Text.Trim();
                string sChucVu = txtChucVu_NguoiKy.Text.Trim();
                string sSoThe = txtSoGPLX.Text.Trim();

                // Only front-side parameters of template MM01 are drawn here.
                IList<InThongTinTSEntity> lstThamSo = new InDanhSachGPLXDAL().InThongTinTS_Vitri("MM01", "F");
                _lstDSChoInNew = lstThamSo.ToList();
                // Printing draws on a plain background, while preview uses the front card artwork.
                if (sPreview.ToUpper() == "PRINT")
                {
                    B = new Bitmap(".\\temp\\nen_trang.bmp");
                }
                else
                {
                    B = new Bitmap(".\\temp\\mattruoc.bmp");
                }
                // Resolution is set to 300 dpi so that font point sizes map to pixels at that
                // density.
                B.SetResolution(300f, 300f);
                Graphics grpNen = Graphics.FromImage(B);

                // The stamp is optional per render: if the file is missing, a message is shown,
                // nothing is drawn or saved, and the method still returns true.
                string sAnhDau = ".\\\\PM6\\\\temp\\\\GPLX_dau.bmp";
                if (File.Exists(sAnhDau))
                {
                    Bitmap anhDau = new Bitmap(sAnhDau, true);
                    // The stamp is pasted at offset (626, 410) and must fit inside 1036 by 664, so
                    // it may be at most 410 pixels wide and 254 high.
                    if (anhDau.Width + 626 > 1036 || anhDau.Height + 410 > 664)
                    {
                        MessageBox.Show("Kích thước ảnh dấu quá lớn", "Thông báo");
                        return false;
                    }
                    for (int x = 0; x < anhDau.Width; x++)
                    {
                        for (int y = 0; y < anhDau.Height; y++)
                        {
                            Color pixel = anhDau.GetPixel(x, y);
                            // Pixels whose channel average exceeds 250 are skipped so the stamp's
                            // white background lets the card show through; (255, 255, 240)
                            // averages 250 and is copied, while pure white is skipped.
                            int iDoSang = (pixel.R + pixel.G + pixel.B) / 3;
                            if (iDoSang <= 250)
                            {
                                B.SetPixel(x + 626, y + 410, Color.FromArgb(pixel.R, pixel.G, pixel.B));
                            }
                        }
                    }

                    // Each parameter either draws its own name as a fixed label or, when its use
                    // flag is false, draws the matching form value at its coordinates.
                    foreach (InThongTinTSEntity thamSo in _lstDSChoInNew)
                    {
                        InThamSoMauGPLX mau = thamSo;
                        bool bUseFlag = thamSo.bUSEFLAG;
                        string sKieuChu = mau.KieuChu.Trim();
                        string sLoaiMauChu = mau.LoaiMauChu.Trim();
                        int iCoChu = mau.CoChu.Value;
                        string sDiemBatDau = mau.DiemBatDau.Trim();
                        string sKieuVe = mau.KieuVe.Trim();
                        string sName = thamSo.Name.Trim();

                        // Codes B, I, U and R select bold, italic, underline or regular; any other
                        // code keeps the previous style.
                        switch (sKieuChu)
                        {
                            case "B":
                                FS = FontStyle.Bold;
                                break;
                            case "I":
                                FS = FontStyle.Italic;
                                break;
                            case "U":
                                FS = FontStyle.Underline;
                                break;
                            case "R":
                                FS = FontStyle.Regular;
                                break;
                        }

                        // Code R draws in dark red (215, 0, 0) and B in black; any other code
                        // keeps the previous colour.
                        switch (sLoaiMauChu)
                        {
                            case "R":
                                Co = Color.FromArgb(215, 0, 0);
                                break;
                            case "B":
                                Co = Color.Black;
                                break;
                        }

                        // Type P reads x and y, and type R also reads width and height; for
                        // example "100,200,300,40" gives a 300 by 40 box at (100, 200).
                        string[] arrToaDo = sDiemBatDau.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
                        if (sKieuVe == "P" || sKieuVe == "R")
                        {
                            for (int i = 0; i < arrToaDo.Length; i++)
                            {
                                if (i == 0)
                                {
                                    X = arrToaDo[i].Trim();
                                }
                                if (i == 1)
                                {
                                    Y = arrToaDo[i].Trim();
                                }
                                if (sKieuVe == "R" && i == 2)
                                {
                                    Width = arrToaDo[i].Trim();
                                }
                                if (sKieuVe == "R" && i == 3)
                                {
                                    Height = arrToaDo[i].Trim();
                                }
                            }
                        }

                        // Size CoChu is in points; CoChu must have a value, or reading it throws
                        // and the render stops.
                        F = new Font("Times New Roman", iCoChu, FS, GraphicsUnit.Point, 0);
                        StringFormat format = new StringFormat();
                        // Province and signer fields are right-aligned inside their box, and all
                        // others are centred; the alignment only affects type R, since point
                        // drawing takes no format.
                        if (sName == "TinhTP" || sName == "NguoiKy_ChuVu" || sName == "NguoiKy")
                        {
                            format.Alignment = StringAlignment.Far;
                        }
                        else
                        {
                            format.Alignment = StringAlignment.Center;
                        }

                        // With the flag set, the parameter's Name itself is printed, so fixed
                        // captions can be stored as parameters.
                        if (bUseFlag)
                        {
                            Graphics g = Graphics.FromImage(B);
                            if (sKieuVe == "P")
                            {
                                g.DrawString(sName, F, new SolidBrush(Co), new Point(Convert.ToInt16(X), Convert.ToInt16(Y)));
                            }
                            else if (sKieuVe == "R")
                            {
                                g.DrawString(sName, F, new SolidBrush(Co), new Rectangle(Convert.ToInt16(X), Convert.ToInt16(Y), Convert.ToInt16(Width), Convert.ToInt16(Height)), format);
                            }
                            g.Dispose();
                        }
                        else
                        {
                            sParameter = "";
                            // AnhConDau is skipped because the stamp was already pasted, and
                            // NoiCuTru is drawn separately below in two fixed boxes.
                            if (sName != "AnhConDau" && sName != "NoiCuTru")
                            {
                                switch (sName)
                                {
                                    case "SoGPLX":
                                        sParameter = sSoThe;
                                        break;
                                    case "NgaySinh":
                                        sParameter = sNgaySinh;
                                        break;
                                    case "TinhTP":
                                        // A comma is appended to the province text.
                                        sParameter = sTinhTP + ",";
                                        break;
                                    case "NguoiKy_ChuVu":
                                        sParameter = sChucVu;
                                        break;
                                    case "NguoiKy":
                                        sParameter = sNguoiKy;
                                        break;
                                    case "HoVaTen":
                                        sParameter = sHoTen.ToUpper();
                                        break;
                                    case "NgayKy":
                                        sParameter = sNgayKy;
                                        break;
                                    case "HangGPLX":
                                        // The trailing pipe is dropped, so "B2|C|" prints as
                                        // "B2|C"; this relies on at least one class having been
                                        // added.
                                        sParameter = sHangGPLX.Substring(0, sHangGPLX.Length - 1);
                                        break;
                                    case "NgayHH":
                                        sParameter = sNgayHH;
                                        break;
                                    case "QuocTich_VN":
                                        sParameter = sQuocTich.ToUpper();
                                        break;
                                }
                                Graphics g = Graphics.FromImage(B);
                                if (sKieuVe == "P")
                                {
                                    g.DrawString(sParameter, F, new SolidBrush(Co), new Point(Convert.ToInt16(X), Convert.ToInt16(Y)));
                                }
                                else if (sKieuVe == "R")
                                {
                                    g.DrawString(sParameter, F, new SolidBrush(Co), new Rectangle(Convert.ToInt16(X), Convert.ToInt16(Y), Convert.ToInt16(Width), Convert.ToInt16(Height)), format);
                                }
                                g.Dispose();
                            }
                            // The address was built as line1 + "-" + line2 and is split at its
                            // first dash, so a dash typed in the first line moves the break; the
                            // second part's leading dash becomes a space.
                            if (sName == "NoiCuTru")
                            {
                                sParameter = sNoiCuTru;
                                int iViTri = sParameter.IndexOf('-');
                                Graphics g = Graphics.FromImage(B);
                                g.DrawString(sParameter.Substring(0, iViTri), F, new SolidBrush(Co), new Rectangle(539, 357, 480, 40), format);
                                g.DrawString(sParameter.Substring(iViTri).Replace('-', ' '), F, new SolidBrush(Co), new Rectangle(320, 390, 700, 40), format);
                                g.Dispose();
                            }
                        }
                    }

                    // The portrait is pasted without any brightness filter; if it is missing or
                    // too large a message is shown, and the bitmap is still saved without it.
                    if (File.Exists(sAnhChanDung))
                    {
                        Bitmap anhChanDung = new Bitmap(sAnhChanDung, true);
                        // The portrait passes the check only when its width is at most 1006 and
                        // its height at most 419; it is then copied with its top-left at (26,
                        // 150).
                        if (anhChanDung.Width + 30 > 1036 || anhChanDung.Height + 245 > 664)
                        {
                            MessageBox.Show("Kích thước ảnh chân dung quá lớn", "Thông báo");
                        }
                        else
                        {
                            for (int x = 0; x < anhChanDung.Width; x++)
                            {
                                for (int y = 0; y < anhChanDung.Height; y++)
                                {
                                    Color pixel = anhChanDung.GetPixel(x, y);
                                    B.SetPixel(x + 26, y + 150, Color.FromArgb(pixel.R, pixel.G, pixel.B));
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Không tồn tại file ảnh chân dung", "Thông báo");
                    }
                    grpNen.Dispose();

                    // The folder is named after the mode, so preview and print images are kept
                    // apart; it is created on first use.
                    string sThuMuc = Application.StartupPath + "\\PM6\\temp\\" + sPreview + "\\";
                    string sFile = sThuMuc + txtSoGPLX.Text.Trim() + "_truoc.bmp";
                    if (!Directory.Exists(sThuMuc))
                    {
                        Directory.CreateDirectory(sThuMuc);
                    }
                    // The file name carries the card number just placed in txtSoGPLX, which is how
                    // the preview form and thread_all find it.
                    B.Save(sFile);
                }
                else
                {
                    MessageBox.Show("Không tồn tại file ảnh con dấu", "Thông báo");
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
            return bResult;
        }

        /// <summary>
        /// Draws the back side: the class descriptions as title and detail pairs, then each class
        /// date beside its title, and saves &lt;card number&gt;_sau.bmp; errors are shown in a
        /// message box and it returns true in every case.
        /// </summary>
        public bool Creat_image_back_new(string sPreview)
        {
            try
            {
                line_top = 140;
                line_bottom = 40;
                // Only back-side parameters of template MM01 are drawn; their order matters,
                // because NgayTT reads positions recorded while MoTa_VN is drawn.
                IList<InThongTinTSEntity> lstThamSo = new InDanhSachGPLXDAL().InThongTinTS_Vitri("MM01", "B");
                _lstDSChoInNew = lstThamSo.ToList();
                Bitmap anhSau;
                // Printing uses the plain background, while preview uses the back card artwork.
                if (sPreview.ToUpper() == "PRINT")
                {
                    anhSau = new Bitmap(".\\temp\\nen_trang.bmp");
                }
                else
                {
                    anhSau = new Bitmap(".\\temp\\matsau.bmp");
                }
                anhSau.SetResolution(300f, 300f);
                Graphics grpNen = Graphics.FromImage(anhSau);

                foreach (InThongTinTSEntity thamSo in _lstDSChoInNew)
                {
                    InThamSoMauGPLX mau = thamSo;
                    string sKieuChu = mau.KieuChu.Trim();
                    string sLoaiMauChu = mau.LoaiMauChu.Trim();
                    int iCoChu = mau.CoChu.Value;
                    string sDiemBatDau = mau.DiemBatDau.Trim();
                    string sKieuVe = mau.KieuVe.Trim();
                    string sName = thamSo.Name.Trim();

                    switch (sKieuChu)
                    {
                        case "B":
                            FS = FontStyle.Bold;
                            break;
                        case "I":
                            FS = FontStyle.Italic;
                            break;
                        case "U":
                            FS = FontStyle.Underline;
                            break;
                        case "R":
                            FS = FontStyle.Regular;
                            break;
                    }

                    switch (sLoaiMauChu)
                    {
                        case "R":
                            Co = Color.FromArgb(215, 0, 0);
                            break;
                        case "B":
                            Co = Color.Black;
                            break;
                    }

                    string[] arrToaDo = sDiemBatDau.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
                    if (sKieuVe == "P" || sKieuVe == "R")
                    {
                        for (int i = 0; i < arrToaDo.Length; i++)
                        {
                            if (i == 0)
                            {
                                X = arrToaDo[i].Trim();
                            }
                            if (i == 1)
                            {
                                Y = arrToaDo[i].Trim();
                            }
                            if (sKieuVe == "R" && i == 2)
                            {
                                Width = arrToaDo[i].Trim();
                            }
                            if (sKieuVe == "R" && i == 3)
                            {
                                Height = arrToaDo[i].Trim();
                            }
                        }
                    }

                    F = new Font("Times New Roman", iCoChu, FS, GraphicsUnit.Point, 0);
                    // The detail text is one point smaller than the title; a size of 1 would give
                    // a zero-size font, which Font rejects.
                    F1 = new Font("Times New Roman", iCoChu - 1, FS, GraphicsUnit.Point, 0);
                    StringFormat format = new StringFormat();
                    // Back-side text is always left-aligned inside its box.
                    format.Alignment = StringAlignment.Near;

                    // Each description entry is drawn as its title and then its detail directly
                    // below, starting at the parameter's Y and advancing line_top by the measured
                    // height of each.
                    if (sName == "MoTa_VN")
                    {
                        // The last character of the raw description is dropped before splitting,
                        // so a trailing separator does not produce an empty entry.
                        string[] arrMoTa = sMoTaNew1.Substring(0, sMoTaNew1.Length - 1).Split('|');
                        Graphics g = Graphics.FromImage(anhSau);
                        line_top = Convert.ToInt16(Y);
                        sline_top = "";
                        for (int i = 0; i < arrMoTa.Length; i++)
                        {
                            // Every entry must contain '(': the title is the text before it and
                            // the detail starts at it; an entry without one makes Substring throw
                            // and ends the render.
                            int iViTri = arrMoTa[i].IndexOf('(');
                            string sTieuDe = arrMoTa[i].Substring(0, iViTri);
                            string sChiTiet = arrMoTa[i].Substring(iViTri);
                            int iCaoTieuDe = (int)g.MeasureString(sTieuDe, F, 800).Height;
                            int iCaoChiTiet = (int)g.MeasureString(sChiTiet, F1, 800).Height;
                            g.DrawString(sTieuDe, F, new SolidBrush(Co), new Rectangle(Convert.ToInt16(X), line_top, 800, 300), format);
                            // Each title's top is recorded before line_top moves, so date i lines
                            // up with title i.
                            sline_top = sline_top + line_top + ";";
                            line_top += iCaoTieuDe;
                            g.DrawString(sChiTiet, F1, new SolidBrush(Co), new Rectangle(Convert.ToInt16(X), line_top, 800, 300), format);
                            line_top += iCaoChiTiet;
                            // A detail measuring exactly 70 pixels pulls the next entry up by 40;
                            // for example, with Y 300, a title 40 high and a detail 70 high, the
                            // next title starts at 300 + 40 + 70 - 40 = 370.
                            if (iCaoChiTiet == 70)
                            {
                                line_top -= 40;
                            }
                        }
                        g.Dispose();
                    }
                    // Dates are drawn at the parameter's X and at the recorded title tops, paired
                    // by index, so there must be no more dates than recorded positions.
                    if (sName == "NgayTT")
                    {
                        string[] arrNgayTT = sNgayTT.Substring(0, sNgayTT.Length - 1).Split('|');
                        // Splitting "300;370;" leaves a trailing empty element, which is never
                        // read while the date count matches the description count.
                        string[] arrLineTop = sline_top.Split(';');
                        Graphics g = Graphics.FromImage(anhSau);
                        for (int i = 0; i < arrNgayTT.Length; i++)
                        {
                            g.DrawString(arrNgayTT[i].Trim(), F, new SolidBrush(Co), new Point(Convert.ToInt16(X), Convert.ToInt16(arrLineTop[i])));
                        }
                        g.Dispose();
                    }
                }
                grpNen.Dispose();

                // The relative folder matches the one thread_all checks when the process starts in
                // the application folder.
                string sThuMuc = ".\\PM6\\temp\\" + sPreview + "\\";
                string sFile = sThuMuc + txtSoGPLX.Text.Trim() + "_sau.bmp";
                if (!Directory.Exists(sThuMuc))
                {
                    Directory.CreateDirectory(sThuMuc);
                }
                anhSau.Save(sFile);
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
            // Callers cannot detect a failed back render from the return value; thread_all checks
            // whether the file exists instead.
            return true;
        }

        /// <summary>
        /// Picks the portrait file from the gender value, shows it, and remembers its path for the
        /// front render; if the file is missing, an error is shown and the combo text is cleared.
        /// </summary>
        private void cboGioiTinh_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Value "1" selects PreviewNu.bmp and value "0" selects PreviewNam.bmp;
                // SelectedValue must not be null, or the exception is shown instead.
                if (cboGioiTinh.SelectedValue.ToString() == "1")
                {
                    if (File.Exists(Application.StartupPath + "\\PM6\\temp\\PreviewNu.bmp"))
                    {
                        ptBAnhChanDung.Load(Application.StartupPath + "\\PM6\\temp\\PreviewNu.bmp");
                        sAnhChanDung = Application.StartupPath + "\\PM6\\temp\\PreviewNu.bmp";
                        errorMessage.Clear();
                    }
                    else
                    {
                        Utils.ShowMessageBox(Utils.MessType.Error, "Không tìm thấy file ảnh chân dung \n" + Application.StartupPath + "\\PM6\\temp\\PreviewNu.bmp");
                        cboGioiTinh.Text = "";
                    }
                }
                if (cboGioiTinh.SelectedValue.ToString() == "0")
                {
                    if (File.Exists(Application.StartupPath + "\\PM6\\temp\\PreviewNam.bmp"))
                    {
                        ptBAnhChanDung.Load(Application.StartupPath + "\\PM6\\temp\\PreviewNam.bmp");
                        sAnhChanDung = Application.StartupPath + "\\PM6\\temp\\PreviewNam.bmp";
                        errorMessage.Clear();
                    }
                    else
                    {
                        Utils.ShowMessageBox(Utils.MessType.Error, "Không tìm thấy file ảnh chân dung \n" + Application.StartupPath + "\\PM6\\temp\\PreviewNam.bmp");
                        cboGioiTinh.Text = "";
                    }
                }
                // An empty value only shows the default image and leaves sAnhChanDung unchanged.
                if (cboGioiTinh.SelectedValue.ToString() == "")
                {
                    if (File.Exists(Application.StartupPath + "\\PM6\\temp\\Anhnen.bmp"))
                    {
                        ptBAnhChanDung.Load(Application.StartupPath + "\\PM6\\temp\\Anhnen.bmp");
                        errorMessage.Clear();
                    }
                    else
                    {
                        Utils.ShowMessageBox(Utils.MessType.Error, "Không tìm thấy file ảnh chân dung \n" + Application.StartupPath + "\\PM6\\temp\\Anhnen.bmp");
                        ptBAnhChanDung.Load(Application.StartupPath + "\\PM6\\temp\\Anhnen.bmp");
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Validates the form, builds a card number, renders both sides into the Preview folder,
        /// and opens the preview form on that number.
        /// </summary>
        private void cmdPreview_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsNull())
                {
                    // Takes characters 8 and 9 of the birth date text, for example "85" from
                    // "15/03/1985"; the text must be at least ten characters long.
                    string sNamSinh = dtpDOB.GetText().Substring(8, 2);
                    string sMaTinh = cboTinhTP.SelectedValue.ToString().Trim();
                    string sMaGioiTinh = cboGioiTinh.SelectedValue.ToString().Trim();
                    string sSoThuTu = "000001";
                    string sSo1 = sNamSinh.Substring(0, 1);
                    string sSo2 = sNamSinh.Substring(1, 1);
                    // Check digit = (first year digit + second year digit + province code + gender
                    // code + sequence) mod 10; for province "01", gender "0", year "85" and
                    // sequence "000001", that is (8 + 5 + 1 + 0 + 1) mod 10 = 5.
                    int iKiemTra = (int.Parse(sSo1) + int.Parse(sSo2) + int.Parse(sMaTinh) + int.Parse(sMaGioiTinh) + int.Parse(sSoThuTu)) % 10;
                    // The example above gives "010850000015"; both codes must parse as integers,
                    // or the exception is shown and nothing is rendered.
                    txtSoGPLX.Text = sMaTinh + sMaGioiTinh + sNamSinh + sSoThuTu + iKiemTra.ToString();
                    // The form closes if the front render returns false, which happens when the
                    // stamp is too large.
                    if (!Creat_image_front_new("Preview"))
                    {
                        Close();
                    }
                    if (!Creat_image_back_new("Preview"))
                    {
                        Close();
                    }
                    // The preview form receives only the card number; the image files named after
                    // it are already on disk at this point.
                    fr_TELVIREX_XemThuMau frmXemThu = new fr_TELVIREX_XemThuMau();
                    frmXemThu.SetForm_Mode(txtSoGPLX.Text.Trim());
                    frmXemThu.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Validates the form, builds the card number with the same rule as preview, and starts
        /// printing on a new thread so the dialog stays responsive.
        /// </summary>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsNull())
                {
                    string sNamSinh = dtpDOB.GetText().Substring(8, 2);
                    string sMaTinh = cboTinhTP.SelectedValue.ToString().Trim();
                    string sMaGioiTinh = cboGioiTinh.SelectedValue.ToString().Trim();
                    string sSoThuTu = "000001";
                    string sSo1 = sNamSinh.Substring(0, 1);
                    string sSo2 = sNamSinh.Substring(1, 1);
                    int iKiemTra = (int.Parse(sSo1) + int.Parse(sSo2) + int.Parse(sMaTinh) + int.Parse(sMaGioiTinh) + int.Parse(sSoThuTu)) % 10;
                    txtSoGPLX.Text = sMaTinh + sMaGioiTinh + sNamSinh + sSoThuTu + iKiemTra.ToString();
                    // The thread reads the card number and form values while it runs, so they
                    // should not be changed until printing ends.
                    Thread threadIn = new Thread(new ThreadStart(thread_all));
                    threadIn.Start();
                }
            }
            catch (Exception ex)
            {
                Utils.ShowMessageBox(Utils.MessType.Error, ex);
            }
        }

        /// <summary>
        /// Worker for printing: resets status, finds the printer, makes sure both print bitmaps
        /// exist, and sends them through Print_card, setting print_complete on every exit path.
        /// </summary>
        public void thread_all()
        {
            try
            {
                i_count = 0;
                int iSlot = 0;
                int iID = 0;
                s_trang_thai = "Trạng thái: Đang chờ in ";
                // The return value of this scan is ignored; Print_card scans again and checks the
                // result.
                CXCMD_ScanPrinter(ref iSlot, ref iID);
                sSoGPLX = txtSoGPLX.Text.Trim();
                if (!Directory.Exists(".\\PM6\\temp\\Print\\"))
                {
                    Directory.CreateDirectory(".\\PM6\\temp\\Print\\");
                }
                // Paths are built from the card number, so a retry for the same number finds the
                // bitmaps left by an earlier attempt.
                temp_anh_truoc = ".\\PM6\\temp\\Print\\";
                temp_anh_truoc += sSoGPLX;
                temp_anh_truoc += "_truoc.bmp";
                temp_anh_sau = ".\\PM6\\temp\\Print\\";
                temp_anh_sau += sSoGPLX;
                temp_anh_sau += "_sau.bmp";
                // Images are rendered only when missing; Print_card deletes them after a
                // successful print, so after a failure the old files are reused.
                if (!File.Exists(temp_anh_truoc))
                {
                    if (!Creat_image_front_new("Print"))
                    {
                        s_trang_thai = "Trạng thái: In lỗi thẻ " + sSoGPLX;
                        print_complete = true;
                        return;
                    }
                }
                if (!File.Exists(temp_anh_sau))
                {
                    if (!Creat_image_back_new("Print"))
                    {
                        s_trang_thai = "Trạng thái: In lỗi thẻ " + sSoGPLX;
                        print_complete = true;
                        return;
                    }
                }
                // Printing starts only when both files exist, since a failed render may still
                // return true without writing a file.
                if (File.Exists(temp_anh_truoc) & File.Exists(temp_anh_sau))
                {
                    s_trang_thai = "Trạng thái: Đang in thẻ " + sSoGPLX;
                    s_truoc = temp_anh_truoc;
                    s_sau = temp_anh_sau;
                    if (!Print_card())
                    {
                        s_trang_thai = "Trạng thái: In lỗi thẻ " + sSoGPLX;
                        print_complete = true;
                        return;
                    }
                    s_trang_thai = "Trạng thái: Đã in xong thẻ " + sSoGPLX;
                }
                // "finish" replaces the per-card status text once the run ends without an error
                // return.
                s_trang_thai = "finish";
                print_complete = true;
            }
            catch
            {
                // Any exception in the worker, including from rendering, is reported as a printer
                // connection problem and the status is reset to waiting.
                MessageBox.Show("Không kết nối được máy in", "Thông báo");
                s_trang_thai = "Trạng thái: Đang chờ in ";
                print_complete = true;
            }
        }

        /// <summary>
        /// Drives the printer through two passes, back side first and then front side, and returns
        /// false with a message on the first command that fails; on success it deletes both bitmap
        /// files.
        /// </summary>
        public bool Print_card()
        {
            i_count = 0;
            res = 0;
            piSlot = 0;
            piID = 0;
            // The slot and ID found here address every later command; any nonzero result stops
            // before a card is loaded.
            res = CXCMD_ScanPrinter(ref piSlot, ref piID);
            if (res != 0)
            {
                MessageBox.Show("Không kết nối được máy in", "Thông báo");
                return false;
            }
            i_count = 10;
            // Loading is tried a second time before giving up.
            res = CXCMD_LoadCard(piSlot, piID, 0, 0, 0, 0);
            if (res != 0)
            {
                res = CXCMD_LoadCard(piSlot, piID, 0, 0, 0, 0);
                if (res != 0)
                {
                    MessageBox.Show("Không load được thẻ vào vị trí", "Thông báo");
                    return false;
                }
            }
            // Both images must be at least 1036 by 664 pixels, or GetPixel throws during
            // conversion.
            B2 = new Bitmap(s_truoc);
            B3 = new Bitmap(s_sau);
            // The back image is turned 180 degrees before conversion; the front is sent as drawn.
            B3.RotateFlip(RotateFlipType.Rotate180FlipNone);
            // 687904 = 1036 × 664, one byte per pixel for each plane.
            buffer_Y = new byte[687904];
            buffer_M = new byte[687904];
            buffer_C = new byte[687904];
            for (int y = 0; y < 664; y++)
            {
                for (int x = 0; x < 1036; x++)
                {
                    Color pixel = B3.GetPixel(x, y);
                    // Row-major index y × 1036 + x; each byte is 255 minus one channel, so white
                    // (255, 255, 255) gives 0 in all three planes, and red (215, 0, 0) gives 255,
                    // 255 and 40.
                    buffer_Y[y * 1036 + x] = (byte)(255 - pixel.B);
                    buffer_M[y * 1036 + x] = (byte)(255 - pixel.G);
                    buffer_C[y * 1036 + x] = (byte)(255 - pixel.R);
                }
            }
            i_count = 20;
            // Back-pass planes go to buffer 0 with colour codes 3, 2 and 1; results of these three
            // sends are overwritten without a check.
            res = CXCMD_ImageOut(piSlot, piID, buffer_Y, 687904, 3, 0);
            res = CXCMD_ImageOut(piSlot, piID, buffer_M, 687904, 2, 0);
            res = CXCMD_ImageOut(piSlot, piID, buffer_C, 687904, 1, 0);
            i_count = 30;
            // Prints buffer 0; a failure returns before the card reaches the second pass.
            res = CXCMD_Print(piSlot, piID, 1, 0, 0);
            if (res != 0)
            {
                MessageBox.Show("Không in được dữ liệu mặt trước lên phim", "Thông báo");
                return false;
            }
            i_count = 40;
            // Completes the first pass, after which the front planes are prepared.
            res = CXCMD_RetransferAndTurn(piSlot, piID, 0);
            if (res != 0)
            {
                MessageBox.Show("Không in được dữ liệu mặt trước lên thẻ", "Thông báo");
                return false;
            }
            i_count = 50;
            // The same three arrays are refilled from the front image, overwriting the back data
            // already sent.
            for (int y = 0; y < 664; y++)
            {
                for (int x = 0; x < 1036; x++)
                {
                    Color pixel = B2.GetPixel(x, y);
                    buffer_Y[y * 1036 + x] = (byte)(255 - pixel.B);
                    buffer_M[y * 1036 + x] = (byte)(255 - pixel.G);
                    buffer_C[y * 1036 + x] = (byte)(255 - pixel.R);
                }
            }
            // Front-pass planes go to buffer 1, and each send is checked before the next.
            res = CXCMD_ImageOut(piSlot, piID, buffer_Y, 687904, 3, 1);
            if (res != 0)
            {
                MessageBox.Show("Không đẩy được dữ liệu ra buffer", "Thông báo");
                return false;
            }
            i_count = 60;
            res = CXCMD_ImageOut(piSlot, piID, buffer_M, 687904, 2, 1);
            if (res != 0)
            {
                MessageBox.Show("Không đẩy được dữ liệu ra buffer", "Thông báo");
                return false;
            }
            i_count = 70;
            res = CXCMD_ImageOut(piSlot, piID, buffer_C, 687904, 1, 1);
            if (res != 0)
            {
                MessageBox.Show("Không đẩy được dữ liệu ra buffer", "Thông báo");
                return false;
            }
            i_count = 80;
            // Prints buffer 1, which holds the front planes just sent.
            res = CXCMD_Print(piSlot, piID, 1, 1, 0);
            if (res != 0)
            {
                MessageBox.Show("Không in được dữ liệu mặt sau lên phim", "Thông báo");
                return false;
            }
            i_count = 90;
            // Completes the second pass; a failure here still leaves both bitmap files on disk.
            res = CXCMD_RetransferAndEject(piSlot, piID, 0);
            if (res != 0)
            {
                MessageBox.Show("Không in được dữ liệu mặt sau lên thẻ", "Thông báo");
                return false;
            }
            // Bitmaps are disposed before deletion because each Bitmap keeps its source file open.
            i_count = 100;
            B3.Dispose();
            B2.Dispose();
            // Deleting the files makes the next print for the same number render fresh images.
            File.Delete(s_truoc);
            File.Delete(s_sau);
            return true;
        }

        /// <summary>
        /// Keeps the cached nationality text in step with the combo; the front render draws it in
        /// upper case.
        /// </summary>
        private void cboQuocTich_SelectedIndexChanged(object sender, EventArgs e)
        {
            sQuocTich = cboQuocTich.Text;
        }

        /// <summary>
        /// Keeps the cached province text in step with the combo; the front render draws it
        /// followed by a comma.
        /// </summary>
        private void cboTinhTP_SelectedIndexChanged(object sender, EventArgs e)
        {
            sTinhTP = cboTinhTP.Text;
        }
    }
}
