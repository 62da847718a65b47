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
		
		/// <summary>
		/// The Name in FunctionAttribute is the procedure LINQ to SQL executes, so renaming the C#
		/// method is harmless but changing this string targets a different procedure. Each
		/// ParameterAttribute's Name and DbType set the SQL parameter name, type and size declared
		/// for the matching argument.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_NoiDungSH_Update")]
		public int usp_DM_NoiDungSH_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNoiDungSH", DbType="Int")] System.Nullable<int> maNoiDungSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNoiDungSH", DbType="NVarChar(100)")] string tenNoiDungSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// GetCurrentMethod returns this very method, whose attributes drive the mapping. The
			// argument list must follow the method's parameter order, because LINQ to SQL pairs
			// values with parameters by position: swapping nguoiTao and nguoiSua here would
			// silently store each in the other's column. A null argument, such as a null
			// trangThai, is sent as a database NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maNoiDungSH, tenNoiDungSH, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			// For a method declared to return int, ReturnValue holds the procedure's RETURN
			// status, which is unboxed here; it is not a count of affected rows unless the
			// procedure returns one.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes only the key, declared as VarChar(3), so the caller's string is sent as a
		/// three-character varchar parameter.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_QuocTich_Delete")]
		public int usp_DM_QuocTich_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ma", DbType="VarChar(3)")] string ma)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), ma);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Unlike the procedures keyed by an Int, the key Ma is supplied by the caller rather than
		/// returned, so nothing is read back after execution.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_QuocTich_Insert")]
		public int usp_DM_QuocTich_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ma", DbType="VarChar(3)")] string ma, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenEN", DbType="NVarChar(200)")] string tenEN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenVN", DbType="NVarChar(200)")] string tenVN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(300)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// Nine values go out in the same order as the nine declared parameters; ghiChu is
			// declared NVarChar(300) here, wider than the 255 used by the other tables' GhiChu.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), ma, tenEN, tenVN, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// pageSize and selectedPage have no Name in their ParameterAttribute, so LINQ to SQL uses
		/// the C# parameter names as the SQL parameter names; renaming these two C# parameters
		/// changes what the procedure receives.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_QuocTich_Paging")]
		public ISingleResult<usp_DM_QuocTich_PagingResult> usp_DM_QuocTich_Paging([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> selectedPage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ma", DbType="VarChar(3)")] string ma, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenEN", DbType="NVarChar(200)")] string tenEN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai)
		{
			// The filter arguments ma, tenEN and trangThai are passed after the two paging values,
			// matching the declared order; any of them may be null and is then sent as NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, selectedPage, ma, tenEN, trangThai);
			// ReturnValue holds an ISingleResult whose element type must match the columns the
			// procedure returns. The sequence reads from the database as it is enumerated and can
			// be enumerated only once, so callers that need it twice should copy it to a list
			// first.
			return ((ISingleResult<usp_DM_QuocTich_PagingResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The search key is declared VarChar(20), wider than the VarChar(3) key used by the other
		/// methods for this table, and the name filter is NVarChar(20).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_QuocTich_Search")]
		public ISingleResult<usp_DM_QuocTich_SearchResult> usp_DM_QuocTich_Search([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaQuocTich", DbType="VarChar(20)")] string maQuocTich, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenQuocTich", DbType="NVarChar(20)")] string tenQuocTich, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InUse", DbType="Bit")] System.Nullable<bool> inUse)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maQuocTich, tenQuocTich, inUse);
			return ((ISingleResult<usp_DM_QuocTich_SearchResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns rows as usp_DM_QuocTich_SelectResult for the single key given; an unmatched key
		/// yields an empty sequence, not null.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_QuocTich_Select")]
		public ISingleResult<usp_DM_QuocTich_SelectResult> usp_DM_QuocTich_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ma", DbType="VarChar(3)")] string ma)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), ma);
			return ((ISingleResult<usp_DM_QuocTich_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes no arguments, so ExecuteMethodCall receives only the context and the MethodInfo.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_QuocTich_SelectAll")]
		public ISingleResult<usp_DM_QuocTich_SelectAllResult> usp_DM_QuocTich_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_QuocTich_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same parameter list and order as usp_DM_QuocTich_Insert, so a caller can pass one set of
		/// values to either procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_QuocTich_Update")]
		public int usp_DM_QuocTich_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ma", DbType="VarChar(3)")] string ma, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenEN", DbType="NVarChar(200)")] string tenEN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenVN", DbType="NVarChar(200)")] string tenVN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(300)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), ma, tenEN, tenVN, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The key MaTT is declared VarChar(2), so the value is sent as a two-character varchar.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_TrangThai_Delete")]
		public int usp_DM_TrangThai_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTT", DbType="VarChar(2)")] string maTT)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maTT);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Mirrors the other insert wrappers: the caller supplies the key and the audit fields, and
		/// only the RETURN status comes back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_TrangThai_Insert")]
		public int usp_DM_TrangThai_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTT", DbType="VarChar(2)")] string maTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenTT", DbType="NVarChar(50)")] string tenTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maTT, tenTT, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Parameterless call that returns a typed result set; the filtering, if any, lives inside
		/// the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_TrangThai_SearchTTXuLy")]
		public ISingleResult<usp_DM_TrangThai_SearchTTXuLyResult> usp_DM_TrangThai_SearchTTXuLy()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_TrangThai_SearchTTXuLyResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Looks up by the two-character MaTT and exposes the rows through a single-use
		/// ISingleResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_TrangThai_Select")]
		public ISingleResult<usp_DM_TrangThai_SelectResult> usp_DM_TrangThai_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTT", DbType="VarChar(2)")] string maTT)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maTT);
			return ((ISingleResult<usp_DM_TrangThai_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns every row the procedure yields, typed as usp_DM_TrangThai_SelectAllResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_TrangThai_SelectAll")]
		public ISingleResult<usp_DM_TrangThai_SelectAllResult> usp_DM_TrangThai_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_TrangThai_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same parameters in the same order as usp_DM_TrangThai_Insert; the argument list below
		/// must stay aligned with them.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_TrangThai_Update")]
		public int usp_DM_TrangThai_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTT", DbType="VarChar(2)")] string maTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenTT", DbType="NVarChar(50)")] string tenTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maTT, tenTT, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// This table is keyed by a nullable Int, so a null maViPham is sent to the procedure as
		/// NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_ViPham_Delete")]
		public int usp_DM_ViPham_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaViPham", DbType="Int")] System.Nullable<int> maViPham)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maViPham);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// maViPham is a ref parameter, which LINQ to SQL maps as an input/output SQL parameter:
		/// its value goes in with the call and whatever the procedure writes to it comes back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_ViPham_Insert")]
		public int usp_DM_ViPham_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaViPham", DbType="Int")] ref System.Nullable<int> maViPham, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenViPham", DbType="NVarChar(50)")] string tenViPham, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VPPL", DbType="NVarChar(70)")] string vPPL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// The current value of maViPham is sent first, in position 0, matching its place in
			// the signature.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maViPham, tenViPham, vPPL, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			// GetParameterValue(0) reads the output value of the first declared parameter. For
			// example, if maViPham goes in as null and the procedure sets it to 15, the caller's
			// variable holds 15 after the call. The index must change if maViPham is moved within
			// the signature.
			maViPham = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Declared with an int return, so this wrapper exposes only the procedure's RETURN status;
		/// no result set is read through it.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_ViPham_Select")]
		public int usp_DM_ViPham_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaViPham", DbType="Int")] System.Nullable<int> maViPham)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maViPham);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Like usp_DM_ViPham_Select, this returns only the integer RETURN status and surfaces no
		/// rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_ViPham_SelectAll")]
		public int usp_DM_ViPham_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The argument order must match the declared parameters; maViPham is plain input here, not
		/// ref, so nothing is read back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_ViPham_Update")]
		public int usp_DM_ViPham_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaViPham", DbType="Int")] System.Nullable<int> maViPham, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenViPham", DbType="NVarChar(50)")] string tenViPham, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VPPL", DbType="NVarChar(70)")] string vPPL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maViPham, tenViPham, vPPL, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the eight-character varchar key MaGV and returns the procedure's RETURN status.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GiaoVien_Delete")]
		public int usp_GiaoVien_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGV", DbType="VarChar(8)")] string maGV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGV);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same signature as usp_GiaoVien_Delete, but it maps to the separate procedure
		/// usp_GiaoVien_Delete_Item, so the two calls are not interchangeable unless the procedures
		/// behave alike.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GiaoVien_Delete_Item")]
		public int usp_GiaoVien_Delete_Item([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGV", DbType="VarChar(8)")] string maGV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGV);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The caller supplies all twenty-nine values, including the key MaGV, TrangThai and the
		/// four audit fields. NgaySinh is a VarChar(8) string rather than a date, and GioiTinh is a
		/// nullable char sent as Char(1). NgayCapGPLX and NgayQD_GCN are typed DateTime.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GiaoVien_Insert")]
		public int usp_GiaoVien_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGV", DbType="VarChar(8)")] string maGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoTenDem", DbType="NVarChar(50)")] string hoTenDem, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGV", DbType="NVarChar(50)")] string tenGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AnhCD", DbType="NVarChar(150)")] string anhCD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT", DbType="NVarChar(50)")] string noiCT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVHC", DbType="VarChar(5)")] string noiCT_MaDVHC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVQL", DbType="VarChar(5)")] string noiCT_MaDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioiTinh", DbType="Char(1)")] System.Nullable<char> gioiTinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DienThoai", DbType="VarChar(50)")] string dienThoai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HinhThuc_TuyenDung", DbType="VarChar(2)")] string hinhThuc_TuyenDung, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrinhDo_VanHoa", DbType="NVarChar(50)")] string trinhDo_VanHoa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrinhDo_ChuyenMon", DbType="NVarChar(50)")] string trinhDo_ChuyenMon, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrinhDo_SuPham", DbType="NVarChar(50)")] string trinhDo_SuPham, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGPLX", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThamNien_LaiXe", DbType="Int")] System.Nullable<int> thamNien_LaiXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQD_GCN", DbType="NVarChar(30)")] string soQD_GCN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQD_GCN", DbType="DateTime")] System.Nullable<System.DateTime> ngayQD_GCN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiHinh_DaoTao", DbType="VarChar(2)")] string loaiHinh_DaoTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// Twenty-nine arguments go out positionally, so adding or removing a parameter in the
			// signature requires the same change at the same position here.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGV, maJaltaVo, maCSDT, hoTenDem, tenGV, ngaySinh, anhCD, soCMT, noiCT, noiCT_MaDVHC, noiCT_MaDVQL, gioiTinh, dienThoai, hinhThuc_TuyenDung, trinhDo_VanHoa, trinhDo_ChuyenMon, trinhDo_SuPham, hangGPLX, ngayCapGPLX, thamNien_LaiXe, soQD_GCN, ngayQD_GCN, loaiHinh_DaoTao, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Compared with usp_GiaoVien_Insert, this takes no MaGV, TrangThai, NgayTao or NgaySua,
		/// leaving those to the procedure. HangGPLX widens to VarChar(50), and NgayCapGPLX is a
		/// VarChar(100) string rather than a DateTime, so callers pass it already formatted as
		/// text.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GiaoVien_Insert_Item")]
		public int usp_GiaoVien_Insert_Item([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoTenDem", DbType="NVarChar(50)")] string hoTenDem, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGV", DbType="NVarChar(50)")] string tenGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AnhCD", DbType="NVarChar(150)")] string anhCD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT", DbType="NVarChar(50)")] string noiCT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVHC", DbType="VarChar(5)")] string noiCT_MaDVHC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVQL", DbType="VarChar(5)")] string noiCT_MaDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioiTinh", DbType="Char(1)")] System.Nullable<char> gioiTinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DienThoai", DbType="VarChar(50)")] string dienThoai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HinhThuc_TuyenDung", DbType="VarChar(2)")] string hinhThuc_TuyenDung, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrinhDo_VanHoa", DbType="NVarChar(50)")] string trinhDo_VanHoa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrinhDo_ChuyenMon", DbType="NVarChar(50)")] string trinhDo_ChuyenMon, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrinhDo_SuPham", DbType="NVarChar(50)")] string trinhDo_SuPham, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(50)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGPLX", DbType="VarChar(100)")] string ngayCapGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThamNien_LaiXe", DbType="Int")] System.Nullable<int> thamNien_LaiXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQD_GCN", DbType="NVarChar(30)")] string soQD_GCN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQD_GCN", DbType="DateTime")] System.Nullable<System.DateTime> ngayQD_GCN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiHinh_DaoTao", DbType="VarChar(2)")] string loaiHinh_DaoTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua)
		{
			// Twenty-five arguments, in the same order as the signature; the shorter list is why
			// it cannot share call sites with usp_GiaoVien_Insert.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maJaltaVo, maCSDT, hoTenDem, tenGV, ngaySinh, anhCD, soCMT, noiCT, noiCT_MaDVHC, noiCT_MaDVQL, gioiTinh, dienThoai, hinhThuc_TuyenDung, trinhDo_VanHoa, trinhDo_ChuyenMon, trinhDo_SuPham, hangGPLX, ngayCapGPLX, thamNien_LaiXe, soQD_GCN, ngayQD_GCN, loaiHinh_DaoTao, ghiChu, nguoiTao, nguoiSua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns the rows for one MaGV as usp_GiaoVien_SelectResult; the sequence can be
		/// enumerated once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GiaoVien_Select")]
		public ISingleResult<usp_GiaoVien_SelectResult> usp_GiaoVien_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGV", DbType="VarChar(8)")] string maGV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGV);
			return ((ISingleResult<usp_GiaoVien_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Parameterless query whose rows are typed as usp_GiaoVien_SelectAllResult; the element
		/// type's columns must match what the procedure returns.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GiaoVien_SelectAll")]
		public ISingleResult<usp_GiaoVien_SelectAllResult> usp_GiaoVien_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_GiaoVien_SelectAllResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
