/*
 * Extends the LINQ class GiaoVien with string constants that name the GIAOVIEN table and each of
 * its columns. These cover identity and codes, personal details, NoiCT with its two code columns,
 * training levels, licence data, the SoQD_GCN decision fields, and the shared note, status and
 * audit fields. The class adds no data or behaviour of its own, so values come from the inherited
 * LINQ members.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    public class GiaoVienEntity : GiaoVien
    {
        #region Mapping
        public const string tblGIAOVIEN = "GIAOVIEN";
        public const string fnMAGV = "MaGV";
        /// <summary>
        /// The constant's value is "MaJaltaVo", which does not follow from the identifier, so look
        /// columns up by value.
        /// </summary>
        public const string fnMASOGTVT = "MaJaltaVo";
        public const string fnMACSDT = "MaCSDT";
        public const string fnHOTENDEM = "HoTenDem";
        public const string fnTENGV = "TenGV";
        public const string fnNGAYSINH = "NgaySinh";
        public const string fnANHCD = "AnhCD";
        public const string fnSOCMT = "SoCMT";
        public const string fnNOICT = "NoiCT";
        /// <summary>
        /// NoiCT_MaDVHC and NoiCT_MaDVQL are separate columns that sit alongside NoiCT.
        /// </summary>
        public const string fnNOICT_MADVHC = "NoiCT_MaDVHC";
        public const string fnNOICT_MADVQL = "NoiCT_MaDVQL";
        public const string fnGIOITINH = "GioiTinh";
        public const string fnDIENTHOAI = "DienThoai";
        public const string fnHINHTHUC_TUYENDUNG = "HinhThuc_TuyenDung";
        public const string fnTRINHDO_VANHOA = "TrinhDo_VanHoa";
        public const string fnTRINHDO_CHUYENMON = "TrinhDo_ChuyenMon";
        public const string fnTRINHDO_SUPHAM = "TrinhDo_SuPham";
        public const string fnHANGGPLX = "HangGPLX";
        public const string fnNGAYCAPGPLX = "NgayCapGPLX";
        public const string fnTHAMNIEN_LAIXE = "ThamNien_LaiXe";
        public const string fnSOQD_GCN = "SoQD_GCN";
        public const string fnNGAYQD_GCN = "NgayQD_GCN";
        public const string fnLOAIHINH_DAOTAO = "LoaiHinh_DaoTao";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";
        #endregion Mapping
    }
}
