/*
 * Maps SQL Server stored procedures and one scalar SQL function onto methods of the
 * GPLX_CSDTDataContext partial class, so callers reach them as ordinary C# calls. Every method
 * takes the same path: its FunctionAttribute names the database object, each ParameterAttribute
 * gives a parameter's SQL name and type, and MethodInfo.GetCurrentMethod hands that mapping to
 * DataContext.ExecuteMethodCall together with the arguments in declaration order. Methods that
 * read rows return an ISingleResult of a matching result type; the rest unbox the procedure's
 * integer return value. The only state involved is the context's own connection and transaction,
 * which every call uses.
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
		/// IsComposable=true maps this method to a SQL function instead of a stored procedure, so
		/// it can also be used inside a LINQ query and be translated into the generated SQL.
		/// isUpdate is a nullable char sent as VarChar(1), and a null value goes to the function as
		/// SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CreateNewSoHoso", IsComposable=true)]
		public string CreateNewSoHoso([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(30)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsUpdate", DbType="VarChar(1)")] System.Nullable<char> isUpdate)
		{
			// For a composable function called directly, ExecuteMethodCall runs a query that
			// selects the function's value, and ReturnValue holds that scalar. The cast to string
			// keeps a SQL NULL result as a null reference.
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, hangGPLX, isUpdate).ReturnValue));
		}
		
		/// <summary>
		/// MaBC1 is declared VarChar(18), so the value is sent as a non-Unicode string of that
		/// size.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoII_SearchByBC1")]
		public ISingleResult<usp_BaoCaoII_SearchByBC1Result> usp_BaoCaoII_SearchByBC1([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC1", DbType="VarChar(18)")] string maBC1)
		{
			// The MethodInfo passed here is what makes the attributes on this method count. A
			// wrapper that calls ExecuteMethodCall from another method would pick up that other
			// method's mapping instead.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maBC1);
			// The procedure has already run at this point. Its rows are read only as the
			// ISingleResult is enumerated, and that result can be enumerated just once, so callers
			// that need the rows twice must copy them into a list first.
			return ((ISingleResult<usp_BaoCaoII_SearchByBC1Result>)(result.ReturnValue));
		}

		/// <summary>
		/// All fourteen parameters are named explicitly, so the SQL names stay fixed even if the C#
		/// parameter names change. Null nullable arguments are sent as SQL NULL. The DateTime
		/// parameters use the SQL datetime type, which rejects values before the year 1753, such as
		/// DateTime.MinValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_InsertOrUpdateXML")]
		public int usp_KhoaHoc_InsertOrUpdateXML([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenKH", DbType="NVarChar(50)")] string tenKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangDT", DbType="VarChar(20)")] string hangDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQD_KhaiGiang", DbType="NVarChar(20)")] string soQD_KhaiGiang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQD_KhaiGiang", DbType="DateTime")] System.Nullable<System.DateTime> ngayQD_KhaiGiang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKG", DbType="DateTime")] System.Nullable<System.DateTime> ngayKG, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBG", DbType="DateTime")] System.Nullable<System.DateTime> ngayBG, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayThi", DbType="DateTime")] System.Nullable<System.DateTime> ngayThi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoHV", DbType="Int")] System.Nullable<int> tongSoHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua)
		{
			// The argument list must follow the method's parameter order exactly, because
			// ExecuteMethodCall pairs each value with the mapped parameter in the same position.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH, tenKH, hangGPLX, hangDT, soQD_KhaiGiang, ngayQD_KhaiGiang, ngayKG, ngayBG, ngayThi, ngaySH, tongSoHV, trangThai, nguoiTao, nguoiSua);
			// ReturnValue is the integer the procedure returns with RETURN, not a row count.
			// Unboxing to int needs that value to be present.
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// KieuApDung is passed as a nullable Int, so a null argument reaches the procedure as SQL
		/// NULL rather than zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_Auto_Search")]
		public ISingleResult<usp_KhoaHoc_Auto_SearchResult> usp_KhoaHoc_Auto_Search([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KieuApDung", DbType="Int")] System.Nullable<int> kieuApDung)
		{
			// The three arguments are matched by position to MaCSDT, MaJaltaVo and KieuApDung.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maCSDT, maJaltaVo, kieuApDung);
			// Each row is materialized into usp_KhoaHoc_Auto_SearchResult by matching column names
			// to that type's mapped members.
			return ((ISingleResult<usp_KhoaHoc_Auto_SearchResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// pageSize has no Name in its attribute, so the C# name is sent as the SQL parameter name,
		/// while the next parameter is sent as PageNumber. TrangThai is declared Int here, so any
		/// integer can be passed, whereas the insert and update calls use Bit.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_Search")]
		public ISingleResult<usp_KhoaHoc_SearchResult> usp_KhoaHoc_Search([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenKH", DbType="NVarChar(50)")] string tenKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQDKG", DbType="NVarChar(20)")] string soQDKG, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKGTu", DbType="DateTime")] System.Nullable<System.DateTime> ngayKGTu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKGDen", DbType="DateTime")] System.Nullable<System.DateTime> ngayKGDen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBGTu", DbType="DateTime")] System.Nullable<System.DateTime> ngayBGTu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBGDen", DbType="DateTime")] System.Nullable<System.DateTime> ngayBGDen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoHV", DbType="Int")] System.Nullable<int> tongSoHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Int")] System.Nullable<int> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KieuApDung", DbType="Int")] System.Nullable<int> kieuApDung)
		{
			// The fifteen values are passed in signature order, so the paging pair comes first and
			// KieuApDung last. Each From/To pair (NgayKGTu/NgayKGDen, NgayBGTu/NgayBGDen) is sent
			// as two independent nullable datetimes.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, maKH, tenKH, maCSDT, maJaltaVo, hangGPLX, soQDKG, ngayKGTu, ngayKGDen, ngayBGTu, ngayBGDen, tongSoHV, trangThai, kieuApDung);
			// The procedure runs once per call. Fetching another page means calling the method
			// again with a different pageNumber.
			return ((ISingleResult<usp_KhoaHoc_SearchResult>)(result.ReturnValue));
		}

		/// <summary>
		/// BienSoXe is the only input, declared VarChar(10).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_XeTap_Delete")]
		public int usp_XeTap_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="BienSoXe", DbType="VarChar(10)")] string bienSoXe)
		{
			// The single argument fills BienSoXe.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), bienSoXe);
			// As in the other int-returning calls, the result is the procedure's RETURN value, so
			// whether a row was actually deleted depends on what the procedure returns.
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// NgaySua is supplied by the caller rather than set on the client, so the caller decides
		/// which timestamp is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_XeTap_Update_TrangThai")]
		public int usp_XeTap_Update_TrangThai([global::System.Data.Linq.Mapping.ParameterAttribute(Name="BienSoXe", DbType="VarChar(10)")] string bienSoXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// The four values map positionally to BienSoXe, TrangThai, NguoiSua and NgaySua.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), bienSoXe, trangThai, nguoiSua, ngaySua);
			// The procedure's RETURN value is unboxed to int and handed back unchanged.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// This method and usp_XeTap_Update declare the same 31 parameters with the same names,
		/// types and order. Changing one list without the other makes the insert and update calls
		/// drift apart. Bit parameters such as SoHuu, GiayPhepXTL, HeThongPP, BaoHiem and TrangThai
		/// take nullable bools, so null is sent as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_XeTap_Insert")]
		public int usp_XeTap_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="BienSoXe", DbType="VarChar(10)")] string bienSoXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDK", DbType="NVarChar(50)")] string soDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHuu", DbType="Bit")] System.Nullable<bool> soHuu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanHieu", DbType="NVarChar(50)")] string nhanHieu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiXe", DbType="NVarChar(50)")] string loaiXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MacXe", DbType="NVarChar(50)")] string macXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangXe", DbType="NVarChar(50)")] string hangXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MauXe", DbType="NVarChar(50)")] string mauXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDongCo", DbType="VarChar(20)")] string soDongCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoKhung", DbType="VarChar(20)")] string soKhung, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GiayPhepXTL", DbType="Bit")] System.Nullable<bool> giayPhepXTL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPXTL", DbType="NVarChar(30)")] string soGPXTL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoQuanCapGPXTL", DbType="NVarChar(50)")] string coQuanCapGPXTL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGPXTL", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapGPXTL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHHGPXTL", DbType="DateTime")] System.Nullable<System.DateTime> ngayHHGPXTL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NamSX", DbType="Int")] System.Nullable<int> namSX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HeThongPP", DbType="Bit")] System.Nullable<bool> heThongPP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGCNKD", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapGCNKD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHHGCNKD", DbType="DateTime")] System.Nullable<System.DateTime> ngayHHGCNKD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BaoHiem", DbType="Bit")] System.Nullable<bool> baoHiem, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TuyenDuong", DbType="NVarChar(50)")] string tuyenDuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChatLuong", DbType="NVarChar(50)")] string chatLuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DuongDanAnh", DbType="NVarChar(150)")] string duongDanAnh)
		{
			// The 31 arguments run from bienSoXe to duongDanAnh in signature order. Swapping two
			// neighbours of the same type, such as ngayCapGPXTL and ngayHHGPXTL, still compiles
			// but sends each value to the other parameter.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), bienSoXe, maJaltaVo, maCSDT, soDK, soHuu, nhanHieu, loaiXe, macXe, hangXe, mauXe, soDongCo, soKhung, giayPhepXTL, soGPXTL, coQuanCapGPXTL, ngayCapGPXTL, ngayHHGPXTL, namSX, heThongPP, ngayCapGCNKD, ngayHHGCNKD, baoHiem, tuyenDuong, chatLuong, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua, duongDanAnh);
			// The procedure's RETURN value is passed back to the caller as an int.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// pageSize and selectedPage have no Name, so their C# names are sent as the SQL parameter
		/// names. MaJaltaVo is declared NVarChar(3) here, while the other calls declare it as
		/// VarChar(6).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_XeTap_Paging")]
		public ISingleResult<usp_XeTap_PagingResult> usp_XeTap_Paging([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> selectedPage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BienSo", DbType="VarChar(10)")] string bienSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="NVarChar(3)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="NVarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai)
		{
			// The six values map in order. pageSize and selectedPage are matched to their SQL
			// parameters through their C# names.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, selectedPage, bienSo, maJaltaVo, maCSDT, trangThai);
			// Rows are typed as usp_XeTap_PagingResult and read lazily from the open result.
			return ((ISingleResult<usp_XeTap_PagingResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The lookup is keyed by BienSoXe alone, declared VarChar(10).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_XeTap_Select")]
		public ISingleResult<usp_XeTap_SelectResult> usp_XeTap_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="BienSoXe", DbType="VarChar(10)")] string bienSoXe)
		{
			// The one argument fills BienSoXe.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), bienSoXe);
			// The result is an ISingleResult even when it holds a single row, so callers take the
			// row with something like FirstOrDefault, which yields null when nothing matches.
			return ((ISingleResult<usp_XeTap_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// This call takes no parameters and reads whatever the procedure returns in one result
		/// set.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_XeTap_SelectAll")]
		public ISingleResult<usp_XeTap_SelectAllResult> usp_XeTap_SelectAll()
		{
			// With no arguments after the MethodInfo, ExecuteMethodCall sends a call with an empty
			// parameter list.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			// Enumerating this result streams every row the procedure returns, and it can be
			// enumerated only once.
			return ((ISingleResult<usp_XeTap_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The parameter list is identical to usp_XeTap_Insert, including NgayTao and NguoiTao, so
		/// an update sends the creation fields too. Whatever the caller puts in them reaches the
		/// procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_XeTap_Update")]
		public int usp_XeTap_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="BienSoXe", DbType="VarChar(10)")] string bienSoXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDK", DbType="NVarChar(50)")] string soDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHuu", DbType="Bit")] System.Nullable<bool> soHuu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanHieu", DbType="NVarChar(50)")] string nhanHieu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiXe", DbType="NVarChar(50)")] string loaiXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MacXe", DbType="NVarChar(50)")] string macXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangXe", DbType="NVarChar(50)")] string hangXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MauXe", DbType="NVarChar(50)")] string mauXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDongCo", DbType="VarChar(20)")] string soDongCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoKhung", DbType="VarChar(20)")] string soKhung, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GiayPhepXTL", DbType="Bit")] System.Nullable<bool> giayPhepXTL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPXTL", DbType="NVarChar(30)")] string soGPXTL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoQuanCapGPXTL", DbType="NVarChar(50)")] string coQuanCapGPXTL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGPXTL", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapGPXTL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHHGPXTL", DbType="DateTime")] System.Nullable<System.DateTime> ngayHHGPXTL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NamSX", DbType="Int")] System.Nullable<int> namSX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HeThongPP", DbType="Bit")] System.Nullable<bool> heThongPP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGCNKD", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapGCNKD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHHGCNKD", DbType="DateTime")] System.Nullable<System.DateTime> ngayHHGCNKD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BaoHiem", DbType="Bit")] System.Nullable<bool> baoHiem, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TuyenDuong", DbType="NVarChar(50)")] string tuyenDuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChatLuong", DbType="NVarChar(50)")] string chatLuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DuongDanAnh", DbType="NVarChar(150)")] string duongDanAnh)
		{
			// The arguments follow the same 31-position order as the insert call, starting with
			// BienSoXe.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), bienSoXe, maJaltaVo, maCSDT, soDK, soHuu, nhanHieu, loaiXe, macXe, hangXe, mauXe, soDongCo, soKhung, giayPhepXTL, soGPXTL, coQuanCapGPXTL, ngayCapGPXTL, ngayHHGPXTL, namSX, heThongPP, ngayCapGCNKD, ngayHHGCNKD, baoHiem, tuyenDuong, chatLuong, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua, duongDanAnh);
			// The procedure's RETURN value is unboxed to int.
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// The ref string is mapped as an input/output parameter named Message, sized
		/// NVarChar(200). sDVQuanLy has no Name, so its C# name is used as the SQL parameter name.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_XeTap_TongSoXeHetHan")]
		public int usp_XeTap_TongSoXeHetHan([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Message", DbType="NVarChar(200)")] ref string message, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(6)")] string sDVQuanLy)
		{
			// The current message value is sent as input. The procedure may then overwrite it.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), message, sDVQuanLy);
			// GetParameterValue(0) reads the output value of the first parameter in the method
			// signature, which is message. Reordering the parameters would require changing this
			// index, and a SQL NULL output sets message to null.
			message = ((string)(result.GetParameterValue(0)));
			// The int return comes from the procedure's RETURN statement and is separate from the
			// text passed back through message.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// sMaDV has no Name, so its C# name becomes the SQL parameter name, declared VarChar(6).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_XeTap_By_DonVi")]
		public ISingleResult<usp_XeTap_By_DonViResult> usp_XeTap_By_DonVi([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(6)")] string sMaDV)
		{
			// The one argument fills sMaDV.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sMaDV);
			// Rows are materialized into usp_XeTap_By_DonViResult as they are enumerated.
			return ((ISingleResult<usp_XeTap_By_DonViResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// MaDV is the only input, declared VarChar(6), the same size used for MaDV and MaDVQL in
		/// usp_DM_DonViGTVT_Update.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_Select_ByLoaiDT")]
		public ISingleResult<usp_DM_DonViGTVT_Select_ByLoaiDTResult> usp_DM_DonViGTVT_Select_ByLoaiDT([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV)
		{
			// The one argument fills MaDV.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV);
			// The caller receives a single-pass result typed as
			// usp_DM_DonViGTVT_Select_ByLoaiDTResult.
			return ((ISingleResult<usp_DM_DonViGTVT_Select_ByLoaiDTResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// All 24 parameters are named, and their sizes range from VarChar(2) for LoaiDV to
		/// NVarChar(300) for DiaDiemDT. Nullable ints and datetimes such as LuuLuongDT,
		/// DienTichSanTap and NgayHHGP are sent as SQL NULL when they have no value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_Update")]
		public int usp_DM_DonViGTVT_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(6)")] string maDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDV", DbType="VarChar(2)")] string loaiDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDV", DbType="NVarChar(50)")] string tenDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoQuanQL", DbType="NVarChar(50)")] string coQuanQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiTTSH", DbType="Int")] System.Nullable<int> loaiTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CacHangGPLX", DbType="VarChar(50)")] string cacHangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DienThoai", DbType="VarChar(20)")] string dienThoai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Fax", DbType="VarChar(20)")] string fax, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiaChi", DbType="NVarChar(100)")] string diaChi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LuuLuongDT", DbType="Int")] System.Nullable<int> luuLuongDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGP", DbType="NVarChar(20)")] string soGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayGP", DbType="DateTime")] System.Nullable<System.DateTime> ngayGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanhDao", DbType="NVarChar(50)")] string lanhDao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHHGP", DbType="DateTime")] System.Nullable<System.DateTime> ngayHHGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DienTichSanTap", DbType="Int")] System.Nullable<int> dienTichSanTap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiaDiemDT", DbType="NVarChar(300)")] string diaDiemDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Website", DbType="VarChar(100)")] string website)
		{
			// The 24 arguments are passed in signature order from maDV to website. Several
			// neighbouring strings share a type, such as dienThoai and fax, so swapping them still
			// compiles but stores each value in the other field.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV, maDVQL, loaiDV, tenDV, coQuanQL, loaiTTSH, cacHangGPLX, dienThoai, fax, diaChi, luuLuongDT, soGP, ngayGP, lanhDao, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua, ngayHHGP, dienTichSanTap, diaDiemDT, website);
			// The procedure's RETURN value is the method's result.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The lookup is keyed by MaDV, declared VarChar(6).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_Select")]
		public ISingleResult<usp_DM_DonViGTVT_SelectResult> usp_DM_DonViGTVT_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV)
		{
			// The one argument fills MaDV.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV);
			// Rows are typed as usp_DM_DonViGTVT_SelectResult and can be enumerated only once.
			return ((ISingleResult<usp_DM_DonViGTVT_SelectResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
