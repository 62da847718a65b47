#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.VPDK.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;
	using NORLELIO.GPLX.QTHT.LINQDATA;

	public partial class GPLX_VPDKDataContext : System.Data.Linq.DataContext
	{
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NguoiDung_Update")]
		public int usp_QTHT_NguoiDung_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="VarChar(30)")] string userName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Password", DbType="VarChar(172)")] string password, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoTen", DbType="NVarChar(50)")] string hoTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMND", DbType="VarChar(14)")] string soCMND, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="VarChar(1)")] System.Nullable<char> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(150)")] string ghiChu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName, password, hoTen, soCMND, trangThai, ghiChu);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhatKyLoi_Delete")]
		public int usp_QTHT_NhatKyLoi_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNK", DbType="VarChar(36)")] string maNK)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maNK);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhatKyLoi_Insert")]
		public int usp_QTHT_NhatKyLoi_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNK", DbType="VarChar(36)")] string maNK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSuDung", DbType="NVarChar(50)")] string nguoiSuDung, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayThucHien", DbType="DateTime")] System.Nullable<System.DateTime> ngayThucHien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenChucNang", DbType="NVarChar(100)")] string tenChucNang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThaoTac", DbType="NVarChar(50)")] string thaoTac, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThongBaoLoi", DbType="NVarChar(1000)")] string thongBaoLoi)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maNK, nguoiSuDung, ngayThucHien, tenChucNang, thaoTac, thongBaoLoi);
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhatKyLoi_Search")]
		public ISingleResult<usp_QTHT_NhatKyLoi_SearchResult> usp_QTHT_NhatKyLoi_Search([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> dateFrom, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> dateTo, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string nguoiThaoTac, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(100)")] string tenChucNang)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, dateFrom, dateTo, nguoiThaoTac, tenChucNang);
			return ((ISingleResult<usp_QTHT_NhatKyLoi_SearchResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhatKyLoi_Select")]
		public ISingleResult<usp_QTHT_NhatKyLoi_SelectResult> usp_QTHT_NhatKyLoi_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNK", DbType="VarChar(36)")] string maNK)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maNK);
			return ((ISingleResult<usp_QTHT_NhatKyLoi_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhatKyLoi_SelectAll")]
		public ISingleResult<usp_QTHT_NhatKyLoi_SelectAllResult> usp_QTHT_NhatKyLoi_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_QTHT_NhatKyLoi_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhatKyLoi_Update")]
		public int usp_QTHT_NhatKyLoi_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNK", DbType="VarChar(36)")] string maNK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSuDung", DbType="NVarChar(50)")] string nguoiSuDung, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayThucHien", DbType="DateTime")] System.Nullable<System.DateTime> ngayThucHien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenChucNang", DbType="NVarChar(100)")] string tenChucNang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThaoTac", DbType="NVarChar(50)")] string thaoTac, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThongBaoLoi", DbType="NVarChar(1000)")] string thongBaoLoi)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maNK, nguoiSuDung, ngayThucHien, tenChucNang, thaoTac, thongBaoLoi);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhomCN_Delete")]
		public int usp_QTHT_NhomCN_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGroup", DbType="VarChar(50)")] string idGroup, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idGroup, idFunction);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhomCN_Insert")]
		public int usp_QTHT_NhomCN_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGroup", DbType="VarChar(50)")] string idGroup, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(150)")] string ghiChu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idGroup, idFunction, ghiChu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhomCN_Select")]
		public ISingleResult<usp_QTHT_NhomCN_SelectResult> usp_QTHT_NhomCN_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGroup", DbType="VarChar(50)")] string idGroup, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idGroup, idFunction);
			return ((ISingleResult<usp_QTHT_NhomCN_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhomCN_SelectAll")]
		public ISingleResult<usp_QTHT_NhomCN_SelectAllResult> usp_QTHT_NhomCN_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_QTHT_NhomCN_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhomCN_Update")]
		public int usp_QTHT_NhomCN_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGroup", DbType="VarChar(50)")] string idGroup, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(150)")] string ghiChu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idGroup, idFunction, ghiChu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhomNSD_Delete")]
		public int usp_QTHT_NhomNSD_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGroup", DbType="VarChar(50)")] string idGroup)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idGroup);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhomNSD_Insert")]
		public int usp_QTHT_NhomNSD_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGroup", DbType="VarChar(50)")] string idGroup, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNhom", DbType="NVarChar(150)")] string tenNhom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(150)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UseFlag", DbType="Int")] System.Nullable<int> useFlag)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idGroup, tenNhom, ghiChu, useFlag);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhomNSD_Select")]
		public ISingleResult<usp_QTHT_NhomNSD_SelectResult> usp_QTHT_NhomNSD_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGroup", DbType="VarChar(50)")] string idGroup)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idGroup);
			return ((ISingleResult<usp_QTHT_NhomNSD_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhomNSD_SelectAll")]
		public ISingleResult<usp_QTHT_NhomNSD_SelectAllResult> usp_QTHT_NhomNSD_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_QTHT_NhomNSD_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhomNSD_TimKiem")]
		public ISingleResult<usp_QTHT_NhomNSD_TimKiemResult> usp_QTHT_NhomNSD_TimKiem([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string manhom, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(150)")] string tennhom, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, manhom, tennhom, trangThai);
			return ((ISingleResult<usp_QTHT_NhomNSD_TimKiemResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NhomNSD_Update")]
		public int usp_QTHT_NhomNSD_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGroup", DbType="VarChar(50)")] string idGroup, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNhom", DbType="NVarChar(150)")] string tenNhom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(150)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UseFlag", DbType="Int")] System.Nullable<int> useFlag)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idGroup, tenNhom, ghiChu, useFlag);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NSD_NhomNSD_Delete")]
		public int usp_QTHT_NSD_NhomNSD_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUser", DbType="VarChar(12)")] string idUser, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGroup", DbType="VarChar(50)")] string idGroup)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idUser, idGroup);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NSD_NhomNSD_Insert")]
		public int usp_QTHT_NSD_NhomNSD_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUser", DbType="VarChar(12)")] string idUser, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGroup", DbType="VarChar(50)")] string idGroup, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(150)")] string ghiChu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idUser, idGroup, ghiChu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NSD_NhomNSD_Select")]
		public ISingleResult<usp_QTHT_NSD_NhomNSD_SelectResult> usp_QTHT_NSD_NhomNSD_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUser", DbType="VarChar(12)")] string idUser, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGroup", DbType="VarChar(50)")] string idGroup)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idUser, idGroup);
			return ((ISingleResult<usp_QTHT_NSD_NhomNSD_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NSD_NhomNSD_SelectAll")]
		public ISingleResult<usp_QTHT_NSD_NhomNSD_SelectAllResult> usp_QTHT_NSD_NhomNSD_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_QTHT_NSD_NhomNSD_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NSD_NhomNSD_Update")]
		public int usp_QTHT_NSD_NhomNSD_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdUser", DbType="VarChar(12)")] string idUser, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGroup", DbType="VarChar(50)")] string idGroup, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(150)")] string ghiChu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idUser, idGroup, ghiChu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NSD_Quyen_CN_Delete")]
		public int usp_QTHT_NSD_Quyen_CN_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="VarChar(12)")] string userName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRole", DbType="VarChar(50)")] string idRole, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName, idRole, idFunction);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NSD_Quyen_CN_Insert")]
		public int usp_QTHT_NSD_Quyen_CN_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="VarChar(12)")] string userName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRole", DbType="VarChar(50)")] string idRole, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(150)")] string ghiChu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName, idRole, idFunction, ghiChu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NSD_Quyen_CN_Select")]
		public ISingleResult<usp_QTHT_NSD_Quyen_CN_SelectResult> usp_QTHT_NSD_Quyen_CN_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="VarChar(12)")] string userName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRole", DbType="VarChar(50)")] string idRole, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName, idRole, idFunction);
			return ((ISingleResult<usp_QTHT_NSD_Quyen_CN_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NSD_Quyen_CN_SelectAll")]
		public ISingleResult<usp_QTHT_NSD_Quyen_CN_SelectAllResult> usp_QTHT_NSD_Quyen_CN_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_QTHT_NSD_Quyen_CN_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NSD_Quyen_CN_Update")]
		public int usp_QTHT_NSD_Quyen_CN_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="VarChar(12)")] string userName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRole", DbType="VarChar(50)")] string idRole, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(150)")] string ghiChu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName, idRole, idFunction, ghiChu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NSD_QUYEN_Delete")]
		public int usp_QTHT_NSD_QUYEN_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="VarChar(30)")] string userName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRole", DbType="VarChar(50)")] string idRole)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName, idFunction, idRole);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NSD_QUYEN_Insert")]
		public int usp_QTHT_NSD_QUYEN_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="VarChar(30)")] string userName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRole", DbType="VarChar(50)")] string idRole)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName, idFunction, idRole);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NSD_QUYEN_Select")]
		public ISingleResult<usp_QTHT_NSD_QUYEN_SelectResult> usp_QTHT_NSD_QUYEN_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="VarChar(30)")] string userName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRole", DbType="VarChar(50)")] string idRole)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName, idFunction, idRole);
			return ((ISingleResult<usp_QTHT_NSD_QUYEN_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NSD_QUYEN_SelectAll")]
		public ISingleResult<usp_QTHT_NSD_QUYEN_SelectAllResult> usp_QTHT_NSD_QUYEN_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_QTHT_NSD_QUYEN_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NSD_QUYEN_Update")]
		public int usp_QTHT_NSD_QUYEN_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="VarChar(30)")] string userName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRole", DbType="VarChar(50)")] string idRole)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName, idFunction, idRole);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_Quyen_Check_Exist")]
		public int usp_QTHT_Quyen_Check_Exist([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(30)")] string username, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string idFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string idRole, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Return", DbType="Int")] ref System.Nullable<int> @return)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), username, idFunction, idRole, @return);
			@return = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_Quyen_CN_Delete")]
		public int usp_QTHT_Quyen_CN_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRole", DbType="VarChar(50)")] string idRole, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idRole, idFunction);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_Quyen_CN_Insert")]
		public int usp_QTHT_Quyen_CN_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRole", DbType="VarChar(50)")] string idRole, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ghichu", DbType="NVarChar(150)")] string ghichu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idRole, idFunction, ghichu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_Quyen_CN_Select")]
		public ISingleResult<usp_QTHT_Quyen_CN_SelectResult> usp_QTHT_Quyen_CN_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRole", DbType="VarChar(50)")] string idRole, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idRole, idFunction);
			return ((ISingleResult<usp_QTHT_Quyen_CN_SelectResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
