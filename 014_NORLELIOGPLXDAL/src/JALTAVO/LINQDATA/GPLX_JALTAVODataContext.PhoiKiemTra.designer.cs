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
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InSelectDVGTVT_TrucThuoc")]
		public ISingleResult<usp_InSelectDVGTVT_TrucThuocResult> usp_InSelectDVGTVT_TrucThuoc([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJALTAVO", DbType="VarChar(6)")] string maJALTAVO)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maJALTAVO);
			return ((ISingleResult<usp_InSelectDVGTVT_TrucThuocResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InSelectBlockIn")]
		public ISingleResult<usp_InSelectBlockInResult> usp_InSelectBlockIn()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_InSelectBlockInResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_PhoiDaDung_CheckExists")]
		public int usp_PhoiDaDung_CheckExists([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CheckNum", DbType="Int")] System.Nullable<int> checkNum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Prefix", DbType="Char(2)")] string prefix, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Exists", DbType="Int")] ref System.Nullable<int> exists)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), checkNum, prefix, exists);
			exists = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_PhoiDaDung_SelectAll")]
		public ISingleResult<usp_PhoiDaDung_SelectAllResult> usp_PhoiDaDung_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_PhoiDaDung_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_PhoiDaDung_Insert")]
		public int usp_PhoiDaDung_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartNum", DbType="Int")] System.Nullable<int> startNum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndNum", DbType="Int")] System.Nullable<int> endNum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Prefix", DbType="VarChar(2)")] string prefix)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), startNum, endNum, prefix);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_PhoiDaDung_Select")]
		public ISingleResult<usp_PhoiDaDung_SelectResult> usp_PhoiDaDung_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="StartNum", DbType="Int")] System.Nullable<int> startNum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EndNum", DbType="Int")] System.Nullable<int> endNum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Prefix", DbType="VarChar(2)")] string prefix)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), startNum, endNum, prefix);
			return ((ISingleResult<usp_PhoiDaDung_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.fCheckMaKhoaHoc", IsComposable=true)]
		public System.Nullable<int> fCheckMaKhoaHoc([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH)
		{
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maCSDT, maKH).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CheckMaCSDTMaBC1MaBC2", IsComposable=true)]
		public System.Nullable<int> CheckMaCSDTMaBC1MaBC2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC1", DbType="VarChar(18)")] string maBC1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC2", DbType="VarChar(13)")] string maBC2)
		{
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maCSDT, maBC1, maBC2).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CheckExistCSDTKHBC1", IsComposable=true)]
		public System.Nullable<int> CheckExistCSDTKHBC1([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC1", DbType="VarChar(18)")] string maBC1)
		{
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maCSDT, maKH, maBC1).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CheckThamNienNangHang", IsComposable=true)]
		public System.Nullable<int> CheckThamNienNangHang([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC1", DbType="VarChar(18)")] string maBC1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK)
		{
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maBC1, maDK).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CheckThoiGianDaoTao", IsComposable=true)]
		public System.Nullable<int> CheckThoiGianDaoTao([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC1", DbType="VarChar(18)")] string maBC1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK)
		{
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maBC1, maDK).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GPLX_PhoiHong_Delete")]
		public int usp_GPLX_PhoiHong_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoSeri", DbType="VarChar(10)")] string soSeri)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), soSeri);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GPLX_PhoiHong_Update")]
		public int usp_GPLX_PhoiHong_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLX", DbType="VarChar(20)")] string soGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoSeri", DbType="VarChar(10)")] string soSeri, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayIn", DbType="DateTime")] System.Nullable<System.DateTime> ngayIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiIn", DbType="NVarChar(50)")] string nguoiIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(300)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DaDongBo", DbType="Bit")] System.Nullable<bool> daDongBo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), soGPLX, soSeri, ngayIn, nguoiIn, ghiChu, daDongBo);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GPLX_PhoiHong_Insert")]
		public int usp_GPLX_PhoiHong_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLX", DbType="VarChar(20)")] string soGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoSeri", DbType="VarChar(10)")] string soSeri, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayIn", DbType="DateTime")] System.Nullable<System.DateTime> ngayIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiIn", DbType="NVarChar(50)")] string nguoiIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(300)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DaDongBo", DbType="Bit")] System.Nullable<bool> daDongBo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), soGPLX, soSeri, ngayIn, nguoiIn, ghiChu, daDongBo);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GPLX_PhoiHong_Select")]
		public ISingleResult<usp_GPLX_PhoiHong_SelectResult> usp_GPLX_PhoiHong_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoSeri", DbType="VarChar(10)")] string soSeri)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), soSeri);
			return ((ISingleResult<usp_GPLX_PhoiHong_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GPLX_PhoiHong_SelectAll")]
		public ISingleResult<usp_GPLX_PhoiHong_SelectAllResult> usp_GPLX_PhoiHong_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_GPLX_PhoiHong_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KeHoachSH_SHV_SelectSHV")]
		public ISingleResult<usp_KeHoachSH_SHV_SelectSHVResult> usp_KeHoachSH_SHV_SelectSHV([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKHSH", DbType="VarChar(19)")] string maKHSH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKHSH);
			return ((ISingleResult<usp_KeHoachSH_SHV_SelectSHVResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_ThemMoiThongTinKySH")]
		public int usp_KySH_ThemMoiThongTinKySH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTTSH", DbType="VarChar(6)")] string maTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioSH", DbType="Int")] System.Nullable<int> gioSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQD", DbType="NVarChar(20)")] string soQD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nam", DbType="Int")] System.Nullable<int> nam, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Thang", DbType="Int")] System.Nullable<int> thang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTrongThang", DbType="Int")] System.Nullable<int> ngayTrongThang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThuTrongTuan", DbType="VarChar(2)")] string thuTrongTuan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH_Output", DbType="VarChar(10)")] ref string maKySH_Output, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKHSH_Output", DbType="VarChar(19)")] ref string maKHSH_Output, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenKySH", DbType="NVarChar(50)")] string tenKySH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maTTSH, ngaySH, gioSH, soQD, nam, thang, ngayTrongThang, thuTrongTuan, maKySH_Output, maKHSH_Output, tenKySH);
			maKySH_Output = ((string)(result.GetParameterValue(8)));
			maKHSH_Output = ((string)(result.GetParameterValue(9)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_CapNhatThongTinKySH")]
		public int usp_KySH_CapNhatThongTinKySH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTTSH", DbType="VarChar(6)")] string maTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioSH", DbType="Int")] System.Nullable<int> gioSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQD", DbType="NVarChar(20)")] string soQD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenKySH", DbType="NVarChar(50)")] string tenKySH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, maTTSH, ngaySH, gioSH, soQD, tenKySH);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KeHoachSH_Search_KySH")]
		public ISingleResult<usp_KeHoachSH_Search_KySHResult> usp_KeHoachSH_Search_KySH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTTSH", DbType="VarChar(6)")] string maTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThangNam", DbType="VarChar(6)")] string thangNam, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenKySH", DbType="NVarChar(50)")] string tenKySH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maCSDT, maKySH, maTTSH, thangNam, ngaySH, tenKySH);
			return ((ISingleResult<usp_KeHoachSH_Search_KySHResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_Delete")]
		public int usp_NguoiLX_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_Update")]
		public int usp_NguoiLX_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DonViNhanHSo", DbType="VarChar(6)")] string donViNhanHSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoDemNLX", DbType="NVarChar(30)")] string hoDemNLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNLX", DbType="NVarChar(20)")] string tenNLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTen", DbType="NVarChar(50)")] string hoVaTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaQuocTich", DbType="VarChar(3)")] string maQuocTich, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiTT", DbType="NVarChar(50)")] string noiTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiTT_MaDVHC", DbType="VarChar(5)")] string noiTT_MaDVHC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiTT_MaDVQL", DbType="VarChar(5)")] string noiTT_MaDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT", DbType="NVarChar(50)")] string noiCT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVHC", DbType="VarChar(5)")] string noiCT_MaDVHC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVQL", DbType="VarChar(5)")] string noiCT_MaDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapCMT", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCapCMT", DbType="NVarChar(50)")] string noiCapCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioiTinh", DbType="Char(1)")] System.Nullable<char> gioiTinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTenIn", DbType="NVarChar(25)")] string hoVaTenIn)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, donViNhanHSo, hoDemNLX, tenNLX, hoVaTen, maQuocTich, ngaySinh, noiTT, noiTT_MaDVHC, noiTT_MaDVQL, noiCT, noiCT_MaDVHC, noiCT_MaDVQL, soCMT, ngayCapCMT, noiCapCMT, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua, gioiTinh, hoVaTenIn);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_Delete2")]
		public int usp_NguoiLX_Delete2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoso", DbType="VarChar(5)")] string soHoso)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoso);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_GPLX_CheckSoGPLX")]
		public int usp_NguoiLX_GPLX_CheckSoGPLX([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLX", DbType="VarChar(20)")] string soGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsExist", DbType="Int")] ref System.Nullable<int> isExist)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), soGPLX, hangGPLX, isExist);
			isExist = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_GPLX_Delete")]
		public int usp_NguoiLX_GPLX_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_GPLX_Insert")]
		public int usp_NguoiLX_GPLX_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLX", DbType="VarChar(20)")] string soGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLXCu", DbType="VarChar(20)")] string soGPLXCu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCapGPLX", DbType="VarChar(6)")] string noiCapGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGPLX", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoQuanQLGPLX", DbType="VarChar(6)")] string coQuanQLGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHHGPLX", DbType="DateTime")] System.Nullable<System.DateTime> ngayHHGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTTGPLX", DbType="DateTime")] System.Nullable<System.DateTime> ngayTTGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTaVN", DbType="NVarChar(255)")] string moTaVN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTaEN", DbType="NVarChar(255)")] string moTaEN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiKy", DbType="NVarChar(255)")] string nguoiKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHTCap", DbType="VarChar(5)")] string maHTCap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiHocGPLX", DbType="VarChar(6)")] string noiHocGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NamHocGPLX", DbType="Int")] System.Nullable<int> namHocGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DuongDanAnh", DbType="NVarChar(255)")] string duongDanAnh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoTenDem", DbType="NVarChar(50)")] string hoTenDem, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNLX", DbType="NVarChar(20)")] string tenNLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTen", DbType="NVarChar(70)")] string hoVaTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaQuocTich", DbType="VarChar(3)")] string maQuocTich, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT", DbType="NVarChar(50)")] string noiCT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVHC", DbType="VarChar(5)")] string noiCT_MaDVHC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVQL", DbType="VarChar(5)")] string noiCT_MaDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoSeri", DbType="VarChar(20)")] string soSeri, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiIn", DbType="NVarChar(50)")] string noiIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayIn", DbType="DateTime")] System.Nullable<System.DateTime> ngayIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTra", DbType="DateTime")] System.Nullable<System.DateTime> ngayTra, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTra", DbType="NVarChar(50)")] string nguoiTra, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiTra", DbType="NVarChar(50)")] string noiTra, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioiTinh", DbType="Char(1)")] System.Nullable<char> gioiTinh)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), soGPLX, hangGPLX, maDK, soHoSo, soGPLXCu, noiCapGPLX, ngayCapGPLX, coQuanQLGPLX, ngayHHGPLX, ngayTTGPLX, moTaVN, moTaEN, nguoiKy, maHTCap, noiHocGPLX, namHocGPLX, duongDanAnh, hoTenDem, tenNLX, hoVaTen, ngaySinh, maQuocTich, noiCT, noiCT_MaDVHC, noiCT_MaDVQL, soCMT, soSeri, noiIn, ngayIn, ngayTra, nguoiTra, noiTra, ghiChu, nguoiTao, nguoiSua, ngayTao, ngaySua, trangThai, gioiTinh);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
