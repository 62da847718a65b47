/*
 * Exposes SQL Server stored procedures and one scalar function as typed methods on a LINQ to SQL
 * DataContext. Each method carries a FunctionAttribute naming the database routine and
 * ParameterAttributes giving each argument's SQL name and type. The body passes its own MethodInfo
 * and its arguments to ExecuteMethodCall, which reads those attributes, runs the routine on the
 * context's connection and returns an IExecuteResult. Each method then casts ReturnValue to a row
 * sequence, an integer return code or a string. No state is shared beyond the context itself, and
 * nothing here requires the methods to be called in a set order.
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
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KeHoachSH_CSDT_Select")]
		public ISingleResult<usp_KeHoachSH_CSDT_SelectResult> usp_KeHoachSH_CSDT_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKHSH", DbType="VarChar(19)")] string maKHSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKhoaHoc", DbType="VarChar(13)")] string maKhoaHoc)
		{
			// GetCurrentMethod returns this very method, so ExecuteMethodCall can read the
			// attributes above it. The arguments after it are paired with the method's parameters
			// by position, so their order here must follow the signature.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKHSH, maCSDT, maKhoaHoc);
			// ReturnValue holds a reader-backed row sequence. As with any ISingleResult, it can be
			// enumerated only once, so a caller that needs the rows twice should copy them first,
			// for example with ToList.
			return ((ISingleResult<usp_KeHoachSH_CSDT_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes no arguments, so the procedure is called with none and each row it returns is
		/// typed as usp_KeHoachSH_CSDT_SelectAllResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KeHoachSH_CSDT_SelectAll")]
		public ISingleResult<usp_KeHoachSH_CSDT_SelectAllResult> usp_KeHoachSH_CSDT_SelectAll()
		{
			// Only the context and the MethodInfo are passed, matching the empty parameter list.
			// Adding a parameter to the signature means adding it to this call as well.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_KeHoachSH_CSDT_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_PM5_UpdateQDTC")]
		public int usp_PM5_UpdateQDTC([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(20)")] string p_SoQD, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> p_NgayQD, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string p_MaKySH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_SoQD, p_NgayQD, p_MaKySH);
			// For a procedure mapped to int, ReturnValue is the integer from the procedure's
			// RETURN statement, not a row count and not a result set.
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KeHoachSH_CSDT_CheckDaTonTai")]
		public int usp_KeHoachSH_CSDT_CheckDaTonTai([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKHSH", DbType="VarChar(19)")] string maKHSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKhoaHoc", DbType="VarChar(13)")] string maKhoaHoc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsExistCheckKHSH_CSDT", DbType="Int")] ref System.Nullable<int> isExistCheckKHSH_CSDT)
		{
			// The ref argument is passed here as a plain value. This call cannot update the
			// caller's variable by itself, which is why the next line copies the value back.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKHSH, maCSDT, maKhoaHoc, isExistCheckKHSH_CSDT);
			// GetParameterValue uses the zero-based position among this method's parameters:
			// maKHSH is 0, maCSDT is 1 and maKhoaHoc is 2, so 3 is isExistCheckKHSH_CSDT.
			// Inserting or reordering parameters ahead of it means changing this index, or the
			// wrong value is read back or the cast fails.
			isExistCheckKHSH_CSDT = ((System.Nullable<int>)(result.GetParameterValue(3)));
			// The return code is separate from the output parameter. For example, a procedure that
			// sets the output to 1 and ends with RETURN 0 leaves isExistCheckKHSH_CSDT at 1 and
			// makes this method return 0.
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KeHoachSH_CSDT_SelectDanhSachCSDT")]
		public ISingleResult<usp_KeHoachSH_CSDT_SelectDanhSachCSDTResult> usp_KeHoachSH_CSDT_SelectDanhSachCSDT([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKHSH", DbType="VarChar(19)")] string maKHSH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKHSH);
			return ((ISingleResult<usp_KeHoachSH_CSDT_SelectDanhSachCSDTResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_SelectKeHoachSHDKByDay")]
		public ISingleResult<usp_SelectKeHoachSHDKByDayResult> usp_SelectKeHoachSHDKByDay([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrungTamSatHach", DbType="NVarChar(100)")] string trungTamSatHach, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KySatHach", DbType="NVarChar(50)")] string kySatHach, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTruyVan", DbType="DateTime")] System.Nullable<System.DateTime> ngayTruyVan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), trungTamSatHach, kySatHach, ngayTruyVan, maCSDT);
			return ((ISingleResult<usp_SelectKeHoachSHDKByDayResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BCII_Invalid_Search")]
		public ISingleResult<usp_BCII_Invalid_SearchResult> usp_BCII_Invalid_Search([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBCII", DbType="VarChar(13)")] string maBCII)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), tT_XuLy, maBCII);
			return ((ISingleResult<usp_BCII_Invalid_SearchResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BCII_Invalid_Delete")]
		public int usp_BCII_Invalid_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ids", DbType="BigInt")] System.Nullable<long> ids)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), ids);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// This update and the insert below have identical 23-parameter signatures and differ only
		/// in the procedure they name. Every column value is sent on each call, so a null argument
		/// sends NULL for that parameter rather than leaving it out; what the procedure does with
		/// NULL is decided in SQL. NgaySinh goes out as VarChar(8) text, not as a DateTime.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BCII_Invalid_Update")]
		public int usp_BCII_Invalid_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ids", DbType="BigInt")] System.Nullable<long> ids, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(5)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBCII", DbType="VarChar(13)")] string maBCII, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoTT", DbType="NChar(10)")] string soTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoDemNLX", DbType="NVarChar(30)")] string hoDemNLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNLX", DbType="NVarChar(20)")] string tenNLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTen", DbType="NVarChar(50)")] string hoVaTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT", DbType="NVarChar(50)")] string noiCT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVHC", DbType="VarChar(5)")] string noiCT_MaDVHC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVQL", DbType="VarChar(5)")] string noiCT_MaDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLXDaCo", DbType="VarChar(20)")] string soGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLXDaCo", DbType="VarChar(3)")] string hangGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NamHocLX", DbType="Int")] System.Nullable<int> namHocLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNamLX", DbType="Int")] System.Nullable<int> soNamLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoKmLXAnToan", DbType="Int")] System.Nullable<int> soKmLXAnToan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GiayCNSK", DbType="Bit")] System.Nullable<bool> giayCNSK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGiayCNTN", DbType="NVarChar(20)")] string soGiayCNTN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCCN", DbType="NVarChar(20)")] string soCCN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy)
		{
			// The 23 arguments must stay in the signature's order, because ExecuteMethodCall pairs
			// them with parameters by position. Swapping two same-typed strings, such as hoDemNLX
			// and tenNLX, would still compile but send each value under the other's parameter
			// name.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), ids, maDK, soHoSo, maBCII, soTT, hoDemNLX, tenNLX, hoVaTen, ngaySinh, noiCT, noiCT_MaDVHC, noiCT_MaDVQL, soCMT, soGPLXDaCo, hangGPLXDaCo, namHocLX, soNamLX, soKmLXAnToan, giayCNSK, soGiayCNTN, soCCN, ghiChu, tT_XuLy);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BCII_Invalid_Insert")]
		public int usp_BCII_Invalid_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ids", DbType="BigInt")] System.Nullable<long> ids, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(5)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBCII", DbType="VarChar(13)")] string maBCII, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoTT", DbType="NChar(10)")] string soTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoDemNLX", DbType="NVarChar(30)")] string hoDemNLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNLX", DbType="NVarChar(20)")] string tenNLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTen", DbType="NVarChar(50)")] string hoVaTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT", DbType="NVarChar(50)")] string noiCT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVHC", DbType="VarChar(5)")] string noiCT_MaDVHC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVQL", DbType="VarChar(5)")] string noiCT_MaDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLXDaCo", DbType="VarChar(20)")] string soGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLXDaCo", DbType="VarChar(3)")] string hangGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NamHocLX", DbType="Int")] System.Nullable<int> namHocLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNamLX", DbType="Int")] System.Nullable<int> soNamLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoKmLXAnToan", DbType="Int")] System.Nullable<int> soKmLXAnToan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GiayCNSK", DbType="Bit")] System.Nullable<bool> giayCNSK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGiayCNTN", DbType="NVarChar(20)")] string soGiayCNTN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCCN", DbType="NVarChar(20)")] string soCCN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), ids, maDK, soHoSo, maBCII, soTT, hoDemNLX, tenNLX, hoVaTen, ngaySinh, noiCT, noiCT_MaDVHC, noiCT_MaDVQL, soCMT, soGPLXDaCo, hangGPLXDaCo, namHocLX, soNamLX, soKmLXAnToan, giayCNSK, soGiayCNTN, soCCN, ghiChu, tT_XuLy);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BCII_Invalid_Select")]
		public ISingleResult<usp_BCII_Invalid_SelectResult> usp_BCII_Invalid_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ids", DbType="BigInt")] System.Nullable<long> ids)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), ids);
			return ((ISingleResult<usp_BCII_Invalid_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The parameterless counterpart of usp_BCII_Invalid_Select, with its own result type.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BCII_Invalid_SelectAll")]
		public ISingleResult<usp_BCII_Invalid_SelectAllResult> usp_BCII_Invalid_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_BCII_Invalid_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KeHoachSH_CSDT_CoSoDaoTao_ThemMoiTS")]
		public ISingleResult<usp_KeHoachSH_CSDT_CoSoDaoTao_ThemMoiTSResult> usp_KeHoachSH_CSDT_CoSoDaoTao_ThemMoiTS([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKHSH", DbType="VarChar(19)")] string maKHSH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKHSH);
			return ((ISingleResult<usp_KeHoachSH_CSDT_CoSoDaoTao_ThemMoiTSResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the same inputs as usp_BCII_Invalid_Search but maps to dbo.usp_BCII_Search and
		/// returns usp_BCII_SearchResult rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BCII_Search")]
		public ISingleResult<usp_BCII_SearchResult> usp_BCII_Search([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBCII", DbType="VarChar(13)")] string maBCII)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), tT_XuLy, maBCII);
			return ((ISingleResult<usp_BCII_SearchResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_XoaThongTinKySH")]
		public int usp_KySH_XoaThongTinKySH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKHSH", DbType="VarChar(19)")] string maKHSH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, maKHSH);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.[usf_CreateNewSoGPLX_v1.0]", IsComposable=true)]
		public string usf_CreateNewSoGPLX_v1_0([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(25)")] string sMaDk, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(5)")] string sSoHs, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> iTryCal)
		{
			// The function's value arrives as ReturnValue and is cast to string, so a SQL NULL
			// result becomes a null string.
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sMaDk, sSoHs, iTryCal).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_XeTap_Delete")]
		public int usp_XeTap_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="BienSoXe", DbType="VarChar(10)")] string bienSoXe)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), bienSoXe);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Shares a 31-parameter signature with usp_XeTap_Insert. The Bit parameters take bool?, so
		/// a caller can send true, false or NULL. NgayTao, NgaySua, NguoiTao and NguoiSua are
		/// supplied by the caller like any other argument; nothing in this method sets them.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_XeTap_Update")]
		public int usp_XeTap_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="BienSoXe", DbType="VarChar(10)")] string bienSoXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDK", DbType="NVarChar(50)")] string soDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHuu", DbType="Bit")] System.Nullable<bool> soHuu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanHieu", DbType="NVarChar(50)")] string nhanHieu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiXe", DbType="NVarChar(50)")] string loaiXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MacXe", DbType="NVarChar(50)")] string macXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangXe", DbType="NVarChar(50)")] string hangXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MauXe", DbType="NVarChar(50)")] string mauXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDongCo", DbType="VarChar(20)")] string soDongCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoKhung", DbType="VarChar(20)")] string soKhung, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GiayPhepXTL", DbType="Bit")] System.Nullable<bool> giayPhepXTL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPXTL", DbType="NVarChar(30)")] string soGPXTL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoQuanCapGPXTL", DbType="NVarChar(50)")] string coQuanCapGPXTL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGPXTL", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapGPXTL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHHGPXTL", DbType="DateTime")] System.Nullable<System.DateTime> ngayHHGPXTL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NamSX", DbType="Int")] System.Nullable<int> namSX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HeThongPP", DbType="Bit")] System.Nullable<bool> heThongPP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGCNKD", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapGCNKD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHHGCNKD", DbType="DateTime")] System.Nullable<System.DateTime> ngayHHGCNKD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BaoHiem", DbType="Bit")] System.Nullable<bool> baoHiem, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TuyenDuong", DbType="NVarChar(50)")] string tuyenDuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChatLuong", DbType="NVarChar(50)")] string chatLuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DuongDanAnh", DbType="NVarChar(150)")] string duongDanAnh)
		{
			// Pairing by position matters most for runs of same-typed arguments. For example,
			// swapping the DateTime? pair ngayCapGPXTL and ngayHHGPXTL, or the pair ngayCapGCNKD
			// and ngayHHGCNKD, still compiles but sends each date under the other's name.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), bienSoXe, maJaltaVo, maCSDT, soDK, soHuu, nhanHieu, loaiXe, macXe, hangXe, mauXe, soDongCo, soKhung, giayPhepXTL, soGPXTL, coQuanCapGPXTL, ngayCapGPXTL, ngayHHGPXTL, namSX, heThongPP, ngayCapGCNKD, ngayHHGCNKD, baoHiem, tuyenDuong, chatLuong, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua, duongDanAnh);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Its signature and argument list are copies of the update's, mapped to
		/// dbo.usp_XeTap_Insert. An edit to one has to be made in the other to keep them aligned.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_XeTap_Insert")]
		public int usp_XeTap_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="BienSoXe", DbType="VarChar(10)")] string bienSoXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDK", DbType="NVarChar(50)")] string soDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHuu", DbType="Bit")] System.Nullable<bool> soHuu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanHieu", DbType="NVarChar(50)")] string nhanHieu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiXe", DbType="NVarChar(50)")] string loaiXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MacXe", DbType="NVarChar(50)")] string macXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangXe", DbType="NVarChar(50)")] string hangXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MauXe", DbType="NVarChar(50)")] string mauXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoDongCo", DbType="VarChar(20)")] string soDongCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoKhung", DbType="VarChar(20)")] string soKhung, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GiayPhepXTL", DbType="Bit")] System.Nullable<bool> giayPhepXTL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPXTL", DbType="NVarChar(30)")] string soGPXTL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoQuanCapGPXTL", DbType="NVarChar(50)")] string coQuanCapGPXTL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGPXTL", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapGPXTL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHHGPXTL", DbType="DateTime")] System.Nullable<System.DateTime> ngayHHGPXTL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NamSX", DbType="Int")] System.Nullable<int> namSX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HeThongPP", DbType="Bit")] System.Nullable<bool> heThongPP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGCNKD", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapGCNKD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHHGCNKD", DbType="DateTime")] System.Nullable<System.DateTime> ngayHHGCNKD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BaoHiem", DbType="Bit")] System.Nullable<bool> baoHiem, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TuyenDuong", DbType="NVarChar(50)")] string tuyenDuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChatLuong", DbType="NVarChar(50)")] string chatLuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DuongDanAnh", DbType="NVarChar(150)")] string duongDanAnh)
		{
			// The int result is the procedure's return code. An error raised by the procedure
			// surfaces as an exception from ExecuteMethodCall, not through this value.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), bienSoXe, maJaltaVo, maCSDT, soDK, soHuu, nhanHieu, loaiXe, macXe, hangXe, mauXe, soDongCo, soKhung, giayPhepXTL, soGPXTL, coQuanCapGPXTL, ngayCapGPXTL, ngayHHGPXTL, namSX, heThongPP, ngayCapGCNKD, ngayHHGCNKD, baoHiem, tuyenDuong, chatLuong, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua, duongDanAnh);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_XeTap_Select")]
		public ISingleResult<usp_XeTap_SelectResult> usp_XeTap_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="BienSoXe", DbType="VarChar(10)")] string bienSoXe)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), bienSoXe);
			return ((ISingleResult<usp_XeTap_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Parameterless. It returns usp_XeTap_SelectAllResult rows, a type separate from the one
		/// used by usp_XeTap_Select.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_XeTap_SelectAll")]
		public ISingleResult<usp_XeTap_SelectAllResult> usp_XeTap_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_XeTap_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.BC2SearchByMaCSDT")]
		public ISingleResult<BC2SearchByMaCSDTResult> BC2SearchByMaCSDT([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT)
		{
			// The single argument is passed through unchanged. Rows come back as
			// BC2SearchByMaCSDTResult and, like every ISingleResult here, are read from the open
			// reader as they are enumerated.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maCSDT);
			return ((ISingleResult<BC2SearchByMaCSDTResult>)(result.ReturnValue));
		}
	}
}
