/*
 * Extends the generated DM_QuocTich row type with string constants holding the DM_QUOCTICH table
 * name and the name of each of its columns, for use wherever column names are needed as text.
 */
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
	public class DM_QuocTichEntity : DM_QuocTich
	{
		#region Constant select table DM_QUOCTICH
		public const string tblDM_QUOCTICH = "DM_QUOCTICH";
		public const string fnMA = "Ma";
		public const string fnTENEN = "TenEN";
		public const string fnTENVN = "TenVN";
		public const string fnGHICHU = "GhiChu";
		public const string fnTRANGTHAI = "TrangThai";
		public const string fnNGUOITAO = "NguoiTao";
		public const string fnNGUOISUA = "NguoiSua";
		public const string fnNGAYTAO = "NgayTao";
		public const string fnNGAYSUA = "NgaySua";
		#endregion
	}
}
