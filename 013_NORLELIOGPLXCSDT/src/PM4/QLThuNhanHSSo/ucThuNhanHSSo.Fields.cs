using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using NORLELIO.GPLX.COMMON;
using NORLELIO.GPLX.DAL.CSDT.Entities;
using System.Data.SqlClient;
using NORLELIO.GPLX.CSDT.TracuuGplxSo;

namespace NORLELIO.GPLX.CSDT.PM4.QLThuNhanHSSo
{
    public partial class ucThuNhanHSSo : UserControl
    {
        /// <summary>
        /// These are the user-facing result messages for adding a learner or an application,
        /// updating and deleting. MESSAGE_USESSES_EDIT1 covers an update that was saved while the
        /// identity papers were not.
        /// </summary>
        private const string MESSAGE_SUSSES = "Thêm mới học viên thành công";
        private const string MESSAGE_SUSSES_HS = "Thêm mới hồ sơ thành công";
        private const string MESSAGE_USESSES = "Thêm mới học viên không thành công";
        private const string MESSAGE_USESSES_HS = "Thêm mới hồ sơ không thành công";
        private const string MESSAGE_SUSSES_EDIT = "Cập nhật hồ sơ thành công";
        private const string MESSAGE_USESSES_EDIT = "Cập nhật hồ sơ không thành công";
        private const string MESSAGE_USESSES_EDIT1 = "Cập nhật hồ sơ thành công nhưng chưa cập nhật được Giấy tờ";
        private const string DEL_MESSAGE_SUSSES = "Xóa hồ sơ thành công";
        private const string DEL_MESSAGE_USESSES = "Xóa hồ sơ không thành công";

        private System.Drawing.Image displayImage;
        private System.IO.FileSystemWatcher inputFileWatcher;
        private int _iPageSize;
        private int _iPageCount;
        private int _iRowsCount;
        private int _iSelectedPage;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.Windows.Forms.TabPage tabHSHV;
        private System.Windows.Forms.GroupBox grbHS_GT;
        private System.Windows.Forms.TextBox txtSoHS;
        private System.Windows.Forms.Label lbSoHS;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvsHS_GT;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboLoaiHS;
        private System.Windows.Forms.GroupBox grbTTBoSung;
        private System.Windows.Forms.Label lbMucDich;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox txtNamDaHocLX;
        private System.Windows.Forms.Label lbNoiDaHocLX;
        private System.Windows.Forms.Label lbNamDaHocLX;
        private System.Windows.Forms.Label lbHangGPLX;
        private System.Windows.Forms.ComboBox cboHangGPLX;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayNhanHS;
        private System.Windows.Forms.Label lbNgayNhanHS;
        private System.Windows.Forms.GroupBox grbGPLXHC;
        private System.Windows.Forms.Label lbSoKmLX;
        private System.Windows.Forms.TextBox txtSoKmLX;
        private System.Windows.Forms.Label lbSoNamLX;
        private System.Windows.Forms.TextBox txtSoNamLX;
        private System.Windows.Forms.TabPage tabHV;
        private System.Windows.Forms.GroupBox grbNoiCT;
        private System.Windows.Forms.TextBox txtDiaChiCT;
        private System.Windows.Forms.Label lbDiaChiChiTietCT;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox atxtXa_PhuongCT;
        private System.Windows.Forms.Label lbXaPhuongCT;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox atxtQuan_HuyenCT;
        private System.Windows.Forms.Label lbQuanHuyenCT;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox atxtTinh_TPCT;
        private System.Windows.Forms.Label lbTinhTPCT;
        private System.Windows.Forms.GroupBox grbNoiTT;
        private System.Windows.Forms.TextBox txtDiaChiTT;
        private System.Windows.Forms.Label lbDiaChiChiTietTT;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox atxtXa_PhuongTT;
        private System.Windows.Forms.Label lbXaPhuongTT;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox atxtQuan_HuyenTT;
        private System.Windows.Forms.Label lbQuanHuyenTT;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox atxtTinh_TPTT;
        private System.Windows.Forms.Label lbTinhTPTT;
        private System.Windows.Forms.GroupBox grbThongTinChung;
        private System.Windows.Forms.TextBox txtMaDK;
        private System.Windows.Forms.Label label45;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpexNgayCap;
        private System.Windows.Forms.Label lbNgayCapCMT_HC;
        private System.Windows.Forms.TextBox txtNam;
        private System.Windows.Forms.TextBox txtThang;
        private System.Windows.Forms.TextBox txtNgay;
        private System.Windows.Forms.TextBox txtTen;
        private System.Windows.Forms.Label lbNoiCapCMT;
        private System.Windows.Forms.TextBox txtNoiCap;
        private System.Windows.Forms.TextBox txtSoCM_HC;
        private System.Windows.Forms.ComboBox cboQuocTich;
        private System.Windows.Forms.TextBox txtHo;
        private System.Windows.Forms.Label lbSoCMT_HC;
        private System.Windows.Forms.Label lbNgaySinh;
        private System.Windows.Forms.TextBox txtProfileCode;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lbHoDem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabHS;
        private System.Windows.Forms.Label lbMaKhoaHoc;
        private System.Windows.Forms.Label lbMaKySH;
        private System.Windows.Forms.ComboBox cboMaKhoaHoc;
        private System.Windows.Forms.ComboBox cboMaKySH;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.RichTextBox rtbGhiChuHV;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.RichTextBox rtbGhiChuHS;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label slbkhoaHoc;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label67;

        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.ErrorProvider errNull_HV;
        private System.Windows.Forms.ErrorProvider errNull_HS;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.PictureBox AnhChanDung;
        private System.Windows.Forms.TextBox txtLyDo;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox atxtNoiDaHocLX;

        private System.Windows.Forms.Label lbNgayTraGPLXDuKien;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayTraGPLXDukien;
        private System.Windows.Forms.TextBox txtMucDich;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.ComboBox cboGioiTinh;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.CheckBox chkGKSK;
        private System.Windows.Forms.GroupBox grbControl;
        private System.Windows.Forms.Button cmdInGiayHen;
        private System.Windows.Forms.Button cmdNhapMoiHS;
        private System.Windows.Forms.Button cmdLuuHS;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayKG;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtHangDT;
        private System.Windows.Forms.GroupBox grbKySH;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtTrungTamSH;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgaySH;
        private System.Windows.Forms.Label label5;

        private System.Windows.Forms.Button cmd_YCNhanAnh;
        private System.Windows.Forms.Button cmd_CapNhatAnh;
        private System.Windows.Forms.Button cmd_TatCapNhat;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkCopyNoiDangKy;
        private System.Windows.Forms.ToolTip toolTipHS;
        private System.Windows.Forms.GroupBox grbTTChungHS;
        private System.Windows.Forms.TabPage tabDanhSach;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvsHoSo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PageNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaDK;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoHoSo;
        private System.Windows.Forms.DataGridViewTextBoxColumn HoVaTen;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoCMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenLoaiHs;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayNhanHSo;

        private System.Windows.Forms.DataGridViewTextBoxColumn DuongDanAnh;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.ToolStrip tspThongTinGV;
        private System.Windows.Forms.ToolStripButton tbnEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tbnDeletes;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripLabel lblTongSoBanGhi;
        private System.Windows.Forms.ToolStripSeparator toolStripButton1;
        private System.Windows.Forms.ToolStripLabel tlbSoBanGhi_Trang;
        private System.Windows.Forms.ToolStripComboBox cmbSoBanGhi_Trang;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton btnFist;
        private System.Windows.Forms.ToolStripButton btnPre;
        private System.Windows.Forms.ToolStripTextBox txtTrang;
        private System.Windows.Forms.ToolStripButton btnNext;
        private System.Windows.Forms.ToolStripButton btnLast;
        private System.Windows.Forms.Button cmd_InToKhai;
        private System.Windows.Forms.TabPage tabGPLXHC;
        private System.Windows.Forms.GroupBox grbGPLXHCarr;
        private System.Windows.Forms.ComboBox cboNoiCapGPLXHCarr;
        private NORLELIO.GPLX.Controls.AutoCompleteTextBox atxtDonViCapGPLXHCarr;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayHetHanGPLXHCarr;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayCapGPLXHCarr;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox cboHangGPLXHCarr;
        private System.Windows.Forms.TextBox txtSoGPLXHCarr;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvsGPLXH;
        private System.Windows.Forms.Button cmd_ThemGPLXHC;
        private NORLELIO.GPLX.Controls.DateTimePickerEx dtpNgayTrungTuyenGPLXHCarr;
        private System.Windows.Forms.Label label7;
        private NORLELIO.GPLX.Controls.DataGridViewStyle dgvsGPLXHCarr;
        private System.Windows.Forms.ErrorProvider errNullGPLXHC;
        private System.Windows.Forms.ToolStrip tspGPLXHC;
        private System.Windows.Forms.ToolStripButton tsbXemSuaGPLXHC;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbXoa;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel tsLbTongSoBanGhi;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaGT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenGT;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn SoGPLXHC;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaDonViCapGPLXHC;
        private System.Windows.Forms.DataGridViewTextBoxColumn HangGPLXHC;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoiCapGPLXHC;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayCap;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayHetHan;
        private System.Windows.Forms.DataGridViewTextBoxColumn NgayTrungTuyen;
        #region Thuyết minh các giá trị 
        //Phần này viết cho dễ nhớ về thuyết minh của từng label, không có yêu cầu viết giao diện.
        #endregion

        private List<DM_LoaiHSoEntity> _lstLoaiHS = new List<DM_LoaiHSoEntity>();






    }
}
