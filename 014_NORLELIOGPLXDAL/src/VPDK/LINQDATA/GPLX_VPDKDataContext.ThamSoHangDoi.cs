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
		#region Function Attributes

		/// <summary>
		/// Runs dbo.usp_QTHT_Quyen_CN_SelectAll with no arguments, so ExecuteMethodCall receives
		/// only the context and this method's metadata. It maps a different procedure and row type
		/// from usp_QTHT_Quyen_SelectAll further down.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_Quyen_CN_SelectAll")]
		public ISingleResult<usp_QTHT_Quyen_CN_SelectAllResult> usp_QTHT_Quyen_CN_SelectAll()
		{
			// GetCurrentMethod gives ExecuteMethodCall the reflection data of this very method, so
			// the procedure name and result mapping come from the attribute above. To point at
			// another procedure, change FunctionAttribute, not this call.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			// The cast matches the declared return type. As with any LINQ to SQL ISingleResult,
			// the rows are read from the open reader and can be enumerated only once, so a caller
			// that needs them twice should copy them to a list first.
			return ((ISingleResult<usp_QTHT_Quyen_CN_SelectAllResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Sends IdRole, IdFunction and Ghichu to dbo.usp_QTHT_Quyen_CN_Update; the DbType values
		/// (VarChar(50), VarChar(50), NVarChar(150)) set the types the command parameters are
		/// declared with.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_Quyen_CN_Update")]
		public int usp_QTHT_Quyen_CN_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRole", DbType="VarChar(50)")] string idRole, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdFunction", DbType="VarChar(50)")] string idFunction, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ghichu", DbType="NVarChar(150)")] string ghichu)
		{
			// Arguments bind by position to this method's parameters and their
			// ParameterAttributes, so the order here must match the signature. Swapping idRole and
			// idFunction would send each value under the other's SQL name.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idRole, idFunction, ghichu);
			// For a method typed int, ReturnValue holds the procedure's RETURN value, not rows;
			// what the number means is decided inside the procedure.
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Takes only the role key and returns the procedure's RETURN value as an int.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_Quyen_Delete")]
		public int usp_QTHT_Quyen_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRole", DbType="VarChar(50)")] string idRole)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idRole);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Has the same three parameters, names and types as usp_QTHT_Quyen_Update, so a caller can
		/// fill both from the same values.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_Quyen_Insert")]
		public int usp_QTHT_Quyen_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRole", DbType="VarChar(50)")] string idRole, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Name", DbType="NVarChar(50)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(50)")] string ghiChu)
		{
			// Order idRole, name, ghiChu must follow the signature, because ExecuteMethodCall
			// pairs values with parameters by position.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idRole, name, ghiChu);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Fetches the rows dbo.usp_QTHT_Quyen_Select returns for one IdRole.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_Quyen_Select")]
		public ISingleResult<usp_QTHT_Quyen_SelectResult> usp_QTHT_Quyen_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRole", DbType="VarChar(50)")] string idRole)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idRole);
			return ((ISingleResult<usp_QTHT_Quyen_SelectResult>)(result.ReturnValue));
		}

		/// <summary>
		/// This ParameterAttribute has no Name, so LINQ to SQL uses the C# parameter name
		/// idfunction as the SQL parameter name. Renaming the parameter in C# changes the name the
		/// procedure is called with.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_Quyen_Select_By_Id_Function")]
		public ISingleResult<usp_QTHT_Quyen_Select_By_Id_FunctionResult> usp_QTHT_Quyen_Select_By_Id_Function([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string idfunction)
		{
			// The single argument is bound to idfunction by position, then the call runs
			// immediately and the reader is wrapped as the result.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idfunction);
			return ((ISingleResult<usp_QTHT_Quyen_Select_By_Id_FunctionResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Lists all rows from dbo.usp_QTHT_Quyen_SelectAll. Its row type differs from the one
		/// returned by the _CN_ variant above, so the two results are not interchangeable.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_Quyen_SelectAll")]
		public ISingleResult<usp_QTHT_Quyen_SelectAllResult> usp_QTHT_Quyen_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_QTHT_Quyen_SelectAllResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Takes the same IdRole, Name and GhiChu parameters as the insert; IdRole selects the row
		/// in the procedure, and the int is its RETURN value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_Quyen_Update")]
		public int usp_QTHT_Quyen_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IdRole", DbType="VarChar(50)")] string idRole, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Name", DbType="NVarChar(50)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(50)")] string ghiChu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idRole, name, ghiChu);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// MaTS is the system-parameter key, declared VarChar(36) here and in the other ThamSoHT
		/// methods that take it.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ThamSoHT_Delete")]
		public int usp_QTHT_ThamSoHT_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTS", DbType="VarChar(36)")] string maTS)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maTS);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Takes nine values. trangThai, ngayTao and ngaySua are nullable, so a caller can omit
		/// them with null; LINQ to SQL passes such a null as a database null.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ThamSoHT_Insert")]
		public int usp_QTHT_ThamSoHT_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTS", DbType="VarChar(36)")] string maTS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenTS", DbType="NVarChar(100)")] string tenTS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GiaTriTS", DbType="NVarChar(500)")] string giaTriTS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// All nine arguments must stay in signature order; for example, moving ngayTao after
			// ngaySua would swap the two dates in the database.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maTS, tenTS, giaTriTS, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Looks up system parameters by MaTS through dbo.usp_QTHT_ThamSoHT_Select.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ThamSoHT_Select")]
		public ISingleResult<usp_QTHT_ThamSoHT_SelectResult> usp_QTHT_ThamSoHT_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTS", DbType="VarChar(36)")] string maTS)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maTS);
			return ((ISingleResult<usp_QTHT_ThamSoHT_SelectResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Looks up by TenTS instead of the key; the NVarChar(100) type matches the TenTS column
		/// used by insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ThamSoHT_Select_By_TenTS")]
		public ISingleResult<usp_QTHT_ThamSoHT_Select_By_TenTSResult> usp_QTHT_ThamSoHT_Select_By_TenTS([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenTS", DbType="NVarChar(100)")] string tenTS)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), tenTS);
			return ((ISingleResult<usp_QTHT_ThamSoHT_Select_By_TenTSResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Returns every row dbo.usp_QTHT_ThamSoHT_SelectAll yields, with no filter arguments.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ThamSoHT_SelectAll")]
		public ISingleResult<usp_QTHT_ThamSoHT_SelectAllResult> usp_QTHT_ThamSoHT_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_QTHT_ThamSoHT_SelectAllResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Only PageNumber has an explicit SQL name. pageSize, mathamso, tenthamso and trangthai
		/// take their SQL names from the C# parameter names, so renaming any of them alters the
		/// call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ThamSoHT_TimKiem")]
		public ISingleResult<usp_QTHT_ThamSoHT_TimKiemResult> usp_QTHT_ThamSoHT_TimKiem([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(30)")] string mathamso, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(100)")] string tenthamso, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> trangthai)
		{
			// pageSize and pageNumber are passed through unchanged, so a null or zero reaches the
			// procedure as is, and the paging rule lives there.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, mathamso, tenthamso, trangthai);
			return ((ISingleResult<usp_QTHT_ThamSoHT_TimKiemResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Uses the same nine parameters as the insert, including the creation fields NguoiTao and
		/// NgayTao, so callers updating a row must supply them too.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QTHT_ThamSoHT_Update")]
		public int usp_QTHT_ThamSoHT_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTS", DbType="VarChar(36)")] string maTS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenTS", DbType="NVarChar(100)")] string tenTS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GiaTriTS", DbType="NVarChar(500)")] string giaTriTS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// The argument order mirrors the insert call, which keeps both methods in step with
			// their shared signature.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maTS, tenTS, giaTriTS, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// The report parameters have no Name, so p_MaDK and p_SoHoSo become the SQL names. The
		/// VarChar(25) and VarChar(5) types set how the values are declared.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_rpt_GiayBienNhan")]
		public ISingleResult<usp_rpt_GiayBienNhanResult> usp_rpt_GiayBienNhan([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(25)")] string p_MaDK, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(5)")] string p_SoHoSo)
		{
			// Returns the rows of dbo.usp_rpt_GiayBienNhan for one registration code and file
			// number.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_MaDK, p_SoHoSo);
			return ((ISingleResult<usp_rpt_GiayBienNhanResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Same parameter shape as the receipt report, but the C# names are lower case (p_madk,
		/// p_sohoso), and these are the names sent to SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_rpt_GiayHen")]
		public ISingleResult<usp_rpt_GiayHenResult> usp_rpt_GiayHen([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(25)")] string p_madk, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(5)")] string p_sohoso)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_madk, p_sohoso);
			return ((ISingleResult<usp_rpt_GiayHenResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Takes the same two keys as usp_rpt_GiayHen and returns its own row type.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_rpt_GiayHen_GiayTo")]
		public ISingleResult<usp_rpt_GiayHen_GiayToResult> usp_rpt_GiayHen_GiayTo([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(25)")] string p_madk, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(5)")] string p_sohoso)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_madk, p_sohoso);
			return ((ISingleResult<usp_rpt_GiayHen_GiayToResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Same two-key call for dbo.usp_rpt_GiayHenSH.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_rpt_GiayHenSH")]
		public ISingleResult<usp_rpt_GiayHenSHResult> usp_rpt_GiayHenSH([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(25)")] string p_madk, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(5)")] string p_sohoso)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_madk, p_sohoso);
			return ((ISingleResult<usp_rpt_GiayHenSHResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Adds a nullable p_ngaytra DateTime after the two keys, so passing null sends a database
		/// null for the date.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_rpt_GiayHenTra")]
		public ISingleResult<usp_rpt_GiayHenTraResult> usp_rpt_GiayHenTra([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(25)")] string p_madk, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(5)")] string p_sohoso, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> p_ngaytra)
		{
			// The three arguments follow the signature order p_madk, p_sohoso, p_ngaytra.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_madk, p_sohoso, p_ngaytra);
			return ((ISingleResult<usp_rpt_GiayHenTraResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Removes one send-queue entry by its VarChar(36) Id; the int is the procedure's RETURN
		/// value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_HangDoiGui_Delete")]
		public int usp_TRANS_CLI_HangDoiGui_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// TrangThai is a Nullable&lt;char&gt; mapped to VarChar(1), so the status travels as one
		/// character or null. DuongDan is VarChar(255) here, while the receive-queue methods
		/// declare it NVarChar(255).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_HangDoiGui_Insert")]
		public int usp_TRANS_CLI_HangDoiGui_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiGui", DbType="VarChar(6)")] string noiGui, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiNhan", DbType="VarChar(6)")] string noiNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DuongDan", DbType="VarChar(255)")] string duongDan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KickThuocFile", DbType="Int")] System.Nullable<int> kickThuocFile, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="VarChar(1)")] System.Nullable<char> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="VarChar(50)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KieuDuLieu", DbType="VarChar(20)")] string kieuDuLieu)
		{
			// The nine values go in signature order: id, places, path, file size, status, creator,
			// creation date, data kind.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, noiGui, noiNhan, duongDan, kickThuocFile, trangThai, nguoiTao, ngayTao, kieuDuLieu);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// KeySearch and PageNumber are named explicitly. pageSize and trangthai use their C# names
		/// as SQL names, and trangthai is a single nullable character like the queue status column.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_HangDoiGui_Search")]
		public ISingleResult<usp_TRANS_CLI_HangDoiGui_SearchResult> usp_TRANS_CLI_HangDoiGui_Search([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KeySearch", DbType="NVarChar(255)")] string keySearch, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(1)")] System.Nullable<char> trangthai)
		{
			// All four filters are passed unchanged; a null trangthai reaches the procedure as a
			// database null.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, keySearch, trangthai);
			return ((ISingleResult<usp_TRANS_CLI_HangDoiGui_SearchResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Reads one send-queue entry by Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_HangDoiGui_Select")]
		public ISingleResult<usp_TRANS_CLI_HangDoiGui_SelectResult> usp_TRANS_CLI_HangDoiGui_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((ISingleResult<usp_TRANS_CLI_HangDoiGui_SelectResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Returns all send-queue rows with no arguments.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_HangDoiGui_SelectAll")]
		public ISingleResult<usp_TRANS_CLI_HangDoiGui_SelectAllResult> usp_TRANS_CLI_HangDoiGui_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_TRANS_CLI_HangDoiGui_SelectAllResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Has exactly the insert's nine parameters and types, so an update resends every column
		/// value, not only changed ones.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_HangDoiGui_Update")]
		public int usp_TRANS_CLI_HangDoiGui_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiGui", DbType="VarChar(6)")] string noiGui, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiNhan", DbType="VarChar(6)")] string noiNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DuongDan", DbType="VarChar(255)")] string duongDan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KickThuocFile", DbType="Int")] System.Nullable<int> kickThuocFile, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="VarChar(1)")] System.Nullable<char> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="VarChar(50)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KieuDuLieu", DbType="VarChar(20)")] string kieuDuLieu)
		{
			// Argument order matches the insert call above.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, noiGui, noiNhan, duongDan, kickThuocFile, trangThai, nguoiTao, ngayTao, kieuDuLieu);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Removes one receive-queue entry by its VarChar(36) Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_HangDoiNhan_Delete")]
		public int usp_TRANS_CLI_HangDoiNhan_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Takes ten parameters. In place of the send queue's NguoiTao and NgayTao it has NguoiGui,
		/// NguoiNhan and NgayGui, and DuongDan is NVarChar(255).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_HangDoiNhan_Insert")]
		public int usp_TRANS_CLI_HangDoiNhan_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiGui", DbType="VarChar(6)")] string noiGui, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiNhan", DbType="VarChar(6)")] string noiNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DuongDan", DbType="NVarChar(255)")] string duongDan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KickThuocFile", DbType="Int")] System.Nullable<int> kickThuocFile, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="VarChar(1)")] System.Nullable<char> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiGui", DbType="VarChar(50)")] string nguoiGui, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiNhan", DbType="VarChar(50)")] string nguoiNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayGui", DbType="DateTime")] System.Nullable<System.DateTime> ngayGui, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KieuDuLieu", DbType="VarChar(20)")] string kieuDuLieu)
		{
			// The ten arguments must stay in signature order; nguoiGui and nguoiNhan are both
			// strings, so swapping them would pass unnoticed at compile time.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, noiGui, noiNhan, duongDan, kickThuocFile, trangThai, nguoiGui, nguoiNhan, ngayGui, kieuDuLieu);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Same search shape as the send queue: explicit KeySearch and PageNumber, with pageSize
		/// and trangthai named after their C# parameters.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_HangDoiNhan_Search")]
		public ISingleResult<usp_TRANS_CLI_HangDoiNhan_SearchResult> usp_TRANS_CLI_HangDoiNhan_Search([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KeySearch", DbType="NVarChar(255)")] string keySearch, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(1)")] System.Nullable<char> trangthai)
		{
			// Filters pass through unchanged to dbo.usp_TRANS_CLI_HangDoiNhan_Search.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, keySearch, trangthai);
			return ((ISingleResult<usp_TRANS_CLI_HangDoiNhan_SearchResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Reads one receive-queue entry by Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_HangDoiNhan_Select")]
		public ISingleResult<usp_TRANS_CLI_HangDoiNhan_SelectResult> usp_TRANS_CLI_HangDoiNhan_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((ISingleResult<usp_TRANS_CLI_HangDoiNhan_SelectResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Returns all receive-queue rows with no arguments.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_HangDoiNhan_SelectAll")]
		public ISingleResult<usp_TRANS_CLI_HangDoiNhan_SelectAllResult> usp_TRANS_CLI_HangDoiNhan_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_TRANS_CLI_HangDoiNhan_SelectAllResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Mirrors the receive-queue insert's ten parameters and types.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_HangDoiNhan_Update")]
		public int usp_TRANS_CLI_HangDoiNhan_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiGui", DbType="VarChar(6)")] string noiGui, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiNhan", DbType="VarChar(6)")] string noiNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DuongDan", DbType="NVarChar(255)")] string duongDan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KickThuocFile", DbType="Int")] System.Nullable<int> kickThuocFile, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="VarChar(1)")] System.Nullable<char> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiGui", DbType="VarChar(50)")] string nguoiGui, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiNhan", DbType="VarChar(50)")] string nguoiNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayGui", DbType="DateTime")] System.Nullable<System.DateTime> ngayGui, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KieuDuLieu", DbType="VarChar(20)")] string kieuDuLieu)
		{
			// Argument order matches the receive-queue insert call.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id, noiGui, noiNhan, duongDan, kickThuocFile, trangThai, nguoiGui, nguoiNhan, ngayGui, kieuDuLieu);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Removes one send-log entry by its VarChar(36) Id through
		/// dbo.usp_TRANS_CLI_NhatKyGui_Delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_TRANS_CLI_NhatKyGui_Delete")]
		public int usp_TRANS_CLI_NhatKyGui_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="VarChar(36)")] string id)
		{
			// Like the other deletes, the int returned below is the procedure's RETURN value, not
			// a count of deleted rows.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), id);
			return ((int)(result.ReturnValue));
		}
		#endregion
	}
}
#pragma warning restore 1591
