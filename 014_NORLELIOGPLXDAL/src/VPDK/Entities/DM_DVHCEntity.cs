/*
 * Extends the generated DM_DVHC class with string constants for the DM_DVHC table name and its
 * column names, and adds four string properties, Tinh_TP, Huyen_QU, Xa_PH and MaTinh, each backed
 * by its own private field. The constants give other code one place to get these names from, and
 * the added properties carry no mapping attributes here.
 */
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
    public class DM_DVHCEntity : DM_DVHC
    {
        #region Db Schema
        /// <summary>
        /// Each constant holds a table or column name as a verbatim string; editing a value changes
        /// the name every referencing caller uses.
        /// </summary>
        public const string tblDM_DVHC = @"DM_DVHC";
        public const string fnMADVHC = @"MaDvhc";
        public const string fnMADVQL = @"MaDVQL";
        public const string fnTENDVHC = @"TenDvhc";
        public const string fnTENNGANGON = @"TenNganGon";
        public const string fnTENDAYDU = @"TenDayDu";
        public const string fnLOAIDVHC = @"LoaiDvhc";
        public const string fnGHICHU = @"GhiChu";
        public const string fnTRANGTHAI = @"TrangThai";
        public const string fnNGUOITAO = @"NguoiTao";
        public const string fnNGUOISUA = @"NguoiSua";
        public const string fnNGAYTAO = @"NgayTao";
        public const string fnNGAYSUA = @"NgaySua";
        #endregion //Db Schema

        #region Attributes

        private string _tinh_TP;
        private string _huyen_QU;
        private string _xa_PH;
        private string _MaTinh;

        #endregion // Attributes

        #region Properties

        /// <summary>
        /// These accessors do no checks: null is accepted, and each property stays null until it is
        /// set.
        /// </summary>
        public string Tinh_TP { get { return _tinh_TP; } set { _tinh_TP = value; } }
        public string Huyen_QU { get { return _huyen_QU; } set { _huyen_QU = value; } }
        public string Xa_PH { get { return _xa_PH; } set { _xa_PH = value; } }
        public string MaTinh { get { return _MaTinh; } set { _MaTinh = value; } }

        #endregion // Properties
    }
}
