#pragma warning disable 1591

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
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_Update")]
		public int usp_NguoiLX_HoSo_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVNhanHSo", DbType="VarChar(6)")] string maDVNhanHSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayNhanHSo", DbType="DateTime")] System.Nullable<System.DateTime> ngayNhanHSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiNhanHSo", DbType="NVarChar(50)")] string nguoiNhanHSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHenTra", DbType="DateTime")] System.Nullable<System.DateTime> ngayHenTra, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHs", DbType="Int")] System.Nullable<int> maLoaiHs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DuongDanAnh", DbType="NVarChar(255)")] string duongDanAnh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChatLuongAnh", DbType="Int")] System.Nullable<int> chatLuongAnh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayThuNhanAnh", DbType="DateTime")] System.Nullable<System.DateTime> ngayThuNhanAnh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiThuNhanAnh", DbType="NVarChar(50)")] string nguoiThuNhanAnh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLXDaCo", DbType="VarChar(100)")] string soGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLXDaCo", DbType="VarChar(100)")] string hangGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DonViCapGPLXDaCo", DbType="VarChar(100)")] string donViCapGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCapGPLXDaCo", DbType="NVarChar(500)")] string noiCapGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGPLXDaCo", DbType="VarChar(100)")] string ngayCapGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHHGPLXDaCo", DbType="VarChar(100)")] string ngayHHGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTTGPLXDaCo", DbType="VarChar(100)")] string ngayTTGPLXDaCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DonViHocLX", DbType="VarChar(6)")] string donViHocLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NamHocLX", DbType="Int")] System.Nullable<int> namHocLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNamLX", DbType="Int")] System.Nullable<int> soNamLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoKmLXAnToan", DbType="Int")] System.Nullable<int> soKmLXAnToan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GiayCNSK", DbType="Bit")] System.Nullable<bool> giayCNSK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LyDoCapDoi", DbType="NVarChar(50)")] string lyDoCapDoi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MucDichCapDoi", DbType="NVarChar(50)")] string mucDichCapDoi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiDungSH", DbType="Int")] System.Nullable<int> noiDungSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKhoaHoc", DbType="VarChar(13)")] string maKhoaHoc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangDaoTao", DbType="VarChar(20)")] string hangDaoTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGiayCNTN", DbType="NVarChar(20)")] string soGiayCNTN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCCN", DbType="NVarChar(20)")] string soCCN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC1", DbType="VarChar(18)")] string maBC1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BC1_TuoiTS", DbType="Bit")] System.Nullable<bool> bC1_TuoiTS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BC1_ThamNien", DbType="Bit")] System.Nullable<bool> bC1_ThamNien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC2", DbType="VarChar(13)")] string maBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaBC2", DbType="Bit")] System.Nullable<bool> ketQuaBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLyDoTCBC2", DbType="Int")] System.Nullable<int> maLyDoTCBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBD", DbType="VarChar(3)")] string soBD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanSH", DbType="Int")] System.Nullable<int> lanSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQDSH", DbType="NVarChar(20)")] string soQDSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQDSH", DbType="DateTime")] System.Nullable<System.DateTime> ngayQDSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQua_LyThuyet", DbType="Int")] System.Nullable<int> ketQua_LyThuyet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXet_LyThuyet", DbType="NVarChar(50)")] string nhanXet_LyThuyet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQua_Hinh", DbType="Int")] System.Nullable<int> ketQua_Hinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXet_Hinh", DbType="NVarChar(50)")] string nhanXet_Hinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQua_Duong", DbType="Int")] System.Nullable<int> ketQua_Duong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXet_Duong", DbType="NVarChar(50)")] string nhanXet_Duong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaSH", DbType="VarChar(2)")] string ketQuaSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQDTT", DbType="NVarChar(20)")] string soQDTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQDTT", DbType="DateTime")] System.Nullable<System.DateTime> ngayQDTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLXTmp", DbType="VarChar(20)")] string soGPLXTmp, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKTBC1", DbType="DateTime")] System.Nullable<System.DateTime> ngayKTBC1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiKTBC1", DbType="NVarChar(50)")] string nguoiKTBC1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKTBC2", DbType="DateTime")] System.Nullable<System.DateTime> ngayKTBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiKTBC2", DbType="NVarChar(50)")] string nguoiKTBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaIn", DbType="NVarChar(255)")] string maIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaDoiSanhTW", DbType="Bit")] System.Nullable<bool> ketQuaDoiSanhTW, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChuKQDSTW", DbType="NVarChar(255)")] string ghiChuKQDSTW, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChuKy", DbType="NVarChar(255)")] string chuKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHTCap", DbType="VarChar(5)")] string maHTCap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiKy", DbType="NVarChar(50)")] string nguoiKy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo, maCSDT, maJaltaVo, maDVNhanHSo, ngayNhanHSo, nguoiNhanHSo, ngayHenTra, maLoaiHs, tT_XuLy, duongDanAnh, chatLuongAnh, ngayThuNhanAnh, nguoiThuNhanAnh, soGPLXDaCo, hangGPLXDaCo, donViCapGPLXDaCo, noiCapGPLXDaCo, ngayCapGPLXDaCo, ngayHHGPLXDaCo, ngayTTGPLXDaCo, donViHocLX, namHocLX, hangGPLX, soNamLX, soKmLXAnToan, giayCNSK, lyDoCapDoi, mucDichCapDoi, noiDungSH, maKhoaHoc, hangDaoTao, soGiayCNTN, soCCN, maBC1, bC1_TuoiTS, bC1_ThamNien, maBC2, ketQuaBC2, maLyDoTCBC2, maKySH, soBD, lanSH, soQDSH, ngayQDSH, ketQua_LyThuyet, nhanXet_LyThuyet, ketQua_Hinh, nhanXet_Hinh, ketQua_Duong, nhanXet_Duong, ketQuaSH, soQDTT, ngayQDTT, ghiChu, nguoiTao, nguoiSua, ngayTao, ngaySua, soGPLXTmp, ngayKTBC1, nguoiKTBC1, ngayKTBC2, nguoiKTBC2, maIn, ketQuaDoiSanhTW, ghiChuKQDSTW, chuKy, trangThai, maHTCap, nguoiKy);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_Update_HSTotNghiep")]
		public int usp_NguoiLX_HoSo_Update_HSTotNghiep([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGiayCNTN", DbType="NVarChar(20)")] string soGiayCNTN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCCN", DbType="VarChar(20)")] string soCCN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="VarChar(30)")] string nguoiSua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo, soGiayCNTN, soCCN, ngaySua, nguoiSua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_UpdateKQBC2")]
		public int usp_NguoiLX_HoSo_UpdateKQBC2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] ref string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC2", DbType="VarChar(13)")] string maBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaBC2", DbType="Int")] System.Nullable<int> ketQuaBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLyDoTCBC2", DbType="Int")] System.Nullable<int> maLyDoTCBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBD", DbType="VarChar(3)")] string soBD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanSH", DbType="Int")] System.Nullable<int> lanSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQDSH", DbType="NVarChar(20)")] string soQDSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQDSH", DbType="DateTime")] System.Nullable<System.DateTime> ngayQDSH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo, maBC2, ketQuaBC2, maLyDoTCBC2, maKySH, soBD, lanSH, soQDSH, ngayQDSH);
			soHoSo = ((string)(result.GetParameterValue(1)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_UpdateKQSH")]
		public int usp_NguoiLX_HoSo_UpdateKQSH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] ref string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBD", DbType="VarChar(3)")] string soBD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanSH", DbType="Int")] System.Nullable<int> lanSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQua_LyThuyet", DbType="Int")] System.Nullable<int> ketQua_LyThuyet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXet_LyThuyet", DbType="NVarChar(50)")] string nhanXet_LyThuyet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQua_Hinh", DbType="Int")] System.Nullable<int> ketQua_Hinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXet_Hinh", DbType="NVarChar(50)")] string nhanXet_Hinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQua_Duong", DbType="Int")] System.Nullable<int> ketQua_Duong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXet_Duong", DbType="NVarChar(50)")] string nhanXet_Duong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaSH", DbType="VarChar(2)")] string ketQuaSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQDTT", DbType="NVarChar(20)")] string soQDTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQDTT", DbType="DateTime")] System.Nullable<System.DateTime> ngayQDTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLXTmp", DbType="VarChar(20)")] string soGPLXTmp)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo, maKySH, soBD, lanSH, ketQua_LyThuyet, nhanXet_LyThuyet, ketQua_Hinh, nhanXet_Hinh, ketQua_Duong, nhanXet_Duong, ketQuaSH, soQDTT, ngayQDTT, soGPLXTmp);
			soHoSo = ((string)(result.GetParameterValue(1)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_UpdateTTXLy")]
		public int usp_NguoiLX_HoSo_UpdateTTXLy([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo, tT_XuLy);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_Select_By_MaKH")]
		public ISingleResult<usp_NguoiLX_Select_By_MaKHResult> usp_NguoiLX_Select_By_MaKH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH);
			return ((ISingleResult<usp_NguoiLX_Select_By_MaKHResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_Select_By_MaKH2")]
		public ISingleResult<usp_NguoiLX_Select_By_MaKH2Result> usp_NguoiLX_Select_By_MaKH2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH);
			return ((ISingleResult<usp_NguoiLX_Select_By_MaKH2Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLXHS_GiayTo_Delete")]
		public int usp_NguoiLXHS_GiayTo_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT, maDK, soHoSo);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLXHS_GiayTo_Delete2")]
		public int usp_NguoiLXHS_GiayTo_Delete2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLXHS_GiayTo_Insert")]
		public int usp_NguoiLXHS_GiayTo_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGT", DbType="NVarChar(150)")] string tenGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT, maDK, soHoSo, tenGT, trangThai);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLXHS_GiayTo_Search_HSGT")]
		public ISingleResult<usp_NguoiLXHS_GiayTo_Search_HSGTResult> usp_NguoiLXHS_GiayTo_Search_HSGT([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo);
			return ((ISingleResult<usp_NguoiLXHS_GiayTo_Search_HSGTResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLXHS_GiayTo_Select")]
		public ISingleResult<usp_NguoiLXHS_GiayTo_SelectResult> usp_NguoiLXHS_GiayTo_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT, maDK, soHoSo);
			return ((ISingleResult<usp_NguoiLXHS_GiayTo_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLXHS_GiayTo_SelectAll")]
		public ISingleResult<usp_NguoiLXHS_GiayTo_SelectAllResult> usp_NguoiLXHS_GiayTo_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_NguoiLXHS_GiayTo_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_AuTo_TenDVHC")]
		public ISingleResult<usp_DM_DVHC_AuTo_TenDVHCResult> usp_DM_DVHC_AuTo_TenDVHC([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDvhc", DbType="NVarChar(5)")] string maDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="NVarChar(5)")] string maDVQL)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDvhc, maDVQL);
			return ((ISingleResult<usp_DM_DVHC_AuTo_TenDVHCResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_AuTo_Xa_Popup")]
		public ISingleResult<usp_DM_DVHC_AuTo_Xa_PopupResult> usp_DM_DVHC_AuTo_Xa_Popup([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDvhc", DbType="NVarChar(5)")] string maDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="NVarChar(5)")] string maDVQL)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDvhc, maDVQL);
			return ((ISingleResult<usp_DM_DVHC_AuTo_Xa_PopupResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_UpdateTTXLyVPDK")]
		public int usp_NguoiLX_HoSo_UpdateTTXLyVPDK([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(1000)")] string ghiChu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo, tT_XuLy, ghiChu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaBT_HN_UpdateTrangthaiHosoExpOffline")]
		public int usp_BaBT_HN_UpdateTrangthaiHosoExpOffline([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(MAX)")] string p_MaDangKy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_MaDangKy);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaBT_GetListTraGPLX")]
		public ISingleResult<usp_BaBT_GetListTraGPLXResult> usp_BaBT_GetListTraGPLX([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> p_Ngay, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> p_LoaiDanhSach)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_Ngay, p_LoaiDanhSach);
			return ((ISingleResult<usp_BaBT_GetListTraGPLXResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
