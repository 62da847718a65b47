/*
 * Entity for a DM_TrangThai row. It inherits its mapped columns from the LINQ class DM_TrangThai
 * and exposes the table and column names as string constants.
 */
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
    public class DM_TrangThaiEntity : DM_TrangThai
	{
		#region Members
		public const string tblDM_TRANGTHAI="DM_TRANGTHAI";
		public const string fnMATT="MaTT";
		public const string fnTENTT="TenTT";
		public const string fnGHICHU="GhiChu";
		public const string fnTRANGTHAI="TrangThai";
		public const string fnNGUOITAO="NguoiTao";
		public const string fnNGUOISUA="NguoiSua";
		public const string fnNGAYTAO="NgayTao";
		public const string fnNGAYSUA="NgaySua";
		#endregion

        #region Constructors
        /// <summary>
        /// The parameterless constructor allows construction with object initializers.
        /// </summary>
        public DM_TrangThaiEntity()
        { }	
        #endregion
	}
}
