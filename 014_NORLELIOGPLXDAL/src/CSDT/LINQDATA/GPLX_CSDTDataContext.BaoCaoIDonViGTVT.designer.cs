#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	public partial class GPLX_CSDTDataContext : System.Data.Linq.DataContext
	{
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoI_Insert")]
		public int usp_BaoCaoI_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBCI", DbType="VarChar(18)")] string maBCI, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBaoCao", DbType="NVarChar(20)")] string soBaoCao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBaoCao", DbType="DateTime")] System.Nullable<System.DateTime> ngayBaoCao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGP", DbType="NVarChar(20)")] string soGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGP", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LuuLuongGP", DbType="Int")] System.Nullable<int> luuLuongGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHocSinh", DbType="Int")] System.Nullable<int> soHocSinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKG", DbType="DateTime")] System.Nullable<System.DateTime> ngayKG, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBG", DbType="DateTime")] System.Nullable<System.DateTime> ngayBG, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTiepNhan", DbType="DateTime")] System.Nullable<System.DateTime> ngayTiepNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTiepNhan", DbType="NVarChar(50)")] string nguoiTiepNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThoiGianTiepNhan", DbType="Bit")] System.Nullable<bool> thoiGianTiepNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThoiGianDaoTao", DbType="Bit")] System.Nullable<bool> thoiGianDaoTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LuuLuong", DbType="Bit")] System.Nullable<bool> luuLuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BoTriHocVienXeTap", DbType="Bit")] System.Nullable<bool> boTriHocVienXeTap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHSCanhBao", DbType="Int")] System.Nullable<int> soHSCanhBao)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maBCI, maCSDT, maKH, soBaoCao, ngayBaoCao, soGP, ngayCapGP, luuLuongGP, soHocSinh, ngayKG, ngayBG, ngayTiepNhan, nguoiTiepNhan, thoiGianTiepNhan, thoiGianDaoTao, luuLuong, boTriHocVienXeTap, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua, soHSCanhBao);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoI_Select")]
		public ISingleResult<usp_BaoCaoI_SelectResult> usp_BaoCaoI_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBCI", DbType="VarChar(18)")] string maBCI)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maBCI);
			return ((ISingleResult<usp_BaoCaoI_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoI_Update")]
		public int usp_BaoCaoI_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBCI", DbType="VarChar(18)")] string maBCI, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBaoCao", DbType="NVarChar(20)")] string soBaoCao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBaoCao", DbType="DateTime")] System.Nullable<System.DateTime> ngayBaoCao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGP", DbType="NVarChar(20)")] string soGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGP", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LuuLuongGP", DbType="Int")] System.Nullable<int> luuLuongGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHocSinh", DbType="Int")] System.Nullable<int> soHocSinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKG", DbType="DateTime")] System.Nullable<System.DateTime> ngayKG, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBG", DbType="DateTime")] System.Nullable<System.DateTime> ngayBG, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTiepNhan", DbType="DateTime")] System.Nullable<System.DateTime> ngayTiepNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTiepNhan", DbType="NVarChar(50)")] string nguoiTiepNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThoiGianTiepNhan", DbType="Bit")] System.Nullable<bool> thoiGianTiepNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThoiGianDaoTao", DbType="Bit")] System.Nullable<bool> thoiGianDaoTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LuuLuong", DbType="Bit")] System.Nullable<bool> luuLuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BoTriHocVienXeTap", DbType="Bit")] System.Nullable<bool> boTriHocVienXeTap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHSCanhBao", DbType="Int")] System.Nullable<int> soHSCanhBao)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maBCI, maCSDT, maKH, soBaoCao, ngayBaoCao, soGP, ngayCapGP, luuLuongGP, soHocSinh, ngayKG, ngayBG, ngayTiepNhan, nguoiTiepNhan, thoiGianTiepNhan, thoiGianDaoTao, luuLuong, boTriHocVienXeTap, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua, soHSCanhBao);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCao_MonHoc_Select")]
		public ISingleResult<usp_BaoCao_MonHoc_SelectResult> usp_BaoCao_MonHoc_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH);
			return ((ISingleResult<usp_BaoCao_MonHoc_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_GiayTo_SearchMaHangGPLX")]
		public ISingleResult<usp_DM_LoaiHSo_GiayTo_SearchMaHangGPLXResult> usp_DM_LoaiHSo_GiayTo_SearchMaHangGPLX([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHS", DbType="Int")] System.Nullable<int> maLoaiHS)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLoaiHS);
			return ((ISingleResult<usp_DM_LoaiHSo_GiayTo_SearchMaHangGPLXResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_CSDT_ThongTinChung_Select")]
		public ISingleResult<usp_CSDT_ThongTinChung_SelectResult> usp_CSDT_ThongTinChung_Select()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_CSDT_ThongTinChung_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_GiaoVien_Paging")]
		public ISingleResult<usp_KhoaHoc_GiaoVien_PagingResult> usp_KhoaHoc_GiaoVien_Paging([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGV", DbType="NVarChar(50)")] string maGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiGV", DbType="VarChar(2)")] string loaiGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BienSoXe", DbType="VarChar(10)")] string bienSoXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> selectedPage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH, maGV, loaiGV, bienSoXe, pageSize, selectedPage, trangThai);
			return ((ISingleResult<usp_KhoaHoc_GiaoVien_PagingResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_TrangThai_SearchTTXuLy")]
		public ISingleResult<usp_DM_TrangThai_SearchTTXuLyResult> usp_DM_TrangThai_SearchTTXuLy()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_TrangThai_SearchTTXuLyResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_PM4_CapTra_ThongTinChiTiet")]
		public ISingleResult<usp_PM4_CapTra_ThongTinChiTietResult> usp_PM4_CapTra_ThongTinChiTiet([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(25)")] string p_madk, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(5)")] string p_sohoso)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_madk, p_sohoso);
			return ((ISingleResult<usp_PM4_CapTra_ThongTinChiTietResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_pm4_captra_timkiem")]
		public ISingleResult<usp_pm4_captra_timkiemResult> usp_pm4_captra_timkiem([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string p_hovaten, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string p_cmt, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(8)")] string p_ngaysinhtungay, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(8)")] string p_ngaysinhdenngay, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string p_noict, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(3)")] string p_hanggplx, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string p_kysh, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(3)")] string p_sobd, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(2)")] string p_trangthaixuly, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string p_nguoitra, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(8)")] string p_ngaytratungay, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(8)")] string p_ngaytradenngay, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string p_noitra)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_hovaten, p_cmt, p_ngaysinhtungay, p_ngaysinhdenngay, p_noict, p_hanggplx, p_kysh, p_sobd, p_trangthaixuly, p_nguoitra, p_ngaytratungay, p_ngaytradenngay, p_noitra);
			return ((ISingleResult<usp_pm4_captra_timkiemResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_PM4_TraCuuThongTin_TimKiem")]
		public ISingleResult<usp_PM4_TraCuuThongTin_TimKiemResult> usp_PM4_TraCuuThongTin_TimKiem([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(25)")] string p_madk, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string p_hovaten, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(20)")] string p_cmt, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(300)")] string p_hanggplx, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(10)")] string p_hinhthuccap, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(8)")] string p_tungay, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(8)")] string p_denngay)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_madk, p_hovaten, p_cmt, p_hanggplx, p_hinhthuccap, p_tungay, p_denngay);
			return ((ISingleResult<usp_PM4_TraCuuThongTin_TimKiemResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_SearchMaKH")]
		public ISingleResult<usp_KhoaHoc_SearchMaKHResult> usp_KhoaHoc_SearchMaKH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayNhanHS", DbType="DateTime")] System.Nullable<System.DateTime> ngayNhanHS)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), hangGPLX, ngayNhanHS);
			return ((ISingleResult<usp_KhoaHoc_SearchMaKHResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_Delete")]
		public int usp_DM_DonViGTVT_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_Insert")]
		public int usp_DM_DonViGTVT_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(6)")] string maDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDV", DbType="VarChar(2)")] string loaiDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDV", DbType="NVarChar(50)")] string tenDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoQuanQL", DbType="NVarChar(50)")] string coQuanQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiTTSH", DbType="Int")] System.Nullable<int> loaiTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CacHangGPLX", DbType="VarChar(50)")] string cacHangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DienThoai", DbType="VarChar(20)")] string dienThoai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Fax", DbType="VarChar(20)")] string fax, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiaChi", DbType="NVarChar(100)")] string diaChi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LuuLuongDT", DbType="Int")] System.Nullable<int> luuLuongDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGP", DbType="NVarChar(20)")] string soGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayGP", DbType="DateTime")] System.Nullable<System.DateTime> ngayGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanhDao", DbType="NVarChar(50)")] string lanhDao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV, maDVQL, loaiDV, tenDV, coQuanQL, loaiTTSH, cacHangGPLX, dienThoai, fax, diaChi, luuLuongDT, soGP, ngayGP, lanhDao, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_SearchLoaiDV")]
		public ISingleResult<usp_DM_DonViGTVT_SearchLoaiDVResult> usp_DM_DonViGTVT_SearchLoaiDV([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(2)")] string loaiDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), loaiDV);
			return ((ISingleResult<usp_DM_DonViGTVT_SearchLoaiDVResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_Select_TenMaDonVi_by_LoaiDV")]
		public ISingleResult<usp_DM_DonViGTVT_Select_TenMaDonVi_by_LoaiDVResult> usp_DM_DonViGTVT_Select_TenMaDonVi_by_LoaiDV([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(2)")] string loaiDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), loaiDV);
			return ((ISingleResult<usp_DM_DonViGTVT_Select_TenMaDonVi_by_LoaiDVResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_SelectAll")]
		public ISingleResult<usp_DM_DonViGTVT_SelectAllResult> usp_DM_DonViGTVT_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_DonViGTVT_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_SearchMaKySH")]
		public ISingleResult<usp_KySH_SearchMaKySHResult> usp_KySH_SearchMaKySH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayNhanHS", DbType="DateTime")] System.Nullable<System.DateTime> ngayNhanHS)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), ngayNhanHS);
			return ((ISingleResult<usp_KySH_SearchMaKySHResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_Select")]
		public ISingleResult<usp_DM_LoaiHSo_SelectResult> usp_DM_LoaiHSo_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHs", DbType="Int")] System.Nullable<int> maLoaiHs)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLoaiHs);
			return ((ISingleResult<usp_DM_LoaiHSo_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_SelectAll")]
		public ISingleResult<usp_DM_LoaiHSo_SelectAllResult> usp_DM_LoaiHSo_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_LoaiHSo_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_SelectByVPDK")]
		public ISingleResult<usp_DM_LoaiHSo_SelectByVPDKResult> usp_DM_LoaiHSo_SelectByVPDK([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaVPDK", DbType="VarChar(6)")] string maVPDK)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maVPDK);
			return ((ISingleResult<usp_DM_LoaiHSo_SelectByVPDKResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoI_Search")]
		public ISingleResult<usp_BaoCaoI_SearchResult> usp_BaoCaoI_Search([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC", DbType="VarChar(18)")] string maBC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="NVarChar(20)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBCTuNgay", DbType="DateTime")] System.Nullable<System.DateTime> ngayBCTuNgay, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBCDenNgay", DbType="DateTime")] System.Nullable<System.DateTime> ngayBCDenNgay, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Int")] System.Nullable<int> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, maCSDT, maBC, maKH, ngayBCTuNgay, ngayBCDenNgay, trangThai);
			return ((ISingleResult<usp_BaoCaoI_SearchResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCao1_KetQua_update")]
		public int usp_BaoCao1_KetQua_update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(5)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC1", DbType="NVarChar(20)")] string maBC1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaBC1", DbType="Bit")] System.Nullable<bool> ketQuaBC1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaBC1TuoiHV", DbType="Bit")] System.Nullable<bool> ketQuaBC1TuoiHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaBC1ThamNien", DbType="Bit")] System.Nullable<bool> ketQuaBC1ThamNien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaBC1GhiChu", DbType="NVarChar(50)")] string ketQuaBC1GhiChu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo, maBC1, ketQuaBC1, ketQuaBC1TuoiHV, ketQuaBC1ThamNien, ketQuaBC1GhiChu);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
