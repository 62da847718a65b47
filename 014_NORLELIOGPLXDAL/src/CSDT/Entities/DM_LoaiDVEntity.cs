/*
 * Extends the generated DM_LoaiDV row type with string constants holding the DM_LOAIDV table name
 * and the name of each of its columns, so code can refer to them without repeating literals.
 */
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
	public class DM_LoaiDVEntity : DM_LoaiDV
	{
		#region Constant select table DM_LOAIDV
		public const string tblDM_LOAIDV = "DM_LOAIDV";
		public const string fnMALOAIDV = "MaLoaiDV";
		public const string fnTENLOAIDV = "TenLoaiDV";
		public const string fnLOAIDV = "LoaiDV";
		public const string fnGHICHU = "GhiChu";
		public const string fnTRANGTHAI = "TrangThai";
		public const string fnNGUOITAO = "NguoiTao";
		public const string fnNGUOISUA = "NguoiSua";
		public const string fnNGAYTAO = "NgayTao";
		public const string fnNGAYSUA = "NgaySua";
		#endregion
	}
}
