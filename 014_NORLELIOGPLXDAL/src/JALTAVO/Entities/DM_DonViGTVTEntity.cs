/*
 * Extends the generated DM_DonViGTVT class and adds string constants for its table name and column
 * names. Code can then refer to these names through constants instead of repeated literals. The
 * class has no behavior beyond its empty constructor.
 */
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    public class DM_DonViGTVTEntity : DM_DonViGTVT
    {
        #region Member Variables

        #region Constant Data
        /// <summary>
        /// The table name is spelled in upper case, unlike the mixed-case column constants below.
        /// </summary>
        public const string tblDM_DONVIGTVT = "DM_DONVIGTVT";
        /// <summary>
        /// Each fn constant holds a column name spelled exactly as the matching property name.
        /// </summary>
        public const string fnMADV = "MaDV";
        public const string fnMADVQL = "MaDVQL";
        public const string fnLOAIDV = "LoaiDV";
        public const string fnTENDV = "TenDV";
        public const string fnCOQUANQL = "CoQuanQL";
        public const string fnLOAITTSH = "LoaiTTSH";
        public const string fnCACHANGGPLX = "CacHangGPLX";
        public const string fnDIENTHOAI = "DienThoai";
        public const string fnFAX = "Fax";
        public const string fnDIACHI = "DiaChi";
        public const string fnLUULUONGDT = "LuuLuongDT";
        public const string fnLANHDAO = "LanhDao";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";
       
        #endregion //End of Constant Data 

        #endregion //End of Member Variables

        #region Constructors
        /// <summary>
        /// Adds no setup; every inherited property starts at its default value.
        /// </summary>
        public DM_DonViGTVTEntity()
        {
        }
        #endregion //End of Constructors
    }
} //end of NameSpace
