// VPDK dossier DTOs: what the intake screen hands to HosoGplxBO and what the licence search returns.
using System;
using System.Collections.Generic;

namespace LORMETEC.GPLX.DAL.VPDK.DTO
{
	public partial class GplxDacoDto
	{
		public string ID { get; set; }
		public string MaDK { get; set; }
		public string MaDkOnline { get; set; }
		public string HoTen { get; set; }
		public string HoTenIn { get; set; }
		public string MaGioiTinh { get; set; }
		public string TenGioiTinh { get; set; }
		public string NgaySinh { get; set; }
		public string SoCmnd { get; set; }
		public string MaQuocTich { get; set; }
		public string TenQuocTich { get; set; }
		public string NoiCuTru { get; set; }
		public string MaNoiCuTru1 { get; set; }
		public string MaNoiCuTru2 { get; set; }
		public string TenNoiCuTru { get; set; }
		public string NoiThuongTru { get; set; }
		public string MaNoiThuongTru1 { get; set; }
		public string MaNoiThuongTru2 { get; set; }
		public string TenNoiThuongTru { get; set; }
		public string MaLoaiHoSo { get; set; }
		public string TenLoaiHoSo { get; set; }
		public string SoGplx { get; set; }
		public string SoSeri { get; set; }
		public string MaNoiCap { get; set; }
		public string TenNoiCap { get; set; }
		public string Hang { get; set; }
		public string NgayTT { get; set; }
		public string NgayCap { get; set; }
		public string NgayHH { get; set; }
		public int IsLoaiHosoPET { get; set; }
		public string QUOCTE_NOI_SINH { get; set; }
		public string QUOC_TE { get; set; }
		public string SO_SERI { get; set; }
		public string BUUCHINH_TEN { get; set; }
		public string BUUCHINH_DIENTHOAI { get; set; }
		public string BUUCHINH_DIACHI { get; set; }
		public string BUUCHINH_DIACHI_CODE { get; set; }
		public int LoaiCsdl { get; set; }
		public int? MaViPham { get; set; }
		public string NoiDungViPham { get; set; }
		public string AnhChanDung { get; set; }
	}

	public partial class HoSoGplxDto
	{
		public NguoiLxDto ObjNguoiLxDto { get; set; }
		public NguoiLxHoSoDto ObjNguoiLxHoSoDto { get; set; }
		public List<NguoiLxHoSoGiayToDto> ListGiayTos { get; set; }
		public List<NguoiLxGplxDaCoDto> ListGplxDaCos { get; set; }
		public NguoiLxHoSoQuocTeDto ObjQuocTe { get; set; }
		public NguoiLxHoSoBuuChinhDto ObjBuuChinh { get; set; }
	}

	public partial class NguoiLxDto
	{
		public string MaDK { get; set; }
		public string DonViNhanHSo { get; set; }
		public string NguoiTao { get; set; }
		public string NguoiSua { get; set; }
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
		public char GioiTinh { get; set; }
		public string HoVaTenIn { get; set; }
		public int? IN_GPLX { get; set; }
		public string MaDKOld { get; set; }
		public string HoVaTenOld { get; set; }
		public string NgaySinhOld { get; set; }
		public string SO_CMND_CU { get; set; }
		public string LOAI_CMND { get; set; }
		public bool TrangThai { get; set; }
		public DateTime NgayTao { get; set; }
		public DateTime NgaySua { get; set; }
	}

	public partial class NguoiLxHoSoDto
	{
		public string SoHoSo { get; set; }
		public string TT_XuLy { get; set; }
		public string NguoiTao { get; set; }
		public string MaCSDT { get; set; }
		public string MaJaltaVo { get; set; }
		public string MaDVNhanHSo { get; set; }
		public DateTime NgayNhanHSo { get; set; }
		public string NguoiNhanHSo { get; set; }
		public DateTime? NgayHenTra { get; set; }
		public int MaLoaiHs { get; set; }
		public string DuongDanAnh { get; set; }
		public int? ChatLuongAnh { get; set; }
		public DateTime? NgayThuNhanAnh { get; set; }
		public string NguoiThuNhanAnh { get; set; }
		public string SoGPLXDaCo { get; set; }
		public string HangGPLXDaCo { get; set; }
		public string DonViCapGPLXDaCo { get; set; }
		public string NoiCapGPLXDaCo { get; set; }
		public string NgayCapGPLXDaCo { get; set; }
		public string NgayHHGPLXDaCo { get; set; }
		public string NgayTTGPLXDaCo { get; set; }
		public string DonViHocLX { get; set; }
		public int? NamHocLX { get; set; }
		public string HangGPLX { get; set; }
		public int? SoNamLX { get; set; }
		public int? SoKmLXAnToan { get; set; }
		public string LyDoCapDoi { get; set; }
		public string MucDichCapDoi { get; set; }
		public int? NoiDungSH { get; set; }
		public string MaKySH { get; set; }
		public string GhiChu { get; set; }
		public string NguoiSua { get; set; }
		public string MaHTCap { get; set; }
		public string NamcapLandau { get; set; }
		public int? IN_GPLX { get; set; }
		public string SOSERI_GPLX_DACO { get; set; }
		public string MaDKOld { get; set; }
		public string SoGplxOld { get; set; }
		public string LOAI_GPLX_DACO { get; set; }
		public string MaDK { get; set; }
	}

}
