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
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GiaoVien_Insert")]
		public int usp_GiaoVien_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGV", DbType="VarChar(8)")] string maGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoTenDem", DbType="NVarChar(50)")] string hoTenDem, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGV", DbType="NVarChar(50)")] string tenGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AnhCD", DbType="NVarChar(150)")] string anhCD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT", DbType="NVarChar(50)")] string noiCT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVHC", DbType="VarChar(5)")] string noiCT_MaDVHC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVQL", DbType="VarChar(5)")] string noiCT_MaDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioiTinh", DbType="Char(1)")] char? gioiTinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DienThoai", DbType="VarChar(50)")] string dienThoai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HinhThuc_TuyenDung", DbType="VarChar(2)")] string hinhThuc_TuyenDung, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrinhDo_VanHoa", DbType="NVarChar(50)")] string trinhDo_VanHoa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrinhDo_ChuyenMon", DbType="NVarChar(50)")] string trinhDo_ChuyenMon, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrinhDo_SuPham", DbType="NVarChar(50)")] string trinhDo_SuPham, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGPLX", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThamNien_LaiXe", DbType="Int")] System.Nullable<int> thamNien_LaiXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQD_GCN", DbType="NVarChar(30)")] string soQD_GCN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQD_GCN", DbType="DateTime")] System.Nullable<System.DateTime> ngayQD_GCN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiHinh_DaoTao", DbType="VarChar(2)")] string loaiHinh_DaoTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CacHangGPLXDuocDT", DbType="NVarChar(50)")] string cacHangGPLXDuocDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CauTaoSuaChua", DbType="Char(1)")] char? cauTaoSuaChua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DaoDucLaixe", DbType="Char(1)")] char? daoDucLaixe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NghiepVuVanTai", DbType="Char(1)")] char? nghiepVuVanTai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LuatGTDB", DbType="Char(1)")] char? luatGTDB, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KyThuatLaixe", DbType="Char(1)")] char? kyThuatLaixe)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGV, maJaltaVo, maCSDT, hoTenDem, tenGV, ngaySinh, anhCD, soCMT, noiCT, noiCT_MaDVHC, noiCT_MaDVQL, gioiTinh, dienThoai, hinhThuc_TuyenDung, trinhDo_VanHoa, trinhDo_ChuyenMon, trinhDo_SuPham, hangGPLX, ngayCapGPLX, thamNien_LaiXe, soQD_GCN, ngayQD_GCN, loaiHinh_DaoTao, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua, cacHangGPLXDuocDT, cauTaoSuaChua, daoDucLaixe, nghiepVuVanTai, luatGTDB, kyThuatLaixe);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GiaoVien_Select")]
		public ISingleResult<usp_GiaoVien_SelectResult> usp_GiaoVien_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGV", DbType="VarChar(8)")] string maGV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGV);
			return ((ISingleResult<usp_GiaoVien_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GiaoVien_Update")]
		public int usp_GiaoVien_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGV", DbType="VarChar(8)")] string maGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoTenDem", DbType="NVarChar(50)")] string hoTenDem, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGV", DbType="NVarChar(50)")] string tenGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AnhCD", DbType="NVarChar(150)")] string anhCD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT", DbType="NVarChar(50)")] string noiCT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVHC", DbType="VarChar(5)")] string noiCT_MaDVHC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVQL", DbType="VarChar(5)")] string noiCT_MaDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioiTinh", DbType="Char(1)")] char? gioiTinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DienThoai", DbType="VarChar(50)")] string dienThoai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HinhThuc_TuyenDung", DbType="VarChar(2)")] string hinhThuc_TuyenDung, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrinhDo_VanHoa", DbType="NVarChar(50)")] string trinhDo_VanHoa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrinhDo_ChuyenMon", DbType="NVarChar(50)")] string trinhDo_ChuyenMon, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrinhDo_SuPham", DbType="NVarChar(50)")] string trinhDo_SuPham, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGPLX", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThamNien_LaiXe", DbType="Int")] System.Nullable<int> thamNien_LaiXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQD_GCN", DbType="NVarChar(30)")] string soQD_GCN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQD_GCN", DbType="DateTime")] System.Nullable<System.DateTime> ngayQD_GCN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiHinh_DaoTao", DbType="VarChar(2)")] string loaiHinh_DaoTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CacHangGPLXDuocDT", DbType="NVarChar(50)")] string cacHangGPLXDuocDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CauTaoSuaChua", DbType="Char(1)")] char? cauTaoSuaChua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DaoDucLaixe", DbType="Char(1)")] char? daoDucLaixe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NghiepVuVanTai", DbType="Char(1)")] char? nghiepVuVanTai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LuatGTDB", DbType="Char(1)")] char? luatGTDB, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KyThuatLaixe", DbType="Char(1)")] char? kyThuatLaixe)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGV, maJaltaVo, maCSDT, hoTenDem, tenGV, ngaySinh, anhCD, soCMT, noiCT, noiCT_MaDVHC, noiCT_MaDVQL, gioiTinh, dienThoai, hinhThuc_TuyenDung, trinhDo_VanHoa, trinhDo_ChuyenMon, trinhDo_SuPham, hangGPLX, ngayCapGPLX, thamNien_LaiXe, soQD_GCN, ngayQD_GCN, loaiHinh_DaoTao, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua, cacHangGPLXDuocDT, cauTaoSuaChua, daoDucLaixe, nghiepVuVanTai, luatGTDB, kyThuatLaixe);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_PhongHoc_Delete")]
		public int usp_PhongHoc_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaPH", DbType="VarChar(10)")] string maPH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maPH);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_PhongHoc_Update")]
		public int usp_PhongHoc_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaPH", DbType="VarChar(10)")] string maPH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenPH", DbType="NVarChar(100)")] string tenPH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DienTich", DbType="Int")] System.Nullable<int> dienTich, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThietBi", DbType="Bit")] System.Nullable<bool> trangThietBi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(300)")] string ghiChu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maPH, tenPH, dienTich, trangThietBi, ghiChu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_PhongHoc_Insert")]
		public int usp_PhongHoc_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaPH", DbType="VarChar(10)")] string maPH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenPH", DbType="NVarChar(100)")] string tenPH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DienTich", DbType="Int")] System.Nullable<int> dienTich, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThietBi", DbType="Bit")] System.Nullable<bool> trangThietBi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(300)")] string ghiChu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maPH, tenPH, dienTich, trangThietBi, ghiChu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_PhongHoc_Select")]
		public ISingleResult<usp_PhongHoc_SelectResult> usp_PhongHoc_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaPH", DbType="VarChar(10)")] string maPH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maPH);
			return ((ISingleResult<usp_PhongHoc_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_PhongHoc_SelectAll")]
		public ISingleResult<usp_PhongHoc_SelectAllResult> usp_PhongHoc_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_PhongHoc_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_PhongHoc_Search")]
		public ISingleResult<usp_PhongHoc_SearchResult> usp_PhongHoc_Search([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaPH", DbType="VarChar(10)")] string maPH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenPH", DbType="NVarChar(100)")] string tenPH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maPH, tenPH);
			return ((ISingleResult<usp_PhongHoc_SearchResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_InGPLX_Update")]
		public int usp_InGPLX_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(5)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThaiIn", DbType="VarChar(2)")] string trangThaiIn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoSeri", DbType="VarChar(20)")] string soSeri)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo, trangThaiIn, soSeri);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_GiaoVien_LayDS_GiaoVien_TrongKhoaHoc")]
		public ISingleResult<usp_KhoaHoc_GiaoVien_LayDS_GiaoVien_TrongKhoaHocResult> usp_KhoaHoc_GiaoVien_LayDS_GiaoVien_TrongKhoaHoc([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH);
			return ((ISingleResult<usp_KhoaHoc_GiaoVien_LayDS_GiaoVien_TrongKhoaHocResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoII_Search")]
		public ISingleResult<usp_BaoCaoII_SearchResult> usp_BaoCaoII_Search([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC", DbType="VarChar(18)")] string maBC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBaoCao", DbType="NVarChar(20)")] string soBaoCao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBCTuNgay", DbType="DateTime")] System.Nullable<System.DateTime> ngayBCTuNgay, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBCDenNgay", DbType="DateTime")] System.Nullable<System.DateTime> ngayBCDenNgay)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, maCSDT, maBC, soBaoCao, ngayBCTuNgay, ngayBCDenNgay);
			return ((ISingleResult<usp_BaoCaoII_SearchResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_Delete")]
		public int usp_NguoiLX_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLXHS_GiayTo_Update")]
		public int usp_NguoiLXHS_GiayTo_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(5)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGT", DbType="NVarChar(150)")] string tenGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT, maDK, soHoSo, tenGT, trangThai);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_Delete2")]
		public int usp_NguoiLX_Delete2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_GPLX_Delete")]
		public int usp_NguoiLX_GPLX_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
