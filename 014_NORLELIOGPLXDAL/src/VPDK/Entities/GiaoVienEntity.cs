/*
 * A standalone class that holds the same GIAOVIEN table and column constants as the JALTAVO
 * GiaoVienEntity. It adds constants and properties for list display: STT, IsCheck and HoVaTen,
 * plus TotalNumber. Because it does not derive from the LINQ GiaoVien type, only these four
 * properties carry values, and the column constants are names only. IsCheck defaults to false, STT
 * to 0, and HoVaTen and TotalNumber to null until they are set.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
    public class GiaoVienEntity
    {
        #region Mapping
        public const string tblGIAOVIEN = "GIAOVIEN";
        public const string fnMAGV = "MaGV";
        public const string fnMASOGTVT = "MaJaltaVo";
        public const string fnMACSDT = "MaCSDT";
        public const string fnHOTENDEM = "HoTenDem";
        public const string fnTENGV = "TenGV";
        public const string fnNGAYSINH = "NgaySinh";
        public const string fnANHCD = "AnhCD";
        public const string fnSOCMT = "SoCMT";
        public const string fnNOICT = "NoiCT";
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

        /// <summary>
        /// These three constants name properties of this class, not columns in the GIAOVIEN list
        /// above; fnCHECK holds "IsCheck", the property's exact name.
        /// </summary>
        public const string fnSTT = "STT";
        public const string fnCHECK = "IsCheck";
        public const string fnHOVATEN = "HoVaTen";

        private long? _TotalNumber;
        private bool _IsCheck;
        private int _STT;
        private string _HoVaTen;
        /// <summary>
        /// Nullable long, unlike STT, so "not set" stays distinct from a count of zero.
        /// </summary>
        public long? TotalNumber
        {
            get { return this._TotalNumber; }
            set { this._TotalNumber = value; }
        }
        public bool IsCheck
        {
            get { return this._IsCheck; }
            set { this._IsCheck = value; }
        }
        /// <summary>
        /// A plain int, so it reads 0 until it is assigned.
        /// </summary>
        public int STT
        {
            get { return this._STT; }
            set { this._STT = value; }
        }
        public string HoVaTen
        {
            get { return this._HoVaTen; }
            set { this._HoVaTen = value; }
        }

        #endregion Mapping
        #region Methods
        #endregion
        
    }
}
