using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
	/// <summary>
	/// Class Entity MapTo with table DM_LyDoTCBC2. v2.0
	/// </summary>
	public partial class DM_LyDoTCBC2Entity : DM_LyDoTCBC2
	{
		#region MODEL MEMBERS

		//Constant for Table and Column in Database

		public const string tblDM_LYDOTCBC2 = "DM_LYDOTCBC2";
		/// <summary>
		/// Column name constants must match the mapped property names exactly, since they are used
		/// as text where typed access is not available.
		/// </summary>
		public const string fnMALD = "MaLD";
		public const string fnTENLD = "TenLD";
		public const string fnSOVBPL = "SoVBPL";
		public const string fnGHICHU = "GhiChu";
		public const string fnTRANGTHAI = "TrangThai";
		public const string fnNGUOITAO = "NguoiTao";
		public const string fnNGUOISUA = "NguoiSua";
		public const string fnNGAYTAO = "NgayTao";
		public const string fnNGAYSUA = "NgaySua";

		#endregion

		#region EXTEND METHODS
		#endregion

	}

    #region ENTITY REQUEST
    #endregion

}
