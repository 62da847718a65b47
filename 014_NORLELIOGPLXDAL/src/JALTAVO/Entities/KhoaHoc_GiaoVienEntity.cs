/*
 * Extends the generated KhoaHoc_GiaoVien row type with string constants holding the
 * KHOAHOC_GIAOVIEN table name and each of its column names. These include the course and teacher
 * codes, the vehicle plate and the validity dates, which can be used as text keys.
 */
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
	public class KhoaHoc_GiaoVienEntity : KhoaHoc_GiaoVien
	{
		#region Constant select table KHOAHOC_GIAOVIEN
		public const string tblKHOAHOC_GIAOVIEN = "KHOAHOC_GIAOVIEN";
		public const string fnMAKH = "MaKH";
		public const string fnMAGV = "MaGV";
		public const string fnTENGV = "TenGV";
		public const string fnBIENSOXE = "BienSoXe";
		public const string fnLOAIGV = "LoaiGV";
		public const string fnSOHV = "SoHV";
		public const string fnNGAYHL = "NgayHL";
		public const string fnNGAYHETHL = "NgayHetHL";
		public const string fnGHICHU = "GhiChu";
		public const string fnTRANGTHAI = "TrangThai";
		public const string fnNGUOITAO = "NguoiTao";
		public const string fnNGUOISUA = "NguoiSua";
		public const string fnNGAYTAO = "NgayTao";
		public const string fnNGAYSUA = "NgaySua";
		#endregion
	}
}
