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
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaBT_PheduyetBC2_ListValid")]
		public ISingleResult<usp_BaBT_PheduyetBC2_ListValidResult> usp_BaBT_PheduyetBC2_ListValid([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string p_MaBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(6)")] string p_MaCsdt)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_MaBC2, p_MaCsdt);
			return ((ISingleResult<usp_BaBT_PheduyetBC2_ListValidResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaBT_PheduyetBC2_ListAccept")]
		public ISingleResult<usp_BaBT_PheduyetBC2_ListAcceptResult> usp_BaBT_PheduyetBC2_ListAccept([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string p_MaBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(6)")] string p_MaCsdt)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_MaBC2, p_MaCsdt);
			return ((ISingleResult<usp_BaBT_PheduyetBC2_ListAcceptResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaBT_PheduyetBC2_ProcessAccept")]
		public int usp_BaBT_PheduyetBC2_ProcessAccept([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(6)")] string p_MaCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string p_MaBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string p_NguoiKTBC2)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_MaCSDT, p_MaBC2, p_NguoiKTBC2);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.fcnDemsoNguoiDaThiTrongKySH", IsComposable=true)]
		public System.Nullable<int> fcnDemsoNguoiDaThiTrongKySH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH)
		{
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_SelectKH_By_MaBC2")]
		public ISingleResult<usp_NguoiLX_HoSo_SelectKH_By_MaBC2Result> usp_NguoiLX_HoSo_SelectKH_By_MaBC2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC2", DbType="VarChar(13)")] string maBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(6)")] string p_MaCSDT)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maBC2, p_MaCSDT);
			return ((ISingleResult<usp_NguoiLX_HoSo_SelectKH_By_MaBC2Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_PhanQuyenInGPLX_SelectDanhSachDVGTVT")]
		public ISingleResult<usp_PhanQuyenInGPLX_SelectDanhSachDVGTVTResult> usp_PhanQuyenInGPLX_SelectDanhSachDVGTVT([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV);
			return ((ISingleResult<usp_PhanQuyenInGPLX_SelectDanhSachDVGTVTResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QuyenInGPLX_Delete")]
		public int usp_QuyenInGPLX_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDonViGTVT", DbType="VarChar(6)")] string maDonViGTVT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(2)")] string hangGPLX)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDonViGTVT, hangGPLX);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QuyenInGPLX_Insert")]
		public int usp_QuyenInGPLX_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="NVarChar(50)")] string userName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDonViGTVT", DbType="VarChar(6)")] string maDonViGTVT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(2)")] string hangGPLX)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName, maDonViGTVT, hangGPLX);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QuyenInGPLX_SelectAll")]
		public ISingleResult<usp_QuyenInGPLX_SelectAllResult> usp_QuyenInGPLX_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_QuyenInGPLX_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QuyenInGPLX_SelectOne")]
		public ISingleResult<usp_QuyenInGPLX_SelectOneResult> usp_QuyenInGPLX_SelectOne([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDonViGTVT", DbType="VarChar(6)")] string maDonViGTVT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(2)")] string hangGPLX)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDonViGTVT, hangGPLX);
			return ((ISingleResult<usp_QuyenInGPLX_SelectOneResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QuyenInGPLX_Update")]
		public int usp_QuyenInGPLX_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="NVarChar(50)")] string userName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDonViGTVT", DbType="VarChar(6)")] string maDonViGTVT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(2)")] string hangGPLX)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName, maDonViGTVT, hangGPLX);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QuyenInGPLX_DeleteAll")]
		public int usp_QuyenInGPLX_DeleteAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QuyenInGPLX_InsertTable")]
		public int usp_QuyenInGPLX_InsertTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name="LstUserName", DbType="NVarChar(MAX)")] string lstUserName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LstMaDonViGTVT", DbType="VarChar(MAX)")] string lstMaDonViGTVT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LstHangGPLX", DbType="VarChar(MAX)")] string lstHangGPLX)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), lstUserName, lstMaDonViGTVT, lstHangGPLX);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaBT_HosoGplxInfo")]
		public ISingleResult<usp_BaBT_HosoGplxInfoResult> usp_BaBT_HosoGplxInfo([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(25)")] string p_MaDK)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_MaDK);
			return ((ISingleResult<usp_BaBT_HosoGplxInfoResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaBT_Talvovik_ExpKetquaPheduyetCapdoi")]
		public ISingleResult<usp_BaBT_Talvovik_ExpKetquaPheduyetCapdoiResult> usp_BaBT_Talvovik_ExpKetquaPheduyetCapdoi([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> p_FromDate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> p_ToDate, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(3)")] string p_Donvi)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_FromDate, p_ToDate, p_Donvi);
			return ((ISingleResult<usp_BaBT_Talvovik_ExpKetquaPheduyetCapdoiResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaBT_PreviewGplx")]
		public ISingleResult<usp_BaBT_PreviewGplxResult> usp_BaBT_PreviewGplx([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(30)")] string p_MaDK, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(8)")] string p_Ngayky, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(8)")] string p_MaNguoiKy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_MaDK, p_Ngayky, p_MaNguoiKy);
			return ((ISingleResult<usp_BaBT_PreviewGplxResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaBT_SearchHosoGPLX")]
		public ISingleResult<usp_BaBT_SearchHosoGPLXResult> usp_BaBT_SearchHosoGPLX([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(25)")] string p_MaDK, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string p_HoVaTen, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> p_NgaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string p_SoCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(12)")] string p_SoGplx, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> p_BuocXuly)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_MaDK, p_HoVaTen, p_NgaySinh, p_SoCMT, p_SoGplx, p_BuocXuly);
			return ((ISingleResult<usp_BaBT_SearchHosoGPLXResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_QuyenInGPLX_XoaQuyenTheoUser")]
		public int usp_QuyenInGPLX_XoaQuyenTheoUser([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="NVarChar(50)")] string userName)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaBT_SearchGPLX")]
		public ISingleResult<usp_BaBT_SearchGPLXResult> usp_BaBT_SearchGPLX([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(25)")] string p_MaDK, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string p_HoVaTen, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(8)")] string p_NgaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string p_SoCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(12)")] string p_SoGplx, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(12)")] string p_SoSeri, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> p_NamCapGplx, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> p_CSDL, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> p_PageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> p_PageIdx)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_MaDK, p_HoVaTen, p_NgaySinh, p_SoCMT, p_SoGplx, p_SoSeri, p_NamCapGplx, p_CSDL, p_PageSize, p_PageIdx);
			return ((ISingleResult<usp_BaBT_SearchGPLXResult>)(result.ReturnValue));
		}

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.usp_BaBT_HangGplxPrinted2Tw")]
        public ISingleResult<usp_BaBT_HangGplxPrinted2TwResult> usp_BaBT_HangGplxPrinted2Tw()
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
            return ((ISingleResult<usp_BaBT_HangGplxPrinted2TwResult>)(result.ReturnValue));
        }		
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_XacMinh_Search")]
		public ISingleResult<usp_XacMinh_SearchResult> usp_XacMinh_Search([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string p_hoten, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> p_ngaysinh, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string p_socmnd)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, p_hoten, p_ngaysinh, p_socmnd);
			return ((ISingleResult<usp_XacMinh_SearchResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_ListHosoCapdoi")]
		public ISingleResult<usp_NguoiLX_HoSo_ListHosoCapdoiResult> usp_NguoiLX_HoSo_ListHosoCapdoi([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayNhanHSTu", DbType="DateTime")] System.Nullable<System.DateTime> ngayNhanHSTu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayNhanHSDen", DbType="DateTime")] System.Nullable<System.DateTime> ngayNhanHSDen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHS", DbType="Int")] System.Nullable<int> maLoaiHS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTen", DbType="NVarChar(50)")] string hoVaTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiNhanHSo", DbType="NVarChar(50)")] string nguoiNhanHSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVNhanHSo", DbType="VarChar(6)")] string maDVNhanHSo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), tT_XuLy, ngayNhanHSTu, ngayNhanHSDen, soHoSo, hangGPLX, maLoaiHS, maJaltaVo, hoVaTen, ngaySinh, soCMT, nguoiNhanHSo, maDVNhanHSo);
			return ((ISingleResult<usp_NguoiLX_HoSo_ListHosoCapdoiResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Get_NguoiNhanHS_HN")]
		public ISingleResult<usp_Get_NguoiNhanHS_HNResult> usp_Get_NguoiNhanHS_HN()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_Get_NguoiNhanHS_HNResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_Get_VPDK_HN")]
		public ISingleResult<usp_DM_DonViGTVT_Get_VPDK_HNResult> usp_DM_DonViGTVT_Get_VPDK_HN()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_DonViGTVT_Get_VPDK_HNResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usf_GetMaHTCapByLoaiHso", IsComposable=true)]
		public string usf_GetMaHTCapByLoaiHso([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> paramMaLoaiHso, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(30)")] string paramMaDK)
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), paramMaLoaiHso, paramMaDK).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GetLoChoTrinhKy")]
		public ISingleResult<usp_GetLoChoTrinhKyResult> usp_GetLoChoTrinhKy()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_GetLoChoTrinhKyResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaBT_GetListForSendToTW")]
		public ISingleResult<usp_BaBT_GetListForSendToTWResult> usp_BaBT_GetListForSendToTW([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string p_TT_XuLy, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string p_LoaiDanhSach, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string p_SoGPLXTmp, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(50)")] string p_MaKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] string p_MaHTCap, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string p_HoVaTen, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string p_SoCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(8)")] string p_NgaySinh)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_TT_XuLy, p_LoaiDanhSach, p_SoGPLXTmp, p_MaKySH, p_MaHTCap, p_HoVaTen, p_SoCMT, p_NgaySinh);
			return ((ISingleResult<usp_BaBT_GetListForSendToTWResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaBT_DuyetInSendDataToHangdoiIn")]
		public int usp_BaBT_DuyetInSendDataToHangdoiIn([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(25)")] string p_MaDK, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string p_SoGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string p_HangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string p_HoVaTen, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(8)")] string p_NgaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string p_QuocTich, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string p_NoiCuTru1, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(100)")] string p_NoiCuTru2, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(8)")] string p_NgayKy, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string p_NgayHH, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(100)")] string p_NgayTT, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(2000)")] string p_Verify, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(MAX)")] string p_VerifyKey, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string p_MaNguoiKy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_MaDK, p_SoGPLX, p_HangGPLX, p_HoVaTen, p_NgaySinh, p_QuocTich, p_NoiCuTru1, p_NoiCuTru2, p_NgayKy, p_NgayHH, p_NgayTT, p_Verify, p_VerifyKey, p_MaNguoiKy);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_SearchHosoForXuLyHoSoLoi")]
		public ISingleResult<usp_SearchHosoForXuLyHoSoLoiResult> usp_SearchHosoForXuLyHoSoLoi([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string p_HoVaTen, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(8)")] string p_NgaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(20)")] string p_SoCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(12)")] string p_SoGplx, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> p_BuocXuly)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_HoVaTen, p_NgaySinh, p_SoCMT, p_SoGplx, p_BuocXuly);
			return ((ISingleResult<usp_SearchHosoForXuLyHoSoLoiResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_CreateSoBD")]
		public int usp_NguoiLX_HoSo_CreateSoBD([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(12)")] string sMaKySh)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sMaKySh);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_HosoGplx_PheDuyetGplxQuocTe")]
		public int usp_HosoGplx_PheDuyetGplxQuocTe([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(MAX)")] string p_MaDK)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_MaDK);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaBT_PheduyetCapdoi_Details")]
		public ISingleResult<usp_BaBT_PheduyetCapdoi_DetailsResult> usp_BaBT_PheduyetCapdoi_Details([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK);
			return ((ISingleResult<usp_BaBT_PheduyetCapdoi_DetailsResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DongBoGPLXLenTW_DaDB_ChuaDB_DBLoi")]
		public ISingleResult<usp_DongBoGPLXLenTW_DaDB_ChuaDB_DBLoiResult> usp_DongBoGPLXLenTW_DaDB_ChuaDB_DBLoi([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string inputSearch)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), inputSearch);
			return ((ISingleResult<usp_DongBoGPLXLenTW_DaDB_ChuaDB_DBLoiResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
