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
		/// Sends one whole record to dbo.usp_NguoiLX_HoSo_Update2, keyed by MaDK and SoHoSo. SoHoSo
		/// is ref, so it goes in as an input/output parameter and comes back with whatever the
		/// procedure left in it. The several NgayXxxGPLXDaCo values are declared VarChar(100) and
		/// passed as strings, so the caller must format those dates; the other dates use DateTime.
		/// KetQuaBC2 is a Bit here, but an Int in usp_NguoiLX_HoSo_UpdateKQBC2, so a value moved
		/// between the two needs converting.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_Update2")]
		public int usp_NguoiLX_HoSo_Update2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] ref string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVNhanHSo", DbType="VarChar(6)")] string maDVNhanHSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayNhanHSo", DbType="DateTime")] System.Nullable<System.DateTime> ngayNhanHSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiNhanHSo", DbType="NVarChar(50)")] string nguoiNhanHSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHenTra", DbType="DateTime")] System.Nullable<System.DateTime> ngayHenTra, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHs", DbType="Int")] System.Nullable<int> maLoaiHs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DuongDanAnh", DbType="NVarChar(255)")] string duongDanAnh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChatLuongAnh", DbType="Int")] System.Nullable<int> chatLuongAnh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayThuNhanAnh", DbType="DateTime")] System.Nullable<System.DateTime> ngayThuNhanAnh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiThuNhanAnh", DbType="NVarChar(50)")] string nguoiThuNhanAnh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLXDaCo", DbType="VarChar(100)")] string soGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLXDaCo", DbType="VarChar(100)")] string hangGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DonViCapGPLXDaCo", DbType="VarChar(100)")] string donViCapGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCapGPLXDaCo", DbType="NVarChar(500)")] string noiCapGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGPLXDaCo", DbType="VarChar(100)")] string ngayCapGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHHGPLXDaCo", DbType="VarChar(100)")] string ngayHHGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTTGPLXDaCo", DbType="VarChar(100)")] string ngayTTGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DonViHocLX", DbType="VarChar(6)")] string donViHocLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NamHocLX", DbType="Int")] System.Nullable<int> namHocLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNamLX", DbType="Int")] System.Nullable<int> soNamLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoKmLXAnToan", DbType="Int")] System.Nullable<int> soKmLXAnToan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GiayCNSK", DbType="Bit")] System.Nullable<bool> giayCNSK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LyDoCapDoi", DbType="NVarChar(50)")] string lyDoCapDoi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MucDichCapDoi", DbType="NVarChar(50)")] string mucDichCapDoi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiDungSH", DbType="Int")] System.Nullable<int> noiDungSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKhoaHoc", DbType="VarChar(13)")] string maKhoaHoc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangDaoTao", DbType="VarChar(20)")] string hangDaoTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGiayCNTN", DbType="NVarChar(20)")] string soGiayCNTN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCCN", DbType="NVarChar(20)")] string soCCN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC1", DbType="VarChar(18)")] string maBC1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BC1_TuoiTS", DbType="Bit")] System.Nullable<bool> bC1_TuoiTS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BC1_ThamNien", DbType="Bit")] System.Nullable<bool> bC1_ThamNien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC2", DbType="VarChar(13)")] string maBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaBC2", DbType="Bit")] System.Nullable<bool> ketQuaBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLyDoTCBC2", DbType="Int")] System.Nullable<int> maLyDoTCBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBD", DbType="VarChar(3)")] string soBD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanSH", DbType="Int")] System.Nullable<int> lanSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQDSH", DbType="NVarChar(20)")] string soQDSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQDSH", DbType="DateTime")] System.Nullable<System.DateTime> ngayQDSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQua_LyThuyet", DbType="Int")] System.Nullable<int> ketQua_LyThuyet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXet_LyThuyet", DbType="NVarChar(50)")] string nhanXet_LyThuyet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQua_Hinh", DbType="Int")] System.Nullable<int> ketQua_Hinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXet_Hinh", DbType="NVarChar(50)")] string nhanXet_Hinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQua_Duong", DbType="Int")] System.Nullable<int> ketQua_Duong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXet_Duong", DbType="NVarChar(50)")] string nhanXet_Duong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaSH", DbType="VarChar(2)")] string ketQuaSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQDTT", DbType="NVarChar(20)")] string soQDTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQDTT", DbType="DateTime")] System.Nullable<System.DateTime> ngayQDTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLXTmp", DbType="VarChar(20)")] string soGPLXTmp, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKTBC1", DbType="DateTime")] System.Nullable<System.DateTime> ngayKTBC1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiKTBC1", DbType="NVarChar(50)")] string nguoiKTBC1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKTBC2", DbType="DateTime")] System.Nullable<System.DateTime> ngayKTBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiKTBC2", DbType="NVarChar(50)")] string nguoiKTBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaIn", DbType="NVarChar(255)")] string maIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaDoiSanhTW", DbType="Bit")] System.Nullable<bool> ketQuaDoiSanhTW, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChuKQDSTW", DbType="NVarChar(255)")] string ghiChuKQDSTW, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChuKy", DbType="NVarChar(255)")] string chuKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHTCap", DbType="VarChar(5)")] string maHTCap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiKy", DbType="NVarChar(50)")] string nguoiKy) {
			// The argument list must match the method's parameter order exactly, because
			// ExecuteMethodCall binds each value to the parameter at the same position in the
			// MethodInfo. Reordering either side alone would send values under the wrong SQL
			// names. Null strings and null Nullable values reach the procedure as SQL NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo, maCSDT, maJaltaVo, maDVNhanHSo, ngayNhanHSo, nguoiNhanHSo, ngayHenTra, maLoaiHs, tT_XuLy, duongDanAnh, chatLuongAnh, ngayThuNhanAnh, nguoiThuNhanAnh, soGPLXDaCo, hangGPLXDaCo, donViCapGPLXDaCo, noiCapGPLXDaCo, ngayCapGPLXDaCo, ngayHHGPLXDaCo, ngayTTGPLXDaCo, donViHocLX, namHocLX, hangGPLX, soNamLX, soKmLXAnToan, giayCNSK, lyDoCapDoi, mucDichCapDoi, noiDungSH, maKhoaHoc, hangDaoTao, soGiayCNTN, soCCN, maBC1, bC1_TuoiTS, bC1_ThamNien, maBC2, ketQuaBC2, maLyDoTCBC2, maKySH, soBD, lanSH, soQDSH, ngayQDSH, ketQua_LyThuyet, nhanXet_LyThuyet, ketQua_Hinh, nhanXet_Hinh, ketQua_Duong, nhanXet_Duong, ketQuaSH, soQDTT, ngayQDTT, ghiChu, nguoiTao, nguoiSua, ngayTao, ngaySua, soGPLXTmp, ngayKTBC1, nguoiKTBC1, ngayKTBC2, nguoiKTBC2, maIn, ketQuaDoiSanhTW, ghiChuKQDSTW, chuKy, trangThai, maHTCap, nguoiKy);
			// GetParameterValue takes the zero-based position in the method's parameter list.
			// SoHoSo is the second parameter, so its index is 1. For example, a caller that passes
			// soHoSo = "A" ends up with the procedure's output value in its variable, which may
			// still be "A" if the procedure did not assign it.
			soHoSo = ((string)(result.GetParameterValue(1)));
			// Unboxes the procedure's integer return status. Its meaning is set by the procedure,
			// not by this method.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Updates the BC2 and exam-session fields (MaBC2, KetQuaBC2, MaLyDoTCBC2, MaKySH, SoBD,
		/// LanSH, SoQDSH, NgayQDSH) for the record keyed by MaDK and SoHoSo. SoHoSo is again ref
		/// and is read back after the call.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_UpdateKQBC2")]
		public int usp_NguoiLX_HoSo_UpdateKQBC2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] ref string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC2", DbType="VarChar(13)")] string maBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaBC2", DbType="Int")] System.Nullable<int> ketQuaBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLyDoTCBC2", DbType="Int")] System.Nullable<int> maLyDoTCBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBD", DbType="VarChar(3)")] string soBD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanSH", DbType="Int")] System.Nullable<int> lanSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQDSH", DbType="NVarChar(20)")] string soQDSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQDSH", DbType="DateTime")] System.Nullable<System.DateTime> ngayQDSH) {
			// The order is the same as the declared parameters, which lets ExecuteMethodCall pair
			// each value with its ParameterAttribute by position.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo, maBC2, ketQuaBC2, maLyDoTCBC2, maKySH, soBD, lanSH, soQDSH, ngayQDSH);
			// Index 1 is SoHoSo, the second declared parameter. If a parameter is ever inserted
			// before it, this index has to move with it.
			soHoSo = ((string)(result.GetParameterValue(1)));
			// Returns the procedure's integer return value unchanged.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Writes exam results to dbo.usp_NguoiLX_HoSo_UpdateKQSH. These are three score/remark
		/// pairs (LyThuyet, Hinh, Duong), the overall KetQuaSH code, the SoQDTT/NgayQDTT decision
		/// fields and SoGPLXTmp. The target is the record given by MaDK and the ref SoHoSo.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_UpdateKQSH")]
		public int usp_NguoiLX_HoSo_UpdateKQSH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] ref string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBD", DbType="VarChar(3)")] string soBD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanSH", DbType="Int")] System.Nullable<int> lanSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQua_LyThuyet", DbType="Int")] System.Nullable<int> ketQua_LyThuyet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXet_LyThuyet", DbType="NVarChar(50)")] string nhanXet_LyThuyet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQua_Hinh", DbType="Int")] System.Nullable<int> ketQua_Hinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXet_Hinh", DbType="NVarChar(50)")] string nhanXet_Hinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQua_Duong", DbType="Int")] System.Nullable<int> ketQua_Duong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXet_Duong", DbType="NVarChar(50)")] string nhanXet_Duong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaSH", DbType="VarChar(2)")] string ketQuaSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQDTT", DbType="NVarChar(20)")] string soQDTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQDTT", DbType="DateTime")] System.Nullable<System.DateTime> ngayQDTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLXTmp", DbType="VarChar(20)")] string soGPLXTmp) {
			// The values follow the declared parameter order, from maDK at position 0 through
			// soGPLXTmp as the last one.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo, maKySH, soBD, lanSH, ketQua_LyThuyet, nhanXet_LyThuyet, ketQua_Hinh, nhanXet_Hinh, ketQua_Duong, nhanXet_Duong, ketQuaSH, soQDTT, ngayQDTT, soGPLXTmp);
			// SoHoSo sits at position 1, so the procedure's output for it is copied back into the
			// caller's variable here.
			soHoSo = ((string)(result.GetParameterValue(1)));
			// Returns the procedure's return status as an int.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Sets only the TT_XuLy code, VarChar(2), for the record given by MaDK and SoHoSo. Unlike
		/// the other HoSo updates, SoHoSo here is a plain input, so nothing is read back and the
		/// caller's value stays as passed.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_UpdateTTXLy")]
		public int usp_NguoiLX_HoSo_UpdateTTXLy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy) {
			// With no ref parameters, only the return value of the execution result is used.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo, tT_XuLy);
			// The int return value is the procedure's own status. No row count is computed here.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Inserts a row through dbo.usp_NguoiLX_Insert. MaDK is the first parameter and is ref, so
		/// the caller gets back the MaDK value the procedure leaves in its output parameter.
		/// NgaySinh is VarChar(8) text rather than a DateTime, and GioiTinh is a single Char(1)
		/// that may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_Insert")]
		public int usp_NguoiLX_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] ref string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DonViNhanHSo", DbType="VarChar(6)")] string donViNhanHSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoDemNLX", DbType="NVarChar(30)")] string hoDemNLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNLX", DbType="NVarChar(20)")] string tenNLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTen", DbType="NVarChar(50)")] string hoVaTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaQuocTich", DbType="VarChar(3)")] string maQuocTich, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiTT", DbType="NVarChar(50)")] string noiTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiTT_MaDVHC", DbType="VarChar(5)")] string noiTT_MaDVHC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiTT_MaDVQL", DbType="VarChar(5)")] string noiTT_MaDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT", DbType="NVarChar(50)")] string noiCT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVHC", DbType="VarChar(5)")] string noiCT_MaDVHC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVQL", DbType="VarChar(5)")] string noiCT_MaDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapCMT", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCapCMT", DbType="NVarChar(50)")] string noiCapCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioiTinh", DbType="Char(1)")] System.Nullable<char> gioiTinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTenIn", DbType="NVarChar(25)")] string hoVaTenIn) {
			// The values must stay in the declared order, since ExecuteMethodCall pairs them with
			// the parameters by position.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, donViNhanHSo, hoDemNLX, tenNLX, hoVaTen, maQuocTich, ngaySinh, noiTT, noiTT_MaDVHC, noiTT_MaDVQL, noiCT, noiCT_MaDVHC, noiCT_MaDVQL, soCMT, ngayCapCMT, noiCapCMT, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua, gioiTinh, hoVaTenIn);
			// MaDK is the first declared parameter, so its output is read at index 0 and written
			// back into the caller's variable.
			maDK = ((string)(result.GetParameterValue(0)));
			// Returns the procedure's integer return value.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Has the same parameters, SQL types and ref handling of MaDK as usp_NguoiLX_Insert. The
		/// only difference is that it calls dbo.usp_NguoiLX_Insert2, so any difference in behavior
		/// comes from that procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_Insert2")]
		public int usp_NguoiLX_Insert2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] ref string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DonViNhanHSo", DbType="VarChar(6)")] string donViNhanHSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoDemNLX", DbType="NVarChar(30)")] string hoDemNLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNLX", DbType="NVarChar(20)")] string tenNLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTen", DbType="NVarChar(50)")] string hoVaTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaQuocTich", DbType="VarChar(3)")] string maQuocTich, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiTT", DbType="NVarChar(50)")] string noiTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiTT_MaDVHC", DbType="VarChar(5)")] string noiTT_MaDVHC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiTT_MaDVQL", DbType="VarChar(5)")] string noiTT_MaDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT", DbType="NVarChar(50)")] string noiCT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVHC", DbType="VarChar(5)")] string noiCT_MaDVHC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVQL", DbType="VarChar(5)")] string noiCT_MaDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapCMT", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCapCMT", DbType="NVarChar(50)")] string noiCapCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioiTinh", DbType="Char(1)")] System.Nullable<char> gioiTinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTenIn", DbType="NVarChar(25)")] string hoVaTenIn) {
			// Same positional argument list as usp_NguoiLX_Insert. A parameter added to one method
			// does not change the other.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, donViNhanHSo, hoDemNLX, tenNLX, hoVaTen, maQuocTich, ngaySinh, noiTT, noiTT_MaDVHC, noiTT_MaDVQL, noiCT, noiCT_MaDVHC, noiCT_MaDVQL, soCMT, ngayCapCMT, noiCapCMT, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua, gioiTinh, hoVaTenIn);
			// Reads the MaDK output from index 0, its position in this method's parameter list.
			maDK = ((string)(result.GetParameterValue(0)));
			// Returns the procedure's integer return value.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Runs dbo.usp_NguoiLX_Select for one MaDK and maps each returned row onto
		/// usp_NguoiLX_SelectResult by column name.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_Select")]
		public ISingleResult<usp_NguoiLX_SelectResult> usp_NguoiLX_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK) {
			// The single MaDK argument is bound to the VarChar(25) parameter declared on the
			// method.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK);
			// ReturnValue holds the mapped result set, typed as ISingleResult. In LINQ to SQL such
			// a result can be enumerated only once, so a caller that needs the rows twice must
			// copy them first, for example with ToList.
			return ((ISingleResult<usp_NguoiLX_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Runs dbo.usp_NguoiLX_Select_By_MaKH2 with one VarChar(13) MaKH and maps the rows onto
		/// usp_NguoiLX_Select_By_MaKH2Result.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_Select_By_MaKH2")]
		public ISingleResult<usp_NguoiLX_Select_By_MaKH2Result> usp_NguoiLX_Select_By_MaKH2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH) {
			// MaKH is the only argument. Passing null sends SQL NULL to the procedure.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH);
			// Returns the once-only ISingleResult of mapped rows, in the order the procedure
			// produces them.
			return ((ISingleResult<usp_NguoiLX_Select_By_MaKH2Result>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Calls dbo.usp_NguoiLX_SelectAll with no parameters and maps every returned row onto
		/// usp_NguoiLX_SelectAllResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_SelectAll")]
		public ISingleResult<usp_NguoiLX_SelectAllResult> usp_NguoiLX_SelectAll() {
			// Only the context and MethodInfo are passed, because the procedure takes no
			// parameters.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			// Casts the result to the typed single result set. As with the other selects, it can
			// be enumerated only once.
			return ((ISingleResult<usp_NguoiLX_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Calls dbo.usp_NguoiLX_TongHop_By_MaKH2 with MaKH and MaBC2, both VarChar(13). It returns
		/// only the procedure's integer return value; no rows are mapped.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_TongHop_By_MaKH2")]
		public int usp_NguoiLX_TongHop_By_MaKH2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC2", DbType="VarChar(13)")] string maBC2) {
			// MaKH is at position 0 and MaBC2 at position 1, matching the declared parameters.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH, maBC2);
			// Unboxes the integer return value.
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
