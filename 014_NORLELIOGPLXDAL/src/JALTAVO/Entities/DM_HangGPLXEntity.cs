/*
 * Extends the DM_HangGPLX data class with no added state, only string constants that hold the
 * DM_HANGGPLX table name and the names of its columns, for code that must refer to them as text.
 */
#region Using Directives

using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

#endregion

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    //Entity DM_HangGPLXEntity
    public class DM_HangGPLXEntity : DM_HangGPLX
    {
        #region Constant For DM_HangGPLXEntity
        public const string tblDM_HANGGPLX = "DM_HANGGPLX";
        public const string fnMAHANG = "MaHang";
        public const string fnTENHANG = "TenHang";
		public const string fnHANSUDUNG = "HanSuDung";
		public const string fnMOTAVN = "MoTaVN";
		public const string fnMOTAEN = "MoTaEN";
		public const string fnGHICHU = "GhiChu";
		public const string fnTRANGTHAI = "TrangThai";
		public const string fnNGUOITAO = "NguoiTao";
		public const string fnNGUOISUA = "NguoiSua";
		public const string fnNGAYTAO = "NgayTao";
		public const string fnNGAYSUA = "NgaySua";
		#endregion

        #region Constructors

        /// <summary>
        /// Adds nothing to construction; all fields come from the DM_HangGPLX base.
        /// </summary>
        public DM_HangGPLXEntity()
        {
        }
        #endregion
    }
}
