namespace NORLELIO.GPLX.DAL.VPDK.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Reflection;

	// The pieces of GPLX_VPDKDataContext that its callers use and no part declared: the mapping
	// source of the constructors and the dossier procedures of the DAL (parameters as the callers pass them).
	public partial class GPLX_VPDKDataContext
	{
		private static MappingSource mappingSource = new AttributeMappingSource();

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_Select")]
		public ISingleResult<usp_NguoiLX_HoSo_SelectResult> usp_NguoiLX_HoSo_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo);
			return ((ISingleResult<usp_NguoiLX_HoSo_SelectResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_SelectAll")]
		public ISingleResult<usp_NguoiLX_HoSo_SelectAllResult> usp_NguoiLX_HoSo_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_NguoiLX_HoSo_SelectAllResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_Select_Paging")]
		public ISingleResult<usp_NguoiLX_HoSo_Select_PagingResult> usp_NguoiLX_HoSo_Select_Paging([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenHocSinh", DbType="NVarChar(50)")] string tenHocSinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMND", DbType="VarChar(20)")] string soCMND, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenKH", DbType="NVarChar(50)")] string tenKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SelectedPage", DbType="Int")] System.Nullable<int> selectedPage)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, tenHocSinh, soCMND, ngaySinh, maKH, tenKH, pageSize, selectedPage);
			return ((ISingleResult<usp_NguoiLX_HoSo_Select_PagingResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_Search4")]
		public ISingleResult<usp_NguoiLX_HoSo_Search4Result> usp_NguoiLX_HoSo_Search4([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SelectedPage", DbType="Int")] System.Nullable<int> selectedPage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHS", DbType="Int")] System.Nullable<int> maLoaiHS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayNhanHSo", DbType="DateTime")] System.Nullable<System.DateTime> ngayNhanHSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTen", DbType="NVarChar(50)")] string hoVaTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangGPLX", DbType="VarChar(3)")] string maHangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoinhanHoso", DbType="NVarChar(50)")] string nguoinhanHoso, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HosoOnline", DbType="Int")] System.Nullable<int> hosoOnline)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, selectedPage, maLoaiHS, ngayNhanHSo, ngaySua, tT_XuLy, hoVaTen, soCMT, ngaySinh, maHangGPLX, maDK, nguoinhanHoso, hosoOnline);
			return ((ISingleResult<usp_NguoiLX_HoSo_Search4Result>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_SearchExcel")]
		public ISingleResult<usp_NguoiLX_HoSo_SearchExcelResult> usp_NguoiLX_HoSo_SearchExcel([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHS", DbType="Int")] System.Nullable<int> maLoaiHS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayNhanHSo", DbType="DateTime")] System.Nullable<System.DateTime> ngayNhanHSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTen", DbType="NVarChar(50)")] string hoVaTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangGPLX", DbType="VarChar(3)")] string maHangGPLX)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLoaiHS, ngayNhanHSo, ngaySua, tT_XuLy, hoVaTen, soCMT, ngaySinh, maHangGPLX);
			return ((ISingleResult<usp_NguoiLX_HoSo_SearchExcelResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_SearchExcelThuNhan")]
		public ISingleResult<usp_NguoiLX_HoSo_SearchExcelThuNhanResult> usp_NguoiLX_HoSo_SearchExcelThuNhan([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHS", DbType="Int")] System.Nullable<int> maLoaiHS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangGPLX", DbType="VarChar(3)")] string maHangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayNhanHSo", DbType="DateTime")] System.Nullable<System.DateTime> ngayNhanHSo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLoaiHS, maHangGPLX, tT_XuLy, ngayNhanHSo);
			return ((ISingleResult<usp_NguoiLX_HoSo_SearchExcelThuNhanResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_SearchYCTN")]
		public ISingleResult<usp_NguoiLX_HoSo_SearchYCTNResult> usp_NguoiLX_HoSo_SearchYCTN([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), trangThai, tT_XuLy);
			return ((ISingleResult<usp_NguoiLX_HoSo_SearchYCTNResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_SearchYCTN2")]
		public ISingleResult<usp_NguoiLX_HoSo_SearchYCTN2Result> usp_NguoiLX_HoSo_SearchYCTN2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TT_XuLy", DbType="VarChar(2)")] string tT_XuLy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), trangThai, tT_XuLy);
			return ((ISingleResult<usp_NguoiLX_HoSo_SearchYCTN2Result>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_Hoso_SelectForSync")]
		public ISingleResult<usp_NguoiLX_Hoso_SelectForSyncResult> usp_NguoiLX_Hoso_SelectForSync()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_NguoiLX_Hoso_SelectForSyncResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_Hoso_SelectForSyncOption")]
		public ISingleResult<usp_NguoiLX_Hoso_SelectForSyncOptionResult> usp_NguoiLX_Hoso_SelectForSyncOption([global::System.Data.Linq.Mapping.ParameterAttribute(Name="strMaDangKy", DbType="VarChar(MAX)")] string strMaDangKy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), strMaDangKy);
			return ((ISingleResult<usp_NguoiLX_Hoso_SelectForSyncOptionResult>)(result.ReturnValue));
		}
	}
}
