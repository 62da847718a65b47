// Catalogue DTOs the DanhMuc BOs fill; members as the callers use them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace LORMETEC.GPLX.DAL.DanhMuc.DTO
{
	public partial class DmLoaiHosoDto
	{
		public string NguoiTao { get; set; }
		public string NguoiSua { get; set; }
		public DateTime NgayTao { get; set; }
		public DateTime NgaySua { get; set; }
		public string Nhom { get; set; }
		public string Talvovik { get; set; }
		public string TalvovikViettat { get; set; }
		public int MaLoaiHs { get; set; }
		public string TenLoaiHs { get; set; }
		public int? ThoiHanTraKQ { get; set; }
		public string SoVBPL { get; set; }
		public string DieuKien { get; set; }
		public string YeuCauDTSHLai { get; set; }
		public string MaHTCap { get; set; }
		public int? MaNoiDungSH { get; set; }
		public string GhiChu { get; set; }
		public bool TrangThai { get; set; }
		public bool IsSH { get; set; }
		public bool IsCapMoiPhucHoi { get; set; }
		public bool UseFlag { get; set; }
	}

	public partial class DmDonViGtvtDto
	{
		public string MaDV { get; set; }
		public string TenDV { get; set; }
		public bool TrangThai { get; set; }
		public string MaDVQL { get; set; }
		public string LoaiDV { get; set; }
		public string CoQuanQL { get; set; }
		public int? LoaiTTSH { get; set; }
		public string CacHangGPLX { get; set; }
		public string DienThoai { get; set; }
		public string Fax { get; set; }
		public string DiaChi { get; set; }
		public int? LuuLuongDT { get; set; }
		public string SoGP { get; set; }
		public DateTime? NgayGP { get; set; }
		public string LanhDao { get; set; }
		public string GhiChu { get; set; }
		public string NguoiTao { get; set; }
		public string NguoiSua { get; set; }
		public DateTime NgayTao { get; set; }
		public DateTime NgaySua { get; set; }
		public string Website { get; set; }
		public int? DienTichSanTap { get; set; }
		public DateTime? NgayHHGP { get; set; }
		public string DiaDiemDaoTao { get; set; }
		public string MaDvOld { get; set; }
	}

	public partial class DmCboHangGplxDto
	{
		public string MaHang { get; set; }
		public string TenHang { get; set; }
		public string ListHangQuanLy { get; set; }
		public bool UseFlag { get; set; }
		public string MoTaVN { get; set; }
		public string MoTaEN { get; set; }
		public bool TrangThai { get; set; }
		public string NguoiSua { get; set; }
		public DateTime NgaySua { get; set; }
		/// <summary>Every licence class (CommonBO's list), the name being the class code.</summary>
		public static List<DmCboHangGplxDto> ListAlls => new Common.CommonBO().LIST_HangGplxes.Select(h => new DmCboHangGplxDto { MaHang = h, TenHang = h, UseFlag = true }).ToList();
	}

	public partial class DmDvhcDto
	{
		public string MaDvhc { get; set; }
		public string MaDVQL { get; set; }
		public string MaDV { get; set; }
		public string TenDvhc { get; set; }
		public string TenNganGon { get; set; }
		public string TenDayDu { get; set; }
		public string LoaiDvhc { get; set; }
		public bool TrangThai { get; set; }
		public string NguoiTao { get; set; }
		public DateTime NgayTao { get; set; }
	}

	public partial class DmGiayTo
	{
		public int MaGT { get; set; }
		public string TenGT { get; set; }
		public bool UseFlag { get; set; }
	}

	public partial class DmCboQuocGiaDto
	{
		public string MaQuocGia { get; set; }
		public string TenQuocGia { get; set; }
		public bool UseFlag { get; set; }
	}

	public partial class DanhMucDto
	{
		public string CODE { get; set; }
		public string NAME { get; set; }
	}

	public partial class DmViPham
	{
		public int? MaViPham { get; set; }
		public string TenViPham { get; set; }
		/// <summary>The violation catalogue (table DM_ViPham) of the current database.</summary>
		public static List<DmViPham> ListAlls { get { using (var db = new DAO.DanhMucDbDataClassesDataContext(Common.CommonBO.GetConnectionString())) return db.DM_ViPhams.Select(q => new DmViPham { MaViPham = q.MaViPham, TenViPham = q.TenViPham }).ToList(); } }
	}

}
