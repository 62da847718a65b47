#pragma warning disable 1591

namespace NORLELIO.GPLX.QTHT.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="GPLX_JALTAVO")]
	public class GPLX_PM10DataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public GPLX_PM10DataContext() : 
				base(global::NORLELIO.GPLX.QTHT.Properties.Settings.Default.GPLX_PM10ConnectionString, mappingSource)
		{
		}
		
		public GPLX_PM10DataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public GPLX_PM10DataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public GPLX_PM10DataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public GPLX_PM10DataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<TRANS_SRV_TaiKhoan> TRANS_SRV_TaiKhoans
		{
			get
			{
				return this.GetTable<TRANS_SRV_TaiKhoan>();
			}
		}
		
		public System.Data.Linq.Table<TRANS_CLI_NhatKyGui> TRANS_CLI_NhatKyGuis
		{
			get
			{
				return this.GetTable<TRANS_CLI_NhatKyGui>();
			}
		}
		
		public System.Data.Linq.Table<TRANS_LoaiDuLieu> TRANS_LoaiDuLieus
		{
			get
			{
				return this.GetTable<TRANS_LoaiDuLieu>();
			}
		}
		
		public System.Data.Linq.Table<TRANS_SRV_HangDoi> TRANS_SRV_HangDois
		{
			get
			{
				return this.GetTable<TRANS_SRV_HangDoi>();
			}
		}
		
		public System.Data.Linq.Table<TRANS_SRV_NhatKyGuiNhan> TRANS_SRV_NhatKyGuiNhans
		{
			get
			{
				return this.GetTable<TRANS_SRV_NhatKyGuiNhan>();
			}
		}
		
		public System.Data.Linq.Table<TRANS_CLI_HangDoiGui> TRANS_CLI_HangDoiGuis
		{
			get
			{
				return this.GetTable<TRANS_CLI_HangDoiGui>();
			}
		}
		
		public System.Data.Linq.Table<TRANS_CLI_HangDoiNhan> TRANS_CLI_HangDoiNhans
		{
			get
			{
				return this.GetTable<TRANS_CLI_HangDoiNhan>();
			}
		}
		
		public System.Data.Linq.Table<TRANS_CLI_NhatKyNhan> TRANS_CLI_NhatKyNhans
		{
			get
			{
				return this.GetTable<TRANS_CLI_NhatKyNhan>();
			}
		}
		
		public System.Data.Linq.Table<DM_DonViGTVT> DM_DonViGTVTs
		{
			get
			{
				return this.GetTable<DM_DonViGTVT>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_SRV_TaiKhoan_Update")]
		public int usp_TRANS_SRV_TaiKhoan_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="VarChar(50)")] string userName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Password", DbType="VarChar(172)")] string password, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DuongDanThumucSuDung", DbType="NVarChar(255)")] string duongDanThumucSuDung, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="VarChar(1)")] System.Nullable<char> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName, password, maDV, duongDanThumucSuDung, trangThai);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_HangDoiNhan_Update")]
		public int usp_TRANS_CLI_HangDoiNhan_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiGui", DbType="VarChar(6)")] string noiGui, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiNhan", DbType="VarChar(6)")] string noiNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DuongDan", DbType="NVarChar(255)")] string duongDan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KickThuocFile", DbType="Int")] System.Nullable<int> kickThuocFile, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="VarChar(1)")] System.Nullable<char> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiGui", DbType="VarChar(50)")] string nguoiGui, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiNhan", DbType="VarChar(50)")] string nguoiNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayGui", DbType="DateTime")] System.Nullable<System.DateTime> ngayGui, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KieuDuLieu", DbType="VarChar(20)")] string kieuDuLieu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, noiGui, noiNhan, duongDan, kickThuocFile, trangThai, nguoiGui, nguoiNhan, ngayGui, kieuDuLieu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_NhatKyGui_Delete")]
		public int usp_TRANS_CLI_NhatKyGui_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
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
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_SRV_HangDoi_Delete")]
		public int usp_TRANS_SRV_HangDoi_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_SRV_HangDoi_Insert")]
		public int usp_TRANS_SRV_HangDoi_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiGui", DbType="VarChar(6)")] string noiGui, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiNhan", DbType="VarChar(6)")] string noiNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DuongDan", DbType="NVarChar(255)")] string duongDan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KickThuocFile", DbType="Int")] System.Nullable<int> kickThuocFile, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiGui", DbType="VarChar(50)")] string nguoiGui, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayGui", DbType="DateTime")] System.Nullable<System.DateTime> ngayGui, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KieuDuLieu", DbType="VarChar(20)")] string kieuDuLieu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="VarChar(1)")] System.Nullable<char> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, noiGui, noiNhan, duongDan, kickThuocFile, nguoiGui, ngayGui, kieuDuLieu, trangThai);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_SRV_HangDoi_Select")]
		public ISingleResult<usp_TRANS_SRV_HangDoi_SelectResult> usp_TRANS_SRV_HangDoi_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((ISingleResult<usp_TRANS_SRV_HangDoi_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_SRV_HangDoi_SelectAll")]
		public ISingleResult<usp_TRANS_SRV_HangDoi_SelectAllResult> usp_TRANS_SRV_HangDoi_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_TRANS_SRV_HangDoi_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_SRV_HangDoi_Update")]
		public int usp_TRANS_SRV_HangDoi_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiGui", DbType="VarChar(6)")] string noiGui, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiNhan", DbType="VarChar(6)")] string noiNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DuongDan", DbType="NVarChar(255)")] string duongDan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KickThuocFile", DbType="Int")] System.Nullable<int> kickThuocFile, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiGui", DbType="VarChar(50)")] string nguoiGui, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayGui", DbType="DateTime")] System.Nullable<System.DateTime> ngayGui, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KieuDuLieu", DbType="VarChar(20)")] string kieuDuLieu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="VarChar(1)")] System.Nullable<char> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, noiGui, noiNhan, duongDan, kickThuocFile, nguoiGui, ngayGui, kieuDuLieu, trangThai);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_SRV_NhatKyGuiNhan_Delete")]
		public int usp_TRANS_SRV_NhatKyGuiNhan_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_SRV_NhatKyGuiNhan_Insert")]
		public int usp_TRANS_SRV_NhatKyGuiNhan_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdHangDoiFile", DbType="VarChar(36)")] string idHangDoiFile, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiThaoTac", DbType="VarChar(50)")] string nguoiThaoTac, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayThaoTac", DbType="DateTime")] System.Nullable<System.DateTime> ngayThaoTac, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThongBao", DbType="NVarChar(255)")] string thongBao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="VarChar(1)")] System.Nullable<char> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, idHangDoiFile, nguoiThaoTac, ngayThaoTac, thongBao, trangThai);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_SRV_NhatKyGuiNhan_Select")]
		public ISingleResult<usp_TRANS_SRV_NhatKyGuiNhan_SelectResult> usp_TRANS_SRV_NhatKyGuiNhan_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((ISingleResult<usp_TRANS_SRV_NhatKyGuiNhan_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_SRV_NhatKyGuiNhan_SelectAll")]
		public ISingleResult<usp_TRANS_SRV_NhatKyGuiNhan_SelectAllResult> usp_TRANS_SRV_NhatKyGuiNhan_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_TRANS_SRV_NhatKyGuiNhan_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_SRV_NhatKyGuiNhan_Update")]
		public int usp_TRANS_SRV_NhatKyGuiNhan_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdHangDoiFile", DbType="VarChar(36)")] string idHangDoiFile, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiThaoTac", DbType="VarChar(50)")] string nguoiThaoTac, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayThaoTac", DbType="DateTime")] System.Nullable<System.DateTime> ngayThaoTac, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThongBao", DbType="NVarChar(255)")] string thongBao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="VarChar(1)")] System.Nullable<char> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, idHangDoiFile, nguoiThaoTac, ngayThaoTac, thongBao, trangThai);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_SRV_TaiKhoan_Delete")]
		public int usp_TRANS_SRV_TaiKhoan_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="VarChar(50)")] string userName)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_SRV_TaiKhoan_Insert")]
		public int usp_TRANS_SRV_TaiKhoan_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="VarChar(50)")] string userName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Password", DbType="VarChar(172)")] string password, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DuongDanThumucSuDung", DbType="NVarChar(255)")] string duongDanThumucSuDung, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="VarChar(1)")] System.Nullable<char> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName, password, maDV, duongDanThumucSuDung, trangThai);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_SRV_TaiKhoan_Select")]
		public ISingleResult<usp_TRANS_SRV_TaiKhoan_SelectResult> usp_TRANS_SRV_TaiKhoan_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="VarChar(50)")] string userName)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName);
			return ((ISingleResult<usp_TRANS_SRV_TaiKhoan_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_SRV_TaiKhoan_SelectAll")]
		public ISingleResult<usp_TRANS_SRV_TaiKhoan_SelectAllResult> usp_TRANS_SRV_TaiKhoan_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_TRANS_SRV_TaiKhoan_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_HangDoiGui_Delete")]
		public int usp_TRANS_CLI_HangDoiGui_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_HangDoiGui_Update")]
		public int usp_TRANS_CLI_HangDoiGui_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiGui", DbType="VarChar(6)")] string noiGui, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiNhan", DbType="VarChar(6)")] string noiNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DuongDan", DbType="VarChar(255)")] string duongDan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KickThuocFile", DbType="Int")] System.Nullable<int> kickThuocFile, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="VarChar(1)")] System.Nullable<char> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="VarChar(50)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KieuDuLieu", DbType="VarChar(20)")] string kieuDuLieu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, noiGui, noiNhan, duongDan, kickThuocFile, trangThai, nguoiTao, ngayTao, kieuDuLieu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_HangDoiGui_Insert")]
		public int usp_TRANS_CLI_HangDoiGui_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiGui", DbType="VarChar(6)")] string noiGui, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiNhan", DbType="VarChar(6)")] string noiNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DuongDan", DbType="VarChar(255)")] string duongDan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KickThuocFile", DbType="Int")] System.Nullable<int> kickThuocFile, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="VarChar(1)")] System.Nullable<char> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="VarChar(50)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KieuDuLieu", DbType="VarChar(20)")] string kieuDuLieu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, noiGui, noiNhan, duongDan, kickThuocFile, trangThai, nguoiTao, ngayTao, kieuDuLieu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_HangDoiGui_Search")]
		public ISingleResult<usp_TRANS_CLI_HangDoiGui_SearchResult> usp_TRANS_CLI_HangDoiGui_Search([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KeySearch", DbType="NVarChar(255)")] string keySearch, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(1)")] System.Nullable<char> trangthai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, keySearch, trangthai);
			return ((ISingleResult<usp_TRANS_CLI_HangDoiGui_SearchResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_HangDoiGui_Select")]
		public ISingleResult<usp_TRANS_CLI_HangDoiGui_SelectResult> usp_TRANS_CLI_HangDoiGui_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((ISingleResult<usp_TRANS_CLI_HangDoiGui_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_HangDoiGui_SelectAll")]
		public ISingleResult<usp_TRANS_CLI_HangDoiGui_SelectAllResult> usp_TRANS_CLI_HangDoiGui_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_TRANS_CLI_HangDoiGui_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_SRV_HangDoi_Search")]
		public ISingleResult<usp_TRANS_SRV_HangDoi_SearchResult> usp_TRANS_SRV_HangDoi_Search([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KeySearch", DbType="NVarChar(255)")] string keySearch, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(6)")] string madonvi, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(1)")] System.Nullable<char> trangthai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, keySearch, madonvi, trangthai);
			return ((ISingleResult<usp_TRANS_SRV_HangDoi_SearchResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_HangDoiNhan_Update")]
		public int usp_TRANS_CLI_HangDoiNhan_Update1([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiGui", DbType="VarChar(6)")] string noiGui, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiNhan", DbType="VarChar(6)")] string noiNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DuongDan", DbType="NVarChar(255)")] string duongDan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KickThuocFile", DbType="Int")] System.Nullable<int> kickThuocFile, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="VarChar(1)")] System.Nullable<char> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiGui", DbType="VarChar(50)")] string nguoiGui, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiNhan", DbType="VarChar(50)")] string nguoiNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayGui", DbType="DateTime")] System.Nullable<System.DateTime> ngayGui, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KieuDuLieu", DbType="VarChar(20)")] string kieuDuLieu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, noiGui, noiNhan, duongDan, kickThuocFile, trangThai, nguoiGui, nguoiNhan, ngayGui, kieuDuLieu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_HangDoiNhan_SelectAll")]
		public ISingleResult<usp_TRANS_CLI_HangDoiNhan_SelectAllResult> usp_TRANS_CLI_HangDoiNhan_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_TRANS_CLI_HangDoiNhan_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_HangDoiNhan_Select")]
		public ISingleResult<usp_TRANS_CLI_HangDoiNhan_SelectResult> usp_TRANS_CLI_HangDoiNhan_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((ISingleResult<usp_TRANS_CLI_HangDoiNhan_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_HangDoiNhan_Search")]
		public ISingleResult<usp_TRANS_CLI_HangDoiNhan_SearchResult> usp_TRANS_CLI_HangDoiNhan_Search([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KeySearch", DbType="NVarChar(255)")] string keySearch, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(1)")] System.Nullable<char> trangthai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, keySearch, trangthai);
			return ((ISingleResult<usp_TRANS_CLI_HangDoiNhan_SearchResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_HangDoiNhan_Insert")]
		public int usp_TRANS_CLI_HangDoiNhan_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiGui", DbType="VarChar(6)")] string noiGui, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiNhan", DbType="VarChar(6)")] string noiNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DuongDan", DbType="NVarChar(255)")] string duongDan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KickThuocFile", DbType="Int")] System.Nullable<int> kickThuocFile, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="VarChar(1)")] System.Nullable<char> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiGui", DbType="VarChar(50)")] string nguoiGui, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiNhan", DbType="VarChar(50)")] string nguoiNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayGui", DbType="DateTime")] System.Nullable<System.DateTime> ngayGui, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KieuDuLieu", DbType="VarChar(20)")] string kieuDuLieu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, noiGui, noiNhan, duongDan, kickThuocFile, trangThai, nguoiGui, nguoiNhan, ngayGui, kieuDuLieu);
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
		public int usp_TRANS_CLI_NhatKyNhan_Update1([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdInputFile", DbType="VarChar(36)")] string idInputFile, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiThaoTac", DbType="VarChar(50)")] string nguoiThaoTac, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayThaoTac", DbType="DateTime")] System.Nullable<System.DateTime> ngayThaoTac, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThongBao", DbType="NVarChar(255)")] string thongBao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="VarChar(1)")] System.Nullable<char> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, idInputFile, nguoiThaoTac, ngayThaoTac, thongBao, trangThai);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_HangDoiNhan_Delete")]
		public int usp_TRANS_CLI_HangDoiNhan_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_SRV_NhatKyGuiNhan_Search")]
		public ISingleResult<usp_TRANS_SRV_NhatKyGuiNhan_SearchResult> usp_TRANS_SRV_NhatKyGuiNhan_Search([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> dateFrom, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> dateTo, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string nguoiThaoTac, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(255)")] string thongbao)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, dateFrom, dateTo, nguoiThaoTac, thongbao);
			return ((ISingleResult<usp_TRANS_SRV_NhatKyGuiNhan_SearchResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_SelectAll")]
		public ISingleResult<usp_DM_DonViGTVT_SelectAllResult> usp_DM_DonViGTVT_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_DonViGTVT_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_Select")]
		public ISingleResult<usp_DM_DonViGTVT_SelectResult> usp_DM_DonViGTVT_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV);
			return ((ISingleResult<usp_DM_DonViGTVT_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_Insert")]
		public int usp_DM_DonViGTVT_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(6)")] string maDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDV", DbType="VarChar(2)")] string loaiDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDV", DbType="NVarChar(50)")] string tenDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoQuanQL", DbType="NVarChar(50)")] string coQuanQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiTTSH", DbType="Int")] System.Nullable<int> loaiTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CacHangGPLX", DbType="VarChar(50)")] string cacHangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DienThoai", DbType="VarChar(20)")] string dienThoai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Fax", DbType="VarChar(20)")] string fax, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiaChi", DbType="NVarChar(100)")] string diaChi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LuuLuongDT", DbType="Int")] System.Nullable<int> luuLuongDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanhDao", DbType="NVarChar(50)")] string lanhDao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV, maDVQL, loaiDV, tenDV, coQuanQL, loaiTTSH, cacHangGPLX, dienThoai, fax, diaChi, luuLuongDT, lanhDao, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_Get_By_Id_Parent")]
		public ISingleResult<usp_DM_DonViGTVT_Get_By_Id_ParentResult> usp_DM_DonViGTVT_Get_By_Id_Parent([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(6)")] string idParent)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idParent);
			return ((ISingleResult<usp_DM_DonViGTVT_Get_By_Id_ParentResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_Delete")]
		public int usp_DM_DonViGTVT_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_Get_By_Id_Parent_So_CreateFolder")]
		public ISingleResult<usp_DM_DonViGTVT_Get_By_Id_Parent_So_CreateFolderResult> usp_DM_DonViGTVT_Get_By_Id_Parent_So_CreateFolder([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(6)")] string idParent)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idParent);
			return ((ISingleResult<usp_DM_DonViGTVT_Get_By_Id_Parent_So_CreateFolderResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[usp_TRANS_CLI_HangDoiGui_Search_v1.0]")]
		public ISingleResult<usp_TRANS_CLI_HangDoiGui_Search_v1_0Result> usp_TRANS_CLI_HangDoiGui_Search_v1_0([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KeySearch", DbType="NVarChar(255)")] string keySearch, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(1)")] System.Nullable<char> trangthai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, keySearch, trangthai);
			return ((ISingleResult<usp_TRANS_CLI_HangDoiGui_Search_v1_0Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[usp_TRANS_CLI_HangDoiNhan_Search_v1.0]")]
		public ISingleResult<usp_TRANS_CLI_HangDoiNhan_Search_v1_0Result> usp_TRANS_CLI_HangDoiNhan_Search_v1_0([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KeySearch", DbType="NVarChar(255)")] string keySearch, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(1)")] System.Nullable<char> trangthai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, keySearch, trangthai);
			return ((ISingleResult<usp_TRANS_CLI_HangDoiNhan_Search_v1_0Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_SRV_TaiKhoan_Search")]
		public ISingleResult<usp_TRANS_SRV_TaiKhoan_SearchResult> usp_TRANS_SRV_TaiKhoan_Search([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="VarChar(50)")] string userName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(5)")] string maDV, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(1)")] System.Nullable<char> trangthai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, userName, maDV, trangthai);
			return ((ISingleResult<usp_TRANS_SRV_TaiKhoan_SearchResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
