/*
 * Holds one record as many string properties, grouped by blank lines into blocks, each block with
 * constants whose values mostly repeat their own identifiers. ChonInGplx is the only int; every
 * other property is a string that starts as null, and no method converts, checks or derives
 * anything. Most constants pair with a property by spelling. Several pairs differ in wording or
 * value, though, and some constants or properties have no partner. Code that maps between them
 * must therefore list each pair explicitly, not build one name from the other.
 */
namespace NORLELIO.GPLX.XML
{
    public class XMLNguoiLXHoSo
    {
        /// <summary>
        /// HO_SOS and HO_SO have no property.
        /// </summary>
        public const string HO_SOS = "HO_SOS";
        public const string HO_SO = "HO_SO";
        public const string MA_DK = "MA_DK";
        public const string SO_HO_SO = "SO_HO_SO";
        public const string MA_CSDT = "MA_CSDT";
        public const string TEN_CSDT = "TEN_CSDT";
        /// <summary>
        /// MA_SO_GTVT and TEN_SO_GTVT have no property with a matching name. The properties in
        /// their position are MaJaltaVo and TenJaltaVo.
        /// </summary>
        public const string MA_SO_GTVT = "MA_SO_GTVT";
        public const string TEN_SO_GTVT = "TEN_SO_GTVT";
        public const string MA_DV_NHAN_HOSO = "MA_DV_NHAN_HOSO";
        public const string TEN_DV_NHAN_HOSO = "TEN_DV_NHAN_HOSO";
        public const string NGAY_NHAN_HOSO = "NGAY_NHAN_HOSO";
        public const string NGUOI_NHAN_HOSO = "NGUOI_NHAN_HOSO";
        public const string MA_LOAI_HOSO = "MA_LOAI_HOSO";
        public const string TEN_LOAI_HOSO = "TEN_LOAI_HOSO";

        public const string ANH_CHAN_DUNG = "ANH_CHAN_DUNG";
        public const string CHAT_LUONG_ANH = "CHAT_LUONG_ANH";
        public const string NGAY_THU_NHAN_ANH = "NGAY_THU_NHAN_ANH";
        public const string NGUOI_THU_NHAN_ANH = "NGUOI_THU_NHAN_ANH";

        //GPLX đã có (phần đổi, bổ sung)

        public const string SO_GPLX_DA_CO = "SO_GPLX_DA_CO";
        public const string HANG_GPLX_DA_CO = "HANG_GPLX_DA_CO";
        /// <summary>
        /// In this block the spellings differ: DV_CAP_GPLX_DACO pairs with DonviCapGPLXDaco, and
        /// DVQL_GPLX_DACO pairs with DonviQLGPLXDaco.
        /// </summary>
        public const string DV_CAP_GPLX_DACO = "DV_CAP_GPLX_DACO";
        public const string TEN_DV_CAP_GPLX_DACO = "TEN_DV_CAP_GPLX_DACO";
        public const string DVQL_GPLX_DACO = "DVQL_GPLX_DACO";
        public const string NOI_CAP_GPLX_DACO = "NOI_CAP_GPLX_DACO";
        public const string NGAY_CAP_GPLX_DACO = "NGAY_CAP_GPLX_DACO";
        public const string NGAY_HH_GPLX_DACO = "NGAY_HH_GPLX_DACO";
        public const string NGAY_TT_GPLX_DACO = "NGAY_TT_GPLX_DACO";

        public const string MA_NOI_HOC_LAIXE = "MA_NOI_HOC_LAIXE";
        public const string TEN_NOI_HOC_LAIXE = "TEN_NOI_HOC_LAIXE";
        public const string NAM_HOC_LAIXE = "NAM_HOC_LAIXE";
        public const string HANG_GPLX = "HANG_GPLX";
        public const string SO_NAM_LAIXE = "SO_NAM_LAIXE";
        /// <summary>
        /// SO_KM_ANTOAN pairs with SoKmLaixeAntoan, whose name has an extra word.
        /// </summary>
        public const string SO_KM_ANTOAN = "SO_KM_ANTOAN";
        public const string GIAY_CNSK = "GIAY_CNSK";
        public const string SO_GIAY_CNTN = "SO_GIAY_CNTN";
        public const string SO_CCN = "SO_CCN";
        public const string BC2_GHICHU = "BC2_GHICHU";

        public const string KQ_BC1 = "KQ_BC1";
        public const string KQ_BC1_TUOI_HV = "KQ_BC1_TUOI_HV";
        public const string KQ_BC1_THAM_NIEN = "KQ_BC1_THAM_NIEN";
        /// <summary>
        /// The value of KQ_BC1_GHICHU is GHICHU_KQ_BC1, not its own identifier, so searching stored
        /// data for the identifier's text will not find it. The same holds for KQ_BC2_LYDO_TUCHOI,
        /// whose value is BC2_KQ_LYDO_TUCHOI.
        /// </summary>
        public const string KQ_BC1_GHICHU = "GHICHU_KQ_BC1";
        public const string MA_BC2 = "MA_BC2";
        public const string KQ_BC2 = "KQ_BC2";
        public const string KQ_BC2_LYDO_TUCHOI = "BC2_KQ_LYDO_TUCHOI";
        public const string KQ_BC2_GHICHU = "KQ_BC2_GHICHU";
        public const string MA_KY_SH = "MA_KY_SH";
        public const string MA_TTSH = "MA_TTSH";
        public const string SO_BAO_DANH = "SO_BAO_DANH";
        public const string LAN_SH = "LAN_SH";
        public const string SO_QD_SH = "SO_QD_SH";
        public const string NGAY_QD_SH = "NGAY_QD_SH";
        public const string NGUOI_QD_SH = "NGUOI_QD_SH";

        /// <summary>
        /// Each KQ_SH_ constant pairs with a KetQuaSH property, and each NX_SH_ constant pairs with
        /// a NhanXetSH property. All six are strings, so no set of allowed values is enforced.
        /// </summary>
        public const string KQ_SH_LYTHUYET = "KQ_SH_LYTHUYET";
        public const string NX_SH_LYTHUYET = "NX_SH_LYTHUYET";
        public const string KQ_SH_HINH = "KQ_SH_HINH";
        public const string NX_SH_HINH = "NX_SH_HINH";
        public const string KQ_SH_DUONG = "KQ_SH_DUONG";
        public const string NX_SH_DUONG = "NX_SH_DUONG";
        public const string KET_QUA_SH = "KET_QUA_SH";
        /// <summary>
        /// SO_QD_TT and NGAY_QD_TT pair with SoQDTrungTuyen and NgayQDTrungTuyen. In
        /// XMLNguoiLXGplx, properties with those same names use SO_QD_TRUNG_TUYEN and
        /// NGAY_QD_TRUNG_TUYEN, so the two classes use different values for same-named properties.
        /// </summary>
        public const string SO_QD_TT = "SO_QD_TT";
        public const string NGAY_QD_TT = "NGAY_QD_TT";
        public const string SO_GPLX = "SO_GPLX";
        public const string NOI_DUNG_SH = "NOI_DUNG_SH";
        public const string LY_DO_SH = "LY_DO_SH";
        public const string GHI_CHU_SH = "GHI_CHU_SH";
        public const string NGAY_HEN_TRA = "NGAY_HEN_TRA";

        public const string LYDO_CAPDOI = "LYDO_CAPDOI";
        public const string MUCDICH_CAPDOI = "MUCDICH_CAPDOI";
        public const string MA_KHOA_HOC = "MA_KHOA_HOC";
        public const string HANG_DAOTAO = "HANG_DAOTAO";
        public const string HINH_THUC_CAP = "HINH_THUC_CAP";

        public const string NGUOI_TAO = "NGUOI_TAO";
        public const string NGAY_TAO = "NGAY_TAO";
        public const string NGUOI_SUA = "NGUOI_SUA";
        public const string NGAY_SUA = "NGAY_SUA";
        public const string NGAY_TRUNG_TUYEN = "NGAY_TRUNG_TUYEN";
        public const string NAMCAP_LANDAU = "NAMCAP_LANDAU";
        /// <summary>
        /// CHON_IN_GPLX pairs by name with the int property ChonInGplx. IN_GPLX has no property of
        /// its spelling, and ChonIn is a separate string property with no constant of its own
        /// spelling.
        /// </summary>
        public const string CHON_IN_GPLX = "CHON_IN_GPLX";
        public const string TEN_KHOA_HOC = "TEN_KHOA_HOC";
        public const string IN_GPLX = "IN_GPLX";

        public string MaDK { get; set; }
        public string SoHoso { get; set; }
        public string MaCSDT { get; set; }
        public string TenCSDT { get; set; }
        public string MaJaltaVo { get; set; }
        public string TenJaltaVo { get; set; }
        public string MaDvNhanHoso { get; set; }
        public string TenDvNhanHoso { get; set; }
        public string NgayNhanHoso { get; set; }
        public string NguoiNhanHoso { get; set; }
        public string MaLoaiHoso { get; set; }
        public string TenLoaiHoso { get; set; }

        public string AnhChanDung { get; set; }
        public string ChatLuongAnh { get; set; }
        public string NgayThuNhanAnh { get; set; }
        public string NguoiThuNhanAnh { get; set; }

        //GPLX đã có (phần đổi, bổ sung)
        public string SoGPLXDaco { get; set; }
        public string HangGPLXDaco { get; set; }
        public string DonviCapGPLXDaco { get; set; }
        public string TenDonviCapGPLXDaco { get; set; }
        public string DonviQLGPLXDaco { get; set; }
        public string NoiCapGPLXDaco { get; set; }
        public string NgayCapGPLXDaco { get; set; }
        public string NgayHHGPLXDaco { get; set; }
        public string NgayTTGPLXDaco { get; set; }

        public string MaNoiHocLaixe { get; set; }
        public string TenNoiHocLaixe { get; set; }
        public string NamHocLaixe { get; set; }
        public string HangGPLX { get; set; }
        public string SoNamLaixe { get; set; }
        public string SoKmLaixeAntoan { get; set; }
        public string GiayCNSK { get; set; }
        public string SoGiayCNTN { get; set; }
        public string SoCCN { get; set; }
        public string BC2GhiChu { get; set; }

        public string KetQuaBC1 { get; set; }
        public string KetQuaBC1TuoiHV { get; set; }
        public string KetQuaBC1ThamNien { get; set; }
        public string KetQuaBC1GhiChu { get; set; }
        public string MaBC2 { get; set; }
        public string KetQuaBC2 { get; set; }
        public string KetQuaBC2LyDoTC { get; set; }
        public string KetQuaBC2GhiChu { get; set; }
        public string MaKySH { get; set; }
        public string MaTTSH { get; set; }
        public string SoBaoDanh { get; set; }
        /// <summary>
        /// LanSH is a string, so sorting attempts as text puts "10" before "2". Parse the value
        /// first to compare counts.
        /// </summary>
        public string LanSH { get; set; }
        public string SoQDSH { get; set; }
        public string NgayQDSH { get; set; }
        public string NguoiQDSH { get; set; }

        public string KetQuaSHLyThuyet { get; set; }
        public string NhanXetSHLyThuyet { get; set; }
        public string KetQuaSHHinh { get; set; }
        public string NhanXetSHHinh { get; set; }
        public string KetQuaSHDuong { get; set; }
        public string NhanXetSHDuong { get; set; }
        public string KetQuaSH { get; set; }
        public string SoQDTrungTuyen { get; set; }
        public string NgayQDTrungTuyen { get; set; }
        public string SoGPLX { get; set; }
        public string NoiDungSH { get; set; }
        public string LyDoSH { get; set; }
        public string GhiChuSH { get; set; }
        public string NgayHenTra { get; set; }

        public string LyDoCapDoi { get; set; }
        public string MucDichCapDoi { get; set; }
        public string MaKhoaHoc { get; set; }
        public string HangDaoTao { get; set; }
        public string HinhThucCap { get; set; }

        public string NguoiTao { get; set; }
        public string NgayTao { get; set; }
        public string NguoiSua { get; set; }
        public string NgaySua { get; set; }

        /// <summary>
        /// HoTen has no constant in this class.
        /// </summary>
        public string HoTen { get; set; }
        public string NgayTrungTuyen { get; set; }
        public string NamcapLandau { get; set; }
        /// <summary>
        /// ChonInGplx is the only non-string property, so text read from elsewhere must be parsed
        /// before it is assigned. An unassigned instance reports 0 rather than null, so 0 cannot
        /// tell an explicit zero from an unset value.
        /// </summary>
        public int ChonInGplx { get; set; }
        public string TenKhoaHoc { get; set; }
        public string ChonIn { get; set; }
    }
}
