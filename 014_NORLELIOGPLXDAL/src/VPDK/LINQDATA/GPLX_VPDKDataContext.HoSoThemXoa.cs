/*
 * Exposes five SQL Server stored procedures as C# methods on the LINQ to SQL data context, one
 * wrapper per procedure. Each wrapper carries a FunctionAttribute naming its procedure and a
 * ParameterAttribute per argument giving the SQL parameter name and DbType. ExecuteMethodCall
 * reads those attributes from the running method through reflection, binds the arguments in
 * declaration order, runs the procedure at once and returns an IExecuteResult. Wrappers with ref
 * parameters copy output values back from that result by position, and every wrapper returns the
 * procedure's integer return value. The wrappers keep no fields of their own and run on whatever
 * connection the context holds.
 */
namespace NORLELIO.GPLX.DAL.VPDK.LINQDATA
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Reflection;
    using System.Linq.Expressions;
    using System;

	public partial class GPLX_VPDKDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Wraps dbo.usp_NguoiLX_GPLX_Update with 53 input-only arguments; nothing is read back
		/// except the return value. A null string or an empty Nullable reaches the procedure as SQL
		/// NULL, so callers can leave any field unset without an overload. NgaySinh is sent as a
		/// VarChar(8) string rather than a DateTime, so the caller must format it before the call,
		/// and GioiTinh is a single Char(1) carried as Nullable&lt;char&gt;. Adding or removing a
		/// procedure parameter means changing both this signature and the argument list passed
		/// below, in the same position.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_GPLX_Update")]
		public int usp_NguoiLX_GPLX_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLX", DbType="VarChar(20)")] string soGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(100)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLXCu", DbType="VarChar(20)")] string soGPLXCu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCapGPLX", DbType="VarChar(6)")] string noiCapGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGPLX", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoQuanQLGPLX", DbType="VarChar(6)")] string coQuanQLGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHHGPLX", DbType="DateTime")] System.Nullable<System.DateTime> ngayHHGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTTGPLX", DbType="DateTime")] System.Nullable<System.DateTime> ngayTTGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTaVN", DbType="NVarChar(255)")] string moTaVN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTaEN", DbType="NVarChar(255)")] string moTaEN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiKy", DbType="NVarChar(255)")] string nguoiKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHTCap", DbType="VarChar(5)")] string maHTCap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiHocGPLX", DbType="VarChar(6)")] string noiHocGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NamHocGPLX", DbType="Int")] System.Nullable<int> namHocGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DuongDanAnh", DbType="NVarChar(255)")] string duongDanAnh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoTenDem", DbType="NVarChar(50)")] string hoTenDem, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNLX", DbType="NVarChar(20)")] string tenNLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTen", DbType="NVarChar(70)")] string hoVaTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaQuocTich", DbType="VarChar(3)")] string maQuocTich, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT", DbType="NVarChar(50)")] string noiCT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVHC", DbType="VarChar(5)")] string noiCT_MaDVHC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVQL", DbType="VarChar(5)")] string noiCT_MaDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoSeri", DbType="VarChar(20)")] string soSeri, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiIn", DbType="NVarChar(50)")] string noiIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayIn", DbType="DateTime")] System.Nullable<System.DateTime> ngayIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTra", DbType="DateTime")] System.Nullable<System.DateTime> ngayTra, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTra", DbType="NVarChar(50)")] string nguoiTra, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiTra", DbType="NVarChar(50)")] string noiTra, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioiTinh", DbType="Char(1)")] System.Nullable<char> gioiTinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTT_A1", DbType="DateTime")] System.Nullable<System.DateTime> ngayTT_A1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTT_A2", DbType="DateTime")] System.Nullable<System.DateTime> ngayTT_A2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTT_A3", DbType="DateTime")] System.Nullable<System.DateTime> ngayTT_A3, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTT_A4", DbType="DateTime")] System.Nullable<System.DateTime> ngayTT_A4, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTT_B1", DbType="DateTime")] System.Nullable<System.DateTime> ngayTT_B1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTT_B2", DbType="DateTime")] System.Nullable<System.DateTime> ngayTT_B2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTT_C", DbType="DateTime")] System.Nullable<System.DateTime> ngayTT_C, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTT_D", DbType="DateTime")] System.Nullable<System.DateTime> ngayTT_D, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTT_E", DbType="DateTime")] System.Nullable<System.DateTime> ngayTT_E, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTT_F", DbType="DateTime")] System.Nullable<System.DateTime> ngayTT_F, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTT_FB2", DbType="DateTime")] System.Nullable<System.DateTime> ngayTT_FB2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTT_FC", DbType="DateTime")] System.Nullable<System.DateTime> ngayTT_FC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTT_FD", DbType="DateTime")] System.Nullable<System.DateTime> ngayTT_FD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTT_FE", DbType="DateTime")] System.Nullable<System.DateTime> ngayTT_FE)
		{
			// MethodInfo.GetCurrentMethod returns this wrapper, whose FunctionAttribute and
			// ParameterAttribute entries tell ExecuteMethodCall which procedure to run and how to
			// type each parameter. The arguments are paired with those parameters purely by
			// position, so their order here must match the signature exactly. Swapping two values
			// of the same type, such as ngayTT_A1 and ngayTT_A2, would still compile but would
			// send each date under the other's parameter name.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soGPLX, hangGPLX, soHoSo, soGPLXCu, noiCapGPLX, ngayCapGPLX, coQuanQLGPLX, ngayHHGPLX, ngayTTGPLX, moTaVN, moTaEN, nguoiKy, maHTCap, noiHocGPLX, namHocGPLX, duongDanAnh, hoTenDem, tenNLX, hoVaTen, ngaySinh, maQuocTich, noiCT, noiCT_MaDVHC, noiCT_MaDVQL, soCMT, soSeri, noiIn, ngayIn, ngayTra, nguoiTra, noiTra, ghiChu, nguoiTao, nguoiSua, ngayTao, ngaySua, trangThai, gioiTinh, ngayTT_A1, ngayTT_A2, ngayTT_A3, ngayTT_A4, ngayTT_B1, ngayTT_B2, ngayTT_C, ngayTT_D, ngayTT_E, ngayTT_F, ngayTT_FB2, ngayTT_FC, ngayTT_FD, ngayTT_FE);
			// ReturnValue holds the procedure's RETURN status boxed as object. The cast unboxes it
			// to int, and the value is passed to the caller unchecked, so interpreting it as
			// success or failure is left to the caller.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Wraps dbo.usp_NguoiLX_HoSo_Delete, identified by two input keys: MaDK as VarChar(25) and
		/// SoHoSo as VarChar(18). Which rows are removed, and what happens when no row matches, is
		/// decided by the procedure, not by this method.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_Delete")]
		public int usp_NguoiLX_HoSo_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo)
		{
			// The two keys are passed in the same order as the signature, maDK first and soHoSo
			// second, because ExecuteMethodCall binds arguments by position.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo);
			// Returns the procedure's RETURN status unboxed to int, without checking it.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Wraps dbo.usp_NguoiLX_HoSo_Insert. soHoSo is the only ref parameter, so LINQ to SQL
		/// sends it as an input-output parameter: whatever the caller passes in goes to the
		/// procedure, and the procedure's output value then replaces the caller's variable. Every
		/// other argument is input only. Several date-like fields, such as NgayCapGPLXDaCo,
		/// NgayHHGPLXDaCo and NgayTTGPLXDaCo, are VarChar(100) strings rather than DateTime, so
		/// their format is set by the caller. HangGPLX here is VarChar(3), while the update wrapper
		/// declares it as VarChar(100).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_Insert")]
		public int usp_NguoiLX_HoSo_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] ref string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVNhanHSo", DbType="VarChar(6)")] string maDVNhanHSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayNhanHSo", DbType="DateTime")] System.Nullable<System.DateTime> ngayNhanHSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiNhanHSo", DbType="NVarChar(50)")] string nguoiNhanHSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHenTra", DbType="DateTime")] System.Nullable<System.DateTime> ngayHenTra, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHs", DbType="Int")] System.Nullable<int> maLoaiHs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DuongDanAnh", DbType="NVarChar(255)")] string duongDanAnh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChatLuongAnh", DbType="Int")] System.Nullable<int> chatLuongAnh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayThuNhanAnh", DbType="DateTime")] System.Nullable<System.DateTime> ngayThuNhanAnh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiThuNhanAnh", DbType="NVarChar(50)")] string nguoiThuNhanAnh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLXDaCo", DbType="VarChar(100)")] string soGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLXDaCo", DbType="VarChar(100)")] string hangGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DonViCapGPLXDaCo", DbType="VarChar(100)")] string donViCapGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCapGPLXDaCo", DbType="NVarChar(500)")] string noiCapGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGPLXDaCo", DbType="VarChar(100)")] string ngayCapGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHHGPLXDaCo", DbType="VarChar(100)")] string ngayHHGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTTGPLXDaCo", DbType="VarChar(100)")] string ngayTTGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DonViHocLX", DbType="VarChar(6)")] string donViHocLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NamHocLX", DbType="Int")] System.Nullable<int> namHocLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNamLX", DbType="Int")] System.Nullable<int> soNamLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoKmLXAnToan", DbType="Int")] System.Nullable<int> soKmLXAnToan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GiayCNSK", DbType="Bit")] System.Nullable<bool> giayCNSK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LyDoCapDoi", DbType="NVarChar(50)")] string lyDoCapDoi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MucDichCapDoi", DbType="NVarChar(50)")] string mucDichCapDoi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiDungSH", DbType="Int")] System.Nullable<int> noiDungSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKhoaHoc", DbType="VarChar(13)")] string maKhoaHoc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangDaoTao", DbType="VarChar(20)")] string hangDaoTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGiayCNTN", DbType="NVarChar(20)")] string soGiayCNTN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCCN", DbType="NVarChar(20)")] string soCCN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC1", DbType="VarChar(18)")] string maBC1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BC1_TuoiTS", DbType="Bit")] System.Nullable<bool> bC1_TuoiTS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BC1_ThamNien", DbType="Bit")] System.Nullable<bool> bC1_ThamNien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC2", DbType="VarChar(13)")] string maBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaBC2", DbType="Bit")] System.Nullable<bool> ketQuaBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLyDoTCBC2", DbType="Int")] System.Nullable<int> maLyDoTCBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBD", DbType="VarChar(3)")] string soBD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanSH", DbType="Int")] System.Nullable<int> lanSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQDSH", DbType="NVarChar(20)")] string soQDSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQDSH", DbType="DateTime")] System.Nullable<System.DateTime> ngayQDSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQua_LyThuyet", DbType="Int")] System.Nullable<int> ketQua_LyThuyet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXet_LyThuyet", DbType="NVarChar(50)")] string nhanXet_LyThuyet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQua_Hinh", DbType="Int")] System.Nullable<int> ketQua_Hinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXet_Hinh", DbType="NVarChar(50)")] string nhanXet_Hinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQua_Duong", DbType="Int")] System.Nullable<int> ketQua_Duong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXet_Duong", DbType="NVarChar(50)")] string nhanXet_Duong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaSH", DbType="VarChar(2)")] string ketQuaSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQDTT", DbType="NVarChar(20)")] string soQDTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQDTT", DbType="DateTime")] System.Nullable<System.DateTime> ngayQDTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLXTmp", DbType="VarChar(20)")] string soGPLXTmp, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKTBC1", DbType="DateTime")] System.Nullable<System.DateTime> ngayKTBC1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiKTBC1", DbType="NVarChar(50)")] string nguoiKTBC1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKTBC2", DbType="DateTime")] System.Nullable<System.DateTime> ngayKTBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiKTBC2", DbType="NVarChar(50)")] string nguoiKTBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaIn", DbType="NVarChar(255)")] string maIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaDoiSanhTW", DbType="Bit")] System.Nullable<bool> ketQuaDoiSanhTW, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChuKQDSTW", DbType="NVarChar(255)")] string ghiChuKQDSTW, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChuKy", DbType="NVarChar(255)")] string chuKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHTCap", DbType="VarChar(5)")] string maHTCap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiKy", DbType="NVarChar(50)")] string nguoiKy)
		{
			// The argument list mirrors the signature order one for one. soHoSo sits at position 1
			// here, and that same position is what the output read on the next line depends on.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo, maCSDT, maJaltaVo, maDVNhanHSo, ngayNhanHSo, nguoiNhanHSo, ngayHenTra, maLoaiHs, tT_XuLy, duongDanAnh, chatLuongAnh, ngayThuNhanAnh, nguoiThuNhanAnh, soGPLXDaCo, hangGPLXDaCo, donViCapGPLXDaCo, noiCapGPLXDaCo, ngayCapGPLXDaCo, ngayHHGPLXDaCo, ngayTTGPLXDaCo, donViHocLX, namHocLX, hangGPLX, soNamLX, soKmLXAnToan, giayCNSK, lyDoCapDoi, mucDichCapDoi, noiDungSH, maKhoaHoc, hangDaoTao, soGiayCNTN, soCCN, maBC1, bC1_TuoiTS, bC1_ThamNien, maBC2, ketQuaBC2, maLyDoTCBC2, maKySH, soBD, lanSH, soQDSH, ngayQDSH, ketQua_LyThuyet, nhanXet_LyThuyet, ketQua_Hinh, nhanXet_Hinh, ketQua_Duong, nhanXet_Duong, ketQuaSH, soQDTT, ngayQDTT, ghiChu, nguoiTao, nguoiSua, ngayTao, ngaySua, soGPLXTmp, ngayKTBC1, nguoiKTBC1, ngayKTBC2, nguoiKTBC2, maIn, ketQuaDoiSanhTW, ghiChuKQDSTW, chuKy, trangThai, maHTCap, nguoiKy);
			// GetParameterValue takes a zero-based index into the method's parameters: index 0 is
			// maDK and index 1 is soHoSo. This read has to follow ExecuteMethodCall, since the
			// output exists only in that call's result. If a parameter were ever inserted before
			// soHoSo, soHoSo would move to index 2 and this line would read the wrong value. An
			// SQL NULL output becomes a null string.
			soHoSo = ((string)(result.GetParameterValue(1)));
			// Returns the insert procedure's RETURN status unboxed to int. The out value has
			// already been written to soHoSo above, so the caller gets both.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Wraps dbo.usp_NguoiLX_HoSo_NgayHeThong, which takes a single ref
		/// Nullable&lt;DateTime&gt;. The caller's value, which may be null, is sent as
		/// input-output, and the procedure's output replaces it after the call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_NgayHeThong")]
		public int usp_NguoiLX_HoSo_NgayHeThong([global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHeThong", DbType="DateTime")] ref System.Nullable<System.DateTime> ngayHeThong)
        {
            // The single argument is passed in the same position as the signature, which is what
            // the read-back by index below relies on.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), ngayHeThong);
			// Index 0 is the only parameter. Casting to Nullable<DateTime> rather than DateTime
			// means an SQL NULL output comes back as null instead of throwing during the unbox.
			ngayHeThong = ((System.Nullable<System.DateTime>)(result.GetParameterValue(0)));
			// Returns the RETURN status, separate from the DateTime delivered through the ref
			// parameter.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Wraps dbo.usp_NguoiLX_HoSo_SoHoSoOut, which takes MaDK and HangGPLX as inputs and SoHoSo
		/// as an input-output ref. SoHoSo is declared here as VarChar(5), so the SQL parameter
		/// carries that size rather than the VarChar(18) used by the insert and delete wrappers.
		/// HangGPLX is VarChar(3), the same as in the insert wrapper.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_SoHoSoOut")]
		public int usp_NguoiLX_HoSo_SoHoSoOut([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(5)")] ref string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX)
		{
			// soHoSo sits in the middle of the argument list, at position 1. The procedure sees
			// the caller's value on input and may overwrite it.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo, hangGPLX);
			// Reads soHoSo back from position 1, the same zero-based index used in the insert
			// wrapper, because maDK comes first in both signatures. As in the insert wrapper, the
			// index has to follow any change to the parameter order, and an SQL NULL output
			// becomes a null string.
			soHoSo = ((string)(result.GetParameterValue(1)));
			// Returns the procedure's RETURN status unboxed to int. The value in soHoSo is only
			// valid once the call has returned.
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
