/*
 * Extends the generated DM_GiayTo row type with string constants holding the DM_GIAYTO table name
 * and the name of each of its columns, so these names can be used as text.
 */
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.DAL.VPDK.Entities
{
	public class DM_GiayToEntity : DM_GiayTo
	{
		#region Constant select table DM_GIAYTO
		public const string tblDM_GIAYTO = "DM_GIAYTO";
		public const string fnMAGT = "MaGT";
		public const string fnTENGT = "TenGT";
		public const string fnSOVBPL = "SoVBPL";
		public const string fnGHICHU = "GhiChu";
		public const string fnTRANGTHAI = "TrangThai";
		public const string fnNGUOITAO = "NguoiTao";
		public const string fnNGUOISUA = "NguoiSua";
		public const string fnNGAYTAO = "NgayTao";
		public const string fnNGAYSUA = "NgaySua";
		#endregion
	}
}
