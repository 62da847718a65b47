#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.VPDK.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Linq.Expressions;
	using System;
	using NORLELIO.GPLX.QTHT.LINQDATA;
	using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
	
	
	public partial class GPLX_VPDKDataContext : System.Data.Linq.DataContext
	{
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_LichHoc_Select")]
		public ISingleResult<usp_LichHoc_SelectResult> usp_LichHoc_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLichHoc", DbType="BigInt")] System.Nullable<long> maLichHoc)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLichHoc);
			return ((ISingleResult<usp_LichHoc_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_LichHoc_Select_By_MaKH")]
		public ISingleResult<usp_LichHoc_Select_By_MaKHResult> usp_LichHoc_Select_By_MaKH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH);
			return ((ISingleResult<usp_LichHoc_Select_By_MaKHResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_LichHoc_SelectAll")]
		public ISingleResult<usp_LichHoc_SelectAllResult> usp_LichHoc_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_LichHoc_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_LichHoc_Update")]
		public int usp_LichHoc_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLichHoc", DbType="BigInt")] System.Nullable<long> maLichHoc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Thang", DbType="Int")] System.Nullable<int> thang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tuan", DbType="Int")] System.Nullable<int> tuan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TuNgay", DbType="DateTime")] System.Nullable<System.DateTime> tuNgay, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DenNgay", DbType="DateTime")] System.Nullable<System.DateTime> denNgay, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GiaiDoan", DbType="Char(2)")] string giaiDoan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KiemTra", DbType="Char(2)")] string kiemTra, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLichHoc, maKH, thang, tuan, tuNgay, denNgay, giaiDoan, kiemTra, ghiChu);
			return ((int)(result.ReturnValue));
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
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_PM4_rpt_DSDangKyCapTra")]
		public ISingleResult<usp_PM4_rpt_DSDangKyCapTraResult> usp_PM4_rpt_DSDangKyCapTra([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(8)")] string p_tungay, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(8)")] string p_denngay, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(200)")] string p_hanggplx, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(200)")] string p_hinhthuccap, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(200)")] string p_doituongcap, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string p_sobc, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string p_nguoilap, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string p_cbphutrach)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_tungay, p_denngay, p_hanggplx, p_hinhthuccap, p_doituongcap, p_sobc, p_nguoilap, p_cbphutrach);
			return ((ISingleResult<usp_PM4_rpt_DSDangKyCapTraResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_PM4_rpt_HienTrangCapTra")]
		public ISingleResult<usp_PM4_rpt_HienTrangCapTraResult> usp_PM4_rpt_HienTrangCapTra([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(8)")] string p_tungay, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(8)")] string p_denngay, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string p_sobc, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string p_nguoilap, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string p_cbphutrach)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_tungay, p_denngay, p_sobc, p_nguoilap, p_cbphutrach);
			return ((ISingleResult<usp_PM4_rpt_HienTrangCapTraResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_PM4_rpt_TiepNhanHSDangKy")]
		public ISingleResult<usp_PM4_rpt_TiepNhanHSDangKyResult> usp_PM4_rpt_TiepNhanHSDangKy([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(8)")] string p_tungay, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(8)")] string p_denngay, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string p_sobc, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string p_nguoilap, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string p_cbphutrach)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_tungay, p_denngay, p_sobc, p_nguoilap, p_cbphutrach);
			return ((ISingleResult<usp_PM4_rpt_TiepNhanHSDangKyResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_PM4_TraCuuThongTin_TimKiem")]
		public ISingleResult<usp_PM4_TraCuuThongTin_TimKiemResult> usp_PM4_TraCuuThongTin_TimKiem([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(25)")] string p_madk, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string p_hovaten, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(20)")] string p_cmt, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(300)")] string p_hanggplx, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(10)")] string p_hinhthuccap, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(8)")] string p_tungay, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(8)")] string p_denngay)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_madk, p_hovaten, p_cmt, p_hanggplx, p_hinhthuccap, p_tungay, p_denngay);
			return ((ISingleResult<usp_PM4_TraCuuThongTin_TimKiemResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_Bakup_Database")]
		public int usp_QTHT_Bakup_Database([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(250)")] string duongdan, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(250)")] string tenfile, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(250)")] string tenCSDL)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), duongdan, tenfile, tenCSDL);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_Bakup_Restore")]
		public int usp_QTHT_Bakup_Restore([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(250)")] string duongdan, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(250)")] string tenfile, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(250)")] string tenCSDL)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), duongdan, tenfile, tenCSDL);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ChucNang_BY_GROUP")]
		public ISingleResult<usp_QTHT_ChucNang_BY_GROUPResult> usp_QTHT_ChucNang_BY_GROUP([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGroup", DbType="VarChar(50)")] string idGroup, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunctionParent", DbType="VarChar(50)")] string idFunctionParent, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(1)")] System.Nullable<char> trangthaiSD)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idGroup, idFunctionParent, trangthaiSD);
			return ((ISingleResult<usp_QTHT_ChucNang_BY_GROUPResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ChucNang_BY_Parent")]
		public ISingleResult<usp_QTHT_ChucNang_BY_ParentResult> usp_QTHT_ChucNang_BY_Parent([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunctionParent", DbType="VarChar(50)")] string idFunctionParent)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idFunctionParent);
			return ((ISingleResult<usp_QTHT_ChucNang_BY_ParentResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ChucNang_BY_User")]
		public ISingleResult<usp_QTHT_ChucNang_BY_UserResult> usp_QTHT_ChucNang_BY_User([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(30)")] string username, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunctionParent", DbType="VarChar(50)")] string idFunctionParent)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), username, idFunctionParent);
			return ((ISingleResult<usp_QTHT_ChucNang_BY_UserResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ChucNang_Check_Exist")]
		public int usp_QTHT_ChucNang_Check_Exist([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGroup", DbType="VarChar(50)")] string idGroup, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Return", DbType="Int")] ref System.Nullable<int> @return)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idGroup, idFunction, @return);
			@return = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ChucNang_Check_Exist_User")]
		public int usp_QTHT_ChucNang_Check_Exist_User([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Username", DbType="VarChar(50)")] string username, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Return", DbType="Int")] ref System.Nullable<int> @return)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), username, idFunction, @return);
			@return = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ChucNang_Check_Quyen_By_User")]
		public int usp_QTHT_ChucNang_Check_Quyen_By_User([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(30)")] string username, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Return", DbType="Int")] ref System.Nullable<int> @return)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), username, idFunction, @return);
			@return = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ChucNang_Delete")]
		public int usp_QTHT_ChucNang_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idFunction);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ChucNang_Insert")]
		public int usp_QTHT_ChucNang_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdParentFunction", DbType="VarChar(50)")] string idParentFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FunctionName", DbType="NVarChar(150)")] string functionName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Assemply", DbType="NVarChar(128)")] string assemply, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserControlPath", DbType="NVarChar(128)")] string userControlPath, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ImagePath", DbType="NVarChar(128)")] string imagePath, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(150)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OderBy", DbType="Int")] System.Nullable<int> oderBy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idFunction, idParentFunction, functionName, assemply, userControlPath, imagePath, ghiChu, oderBy);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ChucNang_Select")]
		public ISingleResult<usp_QTHT_ChucNang_SelectResult> usp_QTHT_ChucNang_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idFunction);
			return ((ISingleResult<usp_QTHT_ChucNang_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ChucNang_SelectAll")]
		public ISingleResult<usp_QTHT_ChucNang_SelectAllResult> usp_QTHT_ChucNang_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_QTHT_ChucNang_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ChucNang_Update")]
		public int usp_QTHT_ChucNang_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdParentFunction", DbType="VarChar(50)")] string idParentFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FunctionName", DbType="NVarChar(150)")] string functionName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Assemply", DbType="NVarChar(128)")] string assemply, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserControlPath", DbType="NVarChar(128)")] string userControlPath, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ImagePath", DbType="NVarChar(128)")] string imagePath, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(150)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OderBy", DbType="Int")] System.Nullable<int> oderBy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idFunction, idParentFunction, functionName, assemply, userControlPath, imagePath, ghiChu, oderBy);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NguoiDung_By_Id_Group")]
		public ISingleResult<usp_QTHT_NguoiDung_By_Id_GroupResult> usp_QTHT_NguoiDung_By_Id_Group([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGroup", DbType="VarChar(50)")] string idGroup)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idGroup);
			return ((ISingleResult<usp_QTHT_NguoiDung_By_Id_GroupResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NguoiDung_Delete")]
		public int usp_QTHT_NguoiDung_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="VarChar(30)")] string userName)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NguoiDung_Delete_By_Id_Group")]
		public int usp_QTHT_NguoiDung_Delete_By_Id_Group([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdGroup", DbType="VarChar(50)")] string idGroup)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idGroup);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NguoiDung_Find")]
		public ISingleResult<usp_QTHT_NguoiDung_FindResult> usp_QTHT_NguoiDung_Find([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(150)")] string key)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), key);
			return ((ISingleResult<usp_QTHT_NguoiDung_FindResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NguoiDung_Insert")]
		public int usp_QTHT_NguoiDung_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="VarChar(30)")] string userName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Password", DbType="VarChar(172)")] string password, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoTen", DbType="NVarChar(50)")] string hoTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMND", DbType="VarChar(14)")] string soCMND, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="VarChar(1)")] System.Nullable<char> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(150)")] string ghiChu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName, password, hoTen, soCMND, trangThai, ghiChu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NguoiDung_Search")]
		public ISingleResult<usp_QTHT_NguoiDung_SearchResult> usp_QTHT_NguoiDung_Search([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> selectedPage)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, selectedPage);
			return ((ISingleResult<usp_QTHT_NguoiDung_SearchResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NguoiDung_Select")]
		public ISingleResult<usp_QTHT_NguoiDung_SelectResult> usp_QTHT_NguoiDung_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="VarChar(30)")] string userName)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName);
			return ((ISingleResult<usp_QTHT_NguoiDung_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NguoiDung_SelectAll")]
		public ISingleResult<usp_QTHT_NguoiDung_SelectAllResult> usp_QTHT_NguoiDung_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_QTHT_NguoiDung_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_NguoiDung_TimKiem")]
		public ISingleResult<usp_QTHT_NguoiDung_TimKiemResult> usp_QTHT_NguoiDung_TimKiem([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(30)")] string taiKhoan, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string hoTen, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(14)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(1)")] System.Nullable<char> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, taiKhoan, hoTen, soCMT, trangThai);
			return ((ISingleResult<usp_QTHT_NguoiDung_TimKiemResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
