/*
 * Maps stored procedures in the dbo schema onto typed C# methods of the LINQ to SQL data context,
 * so callers run a procedure by calling a method instead of building a command. Each method passes
 * its own reflected MethodInfo and its arguments to ExecuteMethodCall, which reads the
 * FunctionAttribute and ParameterAttribute metadata to name the procedure and type each parameter.
 * Methods returning int hand back the procedure's RETURN status, and methods returning
 * ISingleResult hand back one typed result set. The wrappers are mostly grouped as Delete, Insert,
 * Select, SelectAll and Update per name prefix, keep no fields of their own, and nothing in them
 * enforces an order of calls.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.Reflection;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	public partial class GPLX_JALTAVODataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Takes no parameters, so ExecuteMethodCall receives only the method info and runs
		/// dbo.usp_GiaoVien_SelectAll with no arguments; each row comes back as a
		/// usp_GiaoVien_SelectAllResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GiaoVien_SelectAll")]
		public ISingleResult<usp_GiaoVien_SelectAllResult> usp_GiaoVien_SelectAll()
		{
			// GetCurrentMethod has to run inside the attributed method itself, because
			// ExecuteMethodCall finds the procedure name through the FunctionAttribute on that
			// MethodInfo. Moved into a shared helper, it would reflect the helper, which carries
			// no mapping.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			// The result set is read forward from the database and can be enumerated only once, so
			// a caller that needs the rows twice should copy them, for example with ToList, before
			// iterating again.
			return ((ISingleResult<usp_GiaoVien_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Sends 29 values typed by their DbType strings; a null string or an empty Nullable
		/// argument reaches the procedure as SQL NULL. NgaySinh is a VarChar(8) string while
		/// NgayCapGPLX, NgayQD_GCN, NgayTao and NgaySua are DateTime, so the caller formats
		/// NgaySinh as text itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GiaoVien_Update")]
		public int usp_GiaoVien_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGV", DbType="VarChar(8)")] string maGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoTenDem", DbType="NVarChar(50)")] string hoTenDem, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGV", DbType="NVarChar(50)")] string tenGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AnhCD", DbType="NVarChar(150)")] string anhCD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT", DbType="NVarChar(50)")] string noiCT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVHC", DbType="VarChar(5)")] string noiCT_MaDVHC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVQL", DbType="VarChar(5)")] string noiCT_MaDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioiTinh", DbType="Char(1)")] System.Nullable<char> gioiTinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DienThoai", DbType="VarChar(50)")] string dienThoai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HinhThuc_TuyenDung", DbType="VarChar(2)")] string hinhThuc_TuyenDung, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrinhDo_VanHoa", DbType="NVarChar(50)")] string trinhDo_VanHoa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrinhDo_ChuyenMon", DbType="NVarChar(50)")] string trinhDo_ChuyenMon, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrinhDo_SuPham", DbType="NVarChar(50)")] string trinhDo_SuPham, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGPLX", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThamNien_LaiXe", DbType="Int")] System.Nullable<int> thamNien_LaiXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQD_GCN", DbType="NVarChar(30)")] string soQD_GCN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQD_GCN", DbType="DateTime")] System.Nullable<System.DateTime> ngayQD_GCN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiHinh_DaoTao", DbType="VarChar(2)")] string loaiHinh_DaoTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// The arguments bind by position to the declared parameters, so this list must keep
			// the exact order of the signature. MaJaltaVo comes before MaCSDT here, while
			// usp_KhoaHoc_Insert takes MaCSDT first. Both are VarChar(6) strings, so a caller that
			// swaps them still compiles and stores each code in the other's column.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGV, maJaltaVo, maCSDT, hoTenDem, tenGV, ngaySinh, anhCD, soCMT, noiCT, noiCT_MaDVHC, noiCT_MaDVQL, gioiTinh, dienThoai, hinhThuc_TuyenDung, trinhDo_VanHoa, trinhDo_ChuyenMon, trinhDo_SuPham, hangGPLX, ngayCapGPLX, thamNien_LaiXe, soQD_GCN, ngayQD_GCN, loaiHinh_DaoTao, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			// The int is the procedure's RETURN status, not a count of rows changed; a SQL Server
			// procedure that ends without an explicit RETURN value yields 0.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes by the single VarChar(19) key MaKHSH. The usp_KeHoachSH_SHV wrappers below take
		/// the same VarChar(19) MaKHSH as the first part of their two-part key.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KeHoachSH_Delete")]
		public int usp_KeHoachSH_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKHSH", DbType="VarChar(19)")] string maKHSH)
		{
			// The one argument binds to @MaKHSH by position, which here is also its only position.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKHSH);
			// As with the other int wrappers, this is the RETURN status, so a key that matches
			// nothing is not reported as an exception by this method.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes 15 values in the same order and with the same types as usp_KeHoachSH_Update. The
		/// caller supplies the key MaKHSH itself; there is no output parameter, so nothing
		/// generated by the database comes back except the int status.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KeHoachSH_Insert")]
		public int usp_KeHoachSH_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKHSH", DbType="VarChar(19)")] string maKHSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTTSH", DbType="VarChar(6)")] string maTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThangNam", DbType="VarChar(6)")] string thangNam, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayLap", DbType="DateTime")] System.Nullable<System.DateTime> ngayLap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiKy", DbType="NVarChar(50)")] string nguoiKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChucVuNguoiKy", DbType="NVarChar(50)")] string chucVuNguoiKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTrongThang", DbType="Int")] System.Nullable<int> ngayTrongThang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThuTrongTuan", DbType="VarChar(2)")] string thuTrongTuan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoLuongThiSinh", DbType="Int")] System.Nullable<int> soLuongThiSinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhuTrachHSoCD", DbType="NVarChar(50)")] string phuTrachHSoCD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhuTrachHSoSH", DbType="NVarChar(50)")] string phuTrachHSoSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChuTichHDSH", DbType="NVarChar(50)")] string chuTichHDSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToTruongToSH", DbType="NVarChar(50)")] string toTruongToSH)
		{
			// ThangNam and ThuTrongTuan go out as VarChar strings while NgayTrongThang is an Int,
			// so each must be passed in the form its DbType declares.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKHSH, maKySH, maTTSH, thangNam, ngayLap, nguoiKy, chucVuNguoiKy, ngayTrongThang, thuTrongTuan, soLuongThiSinh, ngaySH, phuTrachHSoCD, phuTrachHSoSH, chuTichHDSH, toTruongToSH);
			// Cast from ReturnValue to int; the procedure's RETURN status is the only feedback the
			// insert gives.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Looks up one MaKHSH; if the procedure selects no row, the returned sequence is empty
		/// rather than null.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KeHoachSH_Select")]
		public ISingleResult<usp_KeHoachSH_SelectResult> usp_KeHoachSH_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKHSH", DbType="VarChar(19)")] string maKHSH)
		{
			// Passing null for maKHSH sends SQL NULL as @MaKHSH; what rows that selects depends on
			// the procedure.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKHSH);
			// Like every ISingleResult here, the rows are read as the caller enumerates, and only
			// once.
			return ((ISingleResult<usp_KeHoachSH_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Runs dbo.usp_KeHoachSH_SelectAll with no filter, returning its rows as
		/// usp_KeHoachSH_SelectAllResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KeHoachSH_SelectAll")]
		public ISingleResult<usp_KeHoachSH_SelectAllResult> usp_KeHoachSH_SelectAll()
		{
			// No arguments follow the method info, matching the empty parameter list.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_KeHoachSH_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes by the pair MaKHSH (VarChar(19)) and MaSHV (VarChar(5)); both values are sent,
		/// in that order.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KeHoachSH_SHV_Delete")]
		public int usp_KeHoachSH_SHV_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKHSH", DbType="VarChar(19)")] string maKHSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaSHV", DbType="VarChar(5)")] string maSHV)
		{
			// Swapping maKHSH and maSHV still compiles because both are strings, but each value
			// would reach the other parameter.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKHSH, maSHV);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Adds a link row keyed by MaKHSH and MaSHV, with MaChucVuSHV as a nullable Int and
		/// NhiemVuSHV as NVarChar(50).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KeHoachSH_SHV_Insert")]
		public int usp_KeHoachSH_SHV_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKHSH", DbType="VarChar(19)")] string maKHSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaSHV", DbType="VarChar(5)")] string maSHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaChucVuSHV", DbType="Int")] System.Nullable<int> maChucVuSHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhiemVuSHV", DbType="NVarChar(50)")] string nhiemVuSHV)
		{
			// The four arguments follow the signature order exactly, as ExecuteMethodCall binds
			// them by position.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKHSH, maSHV, maChucVuSHV, nhiemVuSHV);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Selects by both parts of the key, so a caller must supply MaSHV as well as MaKHSH.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KeHoachSH_SHV_Select")]
		public ISingleResult<usp_KeHoachSH_SHV_SelectResult> usp_KeHoachSH_SHV_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKHSH", DbType="VarChar(19)")] string maKHSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaSHV", DbType="VarChar(5)")] string maSHV)
		{
			// Both key values are forwarded unchanged; null for either becomes SQL NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKHSH, maSHV);
			return ((ISingleResult<usp_KeHoachSH_SHV_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns every row the procedure selects, typed as usp_KeHoachSH_SHV_SelectAllResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KeHoachSH_SHV_SelectAll")]
		public ISingleResult<usp_KeHoachSH_SHV_SelectAllResult> usp_KeHoachSH_SHV_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_KeHoachSH_SHV_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the same four parameters in the same order as usp_KeHoachSH_SHV_Insert, so a call
		/// aimed at the wrong one of the two still compiles and only the procedure name differs.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KeHoachSH_SHV_Update")]
		public int usp_KeHoachSH_SHV_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKHSH", DbType="VarChar(19)")] string maKHSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaSHV", DbType="VarChar(5)")] string maSHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaChucVuSHV", DbType="Int")] System.Nullable<int> maChucVuSHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhiemVuSHV", DbType="NVarChar(50)")] string nhiemVuSHV)
		{
			// Same positional binding rule: the order here must match the signature.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKHSH, maSHV, maChucVuSHV, nhiemVuSHV);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same 15 parameters, in the same order and with the same types, as usp_KeHoachSH_Insert;
		/// the two differ only in the procedure they run.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KeHoachSH_Update")]
		public int usp_KeHoachSH_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKHSH", DbType="VarChar(19)")] string maKHSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTTSH", DbType="VarChar(6)")] string maTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThangNam", DbType="VarChar(6)")] string thangNam, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayLap", DbType="DateTime")] System.Nullable<System.DateTime> ngayLap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiKy", DbType="NVarChar(50)")] string nguoiKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChucVuNguoiKy", DbType="NVarChar(50)")] string chucVuNguoiKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTrongThang", DbType="Int")] System.Nullable<int> ngayTrongThang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThuTrongTuan", DbType="VarChar(2)")] string thuTrongTuan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoLuongThiSinh", DbType="Int")] System.Nullable<int> soLuongThiSinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhuTrachHSoCD", DbType="NVarChar(50)")] string phuTrachHSoCD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhuTrachHSoSH", DbType="NVarChar(50)")] string phuTrachHSoSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChuTichHDSH", DbType="NVarChar(50)")] string chuTichHDSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToTruongToSH", DbType="NVarChar(50)")] string toTruongToSH)
		{
			// The argument list mirrors the Insert call, so a new parameter added to one wrapper
			// has to be added to both lists in the matching position.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKHSH, maKySH, maTTSH, thangNam, ngayLap, nguoiKy, chucVuNguoiKy, ngayTrongThang, thuTrongTuan, soLuongThiSinh, ngaySH, phuTrachHSoCD, phuTrachHSoSH, chuTichHDSH, toTruongToSH);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes by MaKH, declared VarChar(13); the KhoaHoc_GiaoVien wrappers use the same
		/// VarChar(13) MaKH.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_Delete")]
		public int usp_KhoaHoc_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH)
		{
			// One argument, bound to @MaKH.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes by the pair MaKH (VarChar(13)) and MaGV (VarChar(8)), the same widths that
		/// usp_KhoaHoc_Delete and usp_GiaoVien_Update declare for those codes.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_GiaoVien_Delete")]
		public int usp_KhoaHoc_GiaoVien_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGV", DbType="VarChar(8)")] string maGV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH, maGV);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes 14 values. TenGV is passed in by the caller alongside MaGV; nothing here reads it
		/// from usp_GiaoVien_SelectAll. LoaiGV is Char(2), a fixed-length type that SQL Server pads
		/// with trailing spaces, so a one-character value is stored two characters long.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_GiaoVien_Insert")]
		public int usp_KhoaHoc_GiaoVien_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGV", DbType="VarChar(8)")] string maGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGV", DbType="NVarChar(50)")] string tenGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BienSoXe", DbType="VarChar(10)")] string bienSoXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiGV", DbType="Char(2)")] string loaiGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHV", DbType="Int")] System.Nullable<int> soHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHL", DbType="DateTime")] System.Nullable<System.DateTime> ngayHL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHetHL", DbType="DateTime")] System.Nullable<System.DateTime> ngayHetHL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// Arguments stay in signature order because ExecuteMethodCall binds them by position.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH, maGV, tenGV, bienSoXe, loaiGV, soHV, ngayHL, ngayHetHL, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Selects by both MaKH and MaGV; the rows arrive as usp_KhoaHoc_GiaoVien_SelectResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_GiaoVien_Select")]
		public ISingleResult<usp_KhoaHoc_GiaoVien_SelectResult> usp_KhoaHoc_GiaoVien_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGV", DbType="VarChar(8)")] string maGV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH, maGV);
			return ((ISingleResult<usp_KhoaHoc_GiaoVien_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// No filter arguments; returns all rows the procedure selects.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_GiaoVien_SelectAll")]
		public ISingleResult<usp_KhoaHoc_GiaoVien_SelectAllResult> usp_KhoaHoc_GiaoVien_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_KhoaHoc_GiaoVien_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same 14 parameters, in the same order, as usp_KhoaHoc_GiaoVien_Insert, including
		/// NguoiTao and NgayTao, so the caller resupplies those on every update.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_GiaoVien_Update")]
		public int usp_KhoaHoc_GiaoVien_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGV", DbType="VarChar(8)")] string maGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGV", DbType="NVarChar(50)")] string tenGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BienSoXe", DbType="VarChar(10)")] string bienSoXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiGV", DbType="Char(2)")] string loaiGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHV", DbType="Int")] System.Nullable<int> soHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHL", DbType="DateTime")] System.Nullable<System.DateTime> ngayHL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHetHL", DbType="DateTime")] System.Nullable<System.DateTime> ngayHetHL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH, maGV, tenGV, bienSoXe, loaiGV, soHV, ngayHL, ngayHetHL, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes 27 values. TongSoNgay is passed as its own value next to SoNgayOnKT, SoNgayThucHoc
		/// and SoNgayNghiLe; nothing here derives it from them, so if the stored figures must agree
		/// the caller computes the total.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_Insert")]
		public int usp_KhoaHoc_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenKH", DbType="NVarChar(50)")] string tenKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangDT", DbType="VarChar(20)")] string hangDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQD_KhaiGiang", DbType="NVarChar(20)")] string soQD_KhaiGiang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQD_KhaiGiang", DbType="DateTime")] System.Nullable<System.DateTime> ngayQD_KhaiGiang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKG", DbType="DateTime")] System.Nullable<System.DateTime> ngayKG, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBG", DbType="DateTime")] System.Nullable<System.DateTime> ngayBG, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MucTieuDT", DbType="NVarChar(1000)")] string mucTieuDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayThi", DbType="DateTime")] System.Nullable<System.DateTime> ngayThi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoHV", DbType="Int")] System.Nullable<int> tongSoHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHVTotNghiep", DbType="Int")] System.Nullable<int> soHVTotNghiep, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHVDuocCapGPLX", DbType="Int")] System.Nullable<int> soHVDuocCapGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThoiGianDT", DbType="Int")] System.Nullable<int> thoiGianDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNgayOnKT", DbType="Int")] System.Nullable<int> soNgayOnKT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNgayThucHoc", DbType="Int")] System.Nullable<int> soNgayThucHoc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNgayNghiLe", DbType="Int")] System.Nullable<int> soNgayNghiLe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoNgay", DbType="Int")] System.Nullable<int> tongSoNgay, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// Here MaCSDT precedes MaJaltaVo, matching this method's signature and @MaCSDT,
			// @MaJaltaVo in that order.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH, maCSDT, maJaltaVo, tenKH, hangGPLX, hangDT, soQD_KhaiGiang, ngayQD_KhaiGiang, ngayKG, ngayBG, mucTieuDT, ngayThi, ngaySH, tongSoHV, soHVTotNghiep, soHVDuocCapGPLX, thoiGianDT, soNgayOnKT, soNgayThucHoc, soNgayNghiLe, tongSoNgay, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			// The int is the RETURN status from dbo.usp_KhoaHoc_Insert.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Looks up one MaKH; an unmatched key yields an empty sequence, not null.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_Select")]
		public ISingleResult<usp_KhoaHoc_SelectResult> usp_KhoaHoc_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH);
			return ((ISingleResult<usp_KhoaHoc_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Runs dbo.usp_KhoaHoc_SelectAll with no parameters.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_SelectAll")]
		public ISingleResult<usp_KhoaHoc_SelectAllResult> usp_KhoaHoc_SelectAll()
		{
			// Only the method info is passed, matching the empty parameter list.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			// The sequence can be enumerated once; copy it before reusing the rows.
			return ((ISingleResult<usp_KhoaHoc_SelectAllResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
