/*
 * Calls the dbo.usp_NguoiLX_HoSo_* stored procedures through methods on the shared LINQ to SQL
 * data context. Two insert variants return the procedure's integer return code. Five query methods
 * return rows as typed result sequences. Every method works the same way: its Function and
 * Parameter attributes describe the procedure, ExecuteMethodCall reads those attributes from the
 * running method and pairs them with the argument values by position, and the result is cast to
 * the declared return type. The only state involved is the data context's own connection and
 * settings. Query results are streamed, so a caller must read them before the context is disposed.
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
		/// The Function attribute's Name selects the database procedure. Each Parameter attribute
		/// fixes the SQL parameter name and type the call is built with. C# parameter names can be
		/// renamed freely, but every Name and DbType must keep matching the procedure's signature.
		/// Nullable and string arguments left null go to the procedure as SQL NULL. All parameters
		/// here are input-only. Any value the procedure assigns to a parameter, such as SoHoSo, is
		/// never read back. Use the second insert method when the caller needs that value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_Insert")]
		public int usp_NguoiLX_HoSo_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVNhanHSo", DbType="VarChar(6)")] string maDVNhanHSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayNhanHSo", DbType="DateTime")] System.Nullable<System.DateTime> ngayNhanHSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiNhanHSo", DbType="NVarChar(50)")] string nguoiNhanHSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHenTra", DbType="DateTime")] System.Nullable<System.DateTime> ngayHenTra, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHs", DbType="Int")] System.Nullable<int> maLoaiHs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DuongDanAnh", DbType="NVarChar(255)")] string duongDanAnh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChatLuongAnh", DbType="Int")] System.Nullable<int> chatLuongAnh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayThuNhanAnh", DbType="DateTime")] System.Nullable<System.DateTime> ngayThuNhanAnh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiThuNhanAnh", DbType="NVarChar(50)")] string nguoiThuNhanAnh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLXDaCo", DbType="VarChar(100)")] string soGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLXDaCo", DbType="VarChar(100)")] string hangGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DonViCapGPLXDaCo", DbType="VarChar(100)")] string donViCapGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCapGPLXDaCo", DbType="NVarChar(500)")] string noiCapGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGPLXDaCo", DbType="VarChar(100)")] string ngayCapGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHHGPLXDaCo", DbType="VarChar(100)")] string ngayHHGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTTGPLXDaCo", DbType="VarChar(100)")] string ngayTTGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DonViHocLX", DbType="VarChar(6)")] string donViHocLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NamHocLX", DbType="Int")] System.Nullable<int> namHocLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNamLX", DbType="Int")] System.Nullable<int> soNamLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoKmLXAnToan", DbType="Int")] System.Nullable<int> soKmLXAnToan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GiayCNSK", DbType="Bit")] System.Nullable<bool> giayCNSK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LyDoCapDoi", DbType="NVarChar(50)")] string lyDoCapDoi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MucDichCapDoi", DbType="NVarChar(50)")] string mucDichCapDoi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiDungSH", DbType="Int")] System.Nullable<int> noiDungSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKhoaHoc", DbType="VarChar(13)")] string maKhoaHoc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangDaoTao", DbType="VarChar(20)")] string hangDaoTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGiayCNTN", DbType="NVarChar(20)")] string soGiayCNTN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCCN", DbType="NVarChar(20)")] string soCCN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC1", DbType="VarChar(18)")] string maBC1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BC1_TuoiTS", DbType="Bit")] System.Nullable<bool> bC1_TuoiTS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BC1_ThamNien", DbType="Bit")] System.Nullable<bool> bC1_ThamNien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC2", DbType="VarChar(13)")] string maBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaBC2", DbType="Bit")] System.Nullable<bool> ketQuaBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLyDoTCBC2", DbType="Int")] System.Nullable<int> maLyDoTCBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBD", DbType="VarChar(3)")] string soBD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanSH", DbType="Int")] System.Nullable<int> lanSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQDSH", DbType="NVarChar(20)")] string soQDSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQDSH", DbType="DateTime")] System.Nullable<System.DateTime> ngayQDSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQua_LyThuyet", DbType="Int")] System.Nullable<int> ketQua_LyThuyet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXet_LyThuyet", DbType="NVarChar(50)")] string nhanXet_LyThuyet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQua_Hinh", DbType="Int")] System.Nullable<int> ketQua_Hinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXet_Hinh", DbType="NVarChar(50)")] string nhanXet_Hinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQua_Duong", DbType="Int")] System.Nullable<int> ketQua_Duong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXet_Duong", DbType="NVarChar(50)")] string nhanXet_Duong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaSH", DbType="VarChar(2)")] string ketQuaSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQDTT", DbType="NVarChar(20)")] string soQDTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQDTT", DbType="DateTime")] System.Nullable<System.DateTime> ngayQDTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLXTmp", DbType="VarChar(20)")] string soGPLXTmp, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKTBC1", DbType="DateTime")] System.Nullable<System.DateTime> ngayKTBC1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiKTBC1", DbType="NVarChar(50)")] string nguoiKTBC1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKTBC2", DbType="DateTime")] System.Nullable<System.DateTime> ngayKTBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiKTBC2", DbType="NVarChar(50)")] string nguoiKTBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaIn", DbType="NVarChar(255)")] string maIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaDoiSanhTW", DbType="Bit")] System.Nullable<bool> ketQuaDoiSanhTW, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChuKQDSTW", DbType="NVarChar(255)")] string ghiChuKQDSTW, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChuKy", DbType="NVarChar(255)")] string chuKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHTCap", DbType="VarChar(5)")] string maHTCap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiKy", DbType="NVarChar(50)")] string nguoiKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VerifyData", DbType="VarChar(2000)")] string verifyData, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VerifyKey", DbType="VarChar(2000)")] string verifyKey, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IDs", DbType="BigInt")] System.Nullable<long> iDs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy_Old", DbType="VarChar(2)")] string tT_XuLy_Old, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KQ_BC1", DbType="Bit")] System.Nullable<bool> kQ_BC1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KQ_BC1_GhiChu", DbType="NVarChar(50)")] string kQ_BC1_GhiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLo", DbType="VarChar(50)")] string maLo)
		{
			// ExecuteMethodCall pairs each argument with the parameter at the same position in the
			// MethodInfo, so this list must follow the method's parameter order exactly.
			// GetCurrentMethod supplies that MethodInfo, which is why the attributes are read from
			// this very method. To add a column, add a parameter in the signature and an argument
			// here at the same position. A shift of one place would send every later value to the
			// wrong SQL parameter, or fail on a type mismatch.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo, maCSDT, maJaltaVo, maDVNhanHSo, ngayNhanHSo, nguoiNhanHSo, ngayHenTra, maLoaiHs, tT_XuLy, duongDanAnh, chatLuongAnh, ngayThuNhanAnh, nguoiThuNhanAnh, soGPLXDaCo, hangGPLXDaCo, donViCapGPLXDaCo, noiCapGPLXDaCo, ngayCapGPLXDaCo, ngayHHGPLXDaCo, ngayTTGPLXDaCo, donViHocLX, namHocLX, hangGPLX, soNamLX, soKmLXAnToan, giayCNSK, lyDoCapDoi, mucDichCapDoi, noiDungSH, maKhoaHoc, hangDaoTao, soGiayCNTN, soCCN, maBC1, bC1_TuoiTS, bC1_ThamNien, maBC2, ketQuaBC2, maLyDoTCBC2, maKySH, soBD, lanSH, soQDSH, ngayQDSH, ketQua_LyThuyet, nhanXet_LyThuyet, ketQua_Hinh, nhanXet_Hinh, ketQua_Duong, nhanXet_Duong, ketQuaSH, soQDTT, ngayQDTT, ghiChu, nguoiTao, nguoiSua, ngayTao, ngaySua, soGPLXTmp, ngayKTBC1, nguoiKTBC1, ngayKTBC2, nguoiKTBC2, maIn, ketQuaDoiSanhTW, ghiChuKQDSTW, chuKy, trangThai, maHTCap, nguoiKy, verifyData, verifyKey, iDs, tT_XuLy_Old, kQ_BC1, kQ_BC1_GhiChu, maLo);
			// For a procedure mapped to an int method, ReturnValue carries the procedure's RETURN
			// code. SQL Server yields 0 when the procedure ends without an explicit RETURN. It is
			// neither a row count nor an inserted key unless the procedure returns one that way.
			// The value arrives boxed, so the cast unboxes it.
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// This insert variant takes fewer parameters than the one above. It omits VerifyData,
		/// VerifyKey, IDs, TT_XuLy_Old, KQ_BC1, KQ_BC1_GhiChu and MaLo. Its soHoSo is passed by
		/// ref, which LINQ to SQL maps to an input/output SQL parameter. The caller can therefore
		/// send a value, or null, and receive whatever value the procedure leaves in SoHoSo after
		/// the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_Insert2")]
		public int usp_NguoiLX_HoSo_Insert2(
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] ref string soHoSo, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVNhanHSo", DbType="VarChar(6)")] string maDVNhanHSo, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayNhanHSo", DbType="DateTime")] System.Nullable<System.DateTime> ngayNhanHSo, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiNhanHSo", DbType="NVarChar(50)")] string nguoiNhanHSo, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHenTra", DbType="DateTime")] System.Nullable<System.DateTime> ngayHenTra, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHs", DbType="Int")] System.Nullable<int> maLoaiHs, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="DuongDanAnh", DbType="NVarChar(255)")] string duongDanAnh, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChatLuongAnh", DbType="Int")] System.Nullable<int> chatLuongAnh, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayThuNhanAnh", DbType="DateTime")] System.Nullable<System.DateTime> ngayThuNhanAnh, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiThuNhanAnh", DbType="NVarChar(50)")] string nguoiThuNhanAnh, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLXDaCo", DbType="VarChar(100)")] string soGPLXDaCo, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLXDaCo", DbType="VarChar(100)")] string hangGPLXDaCo, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="DonViCapGPLXDaCo", DbType="VarChar(100)")] string donViCapGPLXDaCo, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCapGPLXDaCo", DbType="NVarChar(500)")] string noiCapGPLXDaCo, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGPLXDaCo", DbType="VarChar(100)")] string ngayCapGPLXDaCo, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHHGPLXDaCo", DbType="VarChar(100)")] string ngayHHGPLXDaCo, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTTGPLXDaCo", DbType="VarChar(100)")] string ngayTTGPLXDaCo, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="DonViHocLX", DbType="VarChar(6)")] string donViHocLX, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NamHocLX", DbType="Int")] System.Nullable<int> namHocLX, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNamLX", DbType="Int")] System.Nullable<int> soNamLX, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoKmLXAnToan", DbType="Int")] System.Nullable<int> soKmLXAnToan, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="GiayCNSK", DbType="Bit")] System.Nullable<bool> giayCNSK, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="LyDoCapDoi", DbType="NVarChar(50)")] string lyDoCapDoi, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="MucDichCapDoi", DbType="NVarChar(50)")] string mucDichCapDoi, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiDungSH", DbType="Int")] System.Nullable<int> noiDungSH, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKhoaHoc", DbType="VarChar(13)")] string maKhoaHoc, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangDaoTao", DbType="VarChar(20)")] string hangDaoTao, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGiayCNTN", DbType="NVarChar(20)")] string soGiayCNTN, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCCN", DbType="NVarChar(20)")] string soCCN, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC1", DbType="VarChar(18)")] string maBC1, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="BC1_TuoiTS", DbType="Bit")] System.Nullable<bool> bC1_TuoiTS, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="BC1_ThamNien", DbType="Bit")] System.Nullable<bool> bC1_ThamNien, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC2", DbType="VarChar(13)")] string maBC2, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaBC2", DbType="Bit")] System.Nullable<bool> ketQuaBC2, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLyDoTCBC2", DbType="Int")] System.Nullable<int> maLyDoTCBC2, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBD", DbType="VarChar(3)")] string soBD, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanSH", DbType="Int")] System.Nullable<int> lanSH, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQDSH", DbType="NVarChar(20)")] string soQDSH, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQDSH", DbType="DateTime")] System.Nullable<System.DateTime> ngayQDSH, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQua_LyThuyet", DbType="Int")] System.Nullable<int> ketQua_LyThuyet, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXet_LyThuyet", DbType="NVarChar(50)")] string nhanXet_LyThuyet, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQua_Hinh", DbType="Int")] System.Nullable<int> ketQua_Hinh, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXet_Hinh", DbType="NVarChar(50)")] string nhanXet_Hinh, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQua_Duong", DbType="Int")] System.Nullable<int> ketQua_Duong, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXet_Duong", DbType="NVarChar(50)")] string nhanXet_Duong, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaSH", DbType="VarChar(2)")] string ketQuaSH, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQDTT", DbType="NVarChar(20)")] string soQDTT, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQDTT", DbType="DateTime")] System.Nullable<System.DateTime> ngayQDTT, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLXTmp", DbType="VarChar(20)")] string soGPLXTmp, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKTBC1", DbType="DateTime")] System.Nullable<System.DateTime> ngayKTBC1, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiKTBC1", DbType="NVarChar(50)")] string nguoiKTBC1, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKTBC2", DbType="DateTime")] System.Nullable<System.DateTime> ngayKTBC2, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiKTBC2", DbType="NVarChar(50)")] string nguoiKTBC2, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaIn", DbType="NVarChar(255)")] string maIn, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaDoiSanhTW", DbType="Bit")] System.Nullable<bool> ketQuaDoiSanhTW, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChuKQDSTW", DbType="NVarChar(255)")] string ghiChuKQDSTW, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChuKy", DbType="NVarChar(255)")] string chuKy, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHTCap", DbType="VarChar(5)")] string maHTCap, 
			[global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiKy", DbType="NVarChar(50)")] string nguoiKy)
		{
			// The arguments follow the signature order, as in the first insert, with soHoSo
			// second. Because soHoSo is a ref parameter, its current value is sent as the input
			// half of the input/output parameter. The variable is not changed until the next step
			// copies the output back.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo, maCSDT, maJaltaVo, maDVNhanHSo, ngayNhanHSo, nguoiNhanHSo, ngayHenTra, maLoaiHs, tT_XuLy, duongDanAnh, chatLuongAnh, ngayThuNhanAnh, nguoiThuNhanAnh, soGPLXDaCo, hangGPLXDaCo, donViCapGPLXDaCo, noiCapGPLXDaCo, ngayCapGPLXDaCo, ngayHHGPLXDaCo, ngayTTGPLXDaCo, donViHocLX, namHocLX, hangGPLX, soNamLX, soKmLXAnToan, giayCNSK, lyDoCapDoi, mucDichCapDoi, noiDungSH, maKhoaHoc, hangDaoTao, soGiayCNTN, soCCN, maBC1, bC1_TuoiTS, bC1_ThamNien, maBC2, ketQuaBC2, maLyDoTCBC2, maKySH, soBD, lanSH, soQDSH, ngayQDSH, ketQua_LyThuyet, nhanXet_LyThuyet, ketQua_Hinh, nhanXet_Hinh, ketQua_Duong, nhanXet_Duong, ketQuaSH, soQDTT, ngayQDTT, ghiChu, nguoiTao, nguoiSua, ngayTao, ngaySua, soGPLXTmp, ngayKTBC1, nguoiKTBC1, ngayKTBC2, nguoiKTBC2, maIn, ketQuaDoiSanhTW, ghiChuKQDSTW, chuKy, trangThai, maHTCap, nguoiKy);
			// GetParameterValue indexes parameters by their position in the argument list,
			// counting from 0 for maDK, so index 1 is SoHoSo. Suppose a parameter is inserted
			// before soHoSo: SoHoSo then sits at index 2, and index 1 would return maDK's value
			// into the caller's dossier number. This write back to the ref variable happens only
			// after the procedure has finished. If ExecuteMethodCall throws, the caller's variable
			// keeps its original value.
			soHoSo = ((string)(result.GetParameterValue(1)));
			// Both the output value and the return code are available once ExecuteMethodCall
			// returns. Reading them in either order gives the same result. The return code is an
			// unboxed int, exactly as in the first insert.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Passes PageSize and SelectedPage straight to the procedure, along with five optional
		/// filters. Any unset filter argument reaches the procedure as SQL NULL. How the procedure
		/// treats NULL filters, and how it numbers or sizes pages, is decided in the database, not
		/// here. Each returned row is materialized as one usp_NguoiLX_HoSo_SearchResult, whose
		/// members must line up with the procedure's result columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_Search")]
		public ISingleResult<usp_NguoiLX_HoSo_SearchResult> usp_NguoiLX_HoSo_Search([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SelectedPage", DbType="Int")] System.Nullable<int> selectedPage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKhoaHoc", DbType="VarChar(13)")] string maKhoaHoc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC1", DbType="VarChar(18)")] string maBC1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC2", DbType="VarChar(13)")] string maBC2)
		{
			// The argument order must match the declared parameter order, from pageSize through
			// maBC2. ExecuteMethodCall pairs values with parameters by position, not by name.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, selectedPage, maCSDT, tT_XuLy, maKhoaHoc, maBC1, maBC2);
			// The ISingleResult is read from the database as it is enumerated. LINQ to SQL allows
			// it to be enumerated only once. A caller that needs the rows twice, or after the data
			// context is disposed, should copy them first, for example with ToList.
			return ((ISingleResult<usp_NguoiLX_HoSo_SearchResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Looks up dossier rows by the same MaDK and SoHoSo values that the insert methods send.
		/// Either argument may be null and is then sent as SQL NULL. Which rows match in that case
		/// is up to the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_Select")]
		public ISingleResult<usp_NguoiLX_HoSo_SelectResult> usp_NguoiLX_HoSo_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo)
		{
			// The argument order maDK, soHoSo matches the signature. This is required because
			// ExecuteMethodCall pairs values with parameters by position.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo);
			// The rows stream as usp_NguoiLX_HoSo_SelectResult objects. Like every ISingleResult,
			// the sequence can be enumerated only once.
			return ((ISingleResult<usp_NguoiLX_HoSo_SelectResult>)(result.ReturnValue));
		}

		/// <summary>
		/// Takes one VarChar(13) parameter named MaKH. That is the same SQL type as the MaKhoaHoc
		/// parameter of the insert and search methods. The procedure returns rows shaped as
		/// usp_NguoiLX_HoSo_Select_By_MaKH_BC1Result.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_Select_By_MaKH_BC1")]
		public ISingleResult<usp_NguoiLX_HoSo_Select_By_MaKH_BC1Result> usp_NguoiLX_HoSo_Select_By_MaKH_BC1([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH)
		{
			// With a single parameter, the argument list holds just maKH after the context and the
			// method info.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH);
			// The sequence is read lazily and is single-use, so it must be consumed while the data
			// context is still open.
			return ((ISingleResult<usp_NguoiLX_HoSo_Select_By_MaKH_BC1Result>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Declares no parameters. The procedure is called with nothing but its name, and no
		/// filtering or paging happens on the client side.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_SelectAll")]
		public ISingleResult<usp_NguoiLX_HoSo_SelectAllResult> usp_NguoiLX_HoSo_SelectAll()
		{
			// With no method parameters, ExecuteMethodCall receives only the context and this
			// method's MethodInfo. The MethodInfo supplies the procedure name from the Function
			// attribute.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			// Every row the procedure returns is streamed as a usp_NguoiLX_HoSo_SelectAllResult.
			// None is cached by the context. Enumerating the result a second time is not allowed.
			return ((ISingleResult<usp_NguoiLX_HoSo_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Has the same PageSize, SelectedPage, MaCSDT, TT_XuLy and MaKhoaHoc parameters as the
		/// search method, but replaces MaBC1 and MaBC2 with other filters. Those are a NgayNhanHSTu
		/// to NgayNhanHSDen date pair, SoHoSo, MaDK, HangGPLX and MaLoaiHS. Whether the date bounds
		/// are inclusive, and whether a single bound works alone, depends on the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_SelectItems_Paging")]
		public ISingleResult<usp_NguoiLX_HoSo_SelectItems_PagingResult> usp_NguoiLX_HoSo_SelectItems_Paging([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SelectedPage", DbType="Int")] System.Nullable<int> selectedPage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKhoaHoc", DbType="VarChar(13)")] string maKhoaHoc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayNhanHSTu", DbType="DateTime")] System.Nullable<System.DateTime> ngayNhanHSTu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayNhanHSDen", DbType="DateTime")] System.Nullable<System.DateTime> ngayNhanHSDen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHS", DbType="Int")] System.Nullable<int> maLoaiHS)
		{
			// The eleven arguments must stay in signature order. For example, swapping
			// ngayNhanHSTu and ngayNhanHSDen here would swap the two bounds with no compile error,
			// because both are nullable DateTime.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, selectedPage, maCSDT, tT_XuLy, maKhoaHoc, ngayNhanHSTu, ngayNhanHSDen, soHoSo, maDK, hangGPLX, maLoaiHS);
			// The paged rows stream as usp_NguoiLX_HoSo_SelectItems_PagingResult objects. They can
			// be read only once, and only while the data context is alive.
			return ((ISingleResult<usp_NguoiLX_HoSo_SelectItems_PagingResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
