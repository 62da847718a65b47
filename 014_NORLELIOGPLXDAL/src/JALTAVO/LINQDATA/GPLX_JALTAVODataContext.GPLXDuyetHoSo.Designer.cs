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
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_GPLX_Select")]
		public ISingleResult<usp_NguoiLX_GPLX_SelectResult> usp_NguoiLX_GPLX_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK);
			return ((ISingleResult<usp_NguoiLX_GPLX_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_GPLX_SelectAll")]
		public ISingleResult<usp_NguoiLX_GPLX_SelectAllResult> usp_NguoiLX_GPLX_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_NguoiLX_GPLX_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_GPLX_SelectDanhSachGPLX")]
		public ISingleResult<usp_NguoiLX_GPLX_SelectDanhSachGPLXResult> usp_NguoiLX_GPLX_SelectDanhSachGPLX([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLX", DbType="VarChar(20)")] string soGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTen", DbType="NVarChar(70)")] string hoVaTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT", DbType="NVarChar(50)")] string noiCT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaQuocTich", DbType="VarChar(3)")] string maQuocTich, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHHGPLXTu", DbType="DateTime")] System.Nullable<System.DateTime> ngayHHGPLXTu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHHGPLXDen", DbType="DateTime")] System.Nullable<System.DateTime> ngayHHGPLXDen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTP", DbType="VarChar(2)")] string maTP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaQuanHuyen", DbType="VarChar(3)")] string maQuanHuyen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaXaPhuong", DbType="VarChar(5)")] string maXaPhuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NamCapGPLX", DbType="Int")] System.Nullable<int> namCapGPLX)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), soGPLX, hangGPLX, hoVaTen, noiCT, ngaySinh, maQuocTich, ngayHHGPLXTu, ngayHHGPLXDen, maTP, maQuanHuyen, maXaPhuong, namCapGPLX);
			return ((ISingleResult<usp_NguoiLX_GPLX_SelectDanhSachGPLXResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_GPLX_SelectDanhSachThiSinhDatDuocCapGPLX")]
		public ISingleResult<usp_NguoiLX_GPLX_SelectDanhSachThiSinhDatDuocCapGPLXResult> usp_NguoiLX_GPLX_SelectDanhSachThiSinhDatDuocCapGPLX([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiBC", DbType="Int")] System.Nullable<int> loaiBC)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, loaiBC);
			return ((ISingleResult<usp_NguoiLX_GPLX_SelectDanhSachThiSinhDatDuocCapGPLXResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_GPLX_SelectThongTinChiTietGPLX")]
		public ISingleResult<usp_NguoiLX_GPLX_SelectThongTinChiTietGPLXResult> usp_NguoiLX_GPLX_SelectThongTinChiTietGPLX([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLX", DbType="VarChar(20)")] string soGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), soGPLX, hangGPLX);
			return ((ISingleResult<usp_NguoiLX_GPLX_SelectThongTinChiTietGPLXResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_GPLX_Update")]
		public int usp_NguoiLX_GPLX_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLX", DbType="VarChar(20)")] string soGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLXCu", DbType="VarChar(20)")] string soGPLXCu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCapGPLX", DbType="VarChar(6)")] string noiCapGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGPLX", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoQuanQLGPLX", DbType="VarChar(6)")] string coQuanQLGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHHGPLX", DbType="DateTime")] System.Nullable<System.DateTime> ngayHHGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTTGPLX", DbType="DateTime")] System.Nullable<System.DateTime> ngayTTGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTaVN", DbType="NVarChar(255)")] string moTaVN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTaEN", DbType="NVarChar(255)")] string moTaEN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiKy", DbType="NVarChar(255)")] string nguoiKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHTCap", DbType="VarChar(5)")] string maHTCap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiHocGPLX", DbType="VarChar(6)")] string noiHocGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NamHocGPLX", DbType="Int")] System.Nullable<int> namHocGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DuongDanAnh", DbType="NVarChar(255)")] string duongDanAnh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoTenDem", DbType="NVarChar(50)")] string hoTenDem, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNLX", DbType="NVarChar(20)")] string tenNLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTen", DbType="NVarChar(70)")] string hoVaTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaQuocTich", DbType="VarChar(3)")] string maQuocTich, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT", DbType="NVarChar(50)")] string noiCT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVHC", DbType="VarChar(5)")] string noiCT_MaDVHC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVQL", DbType="VarChar(5)")] string noiCT_MaDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoSeri", DbType="VarChar(20)")] string soSeri, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiIn", DbType="NVarChar(50)")] string noiIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayIn", DbType="DateTime")] System.Nullable<System.DateTime> ngayIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTra", DbType="DateTime")] System.Nullable<System.DateTime> ngayTra, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTra", DbType="NVarChar(50)")] string nguoiTra, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiTra", DbType="NVarChar(50)")] string noiTra, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioiTinh", DbType="Char(1)")] System.Nullable<char> gioiTinh)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), soGPLX, hangGPLX, maDK, soHoSo, soGPLXCu, noiCapGPLX, ngayCapGPLX, coQuanQLGPLX, ngayHHGPLX, ngayTTGPLX, moTaVN, moTaEN, nguoiKy, maHTCap, noiHocGPLX, namHocGPLX, duongDanAnh, hoTenDem, tenNLX, hoVaTen, ngaySinh, maQuocTich, noiCT, noiCT_MaDVHC, noiCT_MaDVQL, soCMT, soSeri, noiIn, ngayIn, ngayTra, nguoiTra, noiTra, ghiChu, nguoiTao, nguoiSua, ngayTao, ngaySua, trangThai, gioiTinh);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_CapNhatThongTinDSThiSinh_LapKySH")]
		public int usp_NguoiLX_HoSo_CapNhatThongTinDSThiSinh_LapKySH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDS", DbType="Int")] System.Nullable<int> loaiDS)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo, maKySH, loaiDS);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_CapNhatThongTinSBDThiSinh_LapKySH")]
		public int usp_NguoiLX_HoSo_CapNhatThongTinSBDThiSinh_LapKySH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBD", DbType="VarChar(3)")] string soBD)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo, soBD);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_CheckExitsBC2InBC1")]
		public ISingleResult<usp_NguoiLX_HoSo_CheckExitsBC2InBC1Result> usp_NguoiLX_HoSo_CheckExitsBC2InBC1([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC1", DbType="VarChar(18)")] string maBC1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTen", DbType="NVarChar(50)")] string hoVaTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maBC1, hoVaTen, ngaySinh, soCMT, maDK, soHoSo);
			return ((ISingleResult<usp_NguoiLX_HoSo_CheckExitsBC2InBC1Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_CheckKySH")]
		public ISingleResult<usp_NguoiLX_HoSo_CheckKySHResult> usp_NguoiLX_HoSo_CheckKySH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsExist", DbType="Int")] ref System.Nullable<int> isExist)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, isExist);
			isExist = ((System.Nullable<int>)(result.GetParameterValue(1)));
			return ((ISingleResult<usp_NguoiLX_HoSo_CheckKySHResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySH")]
		public ISingleResult<usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySHResult> usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySH()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySHResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySH_DaKetXuatDL")]
		public ISingleResult<usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySH_DaKetXuatDLResult> usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySH_DaKetXuatDL()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySH_DaKetXuatDLResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_DaSinhSoGPLX_SelectItems_Paging")]
		public ISingleResult<usp_NguoiLX_HoSo_DaSinhSoGPLX_SelectItems_PagingResult> usp_NguoiLX_HoSo_DaSinhSoGPLX_SelectItems_Paging([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SelectedPage", DbType="Int")] System.Nullable<int> selectedPage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKhoaHoc", DbType="VarChar(13)")] string maKhoaHoc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayNhanHSTu", DbType="DateTime")] System.Nullable<System.DateTime> ngayNhanHSTu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayNhanHSDen", DbType="DateTime")] System.Nullable<System.DateTime> ngayNhanHSDen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHS", DbType="Int")] System.Nullable<int> maLoaiHS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLXTmp", DbType="VarChar(20)")] string soGPLXTmp)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, selectedPage, maCSDT, tT_XuLy, maKhoaHoc, ngayNhanHSTu, ngayNhanHSDen, soHoSo, maDK, hangGPLX, maLoaiHS, soGPLXTmp);
			return ((ISingleResult<usp_NguoiLX_HoSo_DaSinhSoGPLX_SelectItems_PagingResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_Delete")]
		public int usp_NguoiLX_HoSo_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_DuyetHSGPLX")]
		public int usp_NguoiLX_HoSo_DuyetHSGPLX([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo, tT_XuLy);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_DuyetIn_GPLX_SelectKySH")]
		public ISingleResult<usp_NguoiLX_HoSo_DuyetIn_GPLX_SelectKySHResult> usp_NguoiLX_HoSo_DuyetIn_GPLX_SelectKySH()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_NguoiLX_HoSo_DuyetIn_GPLX_SelectKySHResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_DuyetIn_GPLX_SelectMaLo")]
		public ISingleResult<usp_NguoiLX_HoSo_DuyetIn_GPLX_SelectMaLoResult> usp_NguoiLX_HoSo_DuyetIn_GPLX_SelectMaLo()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_NguoiLX_HoSo_DuyetIn_GPLX_SelectMaLoResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_DuyetInHSGPLX")]
		public int usp_NguoiLX_HoSo_DuyetInHSGPLX([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Verify", DbType="NVarChar(300)")] string verify, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VerifyKey", DbType="NVarChar(300)")] string verifyKey, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKy", DbType="DateTime")] System.Nullable<System.DateTime> ngayKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNguoiKy", DbType="VarChar(10)")] string maNguoiKy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo, tT_XuLy, verify, verifyKey, ngayKy, maNguoiKy);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_DuyetInHSGPLX2")]
		public int usp_NguoiLX_HoSo_DuyetInHSGPLX2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Verify", DbType="NVarChar(300)")] string verify, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VerifyKey", DbType="NVarChar(300)")] string verifyKey)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo, tT_XuLy, verify, verifyKey);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
