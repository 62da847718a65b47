#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	public partial class GPLX_JALTAVODataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// The attribute's Name binds this method to the procedure. The parameter has no explicit
		/// Name, so LINQ to SQL uses the C# name inputSearch as the SQL parameter name, and
		/// renaming the C# parameter changes the name that is sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DongBoGPLXLenTW_DSChuaDongBo")]
		public ISingleResult<usp_DongBoGPLXLenTW_DSChuaDongBoResult> usp_DongBoGPLXLenTW_DSChuaDongBo([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string inputSearch)
		{
			// GetCurrentMethod gives ExecuteMethodCall this method's reflection data, from which
			// it reads the attributes. The trailing arguments are matched to the method's
			// parameters by position, so they must follow the signature order.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), inputSearch);
			// The cast holds because ExecuteMethodCall builds an ISingleResult of the declared row
			// type for row-returning functions. Rows are read while the caller enumerates, and the
			// sequence can be enumerated only once, so callers needing the rows twice should copy
			// them to a list first.
			return ((ISingleResult<usp_DongBoGPLXLenTW_DSChuaDongBoResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same shape as the wrapper above: one implicitly named inputSearch argument of
		/// NVarChar(50). It runs a different procedure and maps its rows to a different result
		/// type.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DongBoGPLXLenTW_DaDongBo")]
		public ISingleResult<usp_DongBoGPLXLenTW_DaDongBoResult> usp_DongBoGPLXLenTW_DaDongBo([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string inputSearch)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), inputSearch);
			return ((ISingleResult<usp_DongBoGPLXLenTW_DaDongBoResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Third wrapper that takes only inputSearch. The three differ only in the procedure they
		/// name and the row type they map, so choosing the wrong one still compiles.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DongBoGPLXLenTW_DongBoLoi")]
		public ISingleResult<usp_DongBoGPLXLenTW_DongBoLoiResult> usp_DongBoGPLXLenTW_DongBoLoi([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string inputSearch)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), inputSearch);
			return ((ISingleResult<usp_DongBoGPLXLenTW_DongBoLoiResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes no arguments, so the call below passes only the context and the method info. What
		/// comes back depends entirely on server-side data.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InGPLX_BaoCao_GetListDonViGTVT")]
		public ISingleResult<usp_InGPLX_BaoCao_GetListDonViGTVTResult> usp_InGPLX_BaoCao_GetListDonViGTVT()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_InGPLX_BaoCao_GetListDonViGTVTResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Every parameter has an explicit Name, so the SQL parameter names come from the
		/// attributes rather than from the camel-cased C# names. DbType fixes each type and length:
		/// for example, NgaySinh is VarChar(8) while MoTaVN allows NVarChar(1000). The two nullable
		/// DateTime arguments go out as database NULL when they are null.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InHangDoiGPLX_Update")]
		public int usp_InHangDoiGPLX_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(20)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLX", DbType="VarChar(20)")] string soGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoSeri", DbType="VarChar(20)")] string soSeri, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="NVarChar(50)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AnhChanDung", DbType="NVarChar(255)")] string anhChanDung, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTen", DbType="NVarChar(50)")] string hoVaTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="QuocTich", DbType="NVarChar(50)")] string quocTich, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCuTru1", DbType="NVarChar(50)")] string noiCuTru1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCuTru2", DbType="NVarChar(100)")] string noiCuTru2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TinhTP", DbType="NVarChar(50)")] string tinhTP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKy", DbType="DateTime")] System.Nullable<System.DateTime> ngayKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiKy", DbType="NVarChar(50)")] string nguoiKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiKy_ChuVu", DbType="NVarChar(50)")] string nguoiKy_ChuVu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AnhChuKy", DbType="NVarChar(255)")] string anhChuKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AnhConDau", DbType="NVarChar(255)")] string anhConDau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHH", DbType="NVarChar(50)")] string ngayHH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTT", DbType="NVarChar(100)")] string ngayTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTaVN", DbType="NVarChar(1000)")] string moTaVN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTaEN", DbType="NVarChar(500)")] string moTaEN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaIn", DbType="NVarChar(255)")] string maIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Verify", DbType="VarChar(2000)")] string verify, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VerifyKey", DbType="VarChar(2000)")] string verifyKey, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThaiIn", DbType="VarChar(2)")] string trangThaiIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayIn", DbType="DateTime")] System.Nullable<System.DateTime> ngayIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiIn", DbType="NVarChar(50)")] string nguoiIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHTCap", DbType="VarChar(5)")] string maHTCap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLo", DbType="VarChar(50)")] string maLo)
		{
			// All thirty arguments are forwarded in declaration order. If a parameter is inserted,
			// removed or reordered in the signature without the same change here, values are sent
			// to the wrong SQL parameters.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo, soGPLX, soSeri, hangGPLX, anhChanDung, hoVaTen, ngaySinh, quocTich, noiCuTru1, noiCuTru2, tinhTP, ngayKy, nguoiKy, nguoiKy_ChuVu, anhChuKy, anhConDau, ngayHH, ngayTT, moTaVN, moTaEN, maIn, verify, verifyKey, trangThaiIn, ngayIn, nguoiIn, maHTCap, maDV, maLo);
			// For a function that returns no rows, ReturnValue holds the procedure's integer
			// return code, unboxed here. A procedure that ends without an explicit RETURN value
			// yields zero, so this is not necessarily a row count.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// TrangThaiDongBo is a nullable int, and passing null sends database NULL instead of a
		/// number. MaDK is VarChar(25) here, the same as most MaDK parameters in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InGPLX_CapNhatTrangThaiDongBo")]
		public int usp_InGPLX_CapNhatTrangThaiDongBo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThaiDongBo", DbType="Int")] System.Nullable<int> trangThaiDongBo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, trangThaiDongBo);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Exists is a ref parameter, which LINQ to SQL treats as an input/output SQL parameter.
		/// The caller's current value is sent, and after the call it is replaced by the value the
		/// procedure writes back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InGPLX_CheckPhoiDaDung")]
		public int usp_InGPLX_CheckPhoiDaDung([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoSeri", DbType="VarChar(20)")] string soSeri, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Exists", DbType="Int")] ref System.Nullable<int> exists)
		{
			// The ref value is passed like any other argument. ExecuteMethodCall only captures the
			// output; it cannot write back into the caller's variable itself.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), soSeri, exists);
			// Index 1 is the position of exists in the signature, with soSeri at index 0. The
			// output is copied back explicitly and stays null if the procedure leaves the
			// parameter NULL. Reordering the parameters would require changing this index.
			exists = ((System.Nullable<int>)(result.GetParameterValue(1)));
			// Callers get two independent values from one call: this integer return code and the
			// updated exists variable.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes MaLo and then MaDV. The ForBlock update wrappers further down take MaDV before
		/// MaLo, so callers must not assume one argument order across these methods.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InGPLX_ChiTietBlock")]
		public ISingleResult<usp_InGPLX_ChiTietBlockResult> usp_InGPLX_ChiTietBlock([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLo", DbType="VarChar(50)")] string maLo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLo, maDV);
			return ((ISingleResult<usp_InGPLX_ChiTietBlockResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Adds a UserName argument, NVarChar(50), after the MaLo/MaDV pair of
		/// usp_InGPLX_ChiTietBlock. It maps to its own result type, so its rows cannot be assigned
		/// to the other wrapper's row type even if the columns match.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InGPLX_ChiTietBlockByUser")]
		public ISingleResult<usp_InGPLX_ChiTietBlockByUserResult> usp_InGPLX_ChiTietBlockByUser([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLo", DbType="VarChar(50)")] string maLo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="NVarChar(50)")] string userName)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLo, maDV, userName);
			return ((ISingleResult<usp_InGPLX_ChiTietBlockByUserResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes a single MaLo of VarChar(50), the size declared for MaLo in every wrapper in this
		/// class.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InGPLX_ChiTietLoThe")]
		public ISingleResult<usp_InGPLX_ChiTietLoTheResult> usp_InGPLX_ChiTietLoThe([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLo", DbType="VarChar(50)")] string maLo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLo);
			return ((ISingleResult<usp_InGPLX_ChiTietLoTheResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same lone MaLo input as the wrapper above, but the rows it yields map to a separate
		/// generated type.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InGPLX_GetLstDonViByMaLo")]
		public ISingleResult<usp_InGPLX_GetLstDonViByMaLoResult> usp_InGPLX_GetLstDonViByMaLo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLo", DbType="VarChar(50)")] string maLo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLo);
			return ((ISingleResult<usp_InGPLX_GetLstDonViByMaLoResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Parameterless, like the other list wrappers. The result sequence can be enumerated only
		/// once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InGPLX_GetLstMaLoDaIn")]
		public ISingleResult<usp_InGPLX_GetLstMaLoDaInResult> usp_InGPLX_GetLstMaLoDaIn()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_InGPLX_GetLstMaLoDaInResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// FromDate and ToDate are strings of at most eight characters rather than DateTime values,
		/// so any date formatting is up to the caller. MaDV here is VarChar(25), wider than the
		/// VarChar(6) used by the block-level wrappers.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InGPLX_His_BaoCaoIn")]
		public ISingleResult<usp_InGPLX_His_BaoCaoInResult> usp_InGPLX_His_BaoCaoIn([global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="VarChar(8)")] string fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="VarChar(8)")] string toDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(25)")] string maDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThaiIn", DbType="VarChar(2)")] string trangThaiIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="NVarChar(50)")] string hangGPLX)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), fromDate, toDate, maDV, trangThaiIn, hangGPLX);
			return ((ISingleResult<usp_InGPLX_His_BaoCaoInResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the same five arguments as usp_InGPLX_His_BaoCaoIn, but MaDV is declared
		/// VarChar(6) here while the sibling reports declare 25 or 30. A code that fits another
		/// report's MaDV may therefore not fit this one.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InGPLX_His_BaoCaoIn_CapDoi")]
		public ISingleResult<usp_InGPLX_His_BaoCaoIn_CapDoiResult> usp_InGPLX_His_BaoCaoIn_CapDoi([global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="VarChar(8)")] string fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="VarChar(8)")] string toDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThaiIn", DbType="VarChar(2)")] string trangThaiIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="NVarChar(50)")] string hangGPLX)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), fromDate, toDate, maDV, trangThaiIn, hangGPLX);
			return ((ISingleResult<usp_InGPLX_His_BaoCaoIn_CapDoiResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// MaDV is VarChar(30) here, as in the next two report wrappers. The argument order
		/// FromDate, ToDate, MaDV, TrangThaiIn, HangGPLX is shared by all four report wrappers
		/// around it.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InGPLX_His_BaoCaoIn_CapMoi")]
		public ISingleResult<usp_InGPLX_His_BaoCaoIn_CapMoiResult> usp_InGPLX_His_BaoCaoIn_CapMoi([global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="VarChar(8)")] string fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="VarChar(8)")] string toDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(30)")] string maDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThaiIn", DbType="VarChar(2)")] string trangThaiIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="NVarChar(50)")] string hangGPLX)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), fromDate, toDate, maDV, trangThaiIn, hangGPLX);
			return ((ISingleResult<usp_InGPLX_His_BaoCaoIn_CapMoiResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Adds MaHTCap to the five report arguments. It is declared VarChar(5), as in
		/// usp_InHangDoiGPLX_Update, and is appended last in the call below.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InGPLX_His_BaoCaoInByHTCap")]
		public ISingleResult<usp_InGPLX_His_BaoCaoInByHTCapResult> usp_InGPLX_His_BaoCaoInByHTCap([global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="VarChar(8)")] string fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="VarChar(8)")] string toDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(30)")] string maDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThaiIn", DbType="VarChar(2)")] string trangThaiIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="NVarChar(50)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHTCap", DbType="VarChar(5)")] string maHTCap)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), fromDate, toDate, maDV, trangThaiIn, hangGPLX, maHTCap);
			return ((ISingleResult<usp_InGPLX_His_BaoCaoInByHTCapResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Sends only the date range and MaDV; this report has no TrangThaiIn or HangGPLX argument.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InGPLX_His_BaoCaoPhanPhoiChiTiet")]
		public ISingleResult<usp_InGPLX_His_BaoCaoPhanPhoiChiTietResult> usp_InGPLX_His_BaoCaoPhanPhoiChiTiet([global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="VarChar(8)")] string fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="VarChar(8)")] string toDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(30)")] string maDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), fromDate, toDate, maDV);
			return ((ISingleResult<usp_InGPLX_His_BaoCaoPhanPhoiChiTietResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Has exactly the same arguments and sizes as usp_InGPLX_ChiTietBlock, but calls a
		/// different procedure and maps to a separate result type.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InGPLX_His_ChiTietBlock")]
		public ISingleResult<usp_InGPLX_His_ChiTietBlockResult> usp_InGPLX_His_ChiTietBlock([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLo", DbType="VarChar(50)")] string maLo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLo, maDV);
			return ((ISingleResult<usp_InGPLX_His_ChiTietBlockResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes one MaDK and reports only the procedure's integer return code. Whatever the
		/// procedure changes on the server is not reflected in any entities tracked by this
		/// context.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InGPLX_His_MoveHangDoiInToHistory")]
		public int usp_InGPLX_His_MoveHangDoiInToHistory([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes no arguments; any filtering is done inside the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InGPLX_His_SelectLoTheDeInMaLo_ChuaBanGiao")]
		public ISingleResult<usp_InGPLX_His_SelectLoTheDeInMaLo_ChuaBanGiaoResult> usp_InGPLX_His_SelectLoTheDeInMaLo_ChuaBanGiao()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_InGPLX_His_SelectLoTheDeInMaLo_ChuaBanGiaoResult>)(result.ReturnValue));
		}

        /// <summary>
        /// The two date strings are forwarded as FromDatePheDuyet then ToDatePheDuyet. Both are
        /// plain strings, so swapped arguments at a call site are not caught by the compiler.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.usp_InGPLX_His_SelectLoTheDeInMaLo_DaBanGiao")]
        public ISingleResult<usp_InGPLX_His_SelectLoTheDeInMaLo_DaBanGiaoResult> usp_InGPLX_His_SelectLoTheDeInMaLo_DaBanGiao([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "FromDatePheDuyet", DbType = "VarChar(8)")] string fromDatePheDuyet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ToDatePheDuyet", DbType = "VarChar(8)")] string toDatePheDuyet)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), fromDatePheDuyet, toDatePheDuyet);
            return ((ISingleResult<usp_InGPLX_His_SelectLoTheDeInMaLo_DaBanGiaoResult>)(result.ReturnValue));
        }

        /// <summary>
        /// MaDK and SoSeri have the same sizes as in usp_InGPLX_Update, VarChar(25) and
        /// VarChar(20).
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.usp_InGPLX_His_SuaSoPhoi")]
        public int usp_InGPLX_His_SuaSoPhoi([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaDK", DbType = "VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoSeri", DbType = "VarChar(20)")] string soSeri)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soSeri);
            return ((int)(result.ReturnValue));
        }

		/// <summary>
		/// Shares TrangThaiIn, NguoiBanGiao and NguoiNhan with
		/// usp_InGPLX_His_UpdateThongTinPhanPhoiForBlock, but takes one MaDK where that wrapper
		/// takes MaDV and MaLo.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InGPLX_His_UpdateThongTinPhanPhoi")]
		public int usp_InGPLX_His_UpdateThongTinPhanPhoi([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThaiIn", DbType="VarChar(2)")] string trangThaiIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiBanGiao", DbType="NVarChar(50)")] string nguoiBanGiao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiNhan", DbType="NVarChar(50)")] string nguoiNhan)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, trangThaiIn, nguoiBanGiao, nguoiNhan);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// MaDV comes first and MaLo second, matching the attribute order, and the call below must
		/// keep that order. This is the reverse of the ChiTietBlock readers.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InGPLX_His_UpdateThongTinPhanPhoiForBlock")]
		public int usp_InGPLX_His_UpdateThongTinPhanPhoiForBlock([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLo", DbType="VarChar(50)")] string maLo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThaiIn", DbType="VarChar(2)")] string trangThaiIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiBanGiao", DbType="NVarChar(50)")] string nguoiBanGiao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiNhan", DbType="NVarChar(50)")] string nguoiNhan)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV, maLo, trangThaiIn, nguoiBanGiao, nguoiNhan);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// MaDK is declared VarChar(30) here, wider than the VarChar(25) used for MaDK everywhere
		/// else in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InGPLX_His_UpdateTrangThaiIn")]
		public int usp_InGPLX_His_UpdateTrangThaiIn([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(30)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThaiIn", DbType="VarChar(2)")] string trangThaiIn)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, trangThaiIn);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Uses the same MaDV, MaLo, TrangThaiIn sequence as the ForBlock distribution wrapper,
		/// without NguoiBanGiao and NguoiNhan.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InGPLX_His_UpdateTrangThaiInForBlock")]
		public int usp_InGPLX_His_UpdateTrangThaiInForBlock([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLo", DbType="VarChar(50)")] string maLo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThaiIn", DbType="VarChar(2)")] string trangThaiIn)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV, maLo, trangThaiIn);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes a single MaDK and returns the procedure's integer return code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InGPLX_InsertHangDoiInToErr")]
		public int usp_InGPLX_InsertHangDoiInToErr([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// NguoiIn is the only argument, NVarChar(50), the same size as NguoiIn in
		/// usp_InHangDoiGPLX_Update.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InGPLX_ResetPrintStatus")]
		public int usp_InGPLX_ResetPrintStatus([global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiIn", DbType="NVarChar(50)")] string nguoiIn)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), nguoiIn);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Has the same signature as usp_InGPLX_ResetPrintStatus, and only the procedure name
		/// differs. A call to the wrong one therefore compiles and runs without error.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InGPLX_ResetSelectedStatus")]
		public int usp_InGPLX_ResetSelectedStatus([global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiIn", DbType="NVarChar(50)")] string nguoiIn)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), nguoiIn);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Parameterless reader. The rows come from the procedure's first result set, typed as the
		/// generated row class.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InGPLX_SelectDanhSachIn")]
		public ISingleResult<usp_InGPLX_SelectDanhSachInResult> usp_InGPLX_SelectDanhSachIn()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_InGPLX_SelectDanhSachInResult>)(result.ReturnValue));
		}

        /// <summary>
        /// Another parameterless reader with its own row type. Its result can be enumerated only
        /// once.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.usp_InGPLX_SelectDanhSachLoThe")]
        public ISingleResult<usp_InGPLX_SelectDanhSachLoTheResult> usp_InGPLX_SelectDanhSachLoThe()
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
            return ((ISingleResult<usp_InGPLX_SelectDanhSachLoTheResult>)(result.ReturnValue));
        }

        /// <summary>
        /// Returns the rows for one MaDK as a sequence. The wrapper does not limit the result to a
        /// single row, so callers wanting one item must take it from the sequence themselves.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.usp_InGPLX_SelectItem")]
        public ISingleResult<usp_InGPLX_SelectItemResult> usp_InGPLX_SelectItem([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaDK", DbType = "VarChar(25)")] string maDK)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK);
            return ((ISingleResult<usp_InGPLX_SelectItemResult>)(result.ReturnValue));
        }

		/// <summary>
		/// TrangThaiIn is VarChar(2), as in every wrapper in this class. The arguments go out in
		/// the order MaDK, TrangThaiIn, SoSeri, so the call below must match it.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InGPLX_Update")]
		public int usp_InGPLX_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThaiIn", DbType="VarChar(2)")] string trangThaiIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoSeri", DbType="VarChar(20)")] string soSeri)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, trangThaiIn, soSeri);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
