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
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_Search")]
	public ISingleResult<usp_DM_DonViGTVT_SearchResult> usp_DM_DonViGTVT_Search([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(6)")] string maDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(2)")] string loaiDV)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDVQL, loaiDV);
		return ((ISingleResult<usp_DM_DonViGTVT_SearchResult>)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_Search")]
	public ISingleResult<usp_DM_DVHC_SearchResult> usp_DM_DVHC_Search([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(6)")] string maDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDvhc", DbType="VarChar(20)")] string loaiDvhc)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDVQL, loaiDvhc);
		return ((ISingleResult<usp_DM_DVHC_SearchResult>)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_IN_InsertDanhSachDuocInGPLX")]
	public int usp_IN_InsertDanhSachDuocInGPLX([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IDDanhsach", DbType="Int")] System.Nullable<int> iDDanhsach, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDanhSach", DbType="NChar(20)")] string maDanhSach, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDanhsach", DbType="NVarChar(200)")] string tenDanhsach, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ngaytao", DbType="NVarChar(10)")] string ngaytao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiNhap", DbType="NVarChar(100)")] string nguoiNhap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLX", DbType="NVarChar(100)")] string soGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReturnMess", DbType="NVarChar(500)")] ref string returnMess)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), iDDanhsach, maDanhSach, tenDanhsach, ngaytao, nguoiNhap, soGPLX, returnMess);
		returnMess = ((string)(result.GetParameterValue(6)));
		return ((int)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InDanhSach_GPLX_Select")]
	public ISingleResult<usp_InDanhSach_GPLX_SelectResult> usp_InDanhSach_GPLX_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDanhsach", DbType="NVarChar(20)")] string maDanhsach)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDanhsach);
		return ((ISingleResult<usp_InDanhSach_GPLX_SelectResult>)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InThamSo_Vitri_Select")]
	public ISingleResult<usp_InThamSo_Vitri_SelectResult> usp_InThamSo_Vitri_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaMau", DbType="NVarChar(20)")] string maMau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ViTri", DbType="NVarChar(20)")] string viTri)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maMau, viTri);
		return ((ISingleResult<usp_InThamSo_Vitri_SelectResult>)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InDanhSach_InGPLX_Paging")]
	public ISingleResult<usp_InDanhSach_InGPLX_PagingResult> usp_InDanhSach_InGPLX_Paging([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDanhSach", DbType="NVarChar(500)")] string maDanhSach, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SelectedPage", DbType="Int")] System.Nullable<int> selectedPage)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDanhSach, pageSize, selectedPage);
		return ((ISingleResult<usp_InDanhSach_InGPLX_PagingResult>)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InDSPhanPhoi_InGPLX_Paging")]
	public ISingleResult<usp_InDSPhanPhoi_InGPLX_PagingResult> usp_InDSPhanPhoi_InGPLX_Paging([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaPhanPhoi", DbType="NVarChar(20)")] string maPhanPhoi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SelectedPage", DbType="Int")] System.Nullable<int> selectedPage)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maPhanPhoi, pageSize, selectedPage);
		return ((ISingleResult<usp_InDSPhanPhoi_InGPLX_PagingResult>)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_BBTH_CapNhatKQSH")]
	public int usp_KySH_BBTH_CapNhatKQSH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiDungSH", DbType="Int")] System.Nullable<int> noiDungSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoDK", DbType="Int")] System.Nullable<int> tongSoDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoDuSH", DbType="Int")] System.Nullable<int> tongSoDuSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoVang", DbType="Int")] System.Nullable<int> tongSoVang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHLT_TongSo", DbType="Int")] System.Nullable<int> sHLT_TongSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHLT_Dat", DbType="Int")] System.Nullable<int> sHLT_Dat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHLT_ROT", DbType="Int")] System.Nullable<int> sHLT_ROT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHH_TongSo", DbType="Int")] System.Nullable<int> sHH_TongSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHH_Dat", DbType="Int")] System.Nullable<int> sHH_Dat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHH_ROT", DbType="Int")] System.Nullable<int> sHH_ROT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHH_ChuaSH", DbType="Int")] System.Nullable<int> sHH_ChuaSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHD_TongSo", DbType="Int")] System.Nullable<int> sHD_TongSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHD_Dat", DbType="Int")] System.Nullable<int> sHD_Dat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHD_ROT", DbType="Int")] System.Nullable<int> sHD_ROT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHD_ChuaSH", DbType="Int")] System.Nullable<int> sHD_ChuaSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoDat", DbType="Int")] System.Nullable<int> tongSoDat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, hangGPLX, noiDungSH, tongSoDK, tongSoDuSH, tongSoVang, sHLT_TongSo, sHLT_Dat, sHLT_ROT, sHH_TongSo, sHH_Dat, sHH_ROT, sHH_ChuaSH, sHD_TongSo, sHD_Dat, sHD_ROT, sHD_ChuaSH, tongSoDat, ghiChu);
		return ((int)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_IN_CheckCountCSDT")]
	public int usp_IN_CheckCountCSDT([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLX", DbType="NVarChar(500)")] string soGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReturnMess", DbType="NVarChar(500)")] ref string returnMess)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), soGPLX, returnMess);
		returnMess = ((string)(result.GetParameterValue(1)));
		return ((int)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_Search")]
	public ISingleResult<usp_KhoaHoc_SearchResult> usp_KhoaHoc_Search([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, maCSDT);
		return ((ISingleResult<usp_KhoaHoc_SearchResult>)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InThamSo_ExportXML_Select")]
	public ISingleResult<usp_InThamSo_ExportXML_SelectResult> usp_InThamSo_ExportXML_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaMau", DbType="NVarChar(20)")] string maMau)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maMau);
		return ((ISingleResult<usp_InThamSo_ExportXML_SelectResult>)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InGetMoTa_HangGPLX_Select")]
	public int usp_InGetMoTa_HangGPLX_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="NVarChar(50)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReturnMess", DbType="NVarChar(1000)")] ref string returnMess)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), hangGPLX, returnMess);
		returnMess = ((string)(result.GetParameterValue(1)));
		return ((int)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InDanhSach_PhanPhoi_Paging")]
	public ISingleResult<usp_InDanhSach_PhanPhoi_PagingResult> usp_InDanhSach_PhanPhoi_Paging([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaPhanPhoi", DbType="NVarChar(50)")] string maPhanPhoi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenPhanPhoi", DbType="NVarChar(50)")] string tenPhanPhoi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiBanGiao", DbType="NVarChar(50)")] string nguoiBanGiao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiNhan", DbType="NVarChar(50)")] string nguoiNhan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayChuyenFrom", DbType="NVarChar(10)")] string ngayChuyenFrom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayChuyenTo", DbType="NVarChar(10)")] string ngayChuyenTo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SelectedPage", DbType="Int")] System.Nullable<int> selectedPage)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maPhanPhoi, tenPhanPhoi, nguoiBanGiao, nguoiNhan, ngayChuyenFrom, ngayChuyenTo, pageSize, selectedPage);
		return ((ISingleResult<usp_InDanhSach_PhanPhoi_PagingResult>)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_Like_Id")]
	public ISingleResult<usp_DM_DonViGTVT_Like_IdResult> usp_DM_DonViGTVT_Like_Id([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV);
		return ((ISingleResult<usp_DM_DonViGTVT_Like_IdResult>)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usf_CreateNewSoGPLX_Dep", IsComposable=true)]
	public string usf_CreateNewSoGPLX_Dep([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(2)")] string sMaJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(1)")] System.Nullable<char> sGioiTinh, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(8)")] string sNgaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> iTryCal)
	{
		return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sMaJaltaVo, sGioiTinh, sNgaySinh, iTryCal).ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetDsSatHachVien", IsComposable=true)]
	public string GetDsSatHachVien([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKHSH", DbType="VarChar(20)")] string maKHSH)
	{
		return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKHSH).ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.SatHachVienBan", IsComposable=true)]
	public System.Nullable<bool> SatHachVienBan([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaSHV", DbType="VarChar(5)")] string maSHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKT", DbType="DateTime")] System.Nullable<System.DateTime> ngayKT)
	{
		return ((System.Nullable<bool>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maSHV, ngayKT).ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ups_SinhSoGPLX_Update")]
	public int ups_SinhSoGPLX_Update([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(25)")] string sMaDk, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(5)")] string sSoHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(2)")] string sMaJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(1)")] System.Nullable<char> sGioiTinh, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(8)")] string sNgaySinh)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sMaDk, sSoHoSo, sMaJaltaVo, sGioiTinh, sNgaySinh);
		return ((int)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InDSChoInGPLX_Paging")]
	public ISingleResult<usp_InDSChoInGPLX_PagingResult> usp_InDSChoInGPLX_Paging([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLX", DbType="NVarChar(50)")] string soGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Hang", DbType="NVarChar(50)")] string hang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HTCap", DbType="NVarChar(50)")] string hTCap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CSDT", DbType="NVarChar(50)")] string cSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoTen", DbType="NVarChar(30)")] string hoTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayFrom", DbType="NVarChar(10)")] string ngayFrom, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTo", DbType="NVarChar(10)")] string ngayTo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SelectedPage", DbType="Int")] System.Nullable<int> selectedPage)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), soGPLX, hang, hTCap, cSDT, hoTen, ngayFrom, ngayTo, pageSize, selectedPage);
		return ((ISingleResult<usp_InDSChoInGPLX_PagingResult>)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InDuyetDanhSach_InGPLX_Paging")]
	public ISingleResult<usp_InDuyetDanhSach_InGPLX_PagingResult> usp_InDuyetDanhSach_InGPLX_Paging([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLX", DbType="NVarChar(50)")] string soGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Hang", DbType="NVarChar(50)")] string hang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HTCap", DbType="NVarChar(50)")] string hTCap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CSDT", DbType="NVarChar(50)")] string cSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoTen", DbType="NVarChar(30)")] string hoTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SelectedPage", DbType="Int")] System.Nullable<int> selectedPage)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), soGPLX, hang, hTCap, cSDT, hoTen, pageSize, selectedPage);
		return ((ISingleResult<usp_InDuyetDanhSach_InGPLX_PagingResult>)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KeHoachSH_SHV_ClearSHV")]
	public int usp_KeHoachSH_SHV_ClearSHV([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKHSH", DbType="VarChar(19)")] string maKHSH)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKHSH);
		return ((int)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_SelectKeHoachSHByDay")]
	public ISingleResult<usp_SelectKeHoachSHByDayResult> usp_SelectKeHoachSHByDay([global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrungTamSatHach", DbType="NVarChar(100)")] string trungTamSatHach, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KySatHach", DbType="NVarChar(50)")] string kySatHach, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTruyVan", DbType="DateTime")] System.Nullable<System.DateTime> ngayTruyVan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiThucHien", DbType="NVarChar(70)")] string nguoiThucHien)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), trungTamSatHach, kySatHach, ngayTruyVan, nguoiThucHien);
		return ((ISingleResult<usp_SelectKeHoachSHByDayResult>)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ups_SinhSoQuanLy_Update")]
	public int ups_SinhSoQuanLy_Update([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(25)")] string sMaDk, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(5)")] string sSoHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(12)")] string sSoQuanLy, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] ref System.Nullable<int> iThanhCong, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(200)")] ref string sThongBao)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sMaDk, sSoHoSo, sSoQuanLy, iThanhCong, sThongBao);
		iThanhCong = ((System.Nullable<int>)(result.GetParameterValue(3)));
		sThongBao = ((string)(result.GetParameterValue(4)));
		return ((int)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KeHoachSH_SHV_SelectByMaKH")]
	public ISingleResult<usp_KeHoachSH_SHV_SelectByMaKHResult> usp_KeHoachSH_SHV_SelectByMaKH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKHSH", DbType="VarChar(19)")] string maKHSH)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKHSH);
		return ((ISingleResult<usp_KeHoachSH_SHV_SelectByMaKHResult>)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_ByLoaiDV")]
	public ISingleResult<usp_DM_DonViGTVT_ByLoaiDVResult> usp_DM_DonViGTVT_ByLoaiDV([global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDV", DbType="VarChar(2)")] string loaiDV)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), loaiDV);
		return ((ISingleResult<usp_DM_DonViGTVT_ByLoaiDVResult>)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetMaKySHByMaTTSHAndDate", IsComposable=true)]
	public string GetMaKySHByMaTTSHAndDate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="THSH", DbType="VarChar(6)")] string tHSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ngay", DbType="DateTime")] System.Nullable<System.DateTime> ngay)
	{
		return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), tHSH, ngay).ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.XoaKHSH")]
	public int XoaKHSH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKHSH", DbType="VarChar(19)")] string maKHSH)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKHSH);
		return ((int)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InDanhSach_InLaiGPLX_Paging")]
	public ISingleResult<usp_InDanhSach_InLaiGPLX_PagingResult> usp_InDanhSach_InLaiGPLX_Paging([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLX", DbType="NVarChar(500)")] string soGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SelectedPage", DbType="Int")] System.Nullable<int> selectedPage)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), soGPLX, pageSize, selectedPage);
		return ((ISingleResult<usp_InDanhSach_InLaiGPLX_PagingResult>)(result.ReturnValue));
	}
	
	[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CheckExistsSoMoi")]
	public int CheckExistsSoMoi([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(12)")] string sSoGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] ref System.Nullable<int> iCount)
	{
		IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), sSoGPLX, iCount);
		iCount = ((System.Nullable<int>)(result.GetParameterValue(1)));
		return ((int)(result.ReturnValue));
	}
	}
}
#pragma warning restore 1591
