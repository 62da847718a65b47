/*
 * Maps SQL Server stored procedures onto typed C# methods of a LINQ to SQL DataContext, one method
 * per procedure, grouped as Insert, Update, Delete, Select and Search calls for several tables.
 * Each method carries a FunctionAttribute naming the procedure and a ParameterAttribute per
 * argument giving the SQL parameter name and type. Its body passes its own MethodInfo and the
 * argument values to ExecuteMethodCall, which builds and runs the command from those attributes.
 * Write procedures return the procedure's integer return value, and read procedures return an
 * ISingleResult of a per-procedure row type. No method depends on another being called first.
 */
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
		/// The SQL procedure name comes from this attribute, not from the C# method name, so
		/// renaming the method leaves the same procedure running. Every parameter is a string or a
		/// Nullable value, so any field can be passed as null and reaches the procedure as SQL
		/// NULL. What the procedure then does with NULL is decided by its SQL, not here.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_GiayTo_Update")]
		public int usp_DM_GiayTo_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGT", DbType="NVarChar(150)")] string tenGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVBPL", DbType="NVarChar(50)")] string soVBPL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// GetCurrentMethod returns this method's MethodInfo, and ExecuteMethodCall reads the
			// Function and Parameter attributes from it. Values are matched to declared parameters
			// by position, so this list must keep the signature's order. Swapping tenGT and soVBPL
			// here would send each value into the other's SQL parameter with no compile error,
			// because both are strings.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT, tenGT, soVBPL, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			// For a procedure mapped to int, ReturnValue is the procedure's RETURN value in boxed
			// form, so it is unboxed here. What each code means is set by the procedure.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes one HangDT record by its key. MaHangDT is declared VarChar(20), the same type
		/// the Insert, Update, Select and SelectItem methods for this table use.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_Delete")]
		public int usp_DM_HangDT_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangDT", DbType="VarChar(20)")] string maHangDT)
		{
			// With maHangDT = "X1", this runs dbo.usp_DM_HangDT_Delete with @MaHangDT = 'X1'. A
			// null argument is sent as NULL rather than being rejected in C#.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHangDT);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Inserts a HangDT record. The fifteen parameters match usp_DM_HangDT_Update exactly in
		/// name, order and SQL type. VarChar parameters such as MaHangDT and HangGPLX carry
		/// non-Unicode text, while the NVarChar ones carry Unicode.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_Insert")]
		public int usp_DM_HangDT_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangDT", DbType="VarChar(20)")] string maHangDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenHangDT", DbType="NVarChar(50)")] string tenHangDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVBPL", DbType="NVarChar(30)")] string soVBPL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TuoiHV", DbType="Int")] System.Nullable<int> tuoiHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThamNien", DbType="Int")] System.Nullable<int> thamNien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KmLXAT", DbType="Int")] System.Nullable<int> kmLXAT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DKSH", DbType="NVarChar(255)")] string dKSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MucTieuDT", DbType="NVarChar(500)")] string mucTieuDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// HangGPLX is VarChar(3), the same type as the MaHang key of the usp_DM_HangGPLX
			// methods. tuoiHV, thamNien and kmLXAT are nullable ints, so null and 0 reach the
			// procedure as different values (NULL versus 0).
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHangDT, tenHangDT, hangGPLX, soVBPL, tuoiHV, thamNien, kmLXAT, dKSH, mucTieuDT, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Targets a HangDT_MonHoc row by two values together: the Int MaMH and the VarChar(20)
		/// MaHangDT. Both are sent on every call, and a null in either is sent as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_MonHoc_Delete")]
		public int usp_DM_HangDT_MonHoc_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaMH", DbType="Int")] System.Nullable<int> maMH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangDT", DbType="VarChar(20)")] string maHangDT)
		{
			// ExecuteMethodCall takes its values as an object array, so the compiler does not
			// check them against the signature. Swapping maMH and maHangDT here would still
			// compile and would fail or mis-map at run time.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maMH, maHangDT);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Inserts a HangDT_MonHoc row. The two key values come first, then TenMH, then five
		/// nullable Int values. The list ends with the GhiChu, TrangThai, NguoiTao, NguoiSua,
		/// NgayTao, NgaySua sequence that closes every Insert and Update signature in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_MonHoc_Insert")]
		public int usp_DM_HangDT_MonHoc_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaMH", DbType="Int")] System.Nullable<int> maMH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangDT", DbType="VarChar(20)")] string maHangDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenMH", DbType="NVarChar(100)")] string tenMH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoGio", DbType="Int")] System.Nullable<int> tongSoGio, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LyThuyet", DbType="Int")] System.Nullable<int> lyThuyet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThucHanhHinh", DbType="Int")] System.Nullable<int> thucHanhHinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThucHanhDuong", DbType="Int")] System.Nullable<int> thucHanhDuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KiemTra", DbType="Int")] System.Nullable<int> kiemTra, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// Fourteen values are passed, one per declared parameter. A parameter added to the
			// signature must also be added here, in the same position, or the two lists fall out
			// of step.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maMH, maHangDT, tenMH, tongSoGio, lyThuyet, thucHanhHinh, thucHanhDuong, kiemTra, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Reads HangDT_MonHoc rows for the given pair of keys. The ISingleResult wraps the
		/// procedure's single result set and can be enumerated only once. A caller that needs the
		/// rows twice should copy them first, for example with ToList.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_MonHoc_Select")]
		public ISingleResult<usp_DM_HangDT_MonHoc_SelectResult> usp_DM_HangDT_MonHoc_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaMH", DbType="Int")] System.Nullable<int> maMH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangDT", DbType="VarChar(20)")] string maHangDT)
		{
			// Passing null for either key sends NULL, so which rows come back for a partial key is
			// up to the procedure's own filter.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maMH, maHangDT);
			// For a method declared with an ISingleResult return type, ReturnValue holds the
			// mapped row sequence, so this cast matches the declaration. Rows are filled by
			// matching the procedure's result columns to the mapped members of the row type, so a
			// column rename in the procedure must be mirrored in that type.
			return ((ISingleResult<usp_DM_HangDT_MonHoc_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes no parameters, so ExecuteMethodCall receives only the context and the MethodInfo.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_MonHoc_SelectAll")]
		public ISingleResult<usp_DM_HangDT_MonHoc_SelectAllResult> usp_DM_HangDT_MonHoc_SelectAll()
		{
			// The result is still a single-pass sequence, so the same copy-before-reuse rule
			// applies as for the keyed Select.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_HangDT_MonHoc_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Has the same parameters, order and SQL types as usp_DM_HangDT_MonHoc_Insert. MaMH and
		/// MaHangDT are sent as ordinary values, so the procedure alone decides which row they pick
		/// out for the update.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_MonHoc_Update")]
		public int usp_DM_HangDT_MonHoc_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaMH", DbType="Int")] System.Nullable<int> maMH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangDT", DbType="VarChar(20)")] string maHangDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenMH", DbType="NVarChar(100)")] string tenMH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoGio", DbType="Int")] System.Nullable<int> tongSoGio, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LyThuyet", DbType="Int")] System.Nullable<int> lyThuyet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThucHanhHinh", DbType="Int")] System.Nullable<int> thucHanhHinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThucHanhDuong", DbType="Int")] System.Nullable<int> thucHanhDuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KiemTra", DbType="Int")] System.Nullable<int> kiemTra, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// The order here must mirror the signature exactly. For example, lyThuyet must stay
			// fifth and thucHanhHinh sixth, because both are int? and a swap would go unnoticed.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maMH, maHangDT, tenMH, tongSoGio, lyThuyet, thucHanhHinh, thucHanhDuong, kiemTra, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// MaHangDT is declared NVarChar(20) for this search, whereas the other HangDT methods
		/// declare it VarChar(20), so here the value travels as Unicode text. TenHangDT is
		/// NVarChar(50), matching Insert and Update.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_Search")]
		public ISingleResult<usp_DM_HangDT_SearchResult> usp_DM_HangDT_Search([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangDT", DbType="NVarChar(20)")] string maHangDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenHangDT", DbType="NVarChar(50)")] string tenHangDT)
		{
			// Either argument may be null. How null or empty search text filters the rows is
			// decided inside the procedure.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHangDT, tenHangDT);
			return ((ISingleResult<usp_DM_HangDT_SearchResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Fetches HangDT data for one key through usp_DM_HangDT_Select. The rows are typed as
		/// usp_DM_HangDT_SelectResult, a different type from SelectItem's result, even though both
		/// take the same key.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_Select")]
		public ISingleResult<usp_DM_HangDT_SelectResult> usp_DM_HangDT_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangDT", DbType="VarChar(20)")] string maHangDT)
		{
			// The VarChar(20) declaration governs how the string is sent. A value longer than that
			// size is not checked here before the call.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHangDT);
			return ((ISingleResult<usp_DM_HangDT_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns the procedure's full result set with no filter parameters, typed as
		/// usp_DM_HangDT_SelectAllResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_SelectAll")]
		public ISingleResult<usp_DM_HangDT_SelectAllResult> usp_DM_HangDT_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_HangDT_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Also takes no parameters but maps to its own result type,
		/// usp_DM_HangDT_SelectAllItemsResult. Its rows cannot be assigned to SelectAll's row type,
		/// or the reverse, without conversion.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_SelectAllItems")]
		public ISingleResult<usp_DM_HangDT_SelectAllItemsResult> usp_DM_HangDT_SelectAllItems()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_HangDT_SelectAllItemsResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The keyed counterpart of SelectAllItems. It returns usp_DM_HangDT_SelectItemResult rows
		/// for one MaHangDT.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_SelectItem")]
		public ISingleResult<usp_DM_HangDT_SelectItemResult> usp_DM_HangDT_SelectItem([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangDT", DbType="VarChar(20)")] string maHangDT)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHangDT);
			return ((ISingleResult<usp_DM_HangDT_SelectItemResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Updates a HangDT record with the same fifteen parameters as usp_DM_HangDT_Insert. The
		/// ngayTao and ngaySua values are SQL DateTime, which cannot hold DateTime.MinValue, so
		/// pass null rather than that value for an unknown date.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_Update")]
		public int usp_DM_HangDT_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangDT", DbType="VarChar(20)")] string maHangDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenHangDT", DbType="NVarChar(50)")] string tenHangDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVBPL", DbType="NVarChar(30)")] string soVBPL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TuoiHV", DbType="Int")] System.Nullable<int> tuoiHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThamNien", DbType="Int")] System.Nullable<int> thamNien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KmLXAT", DbType="Int")] System.Nullable<int> kmLXAT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DKSH", DbType="NVarChar(255)")] string dKSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MucTieuDT", DbType="NVarChar(500)")] string mucTieuDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// trangThai is a bool? mapped to Bit: true sends 1, false sends 0 and null sends NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHangDT, tenHangDT, hangGPLX, soVBPL, tuoiHV, thamNien, kmLXAT, dKSH, mucTieuDT, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes a HangGPLX record by MaHang, a VarChar(3) key. The same type is declared on
		/// Insert, Select, SelectItem and Update for this table.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangGPLX_Delete")]
		public int usp_DM_HangGPLX_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHang", DbType="VarChar(3)")] string maHang)
		{
			// The int result is the procedure's return code. Whether a missing key yields a
			// particular code depends on that procedure.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHang);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Inserts a HangGPLX record. The eleven parameters match usp_DM_HangGPLX_Update in name,
		/// order and SQL type. MoTaVN and MoTaEN are both NVarChar(300).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangGPLX_Insert")]
		public int usp_DM_HangGPLX_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHang", DbType="VarChar(3)")] string maHang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenHang", DbType="NVarChar(50)")] string tenHang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HanSuDung", DbType="Int")] System.Nullable<int> hanSuDung, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTaVN", DbType="NVarChar(300)")] string moTaVN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTaEN", DbType="NVarChar(300)")] string moTaEN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// Arguments follow the signature's order. moTaVN and moTaEN are adjacent strings, so
			// swapping them would compile and store each text in the other's column.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHang, tenHang, hanSuDung, moTaVN, moTaEN, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Search declares MaHang as NVarChar(50), wider than the VarChar(3) used by the other
		/// HangGPLX methods. Search text longer than three characters is therefore sent as
		/// declared.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangGPLX_Search")]
		public ISingleResult<usp_DM_HangGPLX_SearchResult> usp_DM_HangGPLX_Search([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHang", DbType="NVarChar(50)")] string maHang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenHang", DbType="NVarChar(50)")] string tenHang)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHang, tenHang);
			return ((ISingleResult<usp_DM_HangGPLX_SearchResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns usp_DM_HangGPLX_SelectResult rows for one MaHang. The result can be read only
		/// once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangGPLX_Select")]
		public ISingleResult<usp_DM_HangGPLX_SelectResult> usp_DM_HangGPLX_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHang", DbType="VarChar(3)")] string maHang)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHang);
			return ((ISingleResult<usp_DM_HangGPLX_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes no parameters and returns usp_DM_HangGPLX_SelectAllResult rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangGPLX_SelectAll")]
		public ISingleResult<usp_DM_HangGPLX_SelectAllResult> usp_DM_HangGPLX_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_HangGPLX_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Has no parameters like SelectAll, but maps to the separate
		/// usp_DM_HangGPLX_SelectAllItemsResult type.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangGPLX_SelectAllItems")]
		public ISingleResult<usp_DM_HangGPLX_SelectAllItemsResult> usp_DM_HangGPLX_SelectAllItems()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_HangGPLX_SelectAllItemsResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The keyed form of SelectAllItems. It returns usp_DM_HangGPLX_SelectItemResult rows for
		/// one VarChar(3) MaHang.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangGPLX_SelectItem")]
		public ISingleResult<usp_DM_HangGPLX_SelectItemResult> usp_DM_HangGPLX_SelectItem([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHang", DbType="VarChar(3)")] string maHang)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHang);
			return ((ISingleResult<usp_DM_HangGPLX_SelectItemResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Updates a HangGPLX record with the same eleven parameters as Insert. hanSuDung is a
		/// nullable Int, so leaving it unset sends NULL rather than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangGPLX_Update")]
		public int usp_DM_HangGPLX_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHang", DbType="VarChar(3)")] string maHang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenHang", DbType="NVarChar(50)")] string tenHang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HanSuDung", DbType="Int")] System.Nullable<int> hanSuDung, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTaVN", DbType="NVarChar(300)")] string moTaVN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTaEN", DbType="NVarChar(300)")] string moTaEN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHang, tenHang, hanSuDung, moTaVN, moTaEN, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes an HTCapGPLX record by MaHTCap, a VarChar(5) key. The Insert, Select and Update
		/// methods for this table declare the same type.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HTCapGPLX_Delete")]
		public int usp_DM_HTCapGPLX_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHTCap", DbType="VarChar(5)")] string maHTCap)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHTCap);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Inserts an HTCapGPLX record. Its eight parameters are the key, TenHTCap as NVarChar(70),
		/// and the GhiChu through NgaySua sequence. Update takes the same eight in the same order.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HTCapGPLX_Insert")]
		public int usp_DM_HTCapGPLX_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHTCap", DbType="VarChar(5)")] string maHTCap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenHTCap", DbType="NVarChar(70)")] string tenHTCap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHTCap, tenHTCap, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns usp_DM_HTCapGPLX_SelectResult rows for one MaHTCap. A null key is sent as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HTCapGPLX_Select")]
		public ISingleResult<usp_DM_HTCapGPLX_SelectResult> usp_DM_HTCapGPLX_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHTCap", DbType="VarChar(5)")] string maHTCap)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHTCap);
			return ((ISingleResult<usp_DM_HTCapGPLX_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes no parameters and returns every row the procedure yields, as a single-pass
		/// sequence.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HTCapGPLX_SelectAll")]
		public ISingleResult<usp_DM_HTCapGPLX_SelectAllResult> usp_DM_HTCapGPLX_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_HTCapGPLX_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Updates an HTCapGPLX record using the same eight parameters as Insert, matched by
		/// position.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HTCapGPLX_Update")]
		public int usp_DM_HTCapGPLX_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHTCap", DbType="VarChar(5)")] string maHTCap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenHTCap", DbType="NVarChar(70)")] string tenHTCap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHTCap, tenHTCap, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes a LoaiDV record by MaLoaiDV, declared VarChar(4). Like the other Delete methods,
		/// it returns the procedure's integer return value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiDV_Delete")]
		public int usp_DM_LoaiDV_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiDV", DbType="VarChar(4)")] string maLoaiDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLoaiDV);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
