#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	public partial class GPLX_JALTAVODataContext : System.Data.Linq.DataContext
	{
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_IN_InsertPhanPhoiGPLX")]
		public int usp_IN_InsertPhanPhoiGPLX([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaPhanPhoi", DbType="NVarChar(10)")] string maPhanPhoi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenPhanPhoi", DbType="NVarChar(200)")] string tenPhanPhoi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiBanGiao", DbType="NVarChar(50)")] string nguoiBanGiao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BoPhanBanGiao", DbType="NVarChar(80)")] string boPhanBanGiao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiNhan", DbType="NVarChar(50)")] string nguoiNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BoPhanNhan", DbType="NVarChar(80)")] string boPhanNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoLuong", DbType="Int")] System.Nullable<int> soLuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DaiSoGPLX", DbType="NVarChar(50)")] string daiSoGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayChuyen", DbType="NVarChar(10)")] string ngayChuyen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(500)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDS", DbType="NVarChar(500)")] string maDS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReturnMess", DbType="NVarChar(500)")] ref string returnMess)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maPhanPhoi, tenPhanPhoi, nguoiBanGiao, boPhanBanGiao, nguoiNhan, boPhanNhan, soLuong, daiSoGPLX, ngayChuyen, ghiChu, maDS, returnMess);
			returnMess = ((string)(result.GetParameterValue(11)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InPhanPhoiGPLX_Select")]
		public ISingleResult<usp_InPhanPhoiGPLX_SelectResult> usp_InPhanPhoiGPLX_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaPhanPhoi", DbType="NVarChar(10)")] string maPhanPhoi)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maPhanPhoi);
			return ((ISingleResult<usp_InPhanPhoiGPLX_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_SelectDanhSachXaPhuongTheoTinh")]
		public ISingleResult<usp_DM_DVHC_SelectDanhSachXaPhuongTheoTinhResult> usp_DM_DVHC_SelectDanhSachXaPhuongTheoTinh([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(10)")] string maDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV);
			return ((ISingleResult<usp_DM_DVHC_SelectDanhSachXaPhuongTheoTinhResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InDanhSachDuoc_InGPLX_Paging")]
		public ISingleResult<usp_InDanhSachDuoc_InGPLX_PagingResult> usp_InDanhSachDuoc_InGPLX_Paging([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDanhSach", DbType="NVarChar(20)")] string maDanhSach, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDanhSach", DbType="NVarChar(200)")] string tenDanhSach, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTaoFrom", DbType="NVarChar(10)")] string ngayTaoFrom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTaoTo", DbType="NVarChar(10)")] string ngayTaoTo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(100)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SelectedPage", DbType="Int")] System.Nullable<int> selectedPage)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDanhSach, tenDanhSach, ngayTaoFrom, ngayTaoTo, nguoiTao, pageSize, selectedPage);
			return ((ISingleResult<usp_InDanhSachDuoc_InGPLX_PagingResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_In_DanhSachDuocInGPLX_Paging")]
		public ISingleResult<usp_In_DanhSachDuocInGPLX_PagingResult> usp_In_DanhSachDuocInGPLX_Paging([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDanhSach", DbType="NVarChar(20)")] string maDanhSach, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDanhSach", DbType="NVarChar(200)")] string tenDanhSach, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTaoFrom", DbType="NVarChar(10)")] string ngayTaoFrom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTaoTo", DbType="NVarChar(10)")] string ngayTaoTo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(100)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SelectedPage", DbType="Int")] System.Nullable<int> selectedPage)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDanhSach, tenDanhSach, ngayTaoFrom, ngayTaoTo, nguoiTao, pageSize, selectedPage);
			return ((ISingleResult<usp_In_DanhSachDuocInGPLX_PagingResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetNguoiKy", IsComposable=true)]
		public string GetNguoiKy()
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod()))).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_SatHachVien_Search")]
		public ISingleResult<usp_SatHachVien_SearchResult> usp_SatHachVien_Search([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaSHV", DbType="NVarChar(5)")] string maSHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenSHV", DbType="NVarChar(50)")] string tenSHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, maSHV, tenSHV, trangThai);
			return ((ISingleResult<usp_SatHachVien_SearchResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_SatHachVien_Insert")]
		public int usp_SatHachVien_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaSatHachVien", DbType="VarChar(5)")] ref string maSatHachVien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDonVi", DbType="VarChar(5)")] string maDonVi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoTen", DbType="NVarChar(50)")] string hoTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="DateTime")] System.Nullable<System.DateTime> ngaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChucVu", DbType="NVarChar(50)")] string chucVu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maSatHachVien, maDonVi, hoTen, ngaySinh, soCMT, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua, chucVu);
			maSatHachVien = ((string)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_SatHachVien_Select")]
		public ISingleResult<usp_SatHachVien_SelectResult> usp_SatHachVien_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaSHV", DbType="VarChar(5)")] string maSHV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maSHV);
			return ((ISingleResult<usp_SatHachVien_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_SatHachVien_SelectAll")]
		public ISingleResult<usp_SatHachVien_SelectAllResult> usp_SatHachVien_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_SatHachVien_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_SatHachVien_Update")]
		public int usp_SatHachVien_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaSHV", DbType="VarChar(5)")] string maSHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoTen", DbType="NVarChar(50)")] string hoTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="DateTime")] System.Nullable<System.DateTime> ngaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChucVu", DbType="NVarChar(50)")] string chucVu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maSHV, hoTen, ngaySinh, soCMT, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua, chucVu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KeHoachSH_SHV_Insert2")]
		public int usp_KeHoachSH_SHV_Insert2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKHSH", DbType="VarChar(19)")] string maKHSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaSHV", DbType="VarChar(5)")] string maSHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaChucVuSHV", DbType="Int")] System.Nullable<int> maChucVuSHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhiemVuSHV", DbType="NVarChar(50)")] string nhiemVuSHV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKHSH, maSHV, maChucVuSHV, nhiemVuSHV);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ups_SinhSoGPLX_Search")]
		public ISingleResult<ups_SinhSoGPLX_SearchResult> ups_SinhSoGPLX_Search([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DonViSinhSo", DbType="VarChar(2)")] string donViSinhSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DonViNhanHS", DbType="VarChar(6)")] string donViNhanHS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HTCap", DbType="VarChar(5)")] string hTCap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThaiHS", DbType="VarChar(2)")] string trangThaiHS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMND", DbType="VarChar(20)")] string soCMND, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoTen", DbType="NVarChar(50)")] string hoTen)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, donViSinhSo, donViNhanHS, hTCap, maDK, trangThaiHS, soCMND, hoTen);
			return ((ISingleResult<ups_SinhSoGPLX_SearchResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_SumLuuLuong")]
		public int usp_KhoaHoc_SumLuuLuong([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongLuuLuong", DbType="Int")] ref System.Nullable<int> tongLuuLuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LuuLuong", DbType="Int")] ref System.Nullable<int> luuLuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(5)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKGKH", DbType="DateTime")] System.Nullable<System.DateTime> ngayKGKH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), tongLuuLuong, luuLuong, maCSDT, ngayKGKH);
			tongLuuLuong = ((System.Nullable<int>)(result.GetParameterValue(0)));
			luuLuong = ((System.Nullable<int>)(result.GetParameterValue(1)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_IN_UpdateStatusDanhSachIn")]
		public int usp_IN_UpdateStatusDanhSachIn([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLX", DbType="NVarChar(20)")] string soGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReturnMess", DbType="NVarChar(500)")] ref string returnMess)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), soGPLX, returnMess);
			returnMess = ((string)(result.GetParameterValue(1)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_PM5_QLPheDuyetKySH_DSHocVien")]
		public ISingleResult<usp_PM5_QLPheDuyetKySH_DSHocVienResult> usp_PM5_QLPheDuyetKySH_DSHocVien([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(6)")] string p_MaCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string p_MaKySH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_MaCSDT, p_MaKySH);
			return ((ISingleResult<usp_PM5_QLPheDuyetKySH_DSHocVienResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_In_GetDanhSach_Data")]
		public ISingleResult<usp_In_GetDanhSach_DataResult> usp_In_GetDanhSach_Data([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDanhSach", DbType="NVarChar(500)")] string maDanhSach)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDanhSach);
			return ((ISingleResult<usp_In_GetDanhSach_DataResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InDanhSach_InGPLX_Chitiet_Paging")]
		public ISingleResult<usp_InDanhSach_InGPLX_Chitiet_PagingResult> usp_InDanhSach_InGPLX_Chitiet_Paging([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDanhSach", DbType="NVarChar(50)")] string maDanhSach, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SelectedPage", DbType="Int")] System.Nullable<int> selectedPage)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDanhSach, pageSize, selectedPage);
			return ((ISingleResult<usp_InDanhSach_InGPLX_Chitiet_PagingResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InDanhSachDuocInGPLX_Chitiet_Paging")]
		public ISingleResult<usp_InDanhSachDuocInGPLX_Chitiet_PagingResult> usp_InDanhSachDuocInGPLX_Chitiet_Paging([global::System.Data.Linq.Mapping.ParameterAttribute(Name="DSMaDK", DbType="NVarChar(500)")] string dSMaDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SelectedPage", DbType="Int")] System.Nullable<int> selectedPage)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), dSMaDK, pageSize, selectedPage);
			return ((ISingleResult<usp_InDanhSachDuocInGPLX_Chitiet_PagingResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KeHoachSH_Search")]
		public ISingleResult<usp_KeHoachSH_SearchResult> usp_KeHoachSH_Search([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTTSH", DbType="VarChar(6)")] string maTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThangNam", DbType="VarChar(6)")] string thangNam, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maCSDT, maKySH, maTTSH, thangNam, ngaySH);
			return ((ISingleResult<usp_KeHoachSH_SearchResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Khoahoc_SelectKhoaHoc_KySH")]
		public ISingleResult<usp_Khoahoc_SelectKhoaHoc_KySHResult> usp_Khoahoc_SelectKhoaHoc_KySH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiTTSH", DbType="Int")] System.Nullable<int> loaiTTSH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maCSDT, ngaySH, loaiTTSH);
			return ((ISingleResult<usp_Khoahoc_SelectKhoaHoc_KySHResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KeHoachSH_Update_SoLuongTS_KySH")]
		public int usp_KeHoachSH_Update_SoLuongTS_KySH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKHSH", DbType="VarChar(19)")] string maKHSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoLuongThiSinh", DbType="Int")] System.Nullable<int> soLuongThiSinh)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKHSH, soLuongThiSinh);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHocCSDT_Search")]
		public ISingleResult<usp_KhoaHocCSDT_SearchResult> usp_KhoaHocCSDT_Search([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenKH", DbType="NVarChar(50)")] string tenKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQDKG", DbType="NVarChar(20)")] string soQDKG, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKGTu", DbType="DateTime")] System.Nullable<System.DateTime> ngayKGTu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKGDen", DbType="DateTime")] System.Nullable<System.DateTime> ngayKGDen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBGTu", DbType="DateTime")] System.Nullable<System.DateTime> ngayBGTu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBGDen", DbType="DateTime")] System.Nullable<System.DateTime> ngayBGDen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoHV", DbType="Int")] System.Nullable<int> tongSoHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Int")] System.Nullable<int> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, maKH, tenKH, maCSDT, maJaltaVo, hangGPLX, soQDKG, ngayKGTu, ngayKGDen, ngayBGTu, ngayBGDen, tongSoHV, trangThai);
			return ((ISingleResult<usp_KhoaHocCSDT_SearchResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
