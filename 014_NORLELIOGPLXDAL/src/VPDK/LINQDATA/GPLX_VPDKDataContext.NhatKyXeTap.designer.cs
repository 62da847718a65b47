#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.VPDK.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;
	
	public partial class GPLX_VPDKDataContext : System.Data.Linq.DataContext
	{
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_NhatKyGui_Insert")]
		public int usp_TRANS_CLI_NhatKyGui_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdOutputFile", DbType="VarChar(36)")] string idOutputFile, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiThaoTac", DbType="VarChar(50)")] string nguoiThaoTac, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayThaoTac", DbType="DateTime")] System.Nullable<System.DateTime> ngayThaoTac, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThongBao", DbType="NVarChar(255)")] string thongBao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="VarChar(1)")] System.Nullable<char> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, idOutputFile, nguoiThaoTac, ngayThaoTac, thongBao, trangThai);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_NhatKyGui_Select")]
		public ISingleResult<usp_TRANS_CLI_NhatKyGui_SelectResult> usp_TRANS_CLI_NhatKyGui_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((ISingleResult<usp_TRANS_CLI_NhatKyGui_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_NhatKyGui_SelectAll")]
		public ISingleResult<usp_TRANS_CLI_NhatKyGui_SelectAllResult> usp_TRANS_CLI_NhatKyGui_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_TRANS_CLI_NhatKyGui_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_NhatKyGui_Update")]
		public int usp_TRANS_CLI_NhatKyGui_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdOutputFile", DbType="VarChar(36)")] string idOutputFile, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiThaoTac", DbType="VarChar(50)")] string nguoiThaoTac, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayThaoTac", DbType="DateTime")] System.Nullable<System.DateTime> ngayThaoTac, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThongBao", DbType="NVarChar(255)")] string thongBao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="VarChar(1)")] System.Nullable<char> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, idOutputFile, nguoiThaoTac, ngayThaoTac, thongBao, trangThai);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_NhatKyNhan_Delete")]
		public int usp_TRANS_CLI_NhatKyNhan_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdInputFile", DbType="VarChar(36)")] string idInputFile)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, idInputFile);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_NhatKyNhan_Insert")]
		public int usp_TRANS_CLI_NhatKyNhan_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdInputFile", DbType="VarChar(36)")] string idInputFile, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiThaoTac", DbType="VarChar(50)")] string nguoiThaoTac, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayThaoTac", DbType="DateTime")] System.Nullable<System.DateTime> ngayThaoTac, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThongBao", DbType="NVarChar(255)")] string thongBao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="VarChar(1)")] System.Nullable<char> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, idInputFile, nguoiThaoTac, ngayThaoTac, thongBao, trangThai);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_NhatKyNhan_Select")]
		public ISingleResult<usp_TRANS_CLI_NhatKyNhan_SelectResult> usp_TRANS_CLI_NhatKyNhan_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdInputFile", DbType="VarChar(36)")] string idInputFile)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, idInputFile);
			return ((ISingleResult<usp_TRANS_CLI_NhatKyNhan_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_NhatKyNhan_SelectAll")]
		public ISingleResult<usp_TRANS_CLI_NhatKyNhan_SelectAllResult> usp_TRANS_CLI_NhatKyNhan_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_TRANS_CLI_NhatKyNhan_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_NhatKyNhan_Update")]
		public int usp_TRANS_CLI_NhatKyNhan_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdInputFile", DbType="VarChar(36)")] string idInputFile, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiThaoTac", DbType="VarChar(50)")] string nguoiThaoTac, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayThaoTac", DbType="DateTime")] System.Nullable<System.DateTime> ngayThaoTac, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThongBao", DbType="NVarChar(255)")] string thongBao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="VarChar(1)")] System.Nullable<char> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, idInputFile, nguoiThaoTac, ngayThaoTac, thongBao, trangThai);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_LoaiDuLieu_Delete")]
		public int usp_TRANS_LoaiDuLieu_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(20)")] string id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_LoaiDuLieu_Insert")]
		public int usp_TRANS_LoaiDuLieu_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(20)")] string id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ten", DbType="NVarChar(150)")] string ten, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTa", DbType="NVarChar(2550)")] string moTa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DangSuDung", DbType="VarChar(1)")] System.Nullable<char> dangSuDung)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, ten, moTa, dangSuDung);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_LoaiDuLieu_Select")]
		public ISingleResult<usp_TRANS_LoaiDuLieu_SelectResult> usp_TRANS_LoaiDuLieu_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(20)")] string id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((ISingleResult<usp_TRANS_LoaiDuLieu_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_LoaiDuLieu_SelectAll")]
		public ISingleResult<usp_TRANS_LoaiDuLieu_SelectAllResult> usp_TRANS_LoaiDuLieu_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_TRANS_LoaiDuLieu_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_LoaiDuLieu_Update")]
		public int usp_TRANS_LoaiDuLieu_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(20)")] string id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ten", DbType="NVarChar(150)")] string ten, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTa", DbType="NVarChar(2550)")] string moTa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DangSuDung", DbType="VarChar(1)")] System.Nullable<char> dangSuDung)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, ten, moTa, dangSuDung);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_XeTap_Delete")]
		public int usp_XeTap_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="BienSoXe", DbType="VarChar(10)")] string bienSoXe)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), bienSoXe);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_XeTap_Insert")]
		public int usp_XeTap_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="BienSoXe", DbType="VarChar(10)")] string bienSoXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDK", DbType="NVarChar(50)")] string soDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHuu", DbType="Bit")] System.Nullable<bool> soHuu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanHieu", DbType="NVarChar(50)")] string nhanHieu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiXe", DbType="NVarChar(50)")] string loaiXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MacXe", DbType="NVarChar(50)")] string macXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangXe", DbType="NVarChar(50)")] string hangXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MauXe", DbType="NVarChar(50)")] string mauXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDongCo", DbType="VarChar(20)")] string soDongCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoKhung", DbType="VarChar(20)")] string soKhung, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GiayPhepXTL", DbType="Bit")] System.Nullable<bool> giayPhepXTL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPXTL", DbType="NVarChar(30)")] string soGPXTL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoQuanCapGPXTL", DbType="NVarChar(50)")] string coQuanCapGPXTL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGPXTL", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapGPXTL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHHGPXTL", DbType="DateTime")] System.Nullable<System.DateTime> ngayHHGPXTL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NamSX", DbType="Int")] System.Nullable<int> namSX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HeThongPP", DbType="Bit")] System.Nullable<bool> heThongPP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGCNKD", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapGCNKD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHHGCNKD", DbType="DateTime")] System.Nullable<System.DateTime> ngayHHGCNKD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BaoHiem", DbType="Bit")] System.Nullable<bool> baoHiem, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TuyenDuong", DbType="NVarChar(50)")] string tuyenDuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChatLuong", DbType="NVarChar(50)")] string chatLuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), bienSoXe, maJaltaVo, maCSDT, soDK, soHuu, nhanHieu, loaiXe, macXe, hangXe, mauXe, soDongCo, soKhung, giayPhepXTL, soGPXTL, coQuanCapGPXTL, ngayCapGPXTL, ngayHHGPXTL, namSX, heThongPP, ngayCapGCNKD, ngayHHGCNKD, baoHiem, tuyenDuong, chatLuong, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_XeTap_Paging")]
		public ISingleResult<usp_XeTap_PagingResult> usp_XeTap_Paging([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> selectedPage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BienSo", DbType="VarChar(10)")] string bienSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="NVarChar(3)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="NVarChar(3)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, selectedPage, bienSo, maJaltaVo, maCSDT, trangThai);
			return ((ISingleResult<usp_XeTap_PagingResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_XeTap_Select")]
		public ISingleResult<usp_XeTap_SelectResult> usp_XeTap_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="BienSoXe", DbType="VarChar(10)")] string bienSoXe)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), bienSoXe);
			return ((ISingleResult<usp_XeTap_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_XeTap_SelectAll")]
		public ISingleResult<usp_XeTap_SelectAllResult> usp_XeTap_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_XeTap_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_XeTap_Update")]
		public int usp_XeTap_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="BienSoXe", DbType="VarChar(10)")] string bienSoXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDK", DbType="NVarChar(50)")] string soDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHuu", DbType="Bit")] System.Nullable<bool> soHuu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanHieu", DbType="NVarChar(50)")] string nhanHieu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiXe", DbType="NVarChar(50)")] string loaiXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MacXe", DbType="NVarChar(50)")] string macXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangXe", DbType="NVarChar(50)")] string hangXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MauXe", DbType="NVarChar(50)")] string mauXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDongCo", DbType="VarChar(20)")] string soDongCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoKhung", DbType="VarChar(20)")] string soKhung, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GiayPhepXTL", DbType="Bit")] System.Nullable<bool> giayPhepXTL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPXTL", DbType="NVarChar(30)")] string soGPXTL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoQuanCapGPXTL", DbType="NVarChar(50)")] string coQuanCapGPXTL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGPXTL", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapGPXTL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHHGPXTL", DbType="DateTime")] System.Nullable<System.DateTime> ngayHHGPXTL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NamSX", DbType="Int")] System.Nullable<int> namSX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HeThongPP", DbType="Bit")] System.Nullable<bool> heThongPP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGCNKD", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapGCNKD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHHGCNKD", DbType="DateTime")] System.Nullable<System.DateTime> ngayHHGCNKD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BaoHiem", DbType="Bit")] System.Nullable<bool> baoHiem, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TuyenDuong", DbType="NVarChar(50)")] string tuyenDuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChatLuong", DbType="NVarChar(50)")] string chatLuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), bienSoXe, maJaltaVo, maCSDT, soDK, soHuu, nhanHieu, loaiXe, macXe, hangXe, mauXe, soDongCo, soKhung, giayPhepXTL, soGPXTL, coQuanCapGPXTL, ngayCapGPXTL, ngayHHGPXTL, namSX, heThongPP, ngayCapGCNKD, ngayHHGCNKD, baoHiem, tuyenDuong, chatLuong, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo")]
		public ISingleResult<usp_DM_LoaiHSoResult> usp_DM_LoaiHSo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaVPDK", DbType="VarChar(6)")] string maVPDK)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maVPDK);
			return ((ISingleResult<usp_DM_LoaiHSoResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_Update")]
		public int usp_DM_LoaiHSo_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHs", DbType="Int")] System.Nullable<int> maLoaiHs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenLoaiHs", DbType="NVarChar(150)")] string tenLoaiHs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThoiHanTraKQ", DbType="Int")] System.Nullable<int> thoiHanTraKQ, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVBPL", DbType="NVarChar(50)")] string soVBPL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DieuKien", DbType="NVarChar(150)")] string dieuKien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="YeuCauDTSHLai", DbType="NVarChar(50)")] string yeuCauDTSHLai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHTCap", DbType="VarChar(5)")] string maHTCap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNoiDungSH", DbType="Int")] System.Nullable<int> maNoiDungSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nhom", DbType="VarChar(10)")] string nhom)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLoaiHs, tenLoaiHs, thoiHanTraKQ, soVBPL, dieuKien, yeuCauDTSHLai, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua, maHTCap, maNoiDungSH, nhom);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_Delete")]
		public int usp_DM_LoaiHSo_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHs", DbType="Int")] System.Nullable<int> maLoaiHs)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLoaiHs);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_GiayTo_Delete")]
		public int usp_DM_LoaiHSo_GiayTo_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHS", DbType="Int")] System.Nullable<int> maLoaiHS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangGPLX", DbType="VarChar(3)")] string maHangGPLX)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT, maLoaiHS, maHangGPLX);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_GiayTo_Insert")]
		public int usp_DM_LoaiHSo_GiayTo_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHS", DbType="Int")] System.Nullable<int> maLoaiHS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangGPLX", DbType="VarChar(3)")] string maHangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGT", DbType="NVarChar(50)")] string tenGT)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT, maLoaiHS, maHangGPLX, tenGT);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
