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

		#region Extensibility Method Definitions
		#endregion
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_NoiDungSH_Delete")]
		public int usp_DM_NoiDungSH_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNoiDungSH", DbType="Int")] System.Nullable<int> maNoiDungSH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maNoiDungSH);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_NoiDungSH_Update")]
		public int usp_DM_NoiDungSH_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNoiDungSH", DbType="Int")] System.Nullable<int> maNoiDungSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNoiDungSH", DbType="NVarChar(100)")] string tenNoiDungSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maNoiDungSH, tenNoiDungSH, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_NoiDungSH_Insert")]
		public int usp_DM_NoiDungSH_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNoiDungSH", DbType="Int")] System.Nullable<int> maNoiDungSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNoiDungSH", DbType="NVarChar(100)")] string tenNoiDungSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maNoiDungSH, tenNoiDungSH, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_NoiDungSH_Select")]
		public ISingleResult<usp_DM_NoiDungSH_SelectResult> usp_DM_NoiDungSH_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNoiDungSH", DbType="Int")] System.Nullable<int> maNoiDungSH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maNoiDungSH);
			return ((ISingleResult<usp_DM_NoiDungSH_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_NoiDungSH_SelectAll")]
		public ISingleResult<usp_DM_NoiDungSH_SelectAllResult> usp_DM_NoiDungSH_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_NoiDungSH_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_SelectNameById")]
		public ISingleResult<usp_DM_DVHC_SelectNameByIdResult> usp_DM_DVHC_SelectNameById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTinh", DbType="VarChar(5)")] string maTinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHuyen", DbType="VarChar(5)")] string maHuyen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaXa", DbType="VarChar(5)")] string maXa)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maTinh, maHuyen, maXa);
			return ((ISingleResult<usp_DM_DVHC_SelectNameByIdResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GiaoVien_Delete_Item")]
		public int usp_GiaoVien_Delete_Item([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGV", DbType="VarChar(8)")] string maGV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGV);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_Delete")]
		public int usp_KySH_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_Update")]
		public int usp_KySH_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTTSH", DbType="VarChar(6)")] string maTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioSH", DbType="Int")] System.Nullable<int> gioSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQD", DbType="NVarChar(20)")] string soQD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQD", DbType="DateTime")] System.Nullable<System.DateTime> ngayQD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiQD", DbType="NVarChar(50)")] string nguoiQD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChuTich_HDSH", DbType="NVarChar(50)")] string chuTich_HDSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhoChuTich_HDSH", DbType="NVarChar(50)")] string phoChuTich_HDSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UV_GD_TTSH", DbType="NVarChar(50)")] string uV_GD_TTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UV_ToTruong", DbType="NVarChar(50)")] string uV_ToTruong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UV_ThuKy", DbType="NVarChar(50)")] string uV_ThuKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoDK", DbType="Int")] System.Nullable<int> tongSoDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDuSH", DbType="Int")] System.Nullable<int> soDuSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDat", DbType="Int")] System.Nullable<int> soDat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoKhongDat", DbType="Int")] System.Nullable<int> soKhongDat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVang", DbType="Int")] System.Nullable<int> soVang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVangThiHinh", DbType="Int")] System.Nullable<int> soVangThiHinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVangThiDuong", DbType="Int")] System.Nullable<int> soVangThiDuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDuSHLanDau", DbType="Int")] System.Nullable<int> soDuSHLanDau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDatSHLanDau", DbType="Int")] System.Nullable<int> soDatSHLanDau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TyLeDat", DbType="Int")] System.Nullable<int> tyLeDat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoViPham", DbType="NVarChar(100)")] string soViPham, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHHaiLan", DbType="Int")] System.Nullable<int> sHHaiLan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_ThucHien_QuyChe", DbType="NVarChar(50)")] string nX_ThucHien_QuyChe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_TrinhDo_CBSH", DbType="NVarChar(50)")] string nX_TrinhDo_CBSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_CoSo_VCKT", DbType="NVarChar(50)")] string nX_CoSo_VCKT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_DamBao_AnToan", DbType="NVarChar(50)")] string nX_DamBao_AnToan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_VanDe_Khac", DbType="NVarChar(50)")] string nX_VanDe_Khac, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXet", DbType="NVarChar(100)")] string nhanXet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LePhi_LyThuyet", DbType="Int")] System.Nullable<int> lePhi_LyThuyet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LePhi_ThiHinh", DbType="Int")] System.Nullable<int> lePhi_ThiHinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LePhi_ThiDuong", DbType="Int")] System.Nullable<int> lePhi_ThiDuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LePhi_CapGPLX", DbType="Int")] System.Nullable<int> lePhi_CapGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Int")] System.Nullable<int> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, maTTSH, ngaySH, gioSH, soQD, ngayQD, nguoiQD, chuTich_HDSH, phoChuTich_HDSH, uV_GD_TTSH, uV_ToTruong, uV_ThuKy, tongSoDK, soDuSH, soDat, soKhongDat, soVang, soVangThiHinh, soVangThiDuong, soDuSHLanDau, soDatSHLanDau, tyLeDat, soViPham, sHHaiLan, nX_ThucHien_QuyChe, nX_TrinhDo_CBSH, nX_CoSo_VCKT, nX_DamBao_AnToan, nX_VanDe_Khac, nhanXet, lePhi_LyThuyet, lePhi_ThiHinh, lePhi_ThiDuong, lePhi_CapGPLX, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_Insert")]
		public int usp_KySH_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTTSH", DbType="VarChar(6)")] string maTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioSH", DbType="Int")] System.Nullable<int> gioSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQD", DbType="NVarChar(20)")] string soQD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQD", DbType="DateTime")] System.Nullable<System.DateTime> ngayQD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiQD", DbType="NVarChar(50)")] string nguoiQD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChuTich_HDSH", DbType="NVarChar(50)")] string chuTich_HDSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhoChuTich_HDSH", DbType="NVarChar(50)")] string phoChuTich_HDSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UV_GD_TTSH", DbType="NVarChar(50)")] string uV_GD_TTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UV_ToTruong", DbType="NVarChar(50)")] string uV_ToTruong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UV_ThuKy", DbType="NVarChar(50)")] string uV_ThuKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoDK", DbType="Int")] System.Nullable<int> tongSoDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDuSH", DbType="Int")] System.Nullable<int> soDuSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDat", DbType="Int")] System.Nullable<int> soDat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoKhongDat", DbType="Int")] System.Nullable<int> soKhongDat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVang", DbType="Int")] System.Nullable<int> soVang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVangThiHinh", DbType="Int")] System.Nullable<int> soVangThiHinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVangThiDuong", DbType="Int")] System.Nullable<int> soVangThiDuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDuSHLanDau", DbType="Int")] System.Nullable<int> soDuSHLanDau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDatSHLanDau", DbType="Int")] System.Nullable<int> soDatSHLanDau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TyLeDat", DbType="Int")] System.Nullable<int> tyLeDat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoViPham", DbType="NVarChar(100)")] string soViPham, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHHaiLan", DbType="Int")] System.Nullable<int> sHHaiLan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_ThucHien_QuyChe", DbType="NVarChar(50)")] string nX_ThucHien_QuyChe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_TrinhDo_CBSH", DbType="NVarChar(50)")] string nX_TrinhDo_CBSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_CoSo_VCKT", DbType="NVarChar(50)")] string nX_CoSo_VCKT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_DamBao_AnToan", DbType="NVarChar(50)")] string nX_DamBao_AnToan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_VanDe_Khac", DbType="NVarChar(50)")] string nX_VanDe_Khac, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXet", DbType="NVarChar(100)")] string nhanXet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LePhi_LyThuyet", DbType="Int")] System.Nullable<int> lePhi_LyThuyet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LePhi_ThiHinh", DbType="Int")] System.Nullable<int> lePhi_ThiHinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LePhi_ThiDuong", DbType="Int")] System.Nullable<int> lePhi_ThiDuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LePhi_CapGPLX", DbType="Int")] System.Nullable<int> lePhi_CapGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Int")] System.Nullable<int> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, maTTSH, ngaySH, gioSH, soQD, ngayQD, nguoiQD, chuTich_HDSH, phoChuTich_HDSH, uV_GD_TTSH, uV_ToTruong, uV_ThuKy, tongSoDK, soDuSH, soDat, soKhongDat, soVang, soVangThiHinh, soVangThiDuong, soDuSHLanDau, soDatSHLanDau, tyLeDat, soViPham, sHHaiLan, nX_ThucHien_QuyChe, nX_TrinhDo_CBSH, nX_CoSo_VCKT, nX_DamBao_AnToan, nX_VanDe_Khac, nhanXet, lePhi_LyThuyet, lePhi_ThiHinh, lePhi_ThiDuong, lePhi_CapGPLX, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_Select")]
		public ISingleResult<usp_KySH_SelectResult> usp_KySH_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH);
			return ((ISingleResult<usp_KySH_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_SelectAll")]
		public ISingleResult<usp_KySH_SelectAllResult> usp_KySH_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_KySH_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_GiaoVien_SelectGiaoVien")]
		public ISingleResult<usp_KhoaHoc_GiaoVien_SelectGiaoVienResult> usp_KhoaHoc_GiaoVien_SelectGiaoVien()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_KhoaHoc_GiaoVien_SelectGiaoVienResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_GiaoVien_SelectKhoaHocMoi")]
		public ISingleResult<usp_KhoaHoc_GiaoVien_SelectKhoaHocMoiResult> usp_KhoaHoc_GiaoVien_SelectKhoaHocMoi()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_KhoaHoc_GiaoVien_SelectKhoaHocMoiResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_SearchTTP")]
		public ISingleResult<usp_DM_DVHC_SearchTTPResult> usp_DM_DVHC_SearchTTP()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_DVHC_SearchTTPResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_SearchDVHC")]
		public ISingleResult<usp_DM_DVHC_SearchDVHCResult> usp_DM_DVHC_SearchDVHC([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVHC", DbType="VarChar(5)")] string maDVHC)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDVHC);
			return ((ISingleResult<usp_DM_DVHC_SearchDVHCResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_Update_TrangThai")]
		public int usp_KhoaHoc_Update_TrangThai([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH, trangThai, nguoiSua, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_GiaoVien_SelectBienSoXe")]
		public ISingleResult<usp_KhoaHoc_GiaoVien_SelectBienSoXeResult> usp_KhoaHoc_GiaoVien_SelectBienSoXe()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_KhoaHoc_GiaoVien_SelectBienSoXeResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Common_HangDTByHangGPLX_Select")]
		public ISingleResult<usp_Common_HangDTByHangGPLX_SelectResult> usp_Common_HangDTByHangGPLX_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), hangGPLX);
			return ((ISingleResult<usp_Common_HangDTByHangGPLX_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ups_BaoCao_LichHoc")]
		public ISingleResult<ups_BaoCao_LichHocResult> ups_BaoCao_LichHoc([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH);
			return ((ISingleResult<ups_BaoCao_LichHocResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_SearchMaDVHC")]
		public ISingleResult<usp_DM_DVHC_SearchMaDVHCResult> usp_DM_DVHC_SearchMaDVHC([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDvhc", DbType="VarChar(5)")] string maDvhc)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDvhc);
			return ((ISingleResult<usp_DM_DVHC_SearchMaDVHCResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_SearchMaDVQL")]
		public ISingleResult<usp_DM_DVHC_SearchMaDVQLResult> usp_DM_DVHC_SearchMaDVQL([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVHC", DbType="VarChar(5)")] string maDVHC)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDVHC);
			return ((ISingleResult<usp_DM_DVHC_SearchMaDVQLResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoI_Delete")]
		public int usp_BaoCaoI_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBCI", DbType="VarChar(18)")] string maBCI)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maBCI);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoI_SelectAll")]
		public ISingleResult<usp_BaoCaoI_SelectAllResult> usp_BaoCaoI_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_BaoCaoI_SelectAllResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
