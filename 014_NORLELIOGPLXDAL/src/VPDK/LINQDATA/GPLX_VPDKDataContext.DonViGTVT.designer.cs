#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.VPDK.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;
	using NORLELIO.GPLX.QTHT.LINQDATA;
	using NORLELIO.GPLX.DAL.CSDT.LINQDATA;
	using usp_DM_DonViGTVT_SelectResult = NORLELIO.GPLX.DAL.CSDT.LINQDATA.usp_DM_DonViGTVT_SelectResult;
	using usp_DM_DonViGTVT_SelectAllResult = NORLELIO.GPLX.DAL.CSDT.LINQDATA.usp_DM_DonViGTVT_SelectAllResult;

	public partial class GPLX_VPDKDataContext : System.Data.Linq.DataContext
	{
		[Function(Name="dbo.usp_BaoCaoII_Search")]
		public ISingleResult<usp_BaoCaoII_SearchResult> usp_BaoCaoII_Search([Parameter(DbType="Int")] System.Nullable<int> pageSize, [Parameter(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [Parameter(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [Parameter(Name="MaBC", DbType="VarChar(18)")] string maBC, [Parameter(Name="SoBaoCao", DbType="NVarChar(20)")] string soBaoCao, [Parameter(Name="NgayBCTuNgay", DbType="DateTime")] System.Nullable<System.DateTime> ngayBCTuNgay, [Parameter(Name="NgayBCDenNgay", DbType="DateTime")] System.Nullable<System.DateTime> ngayBCDenNgay)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, maCSDT, maBC, soBaoCao, ngayBCTuNgay, ngayBCDenNgay);
			return ((ISingleResult<usp_BaoCaoII_SearchResult>)(result.ReturnValue));
		}
		
		[Function(Name="dbo.usp_BaoCaoII_SearchByBC1")]
		public ISingleResult<usp_BaoCaoII_SearchByBC1Result> usp_BaoCaoII_SearchByBC1([Parameter(Name="MaBC1", DbType="VarChar(18)")] string maBC1)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maBC1);
			return ((ISingleResult<usp_BaoCaoII_SearchByBC1Result>)(result.ReturnValue));
		}
		
		[Function(Name="dbo.usp_BaoCaoII_Select")]
		public ISingleResult<usp_BaoCaoII_SelectResult> usp_BaoCaoII_Select([Parameter(Name="MaBCII", DbType="VarChar(13)")] string maBCII)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maBCII);
			return ((ISingleResult<usp_BaoCaoII_SelectResult>)(result.ReturnValue));
		}
		
		[Function(Name="dbo.usp_BaoCaoII_SelectAll")]
		public ISingleResult<usp_BaoCaoII_SelectAllResult> usp_BaoCaoII_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_BaoCaoII_SelectAllResult>)(result.ReturnValue));
		}
		
		[Function(Name="dbo.usp_BaoCaoII_Update")]
		public int usp_BaoCaoII_Update([Parameter(Name="MaBCII", DbType="VarChar(13)")] string maBCII, [Parameter(Name="MaBCI", DbType="VarChar(18)")] string maBCI, [Parameter(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [Parameter(Name="SoBaoCao", DbType="NVarChar(20)")] string soBaoCao, [Parameter(Name="NgayBaoCao", DbType="DateTime")] System.Nullable<System.DateTime> ngayBaoCao, [Parameter(Name="TongSoThiSinh", DbType="Int")] System.Nullable<int> tongSoThiSinh, [Parameter(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [Parameter(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [Parameter(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [Parameter(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [Parameter(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [Parameter(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maBCII, maBCI, maCSDT, soBaoCao, ngayBaoCao, tongSoThiSinh, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[Function(Name="dbo.usp_Common_HangDTByHangGPLX_Select")]
		public ISingleResult<usp_Common_HangDTByHangGPLX_SelectResult> usp_Common_HangDTByHangGPLX_Select([Parameter(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), hangGPLX);
			return ((ISingleResult<usp_Common_HangDTByHangGPLX_SelectResult>)(result.ReturnValue));
		}
		
		[Function(Name="dbo.usp_CSDT_ThongTinChung_Select")]
		public ISingleResult<usp_CSDT_ThongTinChung_SelectResult> usp_CSDT_ThongTinChung_Select()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_CSDT_ThongTinChung_SelectResult>)(result.ReturnValue));
		}
		
		[Function(Name="dbo.usp_DM_DonViGTVT_ByLoaiDV")]
		public ISingleResult<usp_DM_DonViGTVT_ByLoaiDVResult> usp_DM_DonViGTVT_ByLoaiDV([Parameter(Name="LoaiDV", DbType="VarChar(2)")] string loaiDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), loaiDV);
			return ((ISingleResult<usp_DM_DonViGTVT_ByLoaiDVResult>)(result.ReturnValue));
		}
		
		[Function(Name="dbo.usp_DM_DonViGTVT_Delete")]
		public int usp_DM_DonViGTVT_Delete([Parameter(Name="MaDV", DbType="VarChar(6)")] string maDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV);
			return ((int)(result.ReturnValue));
		}
		
		[Function(Name="dbo.usp_DM_DonViGTVT_Get_By_Id_Parent")]
		public ISingleResult<usp_DM_DonViGTVT_Get_By_Id_ParentResult> usp_DM_DonViGTVT_Get_By_Id_Parent([Parameter(DbType="VarChar(6)")] string idParent)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), idParent);
			return ((ISingleResult<usp_DM_DonViGTVT_Get_By_Id_ParentResult>)(result.ReturnValue));
		}
		
		[Function(Name="dbo.usp_DM_DonViGTVT_Insert")]
		public int usp_DM_DonViGTVT_Insert([Parameter(Name="MaDV", DbType="VarChar(6)")] string maDV, [Parameter(Name="MaDVQL", DbType="VarChar(6)")] string maDVQL, [Parameter(Name="LoaiDV", DbType="VarChar(2)")] string loaiDV, [Parameter(Name="TenDV", DbType="NVarChar(50)")] string tenDV, [Parameter(Name="CoQuanQL", DbType="NVarChar(50)")] string coQuanQL, [Parameter(Name="LoaiTTSH", DbType="Int")] System.Nullable<int> loaiTTSH, [Parameter(Name="CacHangGPLX", DbType="VarChar(50)")] string cacHangGPLX, [Parameter(Name="DienThoai", DbType="VarChar(20)")] string dienThoai, [Parameter(Name="Fax", DbType="VarChar(20)")] string fax, [Parameter(Name="DiaChi", DbType="NVarChar(100)")] string diaChi, [Parameter(Name="LuuLuongDT", DbType="Int")] System.Nullable<int> luuLuongDT, [Parameter(Name="SoGP", DbType="NVarChar(20)")] string soGP, [Parameter(Name="NgayGP", DbType="DateTime")] System.Nullable<System.DateTime> ngayGP, [Parameter(Name="LanhDao", DbType="NVarChar(50)")] string lanhDao, [Parameter(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [Parameter(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [Parameter(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [Parameter(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [Parameter(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [Parameter(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV, maDVQL, loaiDV, tenDV, coQuanQL, loaiTTSH, cacHangGPLX, dienThoai, fax, diaChi, luuLuongDT, soGP, ngayGP, lanhDao, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[Function(Name="dbo.usp_DM_DonViGTVT_Insert2")]
		public int usp_DM_DonViGTVT_Insert2([Parameter(Name="MaDVReturn", DbType="VarChar(6)")] ref string maDVReturn, [Parameter(Name="MaDV", DbType="VarChar(6)")] string maDV, [Parameter(Name="MaDVQL", DbType="VarChar(6)")] string maDVQL, [Parameter(Name="LoaiDV", DbType="VarChar(2)")] string loaiDV, [Parameter(Name="TenDV", DbType="NVarChar(50)")] string tenDV, [Parameter(Name="CoQuanQL", DbType="NVarChar(50)")] string coQuanQL, [Parameter(Name="LoaiTTSH", DbType="Int")] System.Nullable<int> loaiTTSH, [Parameter(Name="CacHangGPLX", DbType="VarChar(50)")] string cacHangGPLX, [Parameter(Name="DienThoai", DbType="VarChar(20)")] string dienThoai, [Parameter(Name="Fax", DbType="VarChar(20)")] string fax, [Parameter(Name="DiaChi", DbType="NVarChar(100)")] string diaChi, [Parameter(Name="LuuLuongDT", DbType="Int")] System.Nullable<int> luuLuongDT, [Parameter(Name="SoGP", DbType="NVarChar(20)")] string soGP, [Parameter(Name="NgayGP", DbType="DateTime")] System.Nullable<System.DateTime> ngayGP, [Parameter(Name="LanhDao", DbType="NVarChar(50)")] string lanhDao, [Parameter(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [Parameter(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [Parameter(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [Parameter(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [Parameter(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [Parameter(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDVReturn, maDV, maDVQL, loaiDV, tenDV, coQuanQL, loaiTTSH, cacHangGPLX, dienThoai, fax, diaChi, luuLuongDT, soGP, ngayGP, lanhDao, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			maDVReturn = ((string)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[Function(Name="dbo.usp_DM_DonViGTVT_Like_Id")]
		public ISingleResult<usp_DM_DonViGTVT_Like_IdResult> usp_DM_DonViGTVT_Like_Id([Parameter(Name="MaDV", DbType="VarChar(6)")] string maDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV);
			return ((ISingleResult<usp_DM_DonViGTVT_Like_IdResult>)(result.ReturnValue));
		}
		
		[Function(Name="dbo.usp_DM_DonViGTVT_Search")]
		public ISingleResult<usp_DM_DonViGTVT_SearchResult> usp_DM_DonViGTVT_Search([Parameter(Name="MaDVQL", DbType="VarChar(6)")] string maDVQL, [Parameter(DbType="VarChar(2)")] string loaiDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDVQL, loaiDV);
			return ((ISingleResult<usp_DM_DonViGTVT_SearchResult>)(result.ReturnValue));
		}
		
		[Function(Name="dbo.usp_DM_DonViGTVT_Search2")]
		public ISingleResult<usp_DM_DonViGTVT_Search2Result> usp_DM_DonViGTVT_Search2([Parameter(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [Parameter(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [Parameter(Name="MaDVGTVT", DbType="VarChar(6)")] string maDVGTVT, [Parameter(Name="MaDVQL", DbType="VarChar(6)")] string maDVQL, [Parameter(Name="TenDVGTVT", DbType="NVarChar(100)")] string tenDVGTVT, [Parameter(Name="TenDVQL", DbType="NVarChar(100)")] string tenDVQL, [Parameter(Name="LoaiDV", DbType="NVarChar(7)")] string loaiDV, [Parameter(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, maDVGTVT, maDVQL, tenDVGTVT, tenDVQL, loaiDV, trangThai);
			return ((ISingleResult<usp_DM_DonViGTVT_Search2Result>)(result.ReturnValue));
		}
		
		[Function(Name="dbo.usp_DM_DonViGTVT_SearchLoaiDV")]
		public ISingleResult<usp_DM_DonViGTVT_SearchLoaiDVResult> usp_DM_DonViGTVT_SearchLoaiDV([Parameter(DbType="VarChar(2)")] string loaiDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), loaiDV);
			return ((ISingleResult<usp_DM_DonViGTVT_SearchLoaiDVResult>)(result.ReturnValue));
		}
		
		[Function(Name="dbo.usp_DM_DonViGTVT_Select")]
		public ISingleResult<usp_DM_DonViGTVT_SelectResult> usp_DM_DonViGTVT_Select([Parameter(Name="MaDV", DbType="VarChar(6)")] string maDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV);
			return ((ISingleResult<usp_DM_DonViGTVT_SelectResult>)(result.ReturnValue));
		}
		
		[Function(Name="dbo.usp_DM_DonViGTVT_Select_ByLoaiDT")]
		public ISingleResult<usp_DM_DonViGTVT_Select_ByLoaiDTResult> usp_DM_DonViGTVT_Select_ByLoaiDT([Parameter(Name="MaDV", DbType="VarChar(6)")] string maDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV);
			return ((ISingleResult<usp_DM_DonViGTVT_Select_ByLoaiDTResult>)(result.ReturnValue));
		}
		
		[Function(Name="dbo.usp_DM_DonViGTVT_Select_TenMaDonVi_by_LoaiDV")]
		public ISingleResult<usp_DM_DonViGTVT_Select_TenMaDonVi_by_LoaiDVResult> usp_DM_DonViGTVT_Select_TenMaDonVi_by_LoaiDV([Parameter(DbType="VarChar(2)")] string loaiDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), loaiDV);
			return ((ISingleResult<usp_DM_DonViGTVT_Select_TenMaDonVi_by_LoaiDVResult>)(result.ReturnValue));
		}
		
		[Function(Name="dbo.usp_DM_DonViGTVT_SelectAll")]
		public ISingleResult<usp_DM_DonViGTVT_SelectAllResult> usp_DM_DonViGTVT_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_DonViGTVT_SelectAllResult>)(result.ReturnValue));
		}
		
		[Function(Name="dbo.usp_DM_DonViGTVT_SelectAll_DT_SH")]
		public ISingleResult<usp_DM_DonViGTVT_SelectAll_DT_SHResult> usp_DM_DonViGTVT_SelectAll_DT_SH()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_DonViGTVT_SelectAll_DT_SHResult>)(result.ReturnValue));
		}
		
		[Function(Name="dbo.usp_DM_DonViGTVT_SelectAll_SO")]
		public ISingleResult<usp_DM_DonViGTVT_SelectAll_SOResult> usp_DM_DonViGTVT_SelectAll_SO()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_DonViGTVT_SelectAll_SOResult>)(result.ReturnValue));
		}
		
		[Function(Name="dbo.usp_DM_DonViGTVT_SelectAll_VP")]
		public ISingleResult<usp_DM_DonViGTVT_SelectAll_VPResult> usp_DM_DonViGTVT_SelectAll_VP()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_DonViGTVT_SelectAll_VPResult>)(result.ReturnValue));
		}
		
		[Function(Name="dbo.usp_DM_DonViGTVT_SelectAllItems")]
		public ISingleResult<usp_DM_DonViGTVT_SelectAllItemsResult> usp_DM_DonViGTVT_SelectAllItems()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_DonViGTVT_SelectAllItemsResult>)(result.ReturnValue));
		}
		
		[Function(Name="dbo.usp_DM_DonViGTVT_SelectByLoai")]
		public ISingleResult<usp_DM_DonViGTVT_SelectByLoaiResult> usp_DM_DonViGTVT_SelectByLoai([Parameter(Name="LoaiDV", DbType="VarChar(2)")] string loaiDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), loaiDV);
			return ((ISingleResult<usp_DM_DonViGTVT_SelectByLoaiResult>)(result.ReturnValue));
		}
		
		[Function(Name="dbo.usp_DM_DonViGTVT_SelectItem")]
		public ISingleResult<usp_DM_DonViGTVT_SelectItemResult> usp_DM_DonViGTVT_SelectItem([Parameter(Name="MaDV", DbType="VarChar(6)")] string maDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV);
			return ((ISingleResult<usp_DM_DonViGTVT_SelectItemResult>)(result.ReturnValue));
		}
		
		[Function(Name="dbo.usp_DM_DonViGTVT_Update")]
		public int usp_DM_DonViGTVT_Update([Parameter(Name="MaDV", DbType="VarChar(6)")] string maDV, [Parameter(Name="MaDVQL", DbType="VarChar(6)")] string maDVQL, [Parameter(Name="LoaiDV", DbType="VarChar(2)")] string loaiDV, [Parameter(Name="TenDV", DbType="NVarChar(50)")] string tenDV, [Parameter(Name="CoQuanQL", DbType="NVarChar(50)")] string coQuanQL, [Parameter(Name="LoaiTTSH", DbType="Int")] System.Nullable<int> loaiTTSH, [Parameter(Name="CacHangGPLX", DbType="VarChar(50)")] string cacHangGPLX, [Parameter(Name="DienThoai", DbType="VarChar(20)")] string dienThoai, [Parameter(Name="Fax", DbType="VarChar(20)")] string fax, [Parameter(Name="DiaChi", DbType="NVarChar(100)")] string diaChi, [Parameter(Name="LuuLuongDT", DbType="Int")] System.Nullable<int> luuLuongDT, [Parameter(Name="SoGP", DbType="NVarChar(20)")] string soGP, [Parameter(Name="NgayGP", DbType="DateTime")] System.Nullable<System.DateTime> ngayGP, [Parameter(Name="LanhDao", DbType="NVarChar(50)")] string lanhDao, [Parameter(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [Parameter(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [Parameter(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [Parameter(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [Parameter(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [Parameter(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV, maDVQL, loaiDV, tenDV, coQuanQL, loaiTTSH, cacHangGPLX, dienThoai, fax, diaChi, luuLuongDT, soGP, ngayGP, lanhDao, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[Function(Name="dbo.usp_DM_DVHC_Delete")]
		public int usp_DM_DVHC_Delete([Parameter(Name="MaDvhc", DbType="VarChar(5)")] string maDvhc, [Parameter(Name="MaDVQL", DbType="VarChar(5)")] string maDVQL)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDvhc, maDVQL);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
