/*
 * Exposes SQL Server stored procedures in the dbo schema as typed methods on the partial LINQ to
 * SQL data context. Each method hands its own MethodInfo and its arguments to ExecuteMethodCall.
 * That call reads the FunctionAttribute for the procedure name and each ParameterAttribute for the
 * SQL parameter name and type, then runs the command on the context's connection. Write procedures
 * return the integer the procedure RETURNs. Read procedures return one result set whose columns
 * are mapped onto a generated result class. The methods share no state beyond the context itself,
 * and they can be called in any order.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;
	
	
	public partial class GPLX_JALTAVODataContext : System.Data.Linq.DataContext
	{
		
		#region Extensibility Method Definitions
		#endregion
		
		/// <summary>
		/// Takes no parameters, so ExecuteMethodCall receives only the context and the method
		/// metadata. Each returned row is mapped onto usp_DM_HangDT_SelectAllResult by matching
		/// column names to that class's mapped members.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_SelectAll")]
		public ISingleResult<usp_DM_HangDT_SelectAllResult> usp_DM_HangDT_SelectAll()
		{
			// GetCurrentMethod must be evaluated inside the mapped method itself. The
			// FunctionAttribute on this method is what names the procedure to run. If this call
			// were moved into a shared helper, it would return the helper's metadata, which
			// carries no FunctionAttribute.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			// An ISingleResult can be enumerated only once. A caller that needs the rows twice, or
			// after the context is disposed, should first copy them with something like ToList.
			return ((ISingleResult<usp_DM_HangDT_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Sends fifteen values, each under the SQL name and type given by its ParameterAttribute.
		/// The nullable int, bit and DateTime parameters let a caller pass null, which reaches the
		/// procedure as a database null rather than 0, false or a default date. Strings such as
		/// maHangDT are VarChar, not NVarChar, so characters outside the database code page may not
		/// survive.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_Update")]
		public int usp_DM_HangDT_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangDT", DbType="VarChar(20)")] string maHangDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenHangDT", DbType="NVarChar(50)")] string tenHangDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVBPL", DbType="NVarChar(30)")] string soVBPL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TuoiHV", DbType="Int")] System.Nullable<int> tuoiHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThamNien", DbType="Int")] System.Nullable<int> thamNien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KmLXAT", DbType="Int")] System.Nullable<int> kmLXAT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DKSH", DbType="NVarChar(255)")] string dKSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MucTieuDT", DbType="NVarChar(500)")] string mucTieuDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// The argument order must match the method's parameter order exactly, because
			// ExecuteMethodCall pairs each value with the parameter at the same position. Swapping
			// nguoiTao and nguoiSua would still compile, but each value would be sent under the
			// other's name.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHangDT, tenHangDT, hangGPLX, soVBPL, tuoiHV, thamNien, kmLXAT, dKSH, mucTieuDT, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			// ReturnValue holds the procedure's RETURN status, not a row count unless the
			// procedure chooses to return one. The cast unboxes it to int.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Sends only the VarChar(3) key maHang. Which rows are removed, and what the returned
		/// integer means, are decided inside the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangGPLX_Delete")]
		public int usp_DM_HangGPLX_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHang", DbType="VarChar(3)")] string maHang)
		{
			// Passing null for maHang sends a database null, and the procedure decides how to
			// treat it.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHang);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Eleven values, passed in the order declared. moTaVN and moTaEN are NVarChar(300), so
		/// Unicode text is kept. maHang is VarChar(3), so it should hold plain code-page
		/// characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangGPLX_Insert")]
		public int usp_DM_HangGPLX_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHang", DbType="VarChar(3)")] string maHang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenHang", DbType="NVarChar(50)")] string tenHang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HanSuDung", DbType="Int")] System.Nullable<int> hanSuDung, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTaVN", DbType="NVarChar(300)")] string moTaVN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTaEN", DbType="NVarChar(300)")] string moTaEN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// The audit values nguoiTao, nguoiSua, ngayTao and ngaySua are sent as given. Nothing
			// in this method fills them in, so a caller passing null sends null.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHang, tenHang, hanSuDung, moTaVN, moTaEN, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns the rows the procedure selects for maHang as usp_DM_HangGPLX_SelectResult. A key
		/// with no match yields an empty sequence that callers can enumerate safely, not null.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangGPLX_Select")]
		public ISingleResult<usp_DM_HangGPLX_SelectResult> usp_DM_HangGPLX_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHang", DbType="VarChar(3)")] string maHang)
		{
			// The single maHang argument lines up with the single declared parameter.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHang);
			return ((ISingleResult<usp_DM_HangGPLX_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Lists every row the procedure returns, with no filter sent from this side. The rows use
		/// their own result class, usp_DM_HangGPLX_SelectAllResult, which is separate from the
		/// single-row Select result class.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangGPLX_SelectAll")]
		public ISingleResult<usp_DM_HangGPLX_SelectAllResult> usp_DM_HangGPLX_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_HangGPLX_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the same eleven parameters, in the same order and with the same SQL types, as
		/// usp_DM_HangGPLX_Insert. The row to change is chosen inside the procedure, presumably by
		/// maHang.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangGPLX_Update")]
		public int usp_DM_HangGPLX_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHang", DbType="VarChar(3)")] string maHang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenHang", DbType="NVarChar(50)")] string tenHang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HanSuDung", DbType="Int")] System.Nullable<int> hanSuDung, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTaVN", DbType="NVarChar(300)")] string moTaVN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTaEN", DbType="NVarChar(300)")] string moTaEN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// Keeping this argument list in step with the Insert method matters when either
			// procedure's signature changes. Both methods must then be updated to match their
			// procedures.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHang, tenHang, hanSuDung, moTaVN, moTaEN, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Sends only maHTCap, a VarChar(5) key. Its length limit differs from the other keys in
		/// this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HTCapGPLX_Delete")]
		public int usp_DM_HTCapGPLX_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHTCap", DbType="VarChar(5)")] string maHTCap)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHTCap);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Eight values: the key, the name tenHTCap (NVarChar(70)), ghiChu, trangThai and the four
		/// audit fields. A null trangThai is sent as a database null, not as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HTCapGPLX_Insert")]
		public int usp_DM_HTCapGPLX_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHTCap", DbType="VarChar(5)")] string maHTCap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenHTCap", DbType="NVarChar(70)")] string tenHTCap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// Positional pairing again. The eight arguments follow the declared parameter order
			// one for one.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHTCap, tenHTCap, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Looks up by maHTCap and maps the rows onto usp_DM_HTCapGPLX_SelectResult. The result can
		/// be enumerated only once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HTCapGPLX_Select")]
		public ISingleResult<usp_DM_HTCapGPLX_SelectResult> usp_DM_HTCapGPLX_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHTCap", DbType="VarChar(5)")] string maHTCap)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHTCap);
			return ((ISingleResult<usp_DM_HTCapGPLX_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Parameterless listing whose rows are mapped onto usp_DM_HTCapGPLX_SelectAllResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HTCapGPLX_SelectAll")]
		public ISingleResult<usp_DM_HTCapGPLX_SelectAllResult> usp_DM_HTCapGPLX_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_HTCapGPLX_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same parameter list and order as usp_DM_HTCapGPLX_Insert. Any change to one procedure's
		/// parameters needs the matching change here and in the Insert method.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HTCapGPLX_Update")]
		public int usp_DM_HTCapGPLX_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHTCap", DbType="VarChar(5)")] string maHTCap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenHTCap", DbType="NVarChar(70)")] string tenHTCap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHTCap, tenHTCap, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Sends only the VarChar(4) key maLoaiDV.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiDV_Delete")]
		public int usp_DM_LoaiDV_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiDV", DbType="VarChar(4)")] string maLoaiDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLoaiDV);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// maLoaiDV, a VarChar(4) key, and loaiDV, a VarChar(10) value, are separate parameters
		/// with similar names. Passing one in the other's place still compiles, but it sends the
		/// wrong value under each name.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiDV_Insert")]
		public int usp_DM_LoaiDV_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiDV", DbType="VarChar(4)")] string maLoaiDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenLoaiDV", DbType="NVarChar(50)")] string tenLoaiDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDV", DbType="VarChar(10)")] string loaiDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// Nine arguments, in declared order.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLoaiDV, tenLoaiDV, loaiDV, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Looks up by maLoaiDV and maps the rows onto usp_DM_LoaiDV_SelectResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiDV_Select")]
		public ISingleResult<usp_DM_LoaiDV_SelectResult> usp_DM_LoaiDV_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiDV", DbType="VarChar(4)")] string maLoaiDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLoaiDV);
			return ((ISingleResult<usp_DM_LoaiDV_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Parameterless listing mapped onto usp_DM_LoaiDV_SelectAllResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiDV_SelectAll")]
		public ISingleResult<usp_DM_LoaiDV_SelectAllResult> usp_DM_LoaiDV_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_LoaiDV_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Mirrors usp_DM_LoaiDV_Insert parameter for parameter, including the separate maLoaiDV
		/// and loaiDV values.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiDV_Update")]
		public int usp_DM_LoaiDV_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiDV", DbType="VarChar(4)")] string maLoaiDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenLoaiDV", DbType="NVarChar(50)")] string tenLoaiDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDV", DbType="VarChar(10)")] string loaiDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLoaiDV, tenLoaiDV, loaiDV, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Unlike the string keys above, this key is an Int passed as Nullable&lt;int&gt;. A caller
		/// can therefore send null, which reaches the procedure as a database null.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_Delete")]
		public int usp_DM_LoaiHSo_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHs", DbType="Int")] System.Nullable<int> maLoaiHs)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLoaiHs);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Identifies what to delete by three values together: maGT, maLoaiHS and maHangGPLX. How
		/// they combine, and whether a null in one of them widens or narrows the match, is decided
		/// inside the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_GiayTo_Delete")]
		public int usp_DM_LoaiHSo_GiayTo_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHS", DbType="Int")] System.Nullable<int> maLoaiHS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangGPLX", DbType="VarChar(3)")] string maHangGPLX)
		{
			// The three keys are sent in declared order. Swapping the two Int keys maGT and
			// maLoaiHS would compile but address a different row.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT, maLoaiHS, maHangGPLX);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Sends the same three identifying values as the Delete method plus the name tenGT, an
		/// NVarChar(50).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_GiayTo_Insert")]
		public int usp_DM_LoaiHSo_GiayTo_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHS", DbType="Int")] System.Nullable<int> maLoaiHS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangGPLX", DbType="VarChar(3)")] string maHangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGT", DbType="NVarChar(50)")] string tenGT)
		{
			// Four arguments, in declared order.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT, maLoaiHS, maHangGPLX, tenGT);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Filters by the same three values as the Delete method and maps the rows onto
		/// usp_DM_LoaiHSo_GiayTo_SelectResult. Passing nulls sends database nulls, and what that
		/// matches is up to the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_GiayTo_Select")]
		public ISingleResult<usp_DM_LoaiHSo_GiayTo_SelectResult> usp_DM_LoaiHSo_GiayTo_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHS", DbType="Int")] System.Nullable<int> maLoaiHS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangGPLX", DbType="VarChar(3)")] string maHangGPLX)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT, maLoaiHS, maHangGPLX);
			return ((ISingleResult<usp_DM_LoaiHSo_GiayTo_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Parameterless listing mapped onto usp_DM_LoaiHSo_GiayTo_SelectAllResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_GiayTo_SelectAll")]
		public ISingleResult<usp_DM_LoaiHSo_GiayTo_SelectAllResult> usp_DM_LoaiHSo_GiayTo_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_LoaiHSo_GiayTo_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same four parameters as usp_DM_LoaiHSo_GiayTo_Insert. The three identifying values and
		/// tenGT are all sent, so the procedure can work out which row to change.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_GiayTo_Update")]
		public int usp_DM_LoaiHSo_GiayTo_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHS", DbType="Int")] System.Nullable<int> maLoaiHS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangGPLX", DbType="VarChar(3)")] string maHangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGT", DbType="NVarChar(50)")] string tenGT)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT, maLoaiHS, maHangGPLX, tenGT);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Twelve values. The key maLoaiHs and thoiHanTraKQ are nullable Int, and the text fields
		/// range from NVarChar(50) to NVarChar(255). Unlike usp_DM_HangDT_Update, soVBPL is
		/// declared here as NVarChar(50) rather than NVarChar(30).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_Insert")]
		public int usp_DM_LoaiHSo_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHs", DbType="Int")] System.Nullable<int> maLoaiHs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenLoaiHs", DbType="NVarChar(150)")] string tenLoaiHs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThoiHanTraKQ", DbType="Int")] System.Nullable<int> thoiHanTraKQ, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVBPL", DbType="NVarChar(50)")] string soVBPL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DieuKien", DbType="NVarChar(150)")] string dieuKien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="YeuCauDTSHLai", DbType="NVarChar(50)")] string yeuCauDTSHLai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// The twelve arguments follow the declared parameter order. Reordering them silently
			// changes what each SQL parameter receives.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLoaiHs, tenLoaiHs, thoiHanTraKQ, soVBPL, dieuKien, yeuCauDTSHLai, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Looks up by the nullable Int key maLoaiHs and maps the rows onto
		/// usp_DM_LoaiHSo_SelectResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_Select")]
		public ISingleResult<usp_DM_LoaiHSo_SelectResult> usp_DM_LoaiHSo_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHs", DbType="Int")] System.Nullable<int> maLoaiHs)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLoaiHs);
			return ((ISingleResult<usp_DM_LoaiHSo_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Parameterless listing mapped onto usp_DM_LoaiHSo_SelectAllResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_SelectAll")]
		public ISingleResult<usp_DM_LoaiHSo_SelectAllResult> usp_DM_LoaiHSo_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_LoaiHSo_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Mirrors usp_DM_LoaiHSo_Insert parameter for parameter, with the same types and order.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_Update")]
		public int usp_DM_LoaiHSo_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHs", DbType="Int")] System.Nullable<int> maLoaiHs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenLoaiHs", DbType="NVarChar(150)")] string tenLoaiHs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThoiHanTraKQ", DbType="Int")] System.Nullable<int> thoiHanTraKQ, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVBPL", DbType="NVarChar(50)")] string soVBPL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DieuKien", DbType="NVarChar(150)")] string dieuKien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="YeuCauDTSHLai", DbType="NVarChar(50)")] string yeuCauDTSHLai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLoaiHs, tenLoaiHs, thoiHanTraKQ, soVBPL, dieuKien, yeuCauDTSHLai, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Sends only the nullable Int key maLD and returns the procedure's RETURN status.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LyDoTCBC2_Delete")]
		public int usp_DM_LyDoTCBC2_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLD", DbType="Int")] System.Nullable<int> maLD)
		{
			// The single maLD argument lines up with the single declared parameter. A null is
			// passed through as a database null.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLD);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
