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
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_Update")]
		public int usp_KhoaHoc_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenKH", DbType="NVarChar(50)")] string tenKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangDT", DbType="VarChar(20)")] string hangDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQD_KhaiGiang", DbType="NVarChar(20)")] string soQD_KhaiGiang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQD_KhaiGiang", DbType="DateTime")] System.Nullable<System.DateTime> ngayQD_KhaiGiang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKG", DbType="DateTime")] System.Nullable<System.DateTime> ngayKG, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBG", DbType="DateTime")] System.Nullable<System.DateTime> ngayBG, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MucTieuDT", DbType="NVarChar(1000)")] string mucTieuDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayThi", DbType="DateTime")] System.Nullable<System.DateTime> ngayThi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoHV", DbType="Int")] System.Nullable<int> tongSoHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHVTotNghiep", DbType="Int")] System.Nullable<int> soHVTotNghiep, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHVDuocCapGPLX", DbType="Int")] System.Nullable<int> soHVDuocCapGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThoiGianDT", DbType="Int")] System.Nullable<int> thoiGianDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNgayOnKT", DbType="Int")] System.Nullable<int> soNgayOnKT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNgayThucHoc", DbType="Int")] System.Nullable<int> soNgayThucHoc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNgayNghiLe", DbType="Int")] System.Nullable<int> soNgayNghiLe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoNgay", DbType="Int")] System.Nullable<int> tongSoNgay, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH, maCSDT, maJaltaVo, tenKH, hangGPLX, hangDT, soQD_KhaiGiang, ngayQD_KhaiGiang, ngayKG, ngayBG, mucTieuDT, ngayThi, ngaySH, tongSoHV, soHVTotNghiep, soHVDuocCapGPLX, thoiGianDT, soNgayOnKT, soNgayThucHoc, soNgayNghiLe, tongSoNgay, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_BBTH_Delete")]
		public int usp_KySH_BBTH_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiDungSH", DbType="Int")] System.Nullable<int> noiDungSH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, hangGPLX, noiDungSH);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_BBTH_Insert")]
		public int usp_KySH_BBTH_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiDungSH", DbType="Int")] System.Nullable<int> noiDungSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoDK", DbType="Int")] System.Nullable<int> tongSoDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoDuSH", DbType="Int")] System.Nullable<int> tongSoDuSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoVang", DbType="Int")] System.Nullable<int> tongSoVang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHLT_TongSo", DbType="Int")] System.Nullable<int> sHLT_TongSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHLT_Dat", DbType="Int")] System.Nullable<int> sHLT_Dat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHLT_Rot", DbType="Int")] System.Nullable<int> sHLT_Rot, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHH_TongSo", DbType="Int")] System.Nullable<int> sHH_TongSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHH_Dat", DbType="Int")] System.Nullable<int> sHH_Dat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHH_Rot", DbType="Int")] System.Nullable<int> sHH_Rot, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHH_ChuaSH", DbType="Int")] System.Nullable<int> sHH_ChuaSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHD_TongSo", DbType="Int")] System.Nullable<int> sHD_TongSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHD_Dat", DbType="Int")] System.Nullable<int> sHD_Dat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHD_Rot", DbType="Int")] System.Nullable<int> sHD_Rot, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHD_ChuaSH", DbType="Int")] System.Nullable<int> sHD_ChuaSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoDat", DbType="Int")] System.Nullable<int> tongSoDat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, hangGPLX, noiDungSH, tongSoDK, tongSoDuSH, tongSoVang, sHLT_TongSo, sHLT_Dat, sHLT_Rot, sHH_TongSo, sHH_Dat, sHH_Rot, sHH_ChuaSH, sHD_TongSo, sHD_Dat, sHD_Rot, sHD_ChuaSH, tongSoDat, ghiChu, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_BBTH_Select")]
		public ISingleResult<usp_KySH_BBTH_SelectResult> usp_KySH_BBTH_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiDungSH", DbType="Int")] System.Nullable<int> noiDungSH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, hangGPLX, noiDungSH);
			return ((ISingleResult<usp_KySH_BBTH_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_BBTH_SelectAll")]
		public ISingleResult<usp_KySH_BBTH_SelectAllResult> usp_KySH_BBTH_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_KySH_BBTH_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_BBTH_Update")]
		public int usp_KySH_BBTH_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiDungSH", DbType="Int")] System.Nullable<int> noiDungSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoDK", DbType="Int")] System.Nullable<int> tongSoDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoDuSH", DbType="Int")] System.Nullable<int> tongSoDuSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoVang", DbType="Int")] System.Nullable<int> tongSoVang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHLT_TongSo", DbType="Int")] System.Nullable<int> sHLT_TongSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHLT_Dat", DbType="Int")] System.Nullable<int> sHLT_Dat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHLT_Rot", DbType="Int")] System.Nullable<int> sHLT_Rot, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHH_TongSo", DbType="Int")] System.Nullable<int> sHH_TongSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHH_Dat", DbType="Int")] System.Nullable<int> sHH_Dat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHH_Rot", DbType="Int")] System.Nullable<int> sHH_Rot, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHH_ChuaSH", DbType="Int")] System.Nullable<int> sHH_ChuaSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHD_TongSo", DbType="Int")] System.Nullable<int> sHD_TongSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHD_Dat", DbType="Int")] System.Nullable<int> sHD_Dat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHD_Rot", DbType="Int")] System.Nullable<int> sHD_Rot, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHD_ChuaSH", DbType="Int")] System.Nullable<int> sHD_ChuaSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoDat", DbType="Int")] System.Nullable<int> tongSoDat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, hangGPLX, noiDungSH, tongSoDK, tongSoDuSH, tongSoVang, sHLT_TongSo, sHLT_Dat, sHLT_Rot, sHH_TongSo, sHH_Dat, sHH_Rot, sHH_ChuaSH, sHD_TongSo, sHD_Dat, sHD_Rot, sHD_ChuaSH, tongSoDat, ghiChu, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_SatHachVien_Delete")]
		public int usp_SatHachVien_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaSHV", DbType="VarChar(5)")] string maSHV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maSHV);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InDanhSachGPLX_Delete")]
		public int usp_InDanhSachGPLX_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IDDanhsach", DbType="Int")] System.Nullable<int> iDDanhsach)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), iDDanhsach);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InTinhHinhGPLX_Update")]
		public int usp_InTinhHinhGPLX_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IDTinhHinhIn", DbType="Int")] System.Nullable<int> iDTinhHinhIn, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(12)")] string ma, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayIn", DbType="DateTime")] System.Nullable<System.DateTime> ngayIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), iDTinhHinhIn, ma, ngayIn, trangThai);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InDanhSachGPLX_Insert")]
		public int usp_InDanhSachGPLX_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IDDanhsach", DbType="Int")] System.Nullable<int> iDDanhsach, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDanhsach", DbType="NChar(10)")] string maDanhsach, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDanhsach", DbType="NVarChar(100)")] string tenDanhsach, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ngaytao", DbType="DateTime")] System.Nullable<System.DateTime> ngaytao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nguoinhap", DbType="NVarChar(50)")] string nguoinhap)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), iDDanhsach, maDanhsach, tenDanhsach, ngaytao, nguoinhap);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InDanhSachGPLX_Select")]
		public ISingleResult<usp_InDanhSachGPLX_SelectResult> usp_InDanhSachGPLX_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IDDanhsach", DbType="Int")] System.Nullable<int> iDDanhsach)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), iDDanhsach);
			return ((ISingleResult<usp_InDanhSachGPLX_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InDanhSachGPLX_SelectAll")]
		public ISingleResult<usp_InDanhSachGPLX_SelectAllResult> usp_InDanhSachGPLX_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_InDanhSachGPLX_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InDanhSachGPLX_Update")]
		public int usp_InDanhSachGPLX_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IDDanhsach", DbType="Int")] System.Nullable<int> iDDanhsach, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDanhsach", DbType="NChar(10)")] string maDanhsach, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDanhsach", DbType="NVarChar(100)")] string tenDanhsach, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ngaytao", DbType="DateTime")] System.Nullable<System.DateTime> ngaytao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nguoinhap", DbType="NVarChar(50)")] string nguoinhap)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), iDDanhsach, maDanhsach, tenDanhsach, ngaytao, nguoinhap);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InDanhSachGPLXChild_Delete")]
		public int usp_InDanhSachGPLXChild_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ID", DbType="Int")] System.Nullable<int> iD)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), iD);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InDanhSachGPLXChild_Insert")]
		public int usp_InDanhSachGPLXChild_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ID", DbType="Int")] System.Nullable<int> iD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IDDanhsach", DbType="Int")] System.Nullable<int> iDDanhsach, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaThisinh", DbType="VarChar(12)")] string maThisinh)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), iD, iDDanhsach, maThisinh);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InDanhSachGPLXChild_Select")]
		public ISingleResult<usp_InDanhSachGPLXChild_SelectResult> usp_InDanhSachGPLXChild_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ID", DbType="Int")] System.Nullable<int> iD)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), iD);
			return ((ISingleResult<usp_InDanhSachGPLXChild_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InDanhSachGPLXChild_SelectAll")]
		public ISingleResult<usp_InDanhSachGPLXChild_SelectAllResult> usp_InDanhSachGPLXChild_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_InDanhSachGPLXChild_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InDanhSachGPLXChild_Update")]
		public int usp_InDanhSachGPLXChild_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ID", DbType="Int")] System.Nullable<int> iD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IDDanhsach", DbType="Int")] System.Nullable<int> iDDanhsach, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaThisinh", DbType="VarChar(12)")] string maThisinh)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), iD, iDDanhsach, maThisinh);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InThongTinMauGPLX_Delete")]
		public int usp_InThongTinMauGPLX_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaMau", DbType="NChar(10)")] string maMau)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maMau);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InThongTinMauGPLX_Insert")]
		public int usp_InThongTinMauGPLX_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaMau", DbType="NChar(10)")] string maMau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenMau", DbType="NVarChar(500)")] string tenMau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKy", DbType="DateTime")] System.Nullable<System.DateTime> ngayKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHieuLuc", DbType="DateTime")] System.Nullable<System.DateTime> ngayHieuLuc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KichThuoc", DbType="NVarChar(50)")] string kichThuoc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UseFlag", DbType="Int")] System.Nullable<int> useFlag, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ghichu", DbType="NVarChar(500)")] string ghichu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maMau, tenMau, ngayKy, ngayHieuLuc, kichThuoc, useFlag, ghichu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InThongTinMauGPLX_Select")]
		public ISingleResult<usp_InThongTinMauGPLX_SelectResult> usp_InThongTinMauGPLX_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaMau", DbType="NChar(10)")] string maMau)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maMau);
			return ((ISingleResult<usp_InThongTinMauGPLX_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InThongTinMauGPLX_SelectAll")]
		public ISingleResult<usp_InThongTinMauGPLX_SelectAllResult> usp_InThongTinMauGPLX_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_InThongTinMauGPLX_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InThongTinMauGPLX_Update")]
		public int usp_InThongTinMauGPLX_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaMau", DbType="NChar(10)")] string maMau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenMau", DbType="NVarChar(500)")] string tenMau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKy", DbType="DateTime")] System.Nullable<System.DateTime> ngayKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHieuLuc", DbType="DateTime")] System.Nullable<System.DateTime> ngayHieuLuc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KichThuoc", DbType="NVarChar(50)")] string kichThuoc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UseFlag", DbType="Int")] System.Nullable<int> useFlag, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ghichu", DbType="NVarChar(500)")] string ghichu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maMau, tenMau, ngayKy, ngayHieuLuc, kichThuoc, useFlag, ghichu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InTinhHinhGPLX_Delete")]
		public int usp_InTinhHinhGPLX_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IDTinhHinhIn", DbType="Int")] System.Nullable<int> iDTinhHinhIn)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), iDTinhHinhIn);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InTinhHinhGPLX_Insert")]
		public int usp_InTinhHinhGPLX_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IDTinhHinhIn", DbType="Int")] System.Nullable<int> iDTinhHinhIn, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(12)")] string ma, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayIn", DbType="DateTime")] System.Nullable<System.DateTime> ngayIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), iDTinhHinhIn, ma, ngayIn, trangThai);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InTinhHinhGPLX_Select")]
		public ISingleResult<usp_InTinhHinhGPLX_SelectResult> usp_InTinhHinhGPLX_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IDTinhHinhIn", DbType="Int")] System.Nullable<int> iDTinhHinhIn)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), iDTinhHinhIn);
			return ((ISingleResult<usp_InTinhHinhGPLX_SelectResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
