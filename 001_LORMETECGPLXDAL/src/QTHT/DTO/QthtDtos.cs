// QTHT DTOs: the signed-in user row and the system parameters.
using System;

namespace LORMETEC.GPLX.DAL.QTHT.DTO
{
	public partial class UserDto
	{
		public string UserName { get; set; }
		public string Password { get; set; }
		public string HoTen { get; set; }
		public string SoCMND { get; set; }
		public string TrangThai { get; set; }
		public string GhiChu { get; set; }
		public string Prefix { get; set; }
	}

	public partial class QthtThamSoDto
	{
		public string MaTS { get; set; }
		public string DonViSuDung { get; set; }
		public string TenTS { get; set; }
		public string GiaTriTS { get; set; }
		public string GhiChu { get; set; }
		public bool? TrangThai { get; set; }
		public string NguoiTao { get; set; }
		public string NguoiSua { get; set; }
		public DateTime? NgayTao { get; set; }
		public DateTime? NgaySua { get; set; }
		public bool? IsUpdate { get; set; }
	}

}
