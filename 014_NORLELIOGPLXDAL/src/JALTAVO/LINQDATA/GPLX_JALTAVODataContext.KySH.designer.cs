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
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_Update")]
		public int usp_KySH_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTTSH", DbType="VarChar(6)")] string maTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioSH", DbType="Int")] System.Nullable<int> gioSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQD", DbType="NVarChar(20)")] string soQD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQD", DbType="DateTime")] System.Nullable<System.DateTime> ngayQD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiQD", DbType="NVarChar(50)")] string nguoiQD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChuTich_HDSH", DbType="NVarChar(50)")] string chuTich_HDSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhoChuTich_HDSH", DbType="NVarChar(50)")] string phoChuTich_HDSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UV_GD_TTSH", DbType="NVarChar(50)")] string uV_GD_TTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UV_ToTruong", DbType="NVarChar(50)")] string uV_ToTruong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UV_ThuKy", DbType="NVarChar(50)")] string uV_ThuKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoDK", DbType="Int")] System.Nullable<int> tongSoDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDuSH", DbType="Int")] System.Nullable<int> soDuSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDat", DbType="Int")] System.Nullable<int> soDat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoKhongDat", DbType="Int")] System.Nullable<int> soKhongDat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVang", DbType="Int")] System.Nullable<int> soVang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVangThiHinh", DbType="Int")] System.Nullable<int> soVangThiHinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVangThiDuong", DbType="Int")] System.Nullable<int> soVangThiDuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDuSHLanDau", DbType="Int")] System.Nullable<int> soDuSHLanDau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDatSHLanDau", DbType="Int")] System.Nullable<int> soDatSHLanDau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TyLeDat", DbType="Int")] System.Nullable<int> tyLeDat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoViPham", DbType="NVarChar(100)")] string soViPham, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHHaiLan", DbType="Int")] System.Nullable<int> sHHaiLan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_ThucHien_QuyChe", DbType="NVarChar(50)")] string nX_ThucHien_QuyChe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_TrinhDo_CBSH", DbType="NVarChar(50)")] string nX_TrinhDo_CBSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_CoSo_VCKT", DbType="NVarChar(50)")] string nX_CoSo_VCKT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_DamBao_AnToan", DbType="NVarChar(50)")] string nX_DamBao_AnToan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_VanDe_Khac", DbType="NVarChar(50)")] string nX_VanDe_Khac, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXet", DbType="NVarChar(100)")] string nhanXet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LePhi_LyThuyet", DbType="Int")] System.Nullable<int> lePhi_LyThuyet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LePhi_ThiHinh", DbType="Int")] System.Nullable<int> lePhi_ThiHinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LePhi_ThiDuong", DbType="Int")] System.Nullable<int> lePhi_ThiDuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LePhi_CapGPLX", DbType="Int")] System.Nullable<int> lePhi_CapGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Int")] System.Nullable<int> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQDTT", DbType="NVarChar(50)")] string soQDTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQDTT", DbType="DateTime")] System.Nullable<System.DateTime> ngayQDTT)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, maTTSH, ngaySH, gioSH, soQD, ngayQD, nguoiQD, chuTich_HDSH, phoChuTich_HDSH, uV_GD_TTSH, uV_ToTruong, uV_ThuKy, tongSoDK, soDuSH, soDat, soKhongDat, soVang, soVangThiHinh, soVangThiDuong, soDuSHLanDau, soDatSHLanDau, tyLeDat, soViPham, sHHaiLan, nX_ThucHien_QuyChe, nX_TrinhDo_CBSH, nX_CoSo_VCKT, nX_DamBao_AnToan, nX_VanDe_Khac, nhanXet, lePhi_LyThuyet, lePhi_ThiHinh, lePhi_ThiDuong, lePhi_CapGPLX, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua, soQDTT, ngayQDTT);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_BBTH_SelectAll")]
		public ISingleResult<usp_KySH_BBTH_SelectAllResult1> usp_KySH_BBTH_SelectAll1()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_KySH_BBTH_SelectAllResult1>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_CapNhatKQSH")]
		public int usp_KySH_CapNhatKQSH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoDK", DbType="Int")] System.Nullable<int> tongSoDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDuSH", DbType="Int")] System.Nullable<int> soDuSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDat", DbType="Int")] System.Nullable<int> soDat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoKhongDat", DbType="Int")] System.Nullable<int> soKhongDat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVang", DbType="Int")] System.Nullable<int> soVang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVangThiHinh", DbType="Int")] System.Nullable<int> soVangThiHinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVangThiDuong", DbType="Int")] System.Nullable<int> soVangThiDuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDuSHLanDau", DbType="Int")] System.Nullable<int> soDuSHLanDau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDatSHLanDau", DbType="Int")] System.Nullable<int> soDatSHLanDau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TyLeDat", DbType="Int")] System.Nullable<int> tyLeDat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoViPham", DbType="NVarChar(100)")] string soViPham, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHHaiLan", DbType="Int")] System.Nullable<int> sHHaiLan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NxThucHienQuyChe", DbType="NVarChar(50)")] string nxThucHienQuyChe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NxTrinhdoCbsh", DbType="NVarChar(50)")] string nxTrinhdoCbsh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NxCosoVckt", DbType="NVarChar(50)")] string nxCosoVckt, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NxDambaoAntoan", DbType="NVarChar(50)")] string nxDambaoAntoan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NxVandeKhac", DbType="NVarChar(50)")] string nxVandeKhac, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nhanxet", DbType="NVarChar(50)")] string nhanxet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LePhiLyThuyet", DbType="Int")] System.Nullable<int> lePhiLyThuyet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LephiThihinh", DbType="Int")] System.Nullable<int> lephiThihinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LephiThiduong", DbType="Int")] System.Nullable<int> lephiThiduong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LephiCapgplx", DbType="Int")] System.Nullable<int> lephiCapgplx, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, tongSoDK, soDuSH, soDat, soKhongDat, soVang, soVangThiHinh, soVangThiDuong, soDuSHLanDau, soDatSHLanDau, tyLeDat, soViPham, sHHaiLan, nxThucHienQuyChe, nxTrinhdoCbsh, nxCosoVckt, nxDambaoAntoan, nxVandeKhac, nhanxet, lePhiLyThuyet, lephiThihinh, lephiThiduong, lephiCapgplx, ghiChu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_CheckKySH")]
		public int usp_KySH_CheckKySH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTTSH", DbType="VarChar(6)")] string maTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsExist", DbType="Int")] ref System.Nullable<int> isExist)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maTTSH, ngaySH, isExist);
			isExist = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_CheckKySHDaTonTai")]
		public int usp_KySH_CheckKySHDaTonTai([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTTSH", DbType="VarChar(10)")] string maTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsExistKySH", DbType="Int")] ref System.Nullable<int> isExistKySH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maTTSH, isExistKySH);
			isExistKySH = ((System.Nullable<int>)(result.GetParameterValue(1)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_Delete")]
		public int usp_KySH_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_Insert")]
		public int usp_KySH_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTTSH", DbType="VarChar(6)")] string maTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioSH", DbType="Int")] System.Nullable<int> gioSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQD", DbType="NVarChar(20)")] string soQD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQD", DbType="DateTime")] System.Nullable<System.DateTime> ngayQD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiQD", DbType="NVarChar(50)")] string nguoiQD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChuTich_HDSH", DbType="NVarChar(50)")] string chuTich_HDSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhoChuTich_HDSH", DbType="NVarChar(50)")] string phoChuTich_HDSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UV_GD_TTSH", DbType="NVarChar(50)")] string uV_GD_TTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UV_ToTruong", DbType="NVarChar(50)")] string uV_ToTruong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UV_ThuKy", DbType="NVarChar(50)")] string uV_ThuKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoDK", DbType="Int")] System.Nullable<int> tongSoDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDuSH", DbType="Int")] System.Nullable<int> soDuSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDat", DbType="Int")] System.Nullable<int> soDat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoKhongDat", DbType="Int")] System.Nullable<int> soKhongDat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVang", DbType="Int")] System.Nullable<int> soVang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVangThiHinh", DbType="Int")] System.Nullable<int> soVangThiHinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVangThiDuong", DbType="Int")] System.Nullable<int> soVangThiDuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDuSHLanDau", DbType="Int")] System.Nullable<int> soDuSHLanDau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDatSHLanDau", DbType="Int")] System.Nullable<int> soDatSHLanDau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TyLeDat", DbType="Int")] System.Nullable<int> tyLeDat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoViPham", DbType="NVarChar(100)")] string soViPham, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHHaiLan", DbType="Int")] System.Nullable<int> sHHaiLan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_ThucHien_QuyChe", DbType="NVarChar(50)")] string nX_ThucHien_QuyChe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_TrinhDo_CBSH", DbType="NVarChar(50)")] string nX_TrinhDo_CBSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_CoSo_VCKT", DbType="NVarChar(50)")] string nX_CoSo_VCKT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_DamBao_AnToan", DbType="NVarChar(50)")] string nX_DamBao_AnToan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NX_VanDe_Khac", DbType="NVarChar(50)")] string nX_VanDe_Khac, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXet", DbType="NVarChar(100)")] string nhanXet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LePhi_LyThuyet", DbType="Int")] System.Nullable<int> lePhi_LyThuyet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LePhi_ThiHinh", DbType="Int")] System.Nullable<int> lePhi_ThiHinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LePhi_ThiDuong", DbType="Int")] System.Nullable<int> lePhi_ThiDuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LePhi_CapGPLX", DbType="Int")] System.Nullable<int> lePhi_CapGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Int")] System.Nullable<int> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQDTT", DbType="NVarChar(50)")] string soQDTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQDTT", DbType="DateTime")] System.Nullable<System.DateTime> ngayQDTT)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, maTTSH, ngaySH, gioSH, soQD, ngayQD, nguoiQD, chuTich_HDSH, phoChuTich_HDSH, uV_GD_TTSH, uV_ToTruong, uV_ThuKy, tongSoDK, soDuSH, soDat, soKhongDat, soVang, soVangThiHinh, soVangThiDuong, soDuSHLanDau, soDatSHLanDau, tyLeDat, soViPham, sHHaiLan, nX_ThucHien_QuyChe, nX_TrinhDo_CBSH, nX_CoSo_VCKT, nX_DamBao_AnToan, nX_VanDe_Khac, nhanXet, lePhi_LyThuyet, lePhi_ThiHinh, lePhi_ThiDuong, lePhi_CapGPLX, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua, soQDTT, ngayQDTT);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_SearchDanhSachKySH")]
		public ISingleResult<usp_KySH_SearchDanhSachKySHResult> usp_KySH_SearchDanhSachKySH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH);
			return ((ISingleResult<usp_KySH_SearchDanhSachKySHResult>)(result.ReturnValue));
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
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_SelectByMaTTAndDate")]
		public ISingleResult<usp_KySH_SelectByMaTTAndDateResult> usp_KySH_SelectByMaTTAndDate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="THSH", DbType="VarChar(6)")] string tHSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ngay", DbType="DateTime")] System.Nullable<System.DateTime> ngay)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), tHSH, ngay);
			return ((ISingleResult<usp_KySH_SelectByMaTTAndDateResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_SelectDanhSachKySH")]
		public ISingleResult<usp_KySH_SelectDanhSachKySHResult> usp_KySH_SelectDanhSachKySH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTTSH", DbType="VarChar(6)")] string maTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySHTu", DbType="DateTime")] System.Nullable<System.DateTime> ngaySHTu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySHDen", DbType="DateTime")] System.Nullable<System.DateTime> ngaySHDen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioSH", DbType="Int")] System.Nullable<int> gioSH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maTTSH, maKySH, ngaySHTu, ngaySHDen, gioSH);
			return ((ISingleResult<usp_KySH_SelectDanhSachKySHResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_SelectKhoaHoc_KySH")]
		public int usp_KySH_SelectKhoaHoc_KySH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiTTSH", DbType="Int")] System.Nullable<int> loaiTTSH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), ngaySH, loaiTTSH);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KeHoachSH_CSDT_Update")]
		public int usp_KeHoachSH_CSDT_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKHSH", DbType="VarChar(19)")] string maKHSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKhoaHoc", DbType="VarChar(13)")] string maKhoaHoc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangBang", DbType="VarChar(3)")] string maHangBang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoLuongThiSinh", DbType="Int")] System.Nullable<int> soLuongThiSinh)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKHSH, maCSDT, maKhoaHoc, maHangBang, soLuongThiSinh);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KeHoachSH_CSDT_CoSoDaoTao")]
		public ISingleResult<usp_KeHoachSH_CSDT_CoSoDaoTaoResult> usp_KeHoachSH_CSDT_CoSoDaoTao([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKHSH", DbType="VarChar(19)")] string maKHSH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKHSH);
			return ((ISingleResult<usp_KeHoachSH_CSDT_CoSoDaoTaoResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KeHoachSH_CSDT_Delete")]
		public int usp_KeHoachSH_CSDT_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKHSH", DbType="VarChar(19)")] string maKHSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKhoaHoc", DbType="VarChar(13)")] string maKhoaHoc)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKHSH, maCSDT, maKhoaHoc);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KeHoachSH_CSDT_Insert")]
		public int usp_KeHoachSH_CSDT_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKHSH", DbType="VarChar(19)")] string maKHSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKhoaHoc", DbType="VarChar(13)")] string maKhoaHoc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangBang", DbType="VarChar(3)")] string maHangBang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoLuongThiSinh", DbType="Int")] System.Nullable<int> soLuongThiSinh)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKHSH, maCSDT, maKhoaHoc, maHangBang, soLuongThiSinh);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KeHoachSH_CSDT_Search")]
		public ISingleResult<usp_KeHoachSH_CSDT_SearchResult> usp_KeHoachSH_CSDT_Search([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTTSH", DbType="VarChar(6)")] string maTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThangNam", DbType="VarChar(6)")] string thangNam)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maCSDT, maKySH, maTTSH, thangNam);
			return ((ISingleResult<usp_KeHoachSH_CSDT_SearchResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
