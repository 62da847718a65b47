/*
 * Maps SQL Server stored procedures and one scalar function onto methods of the shared LINQ to SQL
 * data context, so callers can run database routines as ordinary C# calls. Each method passes its
 * own MethodInfo and its arguments to ExecuteMethodCall. That call reads the FunctionAttribute and
 * ParameterAttribute metadata on the method, builds the command, binds the arguments and runs it
 * on the context's connection. Methods typed int hand back the procedure's return code,
 * ISingleResult methods hand back rows materialised into a result class, and ref parameters are
 * copied back from output parameters. The methods share no state beyond the context itself, and
 * the C# code imposes no order in which they must be called.
 */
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
		/// The Name in FunctionAttribute, not the C# method name, is what is sent to the server.
		/// Each ParameterAttribute Name and DbType set the SQL parameter name and its declared type
		/// and size. Keep them in step with the procedure definition, because changing one here
		/// changes how the argument is declared on the command.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_GuiLoiHSGPLX")]
		public int usp_NguoiLX_HoSo_GuiLoiHSGPLX([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu)
		{
			// GetCurrentMethod returns this very method, so ExecuteMethodCall can read its mapping
			// attributes. The arguments after it must follow the same order as the method's
			// parameters, because they are bound to the mapped SQL parameters by position. Listing
			// them in another order would send each value under the wrong parameter name.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo, tT_XuLy, ghiChu);
			// When a procedure is mapped with an int return type, ReturnValue holds the integer
			// from the procedure's RETURN statement, not a row count or a result set. A procedure
			// that ends without an explicit RETURN yields 0.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Mapping the return type to ISingleResult of a result class makes LINQ to SQL materialise
		/// the procedure's one result set. It does this by matching the returned column names to
		/// that class's mapped members.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DanhSachHoSoDaDuyet")]
		public ISingleResult<DanhSachHoSoDaDuyetResult> DanhSachHoSoDaDuyet([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC2", DbType="VarChar(13)")] string maBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maBC2, maCSDT);
			// The returned sequence can be enumerated only once. A caller that needs the rows
			// twice should first copy them, for example with ToList.
			return ((ISingleResult<DanhSachHoSoDaDuyetResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// IsComposable=true marks a user-defined function rather than a procedure. Used inside a
		/// LINQ query over this context, the call is translated into the generated SQL. Called
		/// directly, as the body below does, it runs as its own query.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.checkdoisanh", IsComposable=true)]
		public System.Nullable<int> checkdoisanh([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC2", DbType="VarChar(13)")] string maBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT)
		{
			// The result is cast to int?, not int, so a NULL returned by the function arrives as
			// null rather than failing the cast.
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maBC2, maCSDT).ReturnValue));
		}
		
		/// <summary>
		/// Takes the same MaBC2 and MaCSDT pair as the two methods above but is mapped to int. Only
		/// the procedure's return code reaches the caller, not any rows it may select.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DanhSachInvalid")]
		public int usp_DanhSachInvalid([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC2", DbType="VarChar(13)")] string maBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maBC2, maCSDT);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_Hoso_CheckCSDT_KhoaHoc_DaSinhSBD")]
		public int usp_NguoiLX_Hoso_CheckCSDT_KhoaHoc_DaSinhSBD([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKhoaHoc", DbType="VarChar(13)")] string maKhoaHoc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsExist", DbType="Int")] ref System.Nullable<int> isExist)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maCSDT, maKhoaHoc, maKySH, isExist);
			// GetParameterValue takes a zero-based position in this method's parameter list. Here
			// that is 0 maCSDT, 1 maKhoaHoc, 2 maKySH, 3 isExist, so 3 selects the output value.
			// Adding or reordering parameters means changing this index too. The variable ends up
			// null if the procedure leaves the parameter NULL.
			isExist = ((System.Nullable<int>)(result.GetParameterValue(3)));
			// The return code is separate from the output value, so callers that need the check
			// result should read isExist.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the same MaCSDT, MaKhoaHoc and MaKySH keys as the check above, with the same
		/// VarChar widths, plus MaKHSH. Only the procedure's return code comes back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KeHoachSH_CSDT_Xoa_CSDT")]
		public int usp_KeHoachSH_CSDT_Xoa_CSDT([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKHSH", DbType="VarChar(19)")] string maKHSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKhoaHoc", DbType="VarChar(13)")] string maKhoaHoc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKHSH, maCSDT, maKhoaHoc, maKySH);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns both a result set and an output parameter, so the caller gets rows through the
		/// return value and the IsExist value through the ref argument.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_CheckKySH_ThemTS")]
		public ISingleResult<usp_NguoiLX_HoSo_CheckKySH_ThemTSResult> usp_NguoiLX_HoSo_CheckKySH_ThemTS([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsExist", DbType="Int")] ref System.Nullable<int> isExist)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, tT_XuLy, isExist);
			// The index is 2 because isExist is the third of three parameters (0 maKySH, 1
			// tT_XuLy, 2 isExist).
			isExist = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((ISingleResult<usp_NguoiLX_HoSo_CheckKySH_ThemTSResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// This wrapper does no paging arithmetic or range checks. PageSize, SelectedPage and the
		/// filter values go to the procedure exactly as given, and any null argument is sent as SQL
		/// NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoII_Search")]
		public ISingleResult<usp_BaoCaoII_SearchResult> usp_BaoCaoII_Search([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SelectedPage", DbType="Int")] System.Nullable<int> selectedPage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBaoCaoTu", DbType="DateTime")] System.Nullable<System.DateTime> ngayBaoCaoTu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBaoCaoDen", DbType="DateTime")] System.Nullable<System.DateTime> ngayBaoCaoDen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Int")] System.Nullable<int> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, selectedPage, maCSDT, ngayBaoCaoTu, ngayBaoCaoDen, trangThai);
			return ((ISingleResult<usp_BaoCaoII_SearchResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes one key, MaKySH, and returns the rows the procedure selects for it as
		/// usp_NguoiLX_HoSo_SelectChiTietKySatHachResult objects.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_SelectChiTietKySatHach")]
		public ISingleResult<usp_NguoiLX_HoSo_SelectChiTietKySatHachResult> usp_NguoiLX_HoSo_SelectChiTietKySatHach([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH);
			return ((ISingleResult<usp_NguoiLX_HoSo_SelectChiTietKySatHachResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaBT_DuyetInGetInfo")]
		public ISingleResult<usp_BaBT_DuyetInGetInfoResult> usp_BaBT_DuyetInGetInfo([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(25)")] string p_MaDK, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> p_NgayKy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_MaDK, p_NgayKy);
			return ((ISingleResult<usp_BaBT_DuyetInGetInfoResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// NgaySinh is declared VarChar(8), not DateTime, so the caller must supply it as text
		/// already formatted to at most eight characters. The wrapper does no conversion. The date
		/// range filters, by contrast, travel as nullable DateTime values.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_DaSinhSoGPLX_SelectItems")]
		public ISingleResult<usp_NguoiLX_HoSo_DaSinhSoGPLX_SelectItemsResult> usp_NguoiLX_HoSo_DaSinhSoGPLX_SelectItems([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(10)")] string tT_XuLy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayNhanHSTu", DbType="DateTime")] System.Nullable<System.DateTime> ngayNhanHSTu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayNhanHSDen", DbType="DateTime")] System.Nullable<System.DateTime> ngayNhanHSDen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLXTmp", DbType="VarChar(20)")] string soGPLXTmp, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHTCap", DbType="VarChar(100)")] string maHTCap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTen", DbType="NVarChar(50)")] string hoVaTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh)
		{
			// All eleven arguments are forwarded in declaration order, matching the position-based
			// binding described above.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), tT_XuLy, ngayNhanHSTu, ngayNhanHSDen, soHoSo, hangGPLX, soGPLXTmp, maKySH, maHTCap, hoVaTen, soCMT, ngaySinh);
			return ((ISingleResult<usp_NguoiLX_HoSo_DaSinhSoGPLX_SelectItemsResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Compared with the previous search, this one takes MaLo in place of the received-date
		/// range, MaKySH and MaHTCap filters. The remaining filters keep their names and types.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_In_SelectItems")]
		public ISingleResult<usp_NguoiLX_HoSo_In_SelectItemsResult> usp_NguoiLX_HoSo_In_SelectItems([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(5)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLXTmp", DbType="VarChar(20)")] string soGPLXTmp, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLo", DbType="VarChar(50)")] string maLo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTen", DbType="NVarChar(50)")] string hoVaTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), tT_XuLy, soHoSo, hangGPLX, soGPLXTmp, maLo, hoVaTen, soCMT, ngaySinh);
			return ((ISingleResult<usp_NguoiLX_HoSo_In_SelectItemsResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// MaLoaiHS is the only numeric filter here; it is sent as a nullable Int, so passing null
		/// sends SQL NULL rather than zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_SelectItems")]
		public ISingleResult<usp_NguoiLX_HoSo_SelectItemsResult> usp_NguoiLX_HoSo_SelectItems([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayNhanHSTu", DbType="DateTime")] System.Nullable<System.DateTime> ngayNhanHSTu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayNhanHSDen", DbType="DateTime")] System.Nullable<System.DateTime> ngayNhanHSDen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHS", DbType="Int")] System.Nullable<int> maLoaiHS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTen", DbType="NVarChar(50)")] string hoVaTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh)
		{
			// Ten arguments go through in declaration order. The position of maLoaiHS between
			// hangGPLX and maJaltaVo must match the parameter list above.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), tT_XuLy, ngayNhanHSTu, ngayNhanHSDen, soHoSo, hangGPLX, maLoaiHS, maJaltaVo, hoVaTen, soCMT, ngaySinh);
			return ((ISingleResult<usp_NguoiLX_HoSo_SelectItemsResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[ups_SinhSoGPLX_Search_v1.0]")]
		public ISingleResult<ups_SinhSoGPLX_Search_v1_0Result> ups_SinhSoGPLX_Search_v1_0([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DonViSinhSo", DbType="VarChar(2)")] string donViSinhSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DonViNhanHS", DbType="VarChar(6)")] string donViNhanHS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HTCap", DbType="VarChar(5)")] string hTCap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThaiHS", DbType="VarChar(2)")] string trangThaiHS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMND", DbType="VarChar(20)")] string soCMND, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoTen", DbType="NVarChar(50)")] string hoTen)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, donViSinhSo, donViNhanHS, hTCap, maDK, trangThaiHS, soCMND, hoTen);
			return ((ISingleResult<ups_SinhSoGPLX_Search_v1_0Result>)(result.ReturnValue));
		}
		
		/// <summary>
		/// TT_XuLy is an int? here, whereas the other wrappers pass TT_XuLy as a VarChar string.
		/// The argument type therefore depends on which procedure is called. All three dates are
		/// nullable and go through unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_PheDuyetCapDoi_PM5")]
		public int usp_NguoiLX_PheDuyetCapDoi_PM5([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayNhanHoSo", DbType="DateTime")] System.Nullable<System.DateTime> ngayNhanHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTiepNhan", DbType="DateTime")] System.Nullable<System.DateTime> ngayTiepNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayPheDuyet", DbType="DateTime")] System.Nullable<System.DateTime> ngayPheDuyet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="Int")] System.Nullable<int> tT_XuLy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiPheDuyet", DbType="NVarChar(50)")] string nguoiPheDuyet)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, ngayNhanHoSo, ngayTiepNhan, ngayPheDuyet, tT_XuLy, nguoiPheDuyet);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Looks up by the MaDK and SoHoSo pair, with the same widths the other wrappers use for
		/// these keys, and returns the selected rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_ThongTinChiTiet_PM5")]
		public ISingleResult<usp_NguoiLX_HoSo_ThongTinChiTiet_PM5Result> usp_NguoiLX_HoSo_ThongTinChiTiet_PM5([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo);
			return ((ISingleResult<usp_NguoiLX_HoSo_ThongTinChiTiet_PM5Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_PM5_UpdateQDTT")]
		public int usp_PM5_UpdateQDTT([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(20)")] string p_SoQD, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> p_NgayQD, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(6)")] string p_MaCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string p_MaKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> p_NgayTT)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_SoQD, p_NgayQD, p_MaCSDT, p_MaKySH, p_NgayTT);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// KetQuaSHLyThuyet, KetQuaSHHinh and KetQuaSHDuong are nullable ints, so a caller can send
		/// NULL for any of them independently. KetQuaSH and SoBaoDanh go as short VarChar strings.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_CapNhatKQSH")]
		public int usp_NguoiLX_HoSo_CapNhatKQSH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBaoDanh", DbType="VarChar(3)")] string soBaoDanh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaSH", DbType="VarChar(2)")] string ketQuaSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaSHLyThuyet", DbType="Int")] System.Nullable<int> ketQuaSHLyThuyet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaSHHinh", DbType="Int")] System.Nullable<int> ketQuaSHHinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaSHDuong", DbType="Int")] System.Nullable<int> ketQuaSHDuong)
		{
			// Eight arguments in declaration order. Swapping two of the three int? values would
			// still compile, but would write each value under the wrong parameter.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo, maKySH, soBaoDanh, ketQuaSH, ketQuaSHLyThuyet, ketQuaSHHinh, ketQuaSHDuong);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_PM5_ThongTinHocVien")]
		public ISingleResult<usp_PM5_ThongTinHocVienResult> usp_PM5_ThongTinHocVien([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(25)")] string p_MaDK, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(18)")] string p_SoHoSo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_MaDK, p_SoHoSo);
			return ((ISingleResult<usp_PM5_ThongTinHocVienResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaBT_PheduyetIn_Details")]
		public ISingleResult<usp_BaBT_PheduyetIn_DetailsResult> usp_BaBT_PheduyetIn_Details([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> p_NgayKy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, p_NgayKy);
			return ((ISingleResult<usp_BaBT_PheduyetIn_DetailsResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GPLX_PhoiHong_Search")]
		public ISingleResult<usp_GPLX_PhoiHong_SearchResult> usp_GPLX_PhoiHong_Search([global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string soSeri, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThaiDongBo", DbType="Bit")] System.Nullable<bool> trangThaiDongBo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), fromDate, toDate, soSeri, trangThaiDongBo);
			return ((ISingleResult<usp_GPLX_PhoiHong_SearchResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same date range and soSeri filters as the search above, but without the TrangThaiDongBo
		/// flag, and returns its own result class.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GPLX_PhoiHong_Search2")]
		public ISingleResult<usp_GPLX_PhoiHong_Search2Result> usp_GPLX_PhoiHong_Search2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromDate", DbType="DateTime")] System.Nullable<System.DateTime> fromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToDate", DbType="DateTime")] System.Nullable<System.DateTime> toDate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string soSeri)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), fromDate, toDate, soSeri);
			return ((ISingleResult<usp_GPLX_PhoiHong_Search2Result>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The three values identify one record by MaBCII and MaCsdt and carry the TrangThai value
		/// to set. Only the return code comes back.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaBT_BaoCaoII_Update")]
		public int usp_BaBT_BaoCaoII_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBCII", DbType="VarChar(13)")] string maBCII, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCsdt", DbType="VarChar(6)")] string maCsdt, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Int")] System.Nullable<int> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maBCII, maCsdt, trangThai);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaBT_PheduyetBC2_MoveInvalid2Valid")]
		public int usp_BaBT_PheduyetBC2_MoveInvalid2Valid([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(30)")] string p_MaDK)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_MaDK);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Has the same signature and mapping shape as the method above and differs only in the
		/// procedure it names.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaBT_PheduyetBC2_MoveValid2Invalid")]
		public int usp_BaBT_PheduyetBC2_MoveValid2Invalid([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(30)")] string p_MaDK)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_MaDK);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaBT_PheduyetBC2_ProcessInvalidList")]
		public int usp_BaBT_PheduyetBC2_ProcessInvalidList([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(25)")] string p_MaDK, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string p_NguoiKTBC2)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_MaDK, p_NguoiKTBC2);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Mirrors the invalid-list method above, with identical parameters and types, and returns
		/// only the procedure's return code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaBT_PheduyetBC2_ProcessValidList")]
		public int usp_BaBT_PheduyetBC2_ProcessValidList([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(25)")] string p_MaDK, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string p_NguoiKTBC2)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_MaDK, p_NguoiKTBC2);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaBT_PheduyetBC2_ListInvalid")]
		public ISingleResult<usp_BaBT_PheduyetBC2_ListInvalidResult> usp_BaBT_PheduyetBC2_ListInvalid([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string p_MaBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(6)")] string p_MaCsdt)
		{
			// Both keys are forwarded in declaration order. The returned sequence is single-pass,
			// like the other ISingleResult results in this class.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_MaBC2, p_MaCsdt);
			return ((ISingleResult<usp_BaBT_PheduyetBC2_ListInvalidResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
