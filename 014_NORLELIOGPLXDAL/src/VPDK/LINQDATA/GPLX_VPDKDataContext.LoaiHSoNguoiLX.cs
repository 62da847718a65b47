/*
 * Exposes SQL Server stored procedures as typed methods on a LINQ to SQL DataContext, with one
 * wrapper per procedure. Each wrapper carries a FunctionAttribute that names the procedure and
 * ParameterAttributes that give the SQL names and types. At call time a wrapper hands its own
 * MethodInfo and its arguments, in declared order, to DataContext.ExecuteMethodCall, which reads
 * those attributes to build and run the command. Read wrappers cast the outcome to an
 * ISingleResult of a row type, and write wrappers unbox the procedure's integer return code. The
 * wrappers keep no state of their own, and nothing in them requires the calls to happen in a
 * particular order.
 */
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
		/// Two parameters, pageSize and selectedPage, have no Name in their ParameterAttribute, so
		/// LINQ to SQL sends them under the C# parameter names. Renaming either C# parameter
		/// therefore changes the name sent to the server. The other five parameters use explicit
		/// Names and can be renamed in C# freely.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_GiayTo_Search")]
		public ISingleResult<usp_DM_LoaiHSo_GiayTo_SearchResult> usp_DM_LoaiHSo_GiayTo_Search([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> selectedPage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHS", DbType="Int")] System.Nullable<int> maLoaiHS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangGPLX", DbType="VarChar(3)")] string maHangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGT", DbType="NVarChar(50)")] string tenGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai)
		{
			// GetCurrentMethod returns this wrapper's MethodInfo, which ExecuteMethodCall uses to
			// read the mapping attributes. The seven values are bound by position, so they must
			// stay in the same order as the declared parameters. A null passed for any Nullable or
			// string argument reaches the procedure as SQL NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, selectedPage, maGT, maLoaiHS, maHangGPLX, tenGT, trangThai);
			// ReturnValue holds the rows the procedure produced. An ISingleResult can be
			// enumerated only once, so a caller that needs the rows twice should copy them into a
			// list first.
			return ((ISingleResult<usp_DM_LoaiHSo_GiayTo_SearchResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes only MaLoaiHS as an Int. A null argument is sent as NULL, and how that filters the
		/// rows is decided inside the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_GiayTo_SearchMaHangGPLX")]
		public ISingleResult<usp_DM_LoaiHSo_GiayTo_SearchMaHangGPLXResult> usp_DM_LoaiHSo_GiayTo_SearchMaHangGPLX([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHS", DbType="Int")] System.Nullable<int> maLoaiHS)
		{
			// The single argument follows the MethodInfo, which matches the one declared
			// parameter.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLoaiHS);
			// The cast matches the generic type in the method signature. If either is changed
			// without the other, the call fails at runtime.
			return ((ISingleResult<usp_DM_LoaiHSo_GiayTo_SearchMaHangGPLXResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// MaLoaiHS and MaHangGPLX use the same SQL types here (Int and VarChar(3)) as in the
		/// Search, Select and Update GiayTo wrappers. The same key values can therefore be passed
		/// across these calls unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_GiayTo_SearchMaLoaiHS")]
		public ISingleResult<usp_DM_LoaiHSo_GiayTo_SearchMaLoaiHSResult> usp_DM_LoaiHSo_GiayTo_SearchMaLoaiHS([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHS", DbType="Int")] System.Nullable<int> maLoaiHS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangGPLX", DbType="VarChar(3)")] string maHangGPLX)
		{
			// The arguments follow the declared order: MaLoaiHS first, then MaHangGPLX.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLoaiHS, maHangGPLX);
			// The row type here is specific to this procedure and is not interchangeable with the
			// result types of the other GiayTo searches.
			return ((ISingleResult<usp_DM_LoaiHSo_GiayTo_SearchMaLoaiHSResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Selects by the three keys MaGT, MaLoaiHS and MaHangGPLX. Each key is nullable, so any of
		/// them can be sent as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_GiayTo_Select")]
		public ISingleResult<usp_DM_LoaiHSo_GiayTo_SelectResult> usp_DM_LoaiHSo_GiayTo_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHS", DbType="Int")] System.Nullable<int> maLoaiHS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangGPLX", DbType="VarChar(3)")] string maHangGPLX)
		{
			// The order is MaGT, MaLoaiHS, MaHangGPLX, matching the declaration. Swapping the two
			// Int values would compile and run but send each value under the wrong name.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT, maLoaiHS, maHangGPLX);
			// The rows are read lazily from the result, so the DataContext must stay undisposed
			// until the caller has enumerated them.
			return ((ISingleResult<usp_DM_LoaiHSo_GiayTo_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Has no parameters, so which rows come back depends only on the procedure itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_GiayTo_SelectAll")]
		public ISingleResult<usp_DM_LoaiHSo_GiayTo_SelectAllResult> usp_DM_LoaiHSo_GiayTo_SelectAll()
		{
			// With no arguments, only the context and the MethodInfo are passed.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			// Like the other read wrappers, this result can be enumerated once.
			return ((ISingleResult<usp_DM_LoaiHSo_GiayTo_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns the integer from the procedure's RETURN statement rather than a row set. Here
		/// TenGT is declared NVarChar(50), while the NguoiLXHS update below declares TenGT as
		/// NVarChar(150).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_GiayTo_Update")]
		public int usp_DM_LoaiHSo_GiayTo_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHS", DbType="Int")] System.Nullable<int> maLoaiHS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangGPLX", DbType="VarChar(3)")] string maHangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGT", DbType="NVarChar(50)")] string tenGT)
		{
			// The four values follow the declared order MaGT, MaLoaiHS, MaHangGPLX, TenGT.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT, maLoaiHS, maHangGPLX, tenGT);
			// Unboxes the procedure's return code. Any meaning of that value, such as success or
			// failure, is set by the procedure.
			return ((int)(result.ReturnValue));
		}

        /// <summary>
        /// Sends fifteen values for one new record, including the audit fields NguoiTao, NguoiSua,
        /// NgayTao and NgaySua, which the caller supplies. Nhom is VarChar(10) here but Int in the
        /// SelectByVPDK wrapper, so the same group value must be passed as a string here and as a
        /// number there.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.usp_DM_LoaiHSo_Insert")]
        public int usp_DM_LoaiHSo_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaLoaiHs", DbType = "Int")] System.Nullable<int> maLoaiHs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TenLoaiHs", DbType = "NVarChar(150)")] string tenLoaiHs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ThoiHanTraKQ", DbType = "Int")] System.Nullable<int> thoiHanTraKQ, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoVBPL", DbType = "NVarChar(50)")] string soVBPL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "DieuKien", DbType = "NVarChar(150)")] string dieuKien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "YeuCauDTSHLai", DbType = "NVarChar(50)")] string yeuCauDTSHLai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "GhiChu", DbType = "NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TrangThai", DbType = "Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NguoiTao", DbType = "NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NguoiSua", DbType = "NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayTao", DbType = "DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgaySua", DbType = "DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaHTCap", DbType = "VarChar(5)")] string maHTCap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaNoiDungSH", DbType = "Int")] System.Nullable<int> maNoiDungSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Nhom", DbType = "VarChar(10)")] string nhom)
        {
            // Fifteen arguments in the declared order. NguoiTao/NguoiSua are both strings and
            // NgayTao/NgaySua are both DateTime, so swapping either pair would compile and run
            // without error.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLoaiHs, tenLoaiHs, thoiHanTraKQ, soVBPL, dieuKien, yeuCauDTSHLai, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua, maHTCap, maNoiDungSH, nhom);
            // Returns the procedure's RETURN value. Any new key the procedure creates is not
            // returned through this int unless the procedure returns it that way.
            return ((int)(result.ReturnValue));
        }
		
		/// <summary>
		/// MaLoaiHs is mapped as NVarChar(50) here, although other wrappers map it as Int. A caller
		/// passes the text "12" rather than the number 12.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_Search")]
		public ISingleResult<usp_DM_LoaiHSo_SearchResult> usp_DM_LoaiHSo_Search([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHs", DbType="NVarChar(50)")] string maLoaiHs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenLoaiHs", DbType="NVarChar(150)")] string tenLoaiHs)
		{
			// The arguments are the two search strings in declared order, and a null in either is
			// sent as NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLoaiHs, tenLoaiHs);
			// The rows come back as usp_DM_LoaiHSo_SearchResult, a different type from the Select
			// and SelectAll results.
			return ((ISingleResult<usp_DM_LoaiHSo_SearchResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Looks up by MaLoaiHs as an Int. Usp_DM_LoaiHSo_SelectItem takes the same single argument
		/// but returns a different row type, so the two are not interchangeable at compile time.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_Select")]
		public ISingleResult<usp_DM_LoaiHSo_SelectResult> usp_DM_LoaiHSo_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHs", DbType="Int")] System.Nullable<int> maLoaiHs)
		{
			// The single Int argument follows the MethodInfo.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLoaiHs);
			// The result is enumerable once, and the DataContext must remain open while it is
			// read.
			return ((ISingleResult<usp_DM_LoaiHSo_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes no parameters; the procedure alone decides which rows count as all.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_SelectAll")]
		public ISingleResult<usp_DM_LoaiHSo_SelectAllResult> usp_DM_LoaiHSo_SelectAll()
		{
			// Passes only the context and the MethodInfo.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			// Cast to the SelectAll row type declared in the signature.
			return ((ISingleResult<usp_DM_LoaiHSo_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Also takes no parameters but maps to a separate procedure with its own row type,
		/// usp_DM_LoaiHSo_SelectAllItemsResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_SelectAllItems")]
		public ISingleResult<usp_DM_LoaiHSo_SelectAllItemsResult> usp_DM_LoaiHSo_SelectAllItems()
		{
			// Passes only the context and the MethodInfo.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			// Cast to the SelectAllItems row type declared in the signature.
			return ((ISingleResult<usp_DM_LoaiHSo_SelectAllItemsResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Filters by MaVPDK (VarChar(6)) and by Nhom, which is mapped as Int here rather than the
		/// VarChar(10) used in the Insert wrapper.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_SelectByVPDK")]
		public ISingleResult<usp_DM_LoaiHSo_SelectByVPDKResult> usp_DM_LoaiHSo_SelectByVPDK([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaVPDK", DbType="VarChar(6)")] string maVPDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nhom", DbType="Int")] System.Nullable<int> nhom)
		{
			// The arguments are MaVPDK first, then Nhom.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maVPDK, nhom);
			// The rows come back typed as usp_DM_LoaiHSo_SelectByVPDKResult.
			return ((ISingleResult<usp_DM_LoaiHSo_SelectByVPDKResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the same Int key as usp_DM_LoaiHSo_Select but calls a different procedure with its
		/// own result shape.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_SelectItem")]
		public ISingleResult<usp_DM_LoaiHSo_SelectItemResult> usp_DM_LoaiHSo_SelectItem([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHs", DbType="Int")] System.Nullable<int> maLoaiHs)
		{
			// The single Int argument follows the MethodInfo.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLoaiHs);
			// Cast to the SelectItem row type declared in the signature.
			return ((ISingleResult<usp_DM_LoaiHSo_SelectItemResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Updates one record keyed by MaGT, MaDK and SoHoSo. SoHoSo is VarChar(5) here, but
		/// VarChar(18) in usp_NguoiLX_GPLX_Insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLXHS_GiayTo_Update")]
		public int usp_NguoiLXHS_GiayTo_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(5)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGT", DbType="NVarChar(150)")] string tenGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai)
		{
			// Five arguments in declared order. MaDK and SoHoSo are both strings, so swapping them
			// would not be caught.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT, maDK, soHoSo, tenGT, trangThai);
			// Returns the procedure's integer return code.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Usp_NguoiLX_Delete, usp_NguoiLX_Delete2 and usp_NguoiLX_GPLX_Delete share an identical
		/// signature that takes only MaDK. They differ only in which procedure they run.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_Delete")]
		public int usp_NguoiLX_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK)
		{
			// The single MaDK string is the only argument after the MethodInfo.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK);
			// Returns the procedure's RETURN value, not a row count taken by the wrapper.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Has the same shape as usp_NguoiLX_Delete but targets usp_NguoiLX_Delete2. Which rows it
		/// removes is defined in that procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_Delete2")]
		public int usp_NguoiLX_Delete2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK)
		{
			// The single MaDK string is the only argument after the MethodInfo.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK);
			// Returns the procedure's integer return code.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes MaDK only and runs dbo.usp_NguoiLX_GPLX_Delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_GPLX_Delete")]
		public int usp_NguoiLX_GPLX_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK)
		{
			// The single MaDK string is the only argument after the MethodInfo.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK);
			// Returns the procedure's integer return code.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Sends 53 values for one record. NgaySinh goes as a VarChar(8) string rather than a
		/// DateTime. GioiTinh is a nullable char mapped to Char(1). The fourteen NgayTT_ parameters
		/// are separate nullable DateTimes, each of which may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_GPLX_Insert")]
		public int usp_NguoiLX_GPLX_Insert(
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaDK", DbType = "VarChar(25)")] string maDK, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoGPLX", DbType = "VarChar(20)")] string soGPLX, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "HangGPLX", DbType = "VarChar(100)")] string hangGPLX, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoHoSo", DbType = "VarChar(18)")] string soHoSo, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoGPLXCu", DbType = "VarChar(20)")] string soGPLXCu, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NoiCapGPLX", DbType = "VarChar(6)")] string noiCapGPLX, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayCapGPLX", DbType = "DateTime")] System.Nullable<System.DateTime> ngayCapGPLX, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CoQuanQLGPLX", DbType = "VarChar(6)")] string coQuanQLGPLX, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayHHGPLX", DbType = "DateTime")] System.Nullable<System.DateTime> ngayHHGPLX, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayTTGPLX", DbType = "DateTime")] System.Nullable<System.DateTime> ngayTTGPLX, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MoTaVN", DbType = "NVarChar(255)")] string moTaVN, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MoTaEN", DbType = "NVarChar(255)")] string moTaEN, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NguoiKy", DbType = "NVarChar(255)")] string nguoiKy, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaHTCap", DbType = "VarChar(5)")] string maHTCap, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NoiHocGPLX", DbType = "VarChar(6)")] string noiHocGPLX, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NamHocGPLX", DbType = "Int")] System.Nullable<int> namHocGPLX, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "DuongDanAnh", DbType = "NVarChar(255)")] string duongDanAnh, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "HoTenDem", DbType = "NVarChar(50)")] string hoTenDem, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TenNLX", DbType = "NVarChar(20)")] string tenNLX, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "HoVaTen", DbType = "NVarChar(70)")] string hoVaTen, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgaySinh", DbType = "VarChar(8)")] string ngaySinh, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaQuocTich", DbType = "VarChar(3)")] string maQuocTich, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NoiCT", DbType = "NVarChar(50)")] string noiCT, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NoiCT_MaDVHC", DbType = "VarChar(5)")] string noiCT_MaDVHC, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NoiCT_MaDVQL", DbType = "VarChar(5)")] string noiCT_MaDVQL, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoCMT", DbType = "VarChar(20)")] string soCMT, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoSeri", DbType = "VarChar(20)")] string soSeri, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NoiIn", DbType = "NVarChar(50)")] string noiIn, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayIn", DbType = "DateTime")] System.Nullable<System.DateTime> ngayIn, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayTra", DbType = "DateTime")] System.Nullable<System.DateTime> ngayTra, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NguoiTra", DbType = "NVarChar(50)")] string nguoiTra, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NoiTra", DbType = "NVarChar(50)")] string noiTra, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "GhiChu", DbType = "NVarChar(255)")] string ghiChu, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NguoiTao", DbType = "NVarChar(30)")] string nguoiTao, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NguoiSua", DbType = "NVarChar(30)")] string nguoiSua, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayTao", DbType = "DateTime")] System.Nullable<System.DateTime> ngayTao, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgaySua", DbType = "DateTime")] System.Nullable<System.DateTime> ngaySua, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TrangThai", DbType = "Bit")] System.Nullable<bool> trangThai, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "GioiTinh", DbType = "Char(1)")] System.Nullable<char> gioiTinh, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayTT_A1", DbType = "DateTime")] System.Nullable<System.DateTime> ngayTT_A1, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayTT_A2", DbType = "DateTime")] System.Nullable<System.DateTime> ngayTT_A2, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayTT_A3", DbType = "DateTime")] System.Nullable<System.DateTime> ngayTT_A3, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayTT_A4", DbType = "DateTime")] System.Nullable<System.DateTime> ngayTT_A4, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayTT_B1", DbType = "DateTime")] System.Nullable<System.DateTime> ngayTT_B1, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayTT_B2", DbType = "DateTime")] System.Nullable<System.DateTime> ngayTT_B2, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayTT_C", DbType = "DateTime")] System.Nullable<System.DateTime> ngayTT_C, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayTT_D", DbType = "DateTime")] System.Nullable<System.DateTime> ngayTT_D, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayTT_E", DbType = "DateTime")] System.Nullable<System.DateTime> ngayTT_E, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayTT_F", DbType = "DateTime")] System.Nullable<System.DateTime> ngayTT_F, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayTT_FB2", DbType = "DateTime")] System.Nullable<System.DateTime> ngayTT_FB2, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayTT_FC", DbType = "DateTime")] System.Nullable<System.DateTime> ngayTT_FC, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayTT_FD", DbType = "DateTime")] System.Nullable<System.DateTime> ngayTT_FD, 
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayTT_FE", DbType = "DateTime")] System.Nullable<System.DateTime> ngayTT_FE)
		{
			// All 53 values are bound by position and must mirror the parameter list exactly. Many
			// neighbours share a type, for example ngayIn and ngayTra or moTaVN and moTaEN, so a
			// swapped pair compiles and runs but stores each value under the other name.
			IExecuteResult result = this.ExecuteMethodCall(this, 
                                                            ((MethodInfo)(MethodInfo.GetCurrentMethod())), 
                                                            maDK, soGPLX, hangGPLX, soHoSo, soGPLXCu, noiCapGPLX, ngayCapGPLX, coQuanQLGPLX, 
                                                            ngayHHGPLX, ngayTTGPLX, moTaVN, moTaEN, nguoiKy, maHTCap, noiHocGPLX, namHocGPLX, 
                                                            duongDanAnh, hoTenDem, tenNLX, hoVaTen, ngaySinh, maQuocTich, noiCT, noiCT_MaDVHC, 
                                                            noiCT_MaDVQL, soCMT, soSeri, noiIn, ngayIn, ngayTra, nguoiTra, noiTra, ghiChu, nguoiTao, 
                                                            nguoiSua, ngayTao, ngaySua, trangThai, gioiTinh, ngayTT_A1, ngayTT_A2, ngayTT_A3, 
                                                            ngayTT_A4, ngayTT_B1, ngayTT_B2, ngayTT_C, ngayTT_D, ngayTT_E, ngayTT_F, ngayTT_FB2, 
                                                            ngayTT_FC, ngayTT_FD, ngayTT_FE);
			// Unboxes the procedure's return code.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Reads by MaDK, the same VarChar(25) key used by the Insert and Delete wrappers.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_GPLX_Select")]
		public ISingleResult<usp_NguoiLX_GPLX_SelectResult> usp_NguoiLX_GPLX_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK)
		{
			// The single MaDK argument follows the MethodInfo.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK);
			// Enumerable once, and it must be read before the DataContext is disposed.
			return ((ISingleResult<usp_NguoiLX_GPLX_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes no parameters; the row set depends entirely on the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_GPLX_SelectAll")]
		public ISingleResult<usp_NguoiLX_GPLX_SelectAllResult> usp_NguoiLX_GPLX_SelectAll()
		{
			// Passes only the context and the MethodInfo.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			// Cast to usp_NguoiLX_GPLX_SelectAllResult to match the signature.
			return ((ISingleResult<usp_NguoiLX_GPLX_SelectAllResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
