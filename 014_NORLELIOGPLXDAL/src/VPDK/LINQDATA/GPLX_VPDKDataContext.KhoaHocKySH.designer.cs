#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.VPDK.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;
	using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

	public partial class GPLX_VPDKDataContext : System.Data.Linq.DataContext
	{
		//Method Usp_KhoaHoc_InsertOrUpdateXML
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_InsertOrUpdateXML")]
		public int usp_KhoaHoc_InsertOrUpdateXML([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenKH", DbType="NVarChar(50)")] string tenKH, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangDT", DbType="VarChar(20)")] string hangDT, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQD_KhaiGiang", DbType="NVarChar(20)")] string soQD_KhaiGiang, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQD_KhaiGiang", DbType="DateTime")] System.Nullable<System.DateTime> ngayQD_KhaiGiang, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKG", DbType="DateTime")] System.Nullable<System.DateTime> ngayKG, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBG", DbType="DateTime")] System.Nullable<System.DateTime> ngayBG, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayThi", DbType="DateTime")] System.Nullable<System.DateTime> ngayThi, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoHV", DbType="Int")] System.Nullable<int> tongSoHV, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH, tenKH, hangGPLX, hangDT, soQD_KhaiGiang, ngayQD_KhaiGiang, ngayKG, ngayBG, ngayThi, ngaySH, tongSoHV, trangThai, nguoiTao, nguoiSua);
			return ((int)(result.ReturnValue));
		}

		//Method Usp_KhoaHoc_Search
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_Search")]
		public ISingleResult<usp_KhoaHoc_SearchResult> usp_KhoaHoc_Search([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize,
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber,
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH,
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenKH", DbType="NVarChar(50)")] string tenKH,
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT,
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo,
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX,
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQDKG", DbType="NVarChar(20)")] string soQDKG,
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKGTu", DbType="DateTime")] System.Nullable<System.DateTime> ngayKGTu,
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKGDen", DbType="DateTime")] System.Nullable<System.DateTime> ngayKGDen,
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBGTu", DbType="DateTime")] System.Nullable<System.DateTime> ngayBGTu,
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBGDen", DbType="DateTime")] System.Nullable<System.DateTime> ngayBGDen,
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoHV", DbType="Int")] System.Nullable<int> tongSoHV,
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Int")] System.Nullable<int> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, maKH, tenKH, maCSDT, maJaltaVo, hangGPLX, soQDKG, ngayKGTu, ngayKGDen, ngayBGTu, ngayBGDen, tongSoHV, trangThai);
			return ((ISingleResult<usp_KhoaHoc_SearchResult>)(result.ReturnValue));
		}

		//Method Usp_KhoaHoc_SearchMaKH
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_SearchMaKH")]
		public ISingleResult<usp_KhoaHoc_SearchMaKHResult> usp_KhoaHoc_SearchMaKH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayNhanHS", DbType="DateTime")] System.Nullable<System.DateTime> ngayNhanHS)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), hangGPLX, ngayNhanHS);
			return ((ISingleResult<usp_KhoaHoc_SearchMaKHResult>)(result.ReturnValue));
		}

		//Method Usp_KhoaHoc_Select
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_Select")]
		public ISingleResult<usp_KhoaHoc_SelectResult> usp_KhoaHoc_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH);
			return ((ISingleResult<usp_KhoaHoc_SelectResult>)(result.ReturnValue));
		}

		//Method Usp_KhoaHoc_SelectAll
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_SelectAll")]
		public ISingleResult<usp_KhoaHoc_SelectAllResult> usp_KhoaHoc_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_KhoaHoc_SelectAllResult>)(result.ReturnValue));
		}

		//Method Usp_KhoaHoc_Update
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_Update")]
		public int usp_KhoaHoc_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenKH", DbType="NVarChar(50)")] string tenKH, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangDT", DbType="VarChar(20)")] string hangDT, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQD_KhaiGiang", DbType="NVarChar(20)")] string soQD_KhaiGiang, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQD_KhaiGiang", DbType="DateTime")] System.Nullable<System.DateTime> ngayQD_KhaiGiang, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKG", DbType="DateTime")] System.Nullable<System.DateTime> ngayKG, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBG", DbType="DateTime")] System.Nullable<System.DateTime> ngayBG, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="MucTieuDT", DbType="NVarChar(1000)")] string mucTieuDT, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayThi", DbType="DateTime")] System.Nullable<System.DateTime> ngayThi, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoHV", DbType="Int")] System.Nullable<int> tongSoHV, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHVTotNghiep", DbType="Int")] System.Nullable<int> soHVTotNghiep, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHVDuocCapGPLX", DbType="Int")] System.Nullable<int> soHVDuocCapGPLX, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThoiGianDT", DbType="Int")] System.Nullable<int> thoiGianDT, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNgayOnKT", DbType="Int")] System.Nullable<int> soNgayOnKT, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNgayThucHoc", DbType="Int")] System.Nullable<int> soNgayThucHoc, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNgayNghiLe", DbType="Int")] System.Nullable<int> soNgayNghiLe, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoNgay", DbType="Int")] System.Nullable<int> tongSoNgay, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH, maCSDT, maJaltaVo, tenKH, hangGPLX, hangDT, soQD_KhaiGiang, ngayQD_KhaiGiang, ngayKG, ngayBG, mucTieuDT, ngayThi, ngaySH, tongSoHV, soHVTotNghiep, soHVDuocCapGPLX, thoiGianDT, soNgayOnKT, soNgayThucHoc, soNgayNghiLe, tongSoNgay, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}

		//Method Usp_KhoaHoc_Update_TrangThai
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_Update_TrangThai")]
		public int usp_KhoaHoc_Update_TrangThai([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH, trangThai, nguoiSua, ngaySua);
			return ((int)(result.ReturnValue));
		}

		//Method Usp_KySH_Delete
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_Delete")]
		public int usp_KySH_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH);
			return ((int)(result.ReturnValue));
		}

		//Method Usp_KySH_Insert
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_Insert")]
		public int usp_KySH_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTTSH", DbType="VarChar(6)")] string maTTSH, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioSH", DbType="Int")] System.Nullable<int> gioSH, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQD", DbType="NVarChar(20)")] string soQD, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQD", DbType="DateTime")] System.Nullable<System.DateTime> ngayQD, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiQD", DbType="NVarChar(50)")] string nguoiQD, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChuTich_HDSH", DbType="NVarChar(50)")] string chuTich_HDSH, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhoChuTich_HDSH", DbType="NVarChar(50)")] string phoChuTich_HDSH, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="UV_GD_TTSH", DbType="NVarChar(50)")] string uV_GD_TTSH, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="UV_ToTruong", DbType="NVarChar(50)")] string uV_ToTruong, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="UV_ThuKy", DbType="NVarChar(50)")] string uV_ThuKy, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoDK", DbType="Int")] System.Nullable<int> tongSoDK, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDuSH", DbType="Int")] System.Nullable<int> soDuSH, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDat", DbType="Int")] System.Nullable<int> soDat, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoKhongDat", DbType="Int")] System.Nullable<int> soKhongDat, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVang", DbType="Int")] System.Nullable<int> soVang, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVangThiHinh", DbType="Int")] System.Nullable<int> soVangThiHinh, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVangThiDuong", DbType="Int")] System.Nullable<int> soVangThiDuong, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDuSHLanDau", DbType="Int")] System.Nullable<int> soDuSHLanDau, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDatSHLanDau", DbType="Int")] System.Nullable<int> soDatSHLanDau, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="TyLeDat", DbType="Int")] System.Nullable<int> tyLeDat, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoViPham", DbType="NVarChar(100)")] string soViPham, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHHaiLan", DbType="Int")] System.Nullable<int> sHHaiLan, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_ThucHien_QuyChe", DbType="NVarChar(50)")] string nX_ThucHien_QuyChe, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_TrinhDo_CBSH", DbType="NVarChar(50)")] string nX_TrinhDo_CBSH, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_CoSo_VCKT", DbType="NVarChar(50)")] string nX_CoSo_VCKT, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_DamBao_AnToan", DbType="NVarChar(50)")] string nX_DamBao_AnToan, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_VanDe_Khac", DbType="NVarChar(50)")] string nX_VanDe_Khac, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXet", DbType="NVarChar(100)")] string nhanXet, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="LePhi_LyThuyet", DbType="Int")] System.Nullable<int> lePhi_LyThuyet, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="LePhi_ThiHinh", DbType="Int")] System.Nullable<int> lePhi_ThiHinh, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="LePhi_ThiDuong", DbType="Int")] System.Nullable<int> lePhi_ThiDuong, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="LePhi_CapGPLX", DbType="Int")] System.Nullable<int> lePhi_CapGPLX, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Int")] System.Nullable<int> trangThai, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, maTTSH, ngaySH, gioSH, soQD, ngayQD, nguoiQD, chuTich_HDSH, phoChuTich_HDSH, uV_GD_TTSH, uV_ToTruong, uV_ThuKy, tongSoDK, soDuSH, soDat, soKhongDat, soVang, soVangThiHinh, soVangThiDuong, soDuSHLanDau, soDatSHLanDau, tyLeDat, soViPham, sHHaiLan, nX_ThucHien_QuyChe, nX_TrinhDo_CBSH, nX_CoSo_VCKT, nX_DamBao_AnToan, nX_VanDe_Khac, nhanXet, lePhi_LyThuyet, lePhi_ThiHinh, lePhi_ThiDuong, lePhi_CapGPLX, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}

		//Method Usp_KySH_SearchMaKySH
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_SearchMaKySH")]
		public ISingleResult<usp_KySH_SearchMaKySHResult> usp_KySH_SearchMaKySH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayNhanHS", DbType="DateTime")] System.Nullable<System.DateTime> ngayNhanHS)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), ngayNhanHS);
			return ((ISingleResult<usp_KySH_SearchMaKySHResult>)(result.ReturnValue));
		}

		//Method Usp_KySH_Select
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_Select")]
		public ISingleResult<usp_KySH_SelectResult> usp_KySH_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH);
			return ((ISingleResult<usp_KySH_SelectResult>)(result.ReturnValue));
		}

		//Method Usp_KySH_SelectAll
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_SelectAll")]
		public ISingleResult<usp_KySH_SelectAllResult> usp_KySH_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_KySH_SelectAllResult>)(result.ReturnValue));
		}

		//Method Usp_KySH_Update
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_Update")]
		public int usp_KySH_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTTSH", DbType="VarChar(6)")] string maTTSH, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioSH", DbType="Int")] System.Nullable<int> gioSH, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQD", DbType="NVarChar(20)")] string soQD, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQD", DbType="DateTime")] System.Nullable<System.DateTime> ngayQD, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiQD", DbType="NVarChar(50)")] string nguoiQD, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChuTich_HDSH", DbType="NVarChar(50)")] string chuTich_HDSH, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhoChuTich_HDSH", DbType="NVarChar(50)")] string phoChuTich_HDSH, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="UV_GD_TTSH", DbType="NVarChar(50)")] string uV_GD_TTSH, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="UV_ToTruong", DbType="NVarChar(50)")] string uV_ToTruong, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="UV_ThuKy", DbType="NVarChar(50)")] string uV_ThuKy, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoDK", DbType="Int")] System.Nullable<int> tongSoDK, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDuSH", DbType="Int")] System.Nullable<int> soDuSH, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDat", DbType="Int")] System.Nullable<int> soDat, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoKhongDat", DbType="Int")] System.Nullable<int> soKhongDat, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVang", DbType="Int")] System.Nullable<int> soVang, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVangThiHinh", DbType="Int")] System.Nullable<int> soVangThiHinh, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVangThiDuong", DbType="Int")] System.Nullable<int> soVangThiDuong, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDuSHLanDau", DbType="Int")] System.Nullable<int> soDuSHLanDau, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDatSHLanDau", DbType="Int")] System.Nullable<int> soDatSHLanDau, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="TyLeDat", DbType="Int")] System.Nullable<int> tyLeDat, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoViPham", DbType="NVarChar(100)")] string soViPham, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHHaiLan", DbType="Int")] System.Nullable<int> sHHaiLan, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_ThucHien_QuyChe", DbType="NVarChar(50)")] string nX_ThucHien_QuyChe, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_TrinhDo_CBSH", DbType="NVarChar(50)")] string nX_TrinhDo_CBSH, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_CoSo_VCKT", DbType="NVarChar(50)")] string nX_CoSo_VCKT, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_DamBao_AnToan", DbType="NVarChar(50)")] string nX_DamBao_AnToan, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_VanDe_Khac", DbType="NVarChar(50)")] string nX_VanDe_Khac, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXet", DbType="NVarChar(100)")] string nhanXet, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="LePhi_LyThuyet", DbType="Int")] System.Nullable<int> lePhi_LyThuyet, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="LePhi_ThiHinh", DbType="Int")] System.Nullable<int> lePhi_ThiHinh, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="LePhi_ThiDuong", DbType="Int")] System.Nullable<int> lePhi_ThiDuong, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="LePhi_CapGPLX", DbType="Int")] System.Nullable<int> lePhi_CapGPLX, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Int")] System.Nullable<int> trangThai, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, maTTSH, ngaySH, gioSH, soQD, ngayQD, nguoiQD, chuTich_HDSH, phoChuTich_HDSH, uV_GD_TTSH, uV_ToTruong, uV_ThuKy, tongSoDK, soDuSH, soDat, soKhongDat, soVang, soVangThiHinh, soVangThiDuong, soDuSHLanDau, soDatSHLanDau, tyLeDat, soViPham, sHHaiLan, nX_ThucHien_QuyChe, nX_TrinhDo_CBSH, nX_CoSo_VCKT, nX_DamBao_AnToan, nX_VanDe_Khac, nhanXet, lePhi_LyThuyet, lePhi_ThiHinh, lePhi_ThiDuong, lePhi_CapGPLX, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}

		//Method Usp_LichHoc_Delete
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_LichHoc_Delete")]
		public int usp_LichHoc_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLichHoc", DbType="BigInt")] System.Nullable<long> maLichHoc)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLichHoc);
			return ((int)(result.ReturnValue));
		}

		//Method Usp_LichHoc_Insert
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_LichHoc_Insert")]
		public int usp_LichHoc_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLichHoc", DbType="BigInt")] System.Nullable<long> maLichHoc, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Thang", DbType="Int")] System.Nullable<int> thang, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tuan", DbType="Int")] System.Nullable<int> tuan, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="TuNgay", DbType="DateTime")] System.Nullable<System.DateTime> tuNgay, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="DenNgay", DbType="DateTime")] System.Nullable<System.DateTime> denNgay, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="GiaiDoan", DbType="Char(2)")] string giaiDoan, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="KiemTra", DbType="Char(2)")] string kiemTra, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLichHoc, maKH, thang, tuan, tuNgay, denNgay, giaiDoan, kiemTra, ghiChu);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
