/*
 * Adds to the generated DM_LoaiHSo row type string constants for the DM_LOAIHSO table name and for
 * each of its columns. Because the class is partial, these constants join any other declarations
 * of DM_LoaiHSoEntity into one type.
 */
using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
	public partial class DM_LoaiHSoEntity : DM_LoaiHSo
	{
		#region Constant select table DM_LOAIHSO
		public const string tblDM_LOAIHSO = "DM_LOAIHSO";
		public const string fnMALOAIHS = "MaLoaiHs";
		public const string fnTENLOAIHS = "TenLoaiHs";
		public const string fnTHOIHANTRAKQ = "ThoiHanTraKQ";
		public const string fnSOVBPL = "SoVBPL";
		public const string fnDIEUKIEN = "DieuKien";
		public const string fnYEUCAUDTSHLAI = "YeuCauDTSHLai";
		public const string fnGHICHU = "GhiChu";
		public const string fnTRANGTHAI = "TrangThai";
		public const string fnNGUOITAO = "NguoiTao";
		public const string fnNGUOISUA = "NguoiSua";
		public const string fnNGAYTAO = "NgayTao";
		public const string fnNGAYSUA = "NgaySua";
		#endregion
	}
}
