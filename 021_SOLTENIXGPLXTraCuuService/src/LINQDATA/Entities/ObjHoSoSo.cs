/*
 * Holds one record's data as plain read/write properties, each backed by its own private field.
 * There is no validation, no defaulting and no logic linking one property to another. Every member
 * is a string or a nullable type, so every field starts as null until the code that fills the
 * object assigns it. The public properties and the implicit parameterless constructor let
 * serializers such as XmlSerializer populate the class by property name.
 */
using System;

namespace SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities
{
    public class ObjHoSoSo
    {
        #region [***Get and Set***]

        /// <summary>
        /// Nothing here requires MaDK, or any other string, to be non-null or non-empty; any such
        /// check has to happen in the caller before or after assignment.
        /// </summary>
        private string p_MaDK;
        public string MaDK
        {
            get { return p_MaDK; }
            set { p_MaDK = value; }
        }

        private string p_DonViNhanHSo;
        public string DonViNhanHSo
        {
            get { return p_DonViNhanHSo; }
            set { p_DonViNhanHSo = value; }
        }

        private string p_HoDemNLX;
        public string HoDemNLX
        {
            get { return p_HoDemNLX; }
            set { p_HoDemNLX = value; }
        }

        private string p_TenNLX;
        public string TenNLX
        {
            get { return p_TenNLX; }
            set { p_TenNLX = value; }
        }

        /// <summary>
        /// HoVaTen is stored independently of HoDemNLX and TenNLX. Setting those two does not
        /// update it, and nothing here combines them, so code that fills the object decides whether
        /// all three agree.
        /// </summary>
        private string p_HoVaTen;
        public string HoVaTen
        {
            get { return p_HoVaTen; }
            set { p_HoVaTen = value; }
        }

        private string p_MaQuocTich;
        public string MaQuocTich
        {
            get { return p_MaQuocTich; }
            set { p_MaQuocTich = value; }
        }

        /// <summary>
        /// NgaySinh is a string, so no date format is checked or parsed here. By contrast, the
        /// DateTime? properties such as NgayCapCMT can hold only a real date or null.
        /// </summary>
        private string p_NgaySinh;
        public string NgaySinh
        {
            get { return p_NgaySinh; }
            set { p_NgaySinh = value; }
        }

        private string p_NoiTT;
        public string NoiTT
        {
            get { return p_NoiTT; }
            set { p_NoiTT = value; }
        }

        /// <summary>
        /// NoiTT_MaDVHC and NoiTT_MaDVQL are separate values next to NoiTT. Changing NoiTT neither
        /// clears nor recomputes them, and the NoiCT group below behaves the same way.
        /// </summary>
        private string p_NoiTT_MaDVHC;
        public string NoiTT_MaDVHC
        {
            get { return p_NoiTT_MaDVHC; }
            set { p_NoiTT_MaDVHC = value; }
        }

        private string p_NoiTT_MaDVQL;
        public string NoiTT_MaDVQL
        {
            get { return p_NoiTT_MaDVQL; }
            set { p_NoiTT_MaDVQL = value; }
        }

        private string p_NoiCT;
        public string NoiCT
        {
            get { return p_NoiCT; }
            set { p_NoiCT = value; }
        }

        private string p_NoiCT_MaDVHC;
        public string NoiCT_MaDVHC
        {
            get { return p_NoiCT_MaDVHC; }
            set { p_NoiCT_MaDVHC = value; }
        }

        private string p_NoiCT_MaDVQL;
        public string NoiCT_MaDVQL
        {
            get { return p_NoiCT_MaDVQL; }
            set { p_NoiCT_MaDVQL = value; }
        }

        private string p_SoCMT;
        public string SoCMT
        {
            get { return p_SoCMT; }
            set { p_SoCMT = value; }
        }

        /// <summary>
        /// Being nullable, an unset value stays null instead of falling back to DateTime.MinValue,
        /// as a plain DateTime field would.
        /// </summary>
        private DateTime? p_NgayCapCMT;
        public DateTime? NgayCapCMT
        {
            get { return p_NgayCapCMT; }
            set { p_NgayCapCMT = value; }
        }

        private string p_NoiCapCMT;
        public string NoiCapCMT
        {
            get { return p_NoiCapCMT; }
            set { p_NoiCapCMT = value; }
        }

        private string p_GhiChu;
        public string GhiChu
        {
            get { return p_GhiChu; }
            set { p_GhiChu = value; }
        }

        /// <summary>
        /// NguoiTao and NguoiSua are distinct from NguoiTaoHoso and NguoiSuaHoso further down. The
        /// class keeps both pairs without relating them.
        /// </summary>
        private string p_NguoiTao;
        public string NguoiTao
        {
            get { return p_NguoiTao; }
            set { p_NguoiTao = value; }
        }

        private string p_NguoiSua;
        public string NguoiSua
        {
            get { return p_NguoiSua; }
            set { p_NguoiSua = value; }
        }

        /// <summary>
        /// A char? holds a single character or null. A longer text value cannot be assigned here
        /// and must be reduced to one char first.
        /// </summary>
        private char? p_GioiTinh;
        public char? GioiTinh
        {
            get { return p_GioiTinh; }
            set { p_GioiTinh = value; }
        }

        /// <summary>
        /// HoVaTenIn is separate from HoVaTen. Nothing derives one from the other, so they can
        /// differ.
        /// </summary>
        private string p_HoVaTenIn;
        public string HoVaTenIn
        {
            get { return p_HoVaTenIn; }
            set { p_HoVaTenIn = value; }
        }

        private string p_SoHoSo;
        public string SoHoSo
        {
            get { return p_SoHoSo; }
            set { p_SoHoSo = value; }
        }

        private string p_MaCSDT;
        public string MaCSDT
        {
            get { return p_MaCSDT; }
            set { p_MaCSDT = value; }
        }

        private string p_MaJaltaVo;
        public string MaJaltaVo
        {
            get { return p_MaJaltaVo; }
            set { p_MaJaltaVo = value; }
        }

        private DateTime? p_NgayNhanHSo;
        public DateTime? NgayNhanHSo
        {
            get { return p_NgayNhanHSo; }
            set { p_NgayNhanHSo = value; }
        }

        private string p_NguoiNhanHSo;
        public string NguoiNhanHSo
        {
            get { return p_NguoiNhanHSo; }
            set { p_NguoiNhanHSo = value; }
        }

        private DateTime? p_NgayHenTra;
        public DateTime? NgayHenTra
        {
            get { return p_NgayHenTra; }
            set { p_NgayHenTra = value; }
        }

        /// <summary>
        /// The int? members, starting with MaLoaiHs, can tell a missing value (null) apart from
        /// zero.
        /// </summary>
        private int? p_MaLoaiHs;
        public int? MaLoaiHs
        {
            get { return p_MaLoaiHs; }
            set { p_MaLoaiHs = value; }
        }

        /// <summary>
        /// TT_XuLy is a free string; the class imposes no fixed set of allowed values.
        /// </summary>
        private string p_TT_XuLy;
        public string TT_XuLy
        {
            get { return p_TT_XuLy; }
            set { p_TT_XuLy = value; }
        }

        private string p_DuongDanAnh;
        public string DuongDanAnh
        {
            get { return p_DuongDanAnh; }
            set { p_DuongDanAnh = value; }
        }

        /// <summary>
        /// ChatLuongAnh accepts any int or null, and no range is enforced here.
        /// </summary>
        private int? p_ChatLuongAnh;
        public int? ChatLuongAnh
        {
            get { return p_ChatLuongAnh; }
            set { p_ChatLuongAnh = value; }
        }

        private DateTime? p_NgayThuNhanAnh;
        public DateTime? NgayThuNhanAnh
        {
            get { return p_NgayThuNhanAnh; }
            set { p_NgayThuNhanAnh = value; }
        }

        private string p_NguoiThuNhanAnh;
        public string NguoiThuNhanAnh
        {
            get { return p_NguoiThuNhanAnh; }
            set { p_NguoiThuNhanAnh = value; }
        }

        /// <summary>
        /// SoGPLXDaCo, HangGPLXDaCo, DonViCapGPLXDaCo and NoiCapGPLXDaCo are set one by one.
        /// Filling some of them does not require the others.
        /// </summary>
        private string p_SoGPLXDaCo;
        public string SoGPLXDaCo
        {
            get { return p_SoGPLXDaCo; }
            set { p_SoGPLXDaCo = value; }
        }

        private string p_HangGPLXDaCo;
        public string HangGPLXDaCo
        {
            get { return p_HangGPLXDaCo; }
            set { p_HangGPLXDaCo = value; }
        }

        private string p_DonViCapGPLXDaCo;
        public string DonViCapGPLXDaCo
        {
            get { return p_DonViCapGPLXDaCo; }
            set { p_DonViCapGPLXDaCo = value; }
        }

        private string p_NoiCapGPLXDaCo;
        public string NoiCapGPLXDaCo
        {
            get { return p_NoiCapGPLXDaCo; }
            set { p_NoiCapGPLXDaCo = value; }
        }

        /// <summary>
        /// NgayCapGPLXDaCo and NgayHHGPLXDaCo are strings, while NgayNhanHSo and NgayHenTra are
        /// DateTime?. Code that compares these values must parse the string ones itself, and no
        /// order between any two of these dates is checked here.
        /// </summary>
        private string p_NgayCapGPLXDaCo;
        public string NgayCapGPLXDaCo
        {
            get { return p_NgayCapGPLXDaCo; }
            set { p_NgayCapGPLXDaCo = value; }
        }

        private string p_NgayHHGPLXDaCo;
        public string NgayHHGPLXDaCo
        {
            get { return p_NgayHHGPLXDaCo; }
            set { p_NgayHHGPLXDaCo = value; }
        }

        private string p_DonViHocLX;
        public string DonViHocLX
        {
            get { return p_DonViHocLX; }
            set { p_DonViHocLX = value; }
        }

        /// <summary>
        /// NamHocLX is an int?, whereas NamcapLandau near the end is a string; the two are not kept
        /// consistent.
        /// </summary>
        private int? p_NamHocLX;
        public int? NamHocLX
        {
            get { return p_NamHocLX; }
            set { p_NamHocLX = value; }
        }

        private string p_HangGPLX;
        public string HangGPLX
        {
            get { return p_HangGPLX; }
            set { p_HangGPLX = value; }
        }

        private int? p_SoNamLX;
        public int? SoNamLX
        {
            get { return p_SoNamLX; }
            set { p_SoNamLX = value; }
        }

        /// <summary>
        /// SoNamLX and SoKmLXAnToan have no lower bound, so a negative value is stored as given.
        /// </summary>
        private int? p_SoKmLXAnToan;
        public int? SoKmLXAnToan
        {
            get { return p_SoKmLXAnToan; }
            set { p_SoKmLXAnToan = value; }
        }

        /// <summary>
        /// A bool? has three states: true, false, and null when never set.
        /// </summary>
        private bool? p_GiayCNSK;
        public bool? GiayCNSK
        {
            get { return p_GiayCNSK; }
            set { p_GiayCNSK = value; }
        }

        private string p_LyDoCapDoi;
        public string LyDoCapDoi
        {
            get { return p_LyDoCapDoi; }
            set { p_LyDoCapDoi = value; }
        }

        private string p_MucDichCapDoi;
        public string MucDichCapDoi
        {
            get { return p_MucDichCapDoi; }
            set { p_MucDichCapDoi = value; }
        }

        /// <summary>
        /// NoiDungSH is an int?, while MaKySH and SoQDSH below are strings. Each is assigned
        /// independently.
        /// </summary>
        private int? p_NoiDungSH;
        public int? NoiDungSH
        {
            get { return p_NoiDungSH; }
            set { p_NoiDungSH = value; }
        }

        private string p_MaKhoaHoc;
        public string MaKhoaHoc
        {
            get { return p_MaKhoaHoc; }
            set { p_MaKhoaHoc = value; }
        }

        private string p_HangDaoTao;
        public string HangDaoTao
        {
            get { return p_HangDaoTao; }
            set { p_HangDaoTao = value; }
        }

        private string p_MaKySH;
        public string MaKySH
        {
            get { return p_MaKySH; }
            set { p_MaKySH = value; }
        }

        private int? p_LanSH;
        public int? LanSH
        {
            get { return p_LanSH; }
            set { p_LanSH = value; }
        }

        private string p_SoQDSH;
        public string SoQDSH
        {
            get { return p_SoQDSH; }
            set { p_SoQDSH = value; }
        }

        /// <summary>
        /// NgayQDSH is a DateTime?, unlike several other date-like string members of this class.
        /// </summary>
        private DateTime? p_NgayQDSH;
        public DateTime? NgayQDSH
        {
            get { return p_NgayQDSH; }
            set { p_NgayQDSH = value; }
        }

        /// <summary>
        /// GhiChuHoso is separate from GhiChu near the top, so both can carry different text at
        /// once.
        /// </summary>
        private string p_GhiChuHoso;
        public string GhiChuHoso
        {
            get { return p_GhiChuHoso; }
            set { p_GhiChuHoso = value; }
        }

        private string p_NguoiTaoHoso;
        public string NguoiTaoHoso
        {
            get { return p_NguoiTaoHoso; }
            set { p_NguoiTaoHoso = value; }
        }

        private string p_NguoiSuaHoso;
        public string NguoiSuaHoso
        {
            get { return p_NguoiSuaHoso; }
            set { p_NguoiSuaHoso = value; }
        }

        private string p_MaHTCap;
        public string MaHTCap
        {
            get { return p_MaHTCap; }
            set { p_MaHTCap = value; }
        }

        private string p_MaGiayTo;
        public string MaGiayTo
        {
            get { return p_MaGiayTo; }
            set { p_MaGiayTo = value; }
        }

        /// <summary>
        /// AnhChanDung and DuongDanAnh are both plain strings set independently. Content is stored
        /// as given, with no length limit enforced by this class.
        /// </summary>
        private string p_AnhChanDung;
        public string AnhChanDung
        {
            get { return p_AnhChanDung; }
            set { p_AnhChanDung = value; }
        }

        /// <summary>
        /// NgayTTGplxDaCo is a string, like the other date values in the DaCo group, and is not
        /// parsed here.
        /// </summary>
        private string p_NgayTTGplxDaCo;
        public string NgayTTGplxDaCo
        {
            get { return p_NgayTTGplxDaCo; }
            set { p_NgayTTGplxDaCo = value; }
        }

        private string p_NamcapLandau;
        public string NamcapLandau
        {
            get { return p_NamcapLandau; }
            set { p_NamcapLandau = value; }
        }

        /// <summary>
        /// MaTrichNgang is a plain pass-through like every other property in the region.
        /// </summary>
        private string p_MaTrichNgang;
        public string MaTrichNgang
        {
            get { return p_MaTrichNgang; }
            set { p_MaTrichNgang = value; }
        }
        #endregion
    }
}
