// TELVIREX DTOs: person, dossier and training report 2 rows as the print and check screens read them.
using System;

namespace LORMETEC.GPLX.DAL.TELVIREX.DTO
{
	public partial class NguoiLxDto
	{
		public string MaDK { get; set; }
		public string DonViNhanHSo { get; set; }
		public string HoDemNLX { get; set; }
		public string TenNLX { get; set; }
		public string HoVaTen { get; set; }
		public string MaQuocTich { get; set; }
		public string NgaySinh { get; set; }
		public string NoiTT { get; set; }
		public string NoiTT_MaDVHC { get; set; }
		public string NoiTT_MaDVQL { get; set; }
		public string NoiCT { get; set; }
		public string NoiCT_MaDVHC { get; set; }
		public string NoiCT_MaDVQL { get; set; }
		public string SoCMT { get; set; }
		public DateTime? NgayCapCMT { get; set; }
		public string NoiCapCMT { get; set; }
		public string GhiChu { get; set; }
		public bool TrangThai { get; set; }
		public string NguoiTao { get; set; }
		public string NguoiSua { get; set; }
		public DateTime NgayTao { get; set; }
		public DateTime NgaySua { get; set; }
		public char GioiTinh { get; set; }
		public string HoVaTenIn { get; set; }
		public string SO_CMND_CU { get; set; }
		public string MaDK2 { get; set; }
		public int? HosoDvcc4 { get; set; }
	}

	public partial class NguoiLxHosoDto
	{
		public string MaDK { get; set; }
		public string SoHoSo { get; set; }
		public string MaCSDT { get; set; }
		public string MaDVNhanHSo { get; set; }
		public DateTime NgayNhanHSo { get; set; }
		public int MaLoaiHs { get; set; }
		public string TT_XuLy { get; set; }
		public string DuongDanAnh { get; set; }
		public string SoGPLXDaCo { get; set; }
		public string HangGPLXDaCo { get; set; }
		public string DonViCapGPLXDaCo { get; set; }
		public string NoiCapGPLXDaCo { get; set; }
		public string NgayCapGPLXDaCo { get; set; }
		public string NgayHHGPLXDaCo { get; set; }
		public string NgayTTGPLXDaCo { get; set; }
		public int? NamHocLX { get; set; }
		public string HangGPLX { get; set; }
		public string SoGPLXTmp { get; set; }
		public string MaLo { get; set; }
		public DateTime? NgayTT { get; set; }
		public string MaHTCap { get; set; }
		public string NgayHHGplxNN { get; set; }
	}

	public partial class BaoCao2Dto
	{
		public string MaBCII { get; set; }
		public string MaCSDT { get; set; }
		public string MaBCI { get; set; }
		public string SoBaoCao { get; set; }
		public DateTime? NgayBaoCao { get; set; }
		public int? TongSoThiSinh { get; set; }
		public string GhiChu { get; set; }
		public int TrangThai { get; set; }
		public string NguoiTao { get; set; }
		public string NguoiSua { get; set; }
		public DateTime NgayTao { get; set; }
		public DateTime NgaySua { get; set; }
		public int? TT_Xuly { get; set; }
	}

}
