using SOLTENIX.GPLX.TraCuu.Service.BO;
using SOLTENIX.GPLX.TraCuu.Service.DAL;
using SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities;
using System;

namespace SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities
{
    /// <summary>
    /// Plain data carrier: each public property reads and writes one private field with no checks,
    /// so null, empty or any string value passes through unchanged, and nullable fields stay null
    /// until a caller sets them.
    /// </summary>
    public class SyncDataPrintFromJaltaVoEntity
    {

        #region Business properties and methods
        /// <summary>
        /// Identifier strings here are stored exactly as given; no trimming, length limit or format
        /// check is applied, so uniqueness or shape must be enforced by whoever fills the object.
        /// </summary>
        private string _MaDangKy;
        private string _SoGPLX;
        private string _HangGPLX;
        private string _SoHoSo;
        private string _SoGPLXCu;
        private string _NoiCapGPLX;
        /// <summary>
        /// Issue, expiry and NgayTTGPLX dates are independent nullable values; nothing here
        /// requires expiry to follow issue, and null means the date was not supplied.
        /// </summary>
        private DateTime? _NgayCapGPLX;
        private string _CoQuanQLGPLX;
        private DateTime? _NgayHHGPLX;
        private DateTime? _NgayTTGPLX;
        private string _MoTaVN;
        private string _MoTaEN;
        private string _NguoiKy;
        private string _MaHTCap;
        private string _NoiHocGPLX;
        /// <summary>
        /// Nullable int, so a missing value is null rather than zero; code reading it must not
        /// treat zero and null as the same.
        /// </summary>
        private int? _NamHocGPLX;
        private string _DuongDanAnh;
        /// <summary>
        /// HoTenDem, TenNLX and HoVaTen are separate fields; nothing keeps HoVaTen consistent with
        /// the other two, so changing one leaves the others as they were.
        /// </summary>
        private string _HoTenDem;
        private string _TenNLX;
        private string _HoVaTen;
        /// <summary>
        /// Held as a string, unlike the other dates in this class, so its format is whatever the
        /// source supplied and no date parsing or range check happens here.
        /// </summary>
        private string _NgaySinh;
        private string _MaQuocTich;
        private string _NoiCT;
        /// <summary>
        /// These two code fields are not checked against NoiCT or against each other.
        /// </summary>
        private string _NoiCT_MaDVHC;
        private string _NoiCT_MaDVQL;
        private string _SoCMT;
        private DateTime? _NgayCapCMT;
        private string _NoiCapCMT;
        /// <summary>
        /// Null when no MaViPham applies; the start and end dates that follow are not required to
        /// be set together or in order.
        /// </summary>
        private int? _MaViPham;
        private DateTime? _NgayHHViPham;
        private DateTime? _NgayBDViPham;
        private string _GhiChu;
        /// <summary>
        /// Audit fields are not filled automatically by this class; the code that creates or edits
        /// the record must set the user and time itself.
        /// </summary>
        private string _NguoiTao;
        private string _NguoiSua;
        private DateTime? _NgayTao;
        private DateTime? _NgaySua;
        /// <summary>
        /// A single char or null; nothing here limits which characters are allowed.
        /// </summary>
        private char? _GioiTinh;
        private string _SoSeri;
        /// <summary>
        /// One nullable date per suffix, from A1 through FE; null means no date for that suffix,
        /// and each is set independently of HangGPLX.
        /// </summary>
        private DateTime? _NgayTT_A1;
        private DateTime? _NgayTT_A2;
        private DateTime? _NgayTT_A3;
        private DateTime? _NgayTT_A4;
        private DateTime? _NgayTT_B1;
        private DateTime? _NgayTT_B2;
        private DateTime? _NgayTT_C;
        private DateTime? _NgayTT_D;
        private DateTime? _NgayTT_E;
        private DateTime? _NgayTT_F;
        private DateTime? _NgayTT_FB2;
        private DateTime? _NgayTT_FC;
        private DateTime? _NgayTT_FD;
        private DateTime? _NgayTT_FE;
        /// <summary>
        /// A plain string with no link to any other record checked here.
        /// </summary>
        private string _MaLo;
        /// <summary>
        /// SignedData and VerifyKey are carried as opaque strings; this class never checks one
        /// against the other or against the other fields.
        /// </summary>
        private string _SignedData;
        private string _VerifyKey;



        /// <summary>
        /// Mã đăng ký
        /// </summary>
        public string MaDangKy { get => _MaDangKy; set => _MaDangKy = value; }
        /// <summary>
        /// Số GPLX
        /// </summary>
        public string SoGPLX { get => _SoGPLX; set => _SoGPLX = value; }
        /// <summary>
        /// Hạng GPLX
        /// </summary>
        public string HangGPLX { get => _HangGPLX; set => _HangGPLX = value; }
        /// <summary>
        /// Số hồ sơ
        /// </summary>
        public string SoHoSo { get => _SoHoSo; set => _SoHoSo = value; }
        /// <summary>
        /// Số GPLX cũ
        /// </summary>
        public string SoGPLXCu { get => _SoGPLXCu; set => _SoGPLXCu = value; }
        /// <summary>
        /// Nơi cấp GPLX
        /// </summary>
        public string NoiCapGPLX { get => _NoiCapGPLX; set => _NoiCapGPLX = value; }
        /// <summary>
        /// Ngày cấp GPLX
        /// </summary>
        public DateTime? NgayCapGPLX { get => _NgayCapGPLX; set => _NgayCapGPLX = value; }
        /// <summary>
        /// Cơ quan QL GPLX
        /// </summary>
        public string CoQuanQLGPLX { get => _CoQuanQLGPLX; set => _CoQuanQLGPLX = value; }
        /// <summary>
        /// Ngày hết hạn GPLX
        /// </summary>
        public DateTime? NgayHHGPLX { get => _NgayHHGPLX; set => _NgayHHGPLX = value; }
        /// <summary>
        /// Ngày trúng tuyển GPLX
        /// </summary>
        public DateTime? NgayTTGPLX { get => _NgayTTGPLX; set => _NgayTTGPLX = value; }
        /// <summary>
        /// Mô tả VN
        /// </summary>
        public string MoTaVN { get => _MoTaVN; set => _MoTaVN = value; }
        /// <summary>
        /// Mô tả EN
        /// </summary>
        public string MoTaEN { get => _MoTaEN; set => _MoTaEN = value; }
        /// <summary>
        /// Người ký
        /// </summary>
        public string NguoiKy { get => _NguoiKy; set => _NguoiKy = value; }
        /// <summary>
        /// Mã HT cấp
        /// </summary>
        public string MaHTCap { get => _MaHTCap; set => _MaHTCap = value; }
        /// <summary>
        /// nơi học GPLX
        /// </summary>
        public string NoiHocGPLX { get => _NoiHocGPLX; set => _NoiHocGPLX = value; }
        /// <summary>
        /// Năm học GPLX
        /// </summary>
        public int? NamHocGPLX { get => _NamHocGPLX; set => _NamHocGPLX = value; }
        /// <summary>
        /// Đường dẫn ảnh
        /// </summary>
        public string DuongDanAnh { get => _DuongDanAnh; set => _DuongDanAnh = value; }
        /// <summary>
        /// Họ tên đệm
        /// </summary>
        public string HoTenDem { get => _HoTenDem; set => _HoTenDem = value; }
        /// <summary>
        /// tên người lái xe
        /// </summary>
        public string TenNLX { get => _TenNLX; set => _TenNLX = value; }
        /// <summary>
        /// Họ và tên
        /// </summary>
        public string HoVaTen { get => _HoVaTen; set => _HoVaTen = value; }
        /// <summary>
        /// Ngày sinh
        /// </summary>
        public string NgaySinh { get => _NgaySinh; set => _NgaySinh = value; }
        /// <summary>
        /// Mã quốc tịch
        /// </summary>
        public string MaQuocTich { get => _MaQuocTich; set => _MaQuocTich = value; }
        /// <summary>
        /// Nơi ở chi tiết
        /// </summary>
        public string NoiCT { get => _NoiCT; set => _NoiCT = value; }
        /// <summary>
        /// Nơi CT mã ĐVHC
        /// </summary>
        public string NoiCT_MaDVHC { get => _NoiCT_MaDVHC; set => _NoiCT_MaDVHC = value; }
        /// <summary>
        /// Nơi CT mã Đơn vị quản lý
        /// </summary>
        public string NoiCT_MaDVQL { get => _NoiCT_MaDVQL; set => _NoiCT_MaDVQL = value; }
        /// <summary>
        /// Số CMT
        /// </summary>
        public string SoCMT { get => _SoCMT; set => _SoCMT = value; }
        /// <summary>
        /// Ngày cấp CMT
        /// </summary>
        public DateTime? NgayCapCMT { get => _NgayCapCMT; set => _NgayCapCMT = value; }
        /// <summary>
        /// nơi cấp CMT
        /// </summary>
        public string NoiCapCMT { get => _NoiCapCMT; set => _NoiCapCMT = value; }
        /// <summary>
        /// Mã vi phạm nếu tạm giữ GPLX
        /// </summary>
        public int? MaViPham { get => _MaViPham; set => _MaViPham = value; }
        /// <summary>
        /// Ngày hiệu lực GPLX tạm giữ
        /// </summary>
        public DateTime? NgayHHViPham { get => _NgayHHViPham; set => _NgayHHViPham = value; }
        /// <summary>
        /// Ngày bắt đầu thi hành GPLX tạm giữ
        /// </summary>
        public DateTime? NgayBDViPham { get => _NgayBDViPham; set => _NgayBDViPham = value; }
        /// <summary>
        /// ghi chú
        /// </summary>
        public string GhiChu { get => _GhiChu; set => _GhiChu = value; }
        /// <summary>
        /// Người tạo
        /// </summary>
        public string NguoiTao { get => _NguoiTao; set => _NguoiTao = value; }
        /// <summary>
        /// Người sửa
        /// </summary>
        public string NguoiSua { get => _NguoiSua; set => _NguoiSua = value; }
        /// <summary>
        /// Ngày tạo
        /// </summary>
        public DateTime? NgayTao { get => _NgayTao; set => _NgayTao = value; }
        /// <summary>
        /// Ngày sửa
        /// </summary>
        public DateTime? NgaySua { get => _NgaySua; set => _NgaySua = value; }
        /// <summary>
        /// Giới tính
        /// </summary>
        public char? GioiTinh { get => _GioiTinh; set => _GioiTinh = value; }
        /// <summary>
        /// Số xêri
        /// </summary>
        public string SoSeri { get => _SoSeri; set => _SoSeri = value; }
        /// <summary>
        /// Ngày trúng tuyển A1
        /// </summary>
        public DateTime? NgayTT_A1 { get => _NgayTT_A1; set => _NgayTT_A1 = value; }
        /// <summary>
        /// Ngày trúng tuyển A2
        /// </summary>
        public DateTime? NgayTT_A2 { get => _NgayTT_A2; set => _NgayTT_A2 = value; }
        /// <summary>
        /// Ngày trúng tuyển A3
        /// </summary>
        public DateTime? NgayTT_A3 { get => _NgayTT_A3; set => _NgayTT_A3 = value; }
        /// <summary>
        /// Ngày trúng tuyển A4
        /// </summary>
        public DateTime? NgayTT_A4 { get => _NgayTT_A4; set => _NgayTT_A4 = value; }
        /// <summary>
        /// Ngày trúng tuyển B1
        /// </summary>
        public DateTime? NgayTT_B1 { get => _NgayTT_B1; set => _NgayTT_B1 = value; }
        /// <summary>
        /// Ngày trúng tuyển B2
        /// </summary>
        public DateTime? NgayTT_B2 { get => _NgayTT_B2; set => _NgayTT_B2 = value; }
        /// <summary>
        /// Ngày trúng tuyển C
        /// </summary>
        public DateTime? NgayTT_C { get => _NgayTT_C; set => _NgayTT_C = value; }
        /// <summary>
        /// Ngày trúng tuyển D
        /// </summary>
        public DateTime? NgayTT_D { get => _NgayTT_D; set => _NgayTT_D = value; }
        /// <summary>
        /// Ngày trúng tuyển E
        /// </summary>
        public DateTime? NgayTT_E { get => _NgayTT_E; set => _NgayTT_E = value; }
        /// <summary>
        /// Ngày trúng tuyển F
        /// </summary>
        public DateTime? NgayTT_F { get => _NgayTT_F; set => _NgayTT_F = value; }
        /// <summary>
        /// Ngày trúng tuyển FB2
        /// </summary>
        public DateTime? NgayTT_FB2 { get => _NgayTT_FB2; set => _NgayTT_FB2 = value; }
        /// <summary>
        /// Ngày trúng tuyển FC
        /// </summary>
        public DateTime? NgayTT_FC { get => _NgayTT_FC; set => _NgayTT_FC = value; }
        /// <summary>
        /// Ngày trúng tuyển FD
        /// </summary>
        public DateTime? NgayTT_FD { get => _NgayTT_FD; set => _NgayTT_FD = value; }

        /// <summary>
        /// Ngày trúng tuyển FE
        /// </summary>
        public DateTime? NgayTT_FE { get => _NgayTT_FE; set => _NgayTT_FE = value; }
        /// <summary>
        /// Mã lô in thẻ
        /// </summary>
        public string MaLo { get => _MaLo; set => _MaLo = value; }
        /// <summary>
        /// Dữ liệu chữ ký số
        /// </summary>
        public string SignedData { get => _SignedData; set => _SignedData = value; }
        /// <summary>
        /// Phím mã hóa dữ liệu chữ ký số
        /// </summary>
        public string VerifyKey { get => _VerifyKey; set => _VerifyKey = value; }
        #endregion 
    }
}
