/*
 * Extends DM_DVHC with string constants holding the table name "DM_DVHC" and its column names, so
 * callers can name them without literal strings, and adds one extra property, LoaiDonViHanhChinh,
 * whose value comes only from whatever code sets it.
 */
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    public class DM_DVHCEntity : DM_DVHC
    {
        #region [ Constructor ]
        public DM_DVHCEntity()
        { }
        #endregion [ Constructor ]

        #region [ Table name ]
        public const string tblDM_DVHC = "DM_DVHC";
        #endregion [ Table name ]

        #region [ Database fields ]
        public const string fnMADVHC = "MaDvhc";
        public const string fnMADVQL = "MaDVQL";
        public const string fnTENDVHC = "TenDvhc";
        public const string fnTENNGANGON = "TenNganGon";
        public const string fnTENDAYDU = "TenDayDu";
        public const string fnLOAIDVHC = "LoaiDvhc";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";
        #endregion [ Database fields ]


        /// <summary>
        /// A plain auto-property with no attribute on it: it defaults to null and holds only what a
        /// caller assigns.
        /// </summary>
        public string LoaiDonViHanhChinh { get; set; }
    }
}
