/*
 * Read-only WinForms dialog that shows one licence record, picked by the MaDangKy key the caller
 * sets before showing it. On Load it opens a GPLX_JALTAVODataContext, keeps it in ctx, and reads
 * the current NguoiLX_GPLXes table first. Only when that table has no row for the key does it read
 * NguoiLX_GPLX_Olds instead. Each loader copies the row into text boxes, turns codes into names
 * through the DM_QuocTiches and DM_DVHCs catalogues, and formats dates as dd/MM/yyyy. The context
 * is disposed when Load ends, so the loaders can only run inside that handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using NORLELIO.GPLX.DM;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.QTHT;


namespace NORLELIO.GPLX.JALTAVO.PM5.Controls.QLGiayPhep.frm
{
    public class frmGplxDetail : Form
    {
        /// <summary>
        /// Registration key matched against MaDK in both tables; it must be set before the form is
        /// shown, because Load reads it.
        /// </summary>
        public string MaDangKy { get; set; }
        /// <summary>
        /// Day, month, year with zero padding, so 5 March 2010 becomes "05/03/2010".
        /// </summary>
        private const string FORMAT_DATE = "dd/MM/yyyy";
        /// <summary>
        /// Set only inside the using block in the Load handler and disposed when that block ends;
        /// LoadDataNew and LoadDaTaOld read it and need it to be live.
        /// </summary>
        private GPLX_JALTAVODataContext ctx; 
        public frmGplxDetail()
        {
            InitializeComponent();
        }

        private void frmGplxDetail_Load(object sender, EventArgs e)
        {
            try
            {
                using (ctx = new GPLX_JALTAVODataContext(NORLELIO.GPLX.QTHT.Common.GetConnectionString()))
                {
                    // The old table is queried only when LoadDataNew returns false, meaning it
                    // found no row for the key. An exception thrown in LoadDataNew skips the old
                    // table entirely.
                    if (!LoadDataNew())
                    {
                        LoadDaTaOld();
                    }
                }
            }
            catch (Exception ex) 
            {
                // Any failure in either loader lands here, including a catalogue lookup with no
                // match. Fields filled before the failure stay on screen.
                MessageBox.Show("Có lỗi xảy ra trong quá trình tải dữ liệu. \nThông báo: " + ex.Message + ".");
            }

        }

        /// <summary>
        /// Builds the issue-date text from the per-class NgayTT_ columns, checked in the order A1
        /// to FE. It returns an empty string when every column is null. Otherwise it returns the
        /// form "class: dd/MM/yyyy; ", for example "B2: 05/03/2010; ".
        /// </summary>
        private string GetNgayTTNew(NguoiLX_GPLX obj)
        {
            try
            {
                string vNgayTT = string.Empty;
                if (obj.NgayTT_A1 != null)
                {
                    vNgayTT = "A1: "+(obj.NgayTT_A1.Value).ToString(FORMAT_DATE) + "; ";
                }
                if (obj.NgayTT_A2 != null)
                {
                    vNgayTT = "A2: " + (obj.NgayTT_A2.Value).ToString(FORMAT_DATE) + "; ";
                }
                if (obj.NgayTT_A3 != null)
                {
                    vNgayTT = "A3: " + (obj.NgayTT_A3.Value).ToString(FORMAT_DATE) + "; ";
                }
                if (obj.NgayTT_A4 != null)
                {
                    vNgayTT = "A4: " + (obj.NgayTT_A4.Value).ToString(FORMAT_DATE) + "; ";
                }
                if (obj.NgayTT_B1 != null)
                {
                    vNgayTT = "B1: " + (obj.NgayTT_B1.Value).ToString(FORMAT_DATE) + "; ";
                }
                if (obj.NgayTT_B2 != null)
                {
                    vNgayTT = "B2: " + (obj.NgayTT_B2.Value).ToString(FORMAT_DATE) + "; ";
                }
                if (obj.NgayTT_C != null)
                {
                    vNgayTT = "C: " + (obj.NgayTT_C.Value).ToString(FORMAT_DATE) + "; ";
                }
                if (obj.NgayTT_D != null)
                {
                    vNgayTT = "D: " + (obj.NgayTT_D.Value).ToString(FORMAT_DATE) + "; ";
                }
                if (obj.NgayTT_E != null)
                {
                    vNgayTT = "E: " + (obj.NgayTT_E.Value).ToString(FORMAT_DATE) + "; ";
                }
                if (obj.NgayTT_FB2 != null)
                {
                    vNgayTT = "FB2: " + (obj.NgayTT_FB2.Value).ToString(FORMAT_DATE) + "; ";
                }
                if (obj.NgayTT_FC != null)
                {
                    vNgayTT = "FC: " + (obj.NgayTT_FC.Value).ToString(FORMAT_DATE) + "; ";
                }
                if (obj.NgayTT_FD != null)
                {
                    vNgayTT = "FD: " + (obj.NgayTT_FD.Value).ToString(FORMAT_DATE) + "; ";
                }
                if (obj.NgayTT_FE != null)
                {
                    vNgayTT = "FE: " + (obj.NgayTT_FE.Value).ToString(FORMAT_DATE) + "; ";
                }
                return vNgayTT;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Same date-text logic as GetNgayTTNew, applied to the old-table row type.
        /// </summary>
        private string GetNgayTTOld(NguoiLX_GPLX_Old obj)
        {
            try
            {
                string vNgayTT = string.Empty;
                if (obj.NgayTT_A1 != null)
                {
                    vNgayTT = "A1: " + (obj.NgayTT_A1.Value).ToString(FORMAT_DATE) + "; ";
                }
                if (obj.NgayTT_A2 != null)
                {
                    vNgayTT = "A2: " + (obj.NgayTT_A2.Value).ToString(FORMAT_DATE) + "; ";
                }
                if (obj.NgayTT_A3 != null)
                {
                    vNgayTT = "A3: " + (obj.NgayTT_A3.Value).ToString(FORMAT_DATE) + "; ";
                }
                if (obj.NgayTT_A4 != null)
                {
                    vNgayTT = "A4: " + (obj.NgayTT_A4.Value).ToString(FORMAT_DATE) + "; ";
                }
                if (obj.NgayTT_B1 != null)
                {
                    vNgayTT = "B1: " + (obj.NgayTT_B1.Value).ToString(FORMAT_DATE) + "; ";
                }
                if (obj.NgayTT_B2 != null)
                {
                    vNgayTT = "B2: " + (obj.NgayTT_B2.Value).ToString(FORMAT_DATE) + "; ";
                }
                if (obj.NgayTT_C != null)
                {
                    vNgayTT = "C: " + (obj.NgayTT_C.Value).ToString(FORMAT_DATE) + "; ";
                }
                if (obj.NgayTT_D != null)
                {
                    vNgayTT = "D: " + (obj.NgayTT_D.Value).ToString(FORMAT_DATE) + "; ";
                }
                if (obj.NgayTT_E != null)
                {
                    vNgayTT = "E: " + (obj.NgayTT_E.Value).ToString(FORMAT_DATE) + "; ";
                }
                if (obj.NgayTT_FB2 != null)
                {
                    vNgayTT = "FB2: " + (obj.NgayTT_FB2.Value).ToString(FORMAT_DATE) + "; ";
                }
                if (obj.NgayTT_FC != null)
                {
                    vNgayTT = "FC: " + (obj.NgayTT_FC.Value).ToString(FORMAT_DATE) + "; ";
                }
                if (obj.NgayTT_FD != null)
                {
                    vNgayTT = "FD: " + (obj.NgayTT_FD.Value).ToString(FORMAT_DATE) + "; ";
                }
                if (obj.NgayTT_FE != null)
                {
                    vNgayTT = "FE: " + (obj.NgayTT_FE.Value).ToString(FORMAT_DATE) + "; ";
                }
                return vNgayTT;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Fills the form from the old table and returns false when no row has the key. Unlike
        /// LoadDataNew, it falls back to stored text when a catalogue code has no match, and it
        /// loads no portrait.
        /// </summary>
        private bool LoadDaTaOld()
        {
            try
            {
                var dataOld = ctx.NguoiLX_GPLX_Olds.Where(d => d.MaDK.Equals(this.MaDangKy));
                // Count() runs its own query before First() runs another; a count of zero tells
                // the caller to show nothing more.
                if (dataOld == null || dataOld.Count().Equals(0))
                    return false;

                NguoiLX_GPLX_Old objGplx = dataOld.First();
                txtSoGPlx.Text = objGplx.SoGPLX;
                txtHangGplx.Text = objGplx.HangGPLX;
                // The old row has no separate printed-class column here, so the printed class
                // repeats HangGPLX.
                txtHangIn.Text = objGplx.HangGPLX;
                txtNgayTT.Text = this.GetNgayTTOld(objGplx);
                if (objGplx.NgayHHGPLX != null)
                {
                    txtNgayHH.Text = objGplx.NgayHHGPLX.Value.ToString(FORMAT_DATE);
                }
                else
                {
                    txtNgayHH.Text = string.Empty;
                }
                txtHoVaTen.Text = objGplx.HoVaTen;
                // The birth date goes through StringUtils.ConvertNgaySinh rather than FORMAT_DATE.
                txtNgaySinh.Text = StringUtils.ConvertNgaySinh(objGplx.NgaySinh);
                txtCMT.Text = objGplx.SoCMT;
                
                if (objGplx.GioiTinh != null)
                {
                    // A code of 'F' shows "Nữ"; any other non-null code shows "Nam".
                    txtGioiTinh.Text = objGplx.GioiTinh.Equals('F') ? "Nữ" : "Nam";
                }
                else
                {
                    // With no gender code, the row's stored gender text is shown as it is.
                    txtGioiTinh.Text = objGplx.TenGioiTinh; 
                }

                // Looks up the nationality name by code. When the code is not in the catalogue,
                // the name stored on the row is used instead.
                var objQuocTich = ctx.DM_QuocTiches.Where(d => d.Ma.Equals(objGplx.MaQuocTich));
                if (objQuocTich != null && objQuocTich.Count() > 0)
                {
                    txtQuocTich.Text = ctx.DM_QuocTiches.Where(d => d.Ma.Equals(objGplx.MaQuocTich)).First().TenVN;
                }
                else
                {
                    txtQuocTich.Text = objGplx.TenQuocTich;
                }

                // An administrative unit is identified by both MaDVQL and MaDvhc, so both must
                // match. When neither pair matches, the row's stored TenDVHC is used.
                var objDonVHC = ctx.DM_DVHCs.Where(d => d.MaDVQL.Equals(objGplx.NoiCT_MaDVQL) && d.MaDvhc.Equals(objGplx.NoiCT_MaDVHC));
                if (objDonVHC != null && objDonVHC.Count() > 0)
                {
                    txtNoiCuTru.Text = ctx.DM_DVHCs.Where(d =>
                        d.MaDvhc.Equals(objGplx.NoiCT_MaDVHC) && d.MaDVQL.Equals(objGplx.NoiCT_MaDVQL)).First().TenDayDu;
                }
                else
                {
                    txtNoiCuTru.Text = objGplx.TenDVHC;
                }

                // The street-level address goes in front of the unit name. For example, NoiCT "12
                // Lê Lợi" and unit "Phường A" give "12 Lê Lợi, Phường A".
                if (objGplx.NoiCT != null && !string.IsNullOrEmpty(objGplx.NoiCT))
                {
                    txtNoiCuTru.Text = string.Format("{0}, {1}", objGplx.NoiCT, txtNoiCuTru.Text);
                }
                return true;
            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// Fills the form from the current table and returns false when no row has the key. The
        /// nationality and residence lookups call First() with no fallback. When a code has no
        /// catalogue row, First throws, and the exception reaches the Load handler's message box.
        /// </summary>
        private bool LoadDataNew()
        {
            try
            {
                var data = ctx.NguoiLX_GPLXes.Where(d => d.MaDK.Equals(this.MaDangKy));
                if (data == null || data.Count().Equals(0))
                    return false;

                NguoiLX_GPLX objGplx = data.First();
                txtSoGPlx.Text = objGplx.SoGPLX;
                txtHangGplx.Text = objGplx.HangGPLX;
                // The printed class comes from its own column, HangGplxIn, which can differ from
                // HangGPLX.
                txtHangIn.Text = objGplx.HangGplxIn;
                txtNgayTT.Text = this.GetNgayTTNew(objGplx);
                if (objGplx.NgayHHGPLX != null)
                {
                    txtNgayHH.Text = objGplx.NgayHHGPLX.Value.ToString(FORMAT_DATE);
                }
                else
                {
                    txtNgayHH.Text = string.Empty;
                }
                txtHoVaTen.Text = objGplx.HoVaTen;
                txtNgaySinh.Text = StringUtils.ConvertNgaySinh(objGplx.NgaySinh);
                txtCMT.Text = objGplx.SoCMT;
                txtGioiTinh.Text = objGplx.GioiTinh.Equals('F') ? "Nữ" : "Nam";
                txtQuocTich.Text = ctx.DM_QuocTiches.Where(d => d.Ma.Equals(objGplx.MaQuocTich)).First().TenVN;
                txtNoiCuTru.Text = ctx.DM_DVHCs.Where(d =>
                     d.MaDvhc.Equals(objGplx.NoiCT_MaDVHC) && d.MaDVQL.Equals(objGplx.NoiCT_MaDVQL)).First().TenDayDu;

                if (objGplx.NoiCT != null && !string.IsNullOrEmpty(objGplx.NoiCT))
                {
                    txtNoiCuTru.Text = string.Format("{0}, {1}", objGplx.NoiCT, txtNoiCuTru.Text);
                }
                // The portrait path is passed to FreeImageLib.jp2ToBitmap. Any error while loading
                // it is swallowed, so a missing or unreadable image leaves the picture box empty
                // and the method still returns true.
                string sDuongDan = objGplx.DuongDanAnh;
                try
                {
                    pibPortrait.Image = NORLELIO.GPLX.COMMON.FreeImageLib.jp2ToBitmap(sDuongDan);
                }
                catch { }
                return true;
            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// Closes the dialog; nothing is saved, since every field is read-only.
        /// </summary>
        private void btnThoat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private IContainer components = null;

        /// <summary>
        /// Disposes the designer component container when it exists, then lets Form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control, sets all text boxes to read-only, and wires the Load
        /// and Close handlers. SuspendLayout and ResumeLayout wrap the setup, so layout runs once
        /// at the end instead of after each change.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.txtHoVaTen = new TextBox();
            this.txtSoGPlx = new TextBox();
            this.label2 = new Label();
            this.txtNgaySinh = new TextBox();
            this.label3 = new Label();
            this.txtCMT = new TextBox();
            this.label4 = new Label();
            this.txtQuocTich = new TextBox();
            this.label5 = new Label();
            this.txtNoiCuTru = new TextBox();
            this.label6 = new Label();
            this.txtHangGplx = new TextBox();
            this.label7 = new Label();
            this.txtHangIn = new TextBox();
            this.label8 = new Label();
            this.txtNgayTT = new TextBox();
            this.label9 = new Label();
            this.txtNgayHH = new TextBox();
            this.label10 = new Label();
            this.pibPortrait = new PictureBox();
            this.txtGioiTinh = new TextBox();
            this.label11 = new Label();
            this.btnThoat = new Button();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.pibPortrait)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtGioiTinh);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.pibPortrait);
            this.groupBox1.Controls.Add(this.txtNgayHH);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtNgayTT);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtHangIn);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtHangGplx);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtNoiCuTru);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtQuocTich);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtCMT);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtNgaySinh);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtSoGPlx);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtHoVaTen);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(2, -4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(439, 285);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(15, 141);
            this.label1.Name = "label1";
            this.label1.Size = new Size(61, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Họ và tên";
            // 
            // txtHoVaTen
            // 
            this.txtHoVaTen.Location = new Point(90, 133);
            this.txtHoVaTen.Name = "txtHoVaTen";
            this.txtHoVaTen.ReadOnly = true;
            this.txtHoVaTen.Size = new Size(200, 22);
            this.txtHoVaTen.TabIndex = 1;
            // 
            // txtSoGPlx
            // 
            this.txtSoGPlx.Location = new Point(90, 13);
            this.txtSoGPlx.Name = "txtSoGPlx";
            this.txtSoGPlx.ReadOnly = true;
            this.txtSoGPlx.Size = new Size(200, 22);
            this.txtSoGPlx.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(23, 21);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "Số GPLX";
            // 
            // txtNgaySinh
            // 
            this.txtNgaySinh.Location = new Point(90, 156);
            this.txtNgaySinh.Name = "txtNgaySinh";
            this.txtNgaySinh.ReadOnly = true;
            this.txtNgaySinh.Size = new Size(100, 22);
            this.txtNgaySinh.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(17, 164);
            this.label3.Name = "label3";
            this.label3.Size = new Size(59, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "Ngày sinh";
            // 
            // txtCMT
            // 
            this.txtCMT.Location = new Point(90, 181);
            this.txtCMT.Name = "txtCMT";
            this.txtCMT.ReadOnly = true;
            this.txtCMT.Size = new Size(100, 22);
            this.txtCMT.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(27, 189);
            this.label4.Name = "label4";
            this.label4.Size = new Size(49, 14);
            this.label4.TabIndex = 6;
            this.label4.Text = "Số CMT";
            // 
            // txtQuocTich
            // 
            this.txtQuocTich.Location = new Point(289, 181);
            this.txtQuocTich.Name = "txtQuocTich";
            this.txtQuocTich.ReadOnly = true;
            this.txtQuocTich.Size = new Size(140, 22);
            this.txtQuocTich.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(215, 189);
            this.label5.Name = "label5";
            this.label5.Size = new Size(60, 14);
            this.label5.TabIndex = 8;
            this.label5.Text = "Quốc tịch";
            // 
            // txtNoiCuTru
            // 
            this.txtNoiCuTru.Location = new Point(90, 206);
            this.txtNoiCuTru.Multiline = true;
            this.txtNoiCuTru.Name = "txtNoiCuTru";
            this.txtNoiCuTru.ReadOnly = true;
            this.txtNoiCuTru.Size = new Size(338, 69);
            this.txtNoiCuTru.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(14, 211);
            this.label6.Name = "label6";
            this.label6.Size = new Size(62, 14);
            this.label6.TabIndex = 10;
            this.label6.Text = "Nơi cư trú";
            // 
            // txtHangGplx
            // 
            this.txtHangGplx.Location = new Point(90, 38);
            this.txtHangGplx.Name = "txtHangGplx";
            this.txtHangGplx.ReadOnly = true;
            this.txtHangGplx.Size = new Size(100, 22);
            this.txtHangGplx.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(9, 46);
            this.label7.Name = "label7";
            this.label7.Size = new Size(67, 14);
            this.label7.TabIndex = 12;
            this.label7.Text = "Hạng GPLX";
            // 
            // txtHangIn
            // 
            this.txtHangIn.Location = new Point(90, 61);
            this.txtHangIn.Name = "txtHangIn";
            this.txtHangIn.ReadOnly = true;
            this.txtHangIn.Size = new Size(200, 22);
            this.txtHangIn.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(28, 69);
            this.label8.Name = "label8";
            this.label8.Size = new Size(48, 14);
            this.label8.TabIndex = 14;
            this.label8.Text = "Hạng in";
            // 
            // txtNgayTT
            // 
            this.txtNgayTT.Location = new Point(90, 85);
            this.txtNgayTT.Name = "txtNgayTT";
            this.txtNgayTT.ReadOnly = true;
            this.txtNgayTT.Size = new Size(200, 22);
            this.txtNgayTT.TabIndex = 17;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(18, 93);
            this.label9.Name = "label9";
            this.label9.Size = new Size(58, 14);
            this.label9.TabIndex = 16;
            this.label9.Text = "Ngày  TT";
            // 
            // txtNgayHH
            // 
            this.txtNgayHH.Location = new Point(90, 109);
            this.txtNgayHH.Name = "txtNgayHH";
            this.txtNgayHH.ReadOnly = true;
            this.txtNgayHH.Size = new Size(100, 22);
            this.txtNgayHH.TabIndex = 19;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(22, 117);
            this.label10.Name = "label10";
            this.label10.Size = new Size(54, 14);
            this.label10.TabIndex = 18;
            this.label10.Text = "Ngày HH";
            // 
            // pibPortrait
            // 
            this.pibPortrait.BackgroundImageLayout = ImageLayout.Stretch;
            this.pibPortrait.BorderStyle = BorderStyle.FixedSingle;
            this.pibPortrait.Location = new Point(312, 13);
            this.pibPortrait.Name = "pibPortrait";
            this.pibPortrait.Size = new Size(116, 135);
            this.pibPortrait.SizeMode = PictureBoxSizeMode.Zoom;
            this.pibPortrait.TabIndex = 20;
            this.pibPortrait.TabStop = false;
            // 
            // txtGioiTinh
            // 
            this.txtGioiTinh.Location = new Point(289, 156);
            this.txtGioiTinh.Name = "txtGioiTinh";
            this.txtGioiTinh.ReadOnly = true;
            this.txtGioiTinh.Size = new Size(70, 22);
            this.txtGioiTinh.TabIndex = 22;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(224, 164);
            this.label11.Name = "label11";
            this.label11.Size = new Size(51, 14);
            this.label11.TabIndex = 21;
            this.label11.Text = "Giới tính";
            // 
            // btnThoat
            // 
            this.btnThoat.Image = NORLELIO.GPLX.JALTAVO.Properties.Resources.Close_form;
            this.btnThoat.Location = new Point(355, 287);
            this.btnThoat.Name = "btnThoat";
            this.btnThoat.Size = new Size(75, 32);
            this.btnThoat.TabIndex = 1;
            this.btnThoat.Text = "Thoát";
            this.btnThoat.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnThoat.UseVisualStyleBackColor = true;
            this.btnThoat.Click += new EventHandler(this.btnThoat_Click);
            // 
            // frmGplxDetail
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(447, 324);
            this.Controls.Add(this.btnThoat);
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGplxDetail";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Chi tiết";
            this.Load += new EventHandler(this.frmGplxDetail_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.pibPortrait)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Controls created in InitializeComponent. Each txt field holds one value written by the
        /// loaders, and pibPortrait holds the image loaded by LoadDataNew.
        /// </summary>
        private GroupBox groupBox1;
        private Label label1;
        private TextBox txtNgaySinh;
        private Label label3;
        private TextBox txtSoGPlx;
        private Label label2;
        private TextBox txtHoVaTen;
        private TextBox txtNgayHH;
        private Label label10;
        private TextBox txtNgayTT;
        private Label label9;
        private TextBox txtHangIn;
        private Label label8;
        private TextBox txtHangGplx;
        private Label label7;
        private TextBox txtNoiCuTru;
        private Label label6;
        private TextBox txtQuocTich;
        private Label label5;
        private TextBox txtCMT;
        private Label label4;
        private PictureBox pibPortrait;
        private TextBox txtGioiTinh;
        private Label label11;
        private Button btnThoat;
    }
}
