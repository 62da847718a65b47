/*
 * Exposes SQL Server stored procedures as typed methods on the LINQ to SQL data context, grouped
 * by the names NguoiKy, QuocTich, TrangThai, KhoaHoc and KhoaHoc_GiaoVien. Every method follows
 * one pattern. The FunctionAttribute names the procedure, and each ParameterAttribute gives an
 * argument's SQL name and type. The body then passes the current MethodInfo and the arguments to
 * ExecuteMethodCall, which reads those attributes to build and run the command. Delete, Insert and
 * Update wrappers return the procedure's integer return value, Select wrappers return an
 * ISingleResult of a row type, and no method keeps state of its own beyond the context's
 * connection.
 */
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
		/// <summary>
		/// SQL Server receives the Name in each ParameterAttribute, not the C# parameter name.
		/// Renaming a C# parameter changes nothing on the wire, but any Name must match a parameter
		/// the procedure declares, and the DbType sets the SQL type and size of the value sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_NguoiKy_Insert")]
		public int usp_DM_NguoiKy_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNK", DbType="Int")] System.Nullable<int> maNK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoTenNK", DbType="NVarChar(50)")] string hoTenNK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChucVuNK", DbType="NVarChar(100)")] string chucVuNK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// GetCurrentMethod has to run here, inside the wrapper itself, because
			// ExecuteMethodCall reads the FunctionAttribute and ParameterAttributes from the
			// MethodInfo it is handed. Moving this call into a shared helper would pass a method
			// that carries none of them. The arguments are matched to the parameters by position,
			// so their order must follow the signature exactly.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maNK, hoTenNK, chucVuNK, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			// ReturnValue holds the value of the procedure's RETURN statement, not a count of
			// affected rows. In SQL Server a procedure that ends without an explicit RETURN yields
			// 0, so a 0 here does not by itself tell the caller whether a row was written.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Selects by the Int MaNK; a null maNK is sent as a SQL NULL, and which rows come back
		/// then depends entirely on the procedure's own filter.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_NguoiKy_Select")]
		public ISingleResult<usp_DM_NguoiKy_SelectResult> usp_DM_NguoiKy_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNK", DbType="Int")] System.Nullable<int> maNK)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maNK);
			// The ISingleResult wraps a reader over the procedure's result set. Rows are read only
			// as the caller enumerates, and the sequence can be enumerated just once. The context
			// must stay undisposed until enumeration ends, so call ToList() when the rows are
			// needed later.
			return ((ISingleResult<usp_DM_NguoiKy_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes no parameters, so ExecuteMethodCall receives only the context and the MethodInfo;
		/// every row the procedure returns is materialised as usp_DM_NguoiKy_SelectAllResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_NguoiKy_SelectAll")]
		public ISingleResult<usp_DM_NguoiKy_SelectAllResult> usp_DM_NguoiKy_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_NguoiKy_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Has the same nine parameters as usp_DM_NguoiKy_Insert, in the same order and with the
		/// same SQL types, so one set of values can feed either call. Whether NguoiTao and NgayTao
		/// are written on update is decided inside the procedure, not here.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_NguoiKy_Update")]
		public int usp_DM_NguoiKy_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNK", DbType="Int")] System.Nullable<int> maNK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoTenNK", DbType="NVarChar(50)")] string hoTenNK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChucVuNK", DbType="NVarChar(100)")] string chucVuNK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// Argument order mirrors the signature. Swapping two arguments of the same type, for
			// example nguoiTao and nguoiSua, would compile and run but would store each value in
			// the other's parameter.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maNK, hoTenNK, chucVuNK, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Ma is VarChar(3), so every QuocTich procedure takes a short non-Unicode code, while its
		/// name fields are NVarChar.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_QuocTich_Delete")]
		public int usp_DM_QuocTich_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ma", DbType="VarChar(3)")] string ma)
		{
			// Only the procedure's RETURN value is surfaced. A caller that needs to know whether
			// anything was removed must rely on what the procedure chooses to return, since this
			// wrapper exposes no row count.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), ma);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// TenEN and TenVN are NVarChar(200), and GhiChu here is NVarChar(300), wider than the
		/// NVarChar(255) GhiChu of the NguoiKy, TrangThai and KhoaHoc procedures.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_QuocTich_Insert")]
		public int usp_DM_QuocTich_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ma", DbType="VarChar(3)")] string ma, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenEN", DbType="NVarChar(200)")] string tenEN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenVN", DbType="NVarChar(200)")] string tenVN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(300)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// Nullable<bool> trangThai lets a caller send SQL NULL to the Bit parameter as well as
			// true or false; the same applies to each Nullable<DateTime> audit date.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), ma, tenEN, tenVN, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Selects by the VarChar(3) code; the string is sent exactly as given, with no trimming or
		/// case change in this wrapper.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_QuocTich_Select")]
		public ISingleResult<usp_DM_QuocTich_SelectResult> usp_DM_QuocTich_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ma", DbType="VarChar(3)")] string ma)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), ma);
			// ExecuteMethodCall runs the command at once, but rows are pulled from the reader only
			// while the returned sequence is being enumerated.
			return ((ISingleResult<usp_DM_QuocTich_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Like the other SelectAll wrappers, it passes no arguments and returns every row the
		/// procedure emits as usp_DM_QuocTich_SelectAllResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_QuocTich_SelectAll")]
		public ISingleResult<usp_DM_QuocTich_SelectAllResult> usp_DM_QuocTich_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_QuocTich_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Shares its full signature with usp_DM_QuocTich_Insert, so the two calls differ only in
		/// the procedure named by the FunctionAttribute.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_QuocTich_Update")]
		public int usp_DM_QuocTich_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ma", DbType="VarChar(3)")] string ma, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenEN", DbType="NVarChar(200)")] string tenEN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenVN", DbType="NVarChar(200)")] string tenVN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(300)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// The fourth argument is ghiChu, the NVarChar(300) field; any parameter added to the
			// signature must also be added at the same position in this list.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), ma, tenEN, tenVN, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// MaTT is VarChar(2), the narrowest string code passed to any Delete or Select wrapper in
		/// this context.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_TrangThai_Delete")]
		public int usp_DM_TrangThai_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTT", DbType="VarChar(2)")] string maTT)
		{
			// Passes the single code to the procedure and returns its RETURN value cast to int, as
			// the other Delete wrappers do.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maTT);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes eight parameters, one fewer than the NguoiKy and QuocTich writes, since there is a
		/// single name field, TenTT, of NVarChar(50).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_TrangThai_Insert")]
		public int usp_DM_TrangThai_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTT", DbType="VarChar(2)")] string maTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenTT", DbType="NVarChar(50)")] string tenTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// The eight arguments are matched by position to the eight ParameterAttributes. The
			// audit values nguoiTao, nguoiSua, ngayTao and ngaySua close the list here, as they do
			// in every Insert and Update wrapper in this context.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maTT, tenTT, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Selects by MaTT; a null maTT is sent as SQL NULL, and how that is handled is up to the
		/// procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_TrangThai_Select")]
		public ISingleResult<usp_DM_TrangThai_SelectResult> usp_DM_TrangThai_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTT", DbType="VarChar(2)")] string maTT)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maTT);
			return ((ISingleResult<usp_DM_TrangThai_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns all rows from usp_DM_TrangThai_SelectAll as a one-pass reader-backed sequence.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_TrangThai_SelectAll")]
		public ISingleResult<usp_DM_TrangThai_SelectAllResult> usp_DM_TrangThai_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_TrangThai_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Has the same eight parameters as usp_DM_TrangThai_Insert, in the same order, so one
		/// prepared set of values can be passed to either method.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_TrangThai_Update")]
		public int usp_DM_TrangThai_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTT", DbType="VarChar(2)")] string maTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenTT", DbType="NVarChar(50)")] string tenTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// Keep this list in step with the attributes above. With several adjacent string
			// parameters, a misordered argument still compiles and only shows up in the stored
			// data.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maTT, tenTT, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes by MaKH alone with one procedure call. The wrapper does nothing about
		/// usp_KhoaHoc_GiaoVien data sharing that MaKH; any such handling lies in the procedure or
		/// the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_Delete")]
		public int usp_KhoaHoc_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH)
		{
			// The VarChar(13) maKH is the only argument, and the int result is the procedure's
			// RETURN value.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Unlike the single-code Delete wrappers, this one sends two codes together, MaKH as
		/// VarChar(13) and MaGV as VarChar(8).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_GiaoVien_Delete")]
		public int usp_KhoaHoc_GiaoVien_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGV", DbType="VarChar(8)")] string maGV)
		{
			// The two codes go in signature order; swapping maKH and maGV would still compile,
			// since both are strings.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH, maGV);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Besides the two codes, carries per-row data such as BienSoXe VarChar(10), LoaiGV Char(2)
		/// and SoHV Int. Char(2) is fixed width, so SQL Server pads a one-character LoaiGV with a
		/// trailing space.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_GiaoVien_Insert")]
		public int usp_KhoaHoc_GiaoVien_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGV", DbType="VarChar(8)")] string maGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGV", DbType="NVarChar(50)")] string tenGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BienSoXe", DbType="VarChar(10)")] string bienSoXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiGV", DbType="Char(2)")] string loaiGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHV", DbType="Int")] System.Nullable<int> soHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHL", DbType="DateTime")] System.Nullable<System.DateTime> ngayHL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHetHL", DbType="DateTime")] System.Nullable<System.DateTime> ngayHetHL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// Fourteen arguments in signature order. ngayHL and ngayHetHL are both
			// Nullable<DateTime> and sit side by side, so swapping them would go unnoticed by the
			// compiler.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH, maGV, tenGV, bienSoXe, loaiGV, soHV, ngayHL, ngayHetHL, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Both MaKH and MaGV are sent; a null for either becomes a SQL NULL, and how the procedure
		/// filters on that is outside this wrapper.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_GiaoVien_Select")]
		public ISingleResult<usp_KhoaHoc_GiaoVien_SelectResult> usp_KhoaHoc_GiaoVien_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGV", DbType="VarChar(8)")] string maGV)
		{
			// Passes both codes in order and returns the rows as a one-pass ISingleResult of
			// usp_KhoaHoc_GiaoVien_SelectResult.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH, maGV);
			return ((ISingleResult<usp_KhoaHoc_GiaoVien_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes no filter, so every row the procedure returns is materialised; call ToList()
		/// before the context is disposed if the rows are needed afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_GiaoVien_SelectAll")]
		public ISingleResult<usp_KhoaHoc_GiaoVien_SelectAllResult> usp_KhoaHoc_GiaoVien_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_KhoaHoc_GiaoVien_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Has the same fourteen parameters as usp_KhoaHoc_GiaoVien_Insert, including both codes,
		/// so the call that uses them is named only by the FunctionAttribute.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_GiaoVien_Update")]
		public int usp_KhoaHoc_GiaoVien_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGV", DbType="VarChar(8)")] string maGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGV", DbType="NVarChar(50)")] string tenGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BienSoXe", DbType="VarChar(10)")] string bienSoXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiGV", DbType="Char(2)")] string loaiGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHV", DbType="Int")] System.Nullable<int> soHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHL", DbType="DateTime")] System.Nullable<System.DateTime> ngayHL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHetHL", DbType="DateTime")] System.Nullable<System.DateTime> ngayHetHL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// Argument order must match the Insert wrapper's shape exactly, because both wrappers
			// are kept in step with their procedures by position.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH, maGV, tenGV, bienSoXe, loaiGV, soHV, ngayHL, ngayHetHL, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The widest wrapper here, with twenty-seven parameters. It covers the codes MaKH, MaCSDT
		/// and MaJaltaVo, the dates NgayQD_KhaiGiang, NgayKG, NgayBG, NgayThi and NgaySH, and
		/// several Int counts. MucTieuDT is NVarChar(1000), the largest text parameter in this
		/// context.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_Insert")]
		public int usp_KhoaHoc_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(3)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenKH", DbType="NVarChar(50)")] string tenKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangDT", DbType="VarChar(20)")] string hangDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQD_KhaiGiang", DbType="NVarChar(20)")] string soQD_KhaiGiang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQD_KhaiGiang", DbType="DateTime")] System.Nullable<System.DateTime> ngayQD_KhaiGiang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKG", DbType="DateTime")] System.Nullable<System.DateTime> ngayKG, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBG", DbType="DateTime")] System.Nullable<System.DateTime> ngayBG, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MucTieuDT", DbType="NVarChar(1000)")] string mucTieuDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayThi", DbType="DateTime")] System.Nullable<System.DateTime> ngayThi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoHV", DbType="Int")] System.Nullable<int> tongSoHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHVTotNghiep", DbType="Int")] System.Nullable<int> soHVTotNghiep, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHVDuocCapGPLX", DbType="Int")] System.Nullable<int> soHVDuocCapGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThoiGianDT", DbType="Int")] System.Nullable<int> thoiGianDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNgayOnKT", DbType="Int")] System.Nullable<int> soNgayOnKT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNgayThucHoc", DbType="Int")] System.Nullable<int> soNgayThucHoc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNgayNghiLe", DbType="Int")] System.Nullable<int> soNgayNghiLe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoNgay", DbType="Int")] System.Nullable<int> tongSoNgay, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// The Int counts, such as tongSoHV, soHVTotNghiep and soHVDuocCapGPLX, are passed
			// through as given. No relation between them, including TongSoNgay against the other
			// day counts, is computed or enforced in this wrapper.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH, maCSDT, maJaltaVo, tenKH, hangGPLX, hangDT, soQD_KhaiGiang, ngayQD_KhaiGiang, ngayKG, ngayBG, mucTieuDT, ngayThi, ngaySH, tongSoHV, soHVTotNghiep, soHVDuocCapGPLX, thoiGianDT, soNgayOnKT, soNgayThucHoc, soNgayNghiLe, tongSoNgay, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Selects one course by the VarChar(13) MaKH; the code is sent unchanged, so callers must
		/// supply it in the exact form stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_Select")]
		public ISingleResult<usp_KhoaHoc_SelectResult> usp_KhoaHoc_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH)
		{
			// Only maKH is passed, and the returned reader must be consumed once while the context
			// is still open.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH);
			return ((ISingleResult<usp_KhoaHoc_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns every row from usp_KhoaHoc_SelectAll. With no filter, the result size depends on
		/// the table, and all of it flows through the one-pass reader.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_SelectAll")]
		public ISingleResult<usp_KhoaHoc_SelectAllResult> usp_KhoaHoc_SelectAll()
		{
			// ExecuteMethodCall receives just the context and the MethodInfo, since the procedure
			// is declared here with no parameters.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_KhoaHoc_SelectAllResult>)(result.ReturnValue));
		}
	}
}
