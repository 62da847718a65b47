#pragma warning disable 1591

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
		/// Each method here wraps one stored procedure and passes its arguments through unchanged.
		/// A null string or an empty Nullable value is sent as a database NULL, and what that means
		/// is decided by the procedure. Lengths in DbType follow each procedure's own declaration.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_Update")]
		public int usp_KhoaHoc_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(3)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenKH", DbType="NVarChar(50)")] string tenKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangDT", DbType="VarChar(20)")] string hangDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQD_KhaiGiang", DbType="NVarChar(20)")] string soQD_KhaiGiang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQD_KhaiGiang", DbType="DateTime")] System.Nullable<System.DateTime> ngayQD_KhaiGiang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKG", DbType="DateTime")] System.Nullable<System.DateTime> ngayKG, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBG", DbType="DateTime")] System.Nullable<System.DateTime> ngayBG, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MucTieuDT", DbType="NVarChar(1000)")] string mucTieuDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayThi", DbType="DateTime")] System.Nullable<System.DateTime> ngayThi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoHV", DbType="Int")] System.Nullable<int> tongSoHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHVTotNghiep", DbType="Int")] System.Nullable<int> soHVTotNghiep, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHVDuocCapGPLX", DbType="Int")] System.Nullable<int> soHVDuocCapGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThoiGianDT", DbType="Int")] System.Nullable<int> thoiGianDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNgayOnKT", DbType="Int")] System.Nullable<int> soNgayOnKT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNgayThucHoc", DbType="Int")] System.Nullable<int> soNgayThucHoc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNgayNghiLe", DbType="Int")] System.Nullable<int> soNgayNghiLe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoNgay", DbType="Int")] System.Nullable<int> tongSoNgay, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// ExecuteMethodCall uses GetCurrentMethod to find this method's mapping attributes,
			// then matches the 27 arguments that follow to the parameters by position, not by
			// name. Keep the argument order exactly the same as the signature. If two strings of
			// the same type, such as maCSDT and maJaltaVo, were swapped, the code would still
			// compile but each value would go to the other procedure parameter.
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), maKH, maCSDT, maJaltaVo, tenKH, hangGPLX, hangDT, soQD_KhaiGiang, ngayQD_KhaiGiang, ngayKG, ngayBG, mucTieuDT, ngayThi, ngaySH, tongSoHV, soHVTotNghiep, soHVDuocCapGPLX, thoiGianDT, soNgayOnKT, soNgayThucHoc, soNgayNghiLe, tongSoNgay, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			// For a method typed int, LINQ to SQL puts the procedure's RETURN value into
			// ReturnValue as a boxed object, and this line unboxes it. It is not a count of rows
			// changed, and what each number means is decided by the procedure.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Sends the single key and gives back the procedure's return code. A key that matches
		/// nothing therefore does not raise an exception here unless the procedure itself raises an
		/// error. Database errors come out of ExecuteMethodCall as exceptions.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_Delete")]
		public int usp_DM_HangDT_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangDT", DbType="VarChar(20)")] string maHangDT)
		{
			// There is only one argument, so position matching is simple here. The MethodInfo
			// still has to be this method's own, because that is where the procedure name and the
			// VarChar(20) mapping are read from.
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), maHangDT);
			// The caller must check this return code to tell success from failure, because the
			// method itself does not look at it.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The 15 arguments include the key maHangDT as a plain input parameter. Nothing is read
		/// back after the call, so the caller must already know the key it sends.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_Insert")]
		public int usp_DM_HangDT_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangDT", DbType="VarChar(20)")] string maHangDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenHangDT", DbType="NVarChar(50)")] string tenHangDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVBPL", DbType="NVarChar(30)")] string soVBPL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TuoiHV", DbType="Int")] System.Nullable<int> tuoiHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThamNien", DbType="Int")] System.Nullable<int> thamNien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KmLXAT", DbType="Int")] System.Nullable<int> kmLXAT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DKSH", DbType="NVarChar(255)")] string dKSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MucTieuDT", DbType="NVarChar(500)")] string mucTieuDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// The argument order here matches the signature. The list is the same as the one
			// usp_DM_HangDT_Update sends, so a change to one of them is easy to copy into the
			// other.
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), maHangDT, tenHangDT, hangGPLX, soVBPL, tuoiHV, thamNien, kmLXAT, dKSH, mucTieuDT, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			// As with the other int methods, this is the procedure's return code, not a row count.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the same 15 parameters, with the same names, types and order, as
		/// usp_DM_HangDT_Insert. Any difference between inserting and updating comes only from
		/// which procedure is named in FunctionAttribute.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_Update")]
		public int usp_DM_HangDT_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangDT", DbType="VarChar(20)")] string maHangDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenHangDT", DbType="NVarChar(50)")] string tenHangDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVBPL", DbType="NVarChar(30)")] string soVBPL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TuoiHV", DbType="Int")] System.Nullable<int> tuoiHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThamNien", DbType="Int")] System.Nullable<int> thamNien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KmLXAT", DbType="Int")] System.Nullable<int> kmLXAT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DKSH", DbType="NVarChar(255)")] string dKSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MucTieuDT", DbType="NVarChar(500)")] string mucTieuDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// Every column is sent on each call, including nguoiTao and ngayTao. Passing null for
			// any of them sends NULL, and the procedure decides whether that keeps or overwrites
			// the stored value.
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), maHangDT, tenHangDT, hangGPLX, soVBPL, tuoiHV, thamNien, kmLXAT, dKSH, mucTieuDT, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			// This unboxes the procedure's return code. Whether an update that matches no row
			// gives a different code is decided by the procedure.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Looks up rows by maHangDT and gives them back as usp_DM_HangDT_SelectResult objects,
		/// matched to the result columns by name.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_Select")]
		public ISingleResult<usp_DM_HangDT_SelectResult> usp_DM_HangDT_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangDT", DbType="VarChar(20)")] string maHangDT)
		{
			// The command is run here, but the rows are read as the returned sequence is
			// enumerated. The sequence depends on the context and its connection staying open
			// until then.
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), maHangDT);
			// ExecuteMethodCall builds a sequence of the method's declared element type, which is
			// why this cast is valid. An ISingleResult can be enumerated only once, and a second
			// pass throws InvalidOperationException. Call ToList() first if the rows are needed
			// more than once.
			return ((ISingleResult<usp_DM_HangDT_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Has no parameters. Its row type is a separate class from the one usp_DM_HangDT_Select
		/// returns, so rows from the two methods cannot go into one typed list without mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_SelectAll")]
		public ISingleResult<usp_DM_HangDT_SelectAllResult> usp_DM_HangDT_SelectAll()
		{
			// Only the context and the MethodInfo are passed, because the procedure takes no
			// arguments.
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())));
			// This is the same one-pass ISingleResult as in the keyed select. It holds every row
			// the procedure returns, and there is no paging on this side.
			return ((ISingleResult<usp_DM_HangDT_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// pageSize and selectedPage come first, followed by eleven filter values, for 13 arguments
		/// in all. Each one is a nullable value or a string, so any of them can be sent as NULL.
		/// How a NULL filter, a zero page size or a page past the end is handled is decided
		/// entirely by the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GiaoVien_SelectItems_Paging")]
		public ISingleResult<usp_GiaoVien_SelectItems_PagingResult> usp_GiaoVien_SelectItems_Paging([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SelectedPage", DbType="Int")] System.Nullable<int> selectedPage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGV", DbType="VarChar(8)")] string maGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(3)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoTenDem", DbType="NVarChar(50)")] string hoTenDem, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGV", DbType="NVarChar(50)")] string tenGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrinhDo_ChuyenMon", DbType="NVarChar(50)")] string trinhDo_ChuyenMon, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(50)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiHinh_DaoTao", DbType="VarChar(2)")] string loaiHinh_DaoTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThamNien_LaiXe", DbType="Int")] System.Nullable<int> thamNien_LaiXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HinhThuc_TuyenDung", DbType="VarChar(2)")] string hinhThuc_TuyenDung)
		{
			// All 13 arguments are matched by position. Here hangGPLX is mapped as VarChar(50),
			// while the usp_KhoaHoc methods map it as VarChar(3), so the same name does not carry
			// the same length limit across methods.
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), pageSize, selectedPage, maGV, maJaltaVo, maCSDT, hoTenDem, tenGV, soCMT, trinhDo_ChuyenMon, hangGPLX, loaiHinh_DaoTao, thamNien_LaiXe, hinhThuc_TuyenDung);
			// Gives back one page of rows as a single-pass sequence. Any total count or page count
			// depends on which columns usp_GiaoVien_SelectItems_PagingResult exposes.
			return ((ISingleResult<usp_GiaoVien_SelectItems_PagingResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_InsertEx")]
		public int usp_KhoaHoc_InsertEx([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] ref string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(3)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenKH", DbType="NVarChar(50)")] string tenKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangDT", DbType="VarChar(20)")] string hangDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQD_KhaiGiang", DbType="NVarChar(20)")] string soQD_KhaiGiang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQD_KhaiGiang", DbType="DateTime")] System.Nullable<System.DateTime> ngayQD_KhaiGiang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKG", DbType="DateTime")] System.Nullable<System.DateTime> ngayKG, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBG", DbType="DateTime")] System.Nullable<System.DateTime> ngayBG, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MucTieuDT", DbType="NVarChar(1000)")] string mucTieuDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayThi", DbType="DateTime")] System.Nullable<System.DateTime> ngayThi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoHV", DbType="Int")] System.Nullable<int> tongSoHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHVTotNghiep", DbType="Int")] System.Nullable<int> soHVTotNghiep, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHVDuocCapGPLX", DbType="Int")] System.Nullable<int> soHVDuocCapGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThoiGianDT", DbType="Int")] System.Nullable<int> thoiGianDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNgayOnKT", DbType="Int")] System.Nullable<int> soNgayOnKT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNgayThucHoc", DbType="Int")] System.Nullable<int> soNgayThucHoc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNgayNghiLe", DbType="Int")] System.Nullable<int> soNgayNghiLe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoNgay", DbType="Int")] System.Nullable<int> tongSoNgay, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// The ref argument is passed by value in this argument array, so the procedure's
			// result reaches the caller only through the copy-back on the next line.
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), maKH, maCSDT, maJaltaVo, tenKH, hangGPLX, hangDT, soQD_KhaiGiang, ngayQD_KhaiGiang, ngayKG, ngayBG, mucTieuDT, ngayThi, ngaySH, tongSoHV, soHVTotNghiep, soHVDuocCapGPLX, thoiGianDT, soNgayOnKT, soNgayThucHoc, soNgayNghiLe, tongSoNgay, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			// GetParameterValue(0) reads the parameter at position 0 of this method's signature,
			// which is maKH. If the parameters are ever reordered, this index has to change too,
			// or the wrong value will be written into maKH. The procedure returns no rows, so the
			// output value can be read right after ExecuteMethodCall without enumerating anything
			// first.
			maKH = ((string)(result.GetParameterValue(0)));
			// The copy-back above happens before this return, so the caller sees both the updated
			// maKH and the return code.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Sends two filter strings, loaiDV and maDVQL, and gives back matching rows as
		/// usp_DM_DVHC_SelectItemsResult. Either filter can be null, and the procedure decides what
		/// NULL matches.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_SelectItems")]
		public ISingleResult<usp_DM_DVHC_SelectItemsResult> usp_DM_DVHC_SelectItems([global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDV", DbType="VarChar(2)")] string loaiDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(5)")] string maDVQL)
		{
			// Arguments are matched by position, so loaiDV must come before maDVQL, as it does in
			// the signature.
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), loaiDV, maDVQL);
			// This is a single-pass sequence, like the other ISingleResult methods. Enumerating it
			// a second time throws an exception.
			return ((ISingleResult<usp_DM_DVHC_SelectItemsResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes 25 input parameters and none of them is MaGV. The key is therefore neither sent
		/// nor read back, and the caller gets only the return code. ngaySinh and ngayCapGPLX are
		/// strings mapped as VarChar(8) and VarChar(100), not DateTime, so their format is whatever
		/// the caller passes. gioiTinh is a Nullable&lt;char&gt; sent as Char(1).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GiaoVien_Insert_Item")]
		public int usp_GiaoVien_Insert_Item([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoTenDem", DbType="NVarChar(50)")] string hoTenDem, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGV", DbType="NVarChar(50)")] string tenGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AnhCD", DbType="NVarChar(150)")] string anhCD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT", DbType="NVarChar(50)")] string noiCT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVHC", DbType="VarChar(5)")] string noiCT_MaDVHC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVQL", DbType="VarChar(5)")] string noiCT_MaDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioiTinh", DbType="Char(1)")] System.Nullable<char> gioiTinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DienThoai", DbType="VarChar(50)")] string dienThoai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HinhThuc_TuyenDung", DbType="VarChar(2)")] string hinhThuc_TuyenDung, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrinhDo_VanHoa", DbType="NVarChar(50)")] string trinhDo_VanHoa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrinhDo_ChuyenMon", DbType="NVarChar(50)")] string trinhDo_ChuyenMon, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrinhDo_SuPham", DbType="NVarChar(50)")] string trinhDo_SuPham, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(50)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGPLX", DbType="VarChar(100)")] string ngayCapGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThamNien_LaiXe", DbType="Int")] System.Nullable<int> thamNien_LaiXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQD_GCN", DbType="NVarChar(30)")] string soQD_GCN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQD_GCN", DbType="DateTime")] System.Nullable<System.DateTime> ngayQD_GCN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiHinh_DaoTao", DbType="VarChar(2)")] string loaiHinh_DaoTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua)
		{
			// The 25 arguments follow the signature order. This list has no trangThai, ngayTao or
			// ngaySua, unlike the insert methods for usp_DM_HangDT and usp_BaoCaoII.
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), maJaltaVo, maCSDT, hoTenDem, tenGV, ngaySinh, anhCD, soCMT, noiCT, noiCT_MaDVHC, noiCT_MaDVQL, gioiTinh, dienThoai, hinhThuc_TuyenDung, trinhDo_VanHoa, trinhDo_ChuyenMon, trinhDo_SuPham, hangGPLX, ngayCapGPLX, thamNien_LaiXe, soQD_GCN, ngayQD_GCN, loaiHinh_DaoTao, ghiChu, nguoiTao, nguoiSua);
			// The return code is the only result. Any key created inside the procedure is not
			// passed back by this method.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Deletes by the key maGV, mapped as VarChar(8). Like the other delete, a key that matches
		/// nothing is reported only through the return code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GiaoVien_Delete")]
		public int usp_GiaoVien_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGV", DbType="VarChar(8)")] string maGV)
		{
			// Sends a single argument. Its VarChar(8) length comes from the ParameterAttribute on
			// the signature, which is found through GetCurrentMethod.
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), maGV);
			// This unboxes the procedure's RETURN value. It is not a count of rows deleted.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Has no parameters and gives back every row the procedure returns as
		/// usp_GiaoVien_SelectAllResult, with no paging. For filtered or paged reads, use
		/// usp_GiaoVien_SelectItems_Paging.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GiaoVien_SelectAll")]
		public ISingleResult<usp_GiaoVien_SelectAllResult> usp_GiaoVien_SelectAll()
		{
			// Only the context and MethodInfo are passed, because the procedure has no parameters.
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())));
			// This is a one-pass sequence that reads rows as it is enumerated, so the context must
			// not be disposed before the rows are read.
			return ((ISingleResult<usp_GiaoVien_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Sends 12 inputs keyed by maBCII (VarChar(13)), with maBCI (VarChar(18)) and maCSDT as
		/// further identifiers. The list is the same as the one usp_BaoCaoII_Insert takes, so any
		/// difference in behaviour comes only from the procedure name.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoII_Update")]
		public int usp_BaoCaoII_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBCII", DbType="VarChar(13)")] string maBCII, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBCI", DbType="VarChar(18)")] string maBCI, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBaoCao", DbType="NVarChar(20)")] string soBaoCao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBaoCao", DbType="DateTime")] System.Nullable<System.DateTime> ngayBaoCao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoThiSinh", DbType="Int")] System.Nullable<int> tongSoThiSinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// The 12 arguments are matched by position. maBCII and maBCI are both strings, so
			// swapping them would compile but send each value to the other parameter.
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), maBCII, maBCI, maCSDT, soBaoCao, ngayBaoCao, tongSoThiSinh, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			// Gives back the procedure's return code. Whether an update that matches no row gives
			// a different code is decided by the procedure.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the single key maBCII. A missing key shows up only through the return code, and
		/// database errors come out of ExecuteMethodCall as exceptions.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoII_Delete")]
		public int usp_BaoCaoII_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBCII", DbType="VarChar(13)")] string maBCII)
		{
			// There is one argument, and its mapping is read from this method's own attributes.
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), maBCII);
			// This unboxes the procedure's RETURN value, and its meaning is decided by the
			// procedure.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Unlike usp_KhoaHoc_InsertEx, the key maBCII here is a plain input and not a ref
		/// parameter. The caller must supply it, and nothing is written back after the call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoII_Insert")]
		public int usp_BaoCaoII_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBCII", DbType="VarChar(13)")] string maBCII, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBCI", DbType="VarChar(18)")] string maBCI, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBaoCao", DbType="NVarChar(20)")] string soBaoCao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBaoCao", DbType="DateTime")] System.Nullable<System.DateTime> ngayBaoCao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoThiSinh", DbType="Int")] System.Nullable<int> tongSoThiSinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// The argument list and its order are the same as in usp_BaoCaoII_Update.
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), maBCII, maBCI, maCSDT, soBaoCao, ngayBaoCao, tongSoThiSinh, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			// The return code is the only result, because no output parameter is read.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Looks up rows by maBCII and gives them back as usp_BaoCaoII_SelectResult objects,
		/// matched to the result columns by name.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoII_Select")]
		public ISingleResult<usp_BaoCaoII_SelectResult> usp_BaoCaoII_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBCII", DbType="VarChar(13)")] string maBCII)
		{
			// The command runs here, and the rows are read later as the result is enumerated.
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), maBCII);
			// The cast is valid because ExecuteMethodCall builds a sequence of the declared
			// element type. The sequence can be enumerated only once.
			return ((ISingleResult<usp_BaoCaoII_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Has no parameters and gives back all rows the procedure returns, as
		/// usp_BaoCaoII_SelectAllResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoII_SelectAll")]
		public ISingleResult<usp_BaoCaoII_SelectAllResult> usp_BaoCaoII_SelectAll()
		{
			// Only the context and MethodInfo are passed, because the procedure takes no
			// arguments.
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())));
			// This is a single-pass sequence of every row, with no paging. Materialise it with
			// ToList() if it is needed more than once or after the context is disposed.
			return ((ISingleResult<usp_BaoCaoII_SelectAllResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
