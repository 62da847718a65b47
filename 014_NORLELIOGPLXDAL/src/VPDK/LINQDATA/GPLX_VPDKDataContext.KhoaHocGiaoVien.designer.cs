#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.VPDK.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;
	using NORLELIO.GPLX.DAL.CSDT.LINQDATA;

	/// <summary>
	/// Class GPLX_VPDKDataContext.
	/// </summary>
	public partial class GPLX_VPDKDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Usps the giao vien_ select items_ paging.
		/// </summary>
		/// <param name="pageSize">Size of the page.</param>
		/// <param name="selectedPage">The selected page.</param>
		/// <param name="maGV">The ma gv.</param>
		/// <param name="maJaltaVo">The ma so GTVT.</param>
		/// <param name="maCSDT">The ma CSDT.</param>
		/// <param name="hoTenDem">The ho ten dem.</param>
		/// <param name="tenGV">The ten gv.</param>
		/// <param name="soCMT">The so cmt.</param>
		/// <param name="trinhDo_ChuyenMon">The trinh do_ chuyen mon.</param>
		/// <param name="hangGPLX">The hang gplx.</param>
		/// <param name="loaiHinh_DaoTao">The loai hinh_ dao tao.</param>
		/// <param name="thamNien_LaiXe">The tham nien_ lai xe.</param>
		/// <param name="hinhThuc_TuyenDung">The hinh thuc_ tuyen dung.</param>
		/// <returns>System.Data.Linq.ISingleResult&lt;usp_GiaoVien_SelectItems_PagingResult&gt;.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GiaoVien_SelectItems_Paging")]
		public ISingleResult<usp_GiaoVien_SelectItems_PagingResult> usp_GiaoVien_SelectItems_Paging([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SelectedPage", DbType="Int")] System.Nullable<int> selectedPage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGV", DbType="VarChar(8)")] string maGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoTenDem", DbType="NVarChar(50)")] string hoTenDem, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGV", DbType="NVarChar(50)")] string tenGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrinhDo_ChuyenMon", DbType="NVarChar(50)")] string trinhDo_ChuyenMon, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(50)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiHinh_DaoTao", DbType="VarChar(2)")] string loaiHinh_DaoTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThamNien_LaiXe", DbType="Int")] System.Nullable<int> thamNien_LaiXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HinhThuc_TuyenDung", DbType="VarChar(2)")] string hinhThuc_TuyenDung)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, selectedPage, maGV, maJaltaVo, maCSDT, hoTenDem, tenGV, soCMT, trinhDo_ChuyenMon, hangGPLX, loaiHinh_DaoTao, thamNien_LaiXe, hinhThuc_TuyenDung);
			return ((ISingleResult<usp_GiaoVien_SelectItems_PagingResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Usps the giao vien_ update.
		/// </summary>
		/// <param name="maGV">The ma gv.</param>
		/// <param name="maJaltaVo">The ma so GTVT.</param>
		/// <param name="maCSDT">The ma CSDT.</param>
		/// <param name="hoTenDem">The ho ten dem.</param>
		/// <param name="tenGV">The ten gv.</param>
		/// <param name="ngaySinh">The ngay sinh.</param>
		/// <param name="anhCD">The anh cd.</param>
		/// <param name="soCMT">The so cmt.</param>
		/// <param name="noiCT">The noi ct.</param>
		/// <param name="noiCT_MaDVHC">The noi ct_ ma dvhc.</param>
		/// <param name="noiCT_MaDVQL">The noi ct_ ma dvql.</param>
		/// <param name="gioiTinh">The gioi tinh.</param>
		/// <param name="dienThoai">The dien thoai.</param>
		/// <param name="hinhThuc_TuyenDung">The hinh thuc_ tuyen dung.</param>
		/// <param name="trinhDo_VanHoa">The trinh do_ van hoa.</param>
		/// <param name="trinhDo_ChuyenMon">The trinh do_ chuyen mon.</param>
		/// <param name="trinhDo_SuPham">The trinh do_ su pham.</param>
		/// <param name="hangGPLX">The hang gplx.</param>
		/// <param name="ngayCapGPLX">The ngay cap gplx.</param>
		/// <param name="thamNien_LaiXe">The tham nien_ lai xe.</param>
		/// <param name="soQD_GCN">The so qd_ gcn.</param>
		/// <param name="ngayQD_GCN">The ngay qd_ gcn.</param>
		/// <param name="loaiHinh_DaoTao">The loai hinh_ dao tao.</param>
		/// <param name="ghiChu">The ghi chu.</param>
		/// <param name="trangThai">if set to <c>true</c> [trang thai].</param>
		/// <param name="nguoiTao">The nguoi tao.</param>
		/// <param name="nguoiSua">The nguoi sua.</param>
		/// <param name="ngayTao">The ngay tao.</param>
		/// <param name="ngaySua">The ngay sua.</param>
		/// <returns>System.Int32.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GiaoVien_Update")]
		public int usp_GiaoVien_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGV", DbType="VarChar(8)")] string maGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoTenDem", DbType="NVarChar(50)")] string hoTenDem, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGV", DbType="NVarChar(50)")] string tenGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AnhCD", DbType="NVarChar(150)")] string anhCD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT", DbType="NVarChar(50)")] string noiCT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVHC", DbType="VarChar(5)")] string noiCT_MaDVHC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVQL", DbType="VarChar(5)")] string noiCT_MaDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioiTinh", DbType="Char(1)")] System.Nullable<char> gioiTinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DienThoai", DbType="VarChar(50)")] string dienThoai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HinhThuc_TuyenDung", DbType="VarChar(2)")] string hinhThuc_TuyenDung, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrinhDo_VanHoa", DbType="NVarChar(50)")] string trinhDo_VanHoa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrinhDo_ChuyenMon", DbType="NVarChar(50)")] string trinhDo_ChuyenMon, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrinhDo_SuPham", DbType="NVarChar(50)")] string trinhDo_SuPham, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGPLX", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThamNien_LaiXe", DbType="Int")] System.Nullable<int> thamNien_LaiXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQD_GCN", DbType="NVarChar(30)")] string soQD_GCN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQD_GCN", DbType="DateTime")] System.Nullable<System.DateTime> ngayQD_GCN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiHinh_DaoTao", DbType="VarChar(2)")] string loaiHinh_DaoTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGV, maJaltaVo, maCSDT, hoTenDem, tenGV, ngaySinh, anhCD, soCMT, noiCT, noiCT_MaDVHC, noiCT_MaDVQL, gioiTinh, dienThoai, hinhThuc_TuyenDung, trinhDo_VanHoa, trinhDo_ChuyenMon, trinhDo_SuPham, hangGPLX, ngayCapGPLX, thamNien_LaiXe, soQD_GCN, ngayQD_GCN, loaiHinh_DaoTao, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Usps the khoa hoc_ auto_ search.
		/// </summary>
		/// <param name="maCSDT">The ma CSDT.</param>
		/// <param name="maJaltaVo">The ma so GTVT.</param>
		/// <returns>System.Data.Linq.ISingleResult&lt;usp_KhoaHoc_Auto_SearchResult&gt;.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_Auto_Search")]
		public ISingleResult<usp_KhoaHoc_Auto_SearchResult> usp_KhoaHoc_Auto_Search([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maCSDT, maJaltaVo);
			return ((ISingleResult<usp_KhoaHoc_Auto_SearchResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Usps the khoa hoc_ delete.
		/// </summary>
		/// <param name="maKH">The ma kh.</param>
		/// <returns>System.Int32.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_Delete")]
		public int usp_KhoaHoc_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Usps the khoa hoc_ giao vien_ delete.
		/// </summary>
		/// <param name="maKH">The ma kh.</param>
		/// <param name="maGV">The ma gv.</param>
		/// <returns>System.Int32.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_GiaoVien_Delete")]
		public int usp_KhoaHoc_GiaoVien_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGV", DbType="VarChar(8)")] string maGV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH, maGV);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Usps the khoa hoc_ giao vien_ insert.
		/// </summary>
		/// <param name="maKH">The ma kh.</param>
		/// <param name="maGV">The ma gv.</param>
		/// <param name="tenGV">The ten gv.</param>
		/// <param name="bienSoXe">The bien so xe.</param>
		/// <param name="loaiGV">The loai gv.</param>
		/// <param name="soHV">The so hv.</param>
		/// <param name="ngayHL">The ngay hl.</param>
		/// <param name="ngayHetHL">The ngay het hl.</param>
		/// <param name="ghiChu">The ghi chu.</param>
		/// <param name="trangThai">if set to <c>true</c> [trang thai].</param>
		/// <param name="nguoiTao">The nguoi tao.</param>
		/// <param name="nguoiSua">The nguoi sua.</param>
		/// <param name="ngayTao">The ngay tao.</param>
		/// <param name="ngaySua">The ngay sua.</param>
		/// <returns>System.Int32.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_GiaoVien_Insert")]
		public int usp_KhoaHoc_GiaoVien_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGV", DbType="VarChar(8)")] string maGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGV", DbType="NVarChar(50)")] string tenGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BienSoXe", DbType="VarChar(10)")] string bienSoXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiGV", DbType="Char(2)")] string loaiGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHV", DbType="Int")] System.Nullable<int> soHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHL", DbType="DateTime")] System.Nullable<System.DateTime> ngayHL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHetHL", DbType="DateTime")] System.Nullable<System.DateTime> ngayHetHL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH, maGV, tenGV, bienSoXe, loaiGV, soHV, ngayHL, ngayHetHL, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Usps the khoa hoc_ giao vien_ l ay d s_ giao vien_ trong khoa hoc.
		/// </summary>
		/// <param name="maKH">The ma kh.</param>
		/// <returns>System.Data.Linq.ISingleResult&lt;usp_KhoaHoc_GiaoVien_LayDS_GiaoVien_TrongKhoaHocResult&gt;.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_GiaoVien_LayDS_GiaoVien_TrongKhoaHoc")]
		public ISingleResult<usp_KhoaHoc_GiaoVien_LayDS_GiaoVien_TrongKhoaHocResult> usp_KhoaHoc_GiaoVien_LayDS_GiaoVien_TrongKhoaHoc([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH);
			return ((ISingleResult<usp_KhoaHoc_GiaoVien_LayDS_GiaoVien_TrongKhoaHocResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Usps the khoa hoc_ giao vien_ paging.
		/// </summary>
		/// <param name="maKH">The ma kh.</param>
		/// <param name="maGV">The ma gv.</param>
		/// <param name="loaiGV">The loai gv.</param>
		/// <param name="bienSoXe">The bien so xe.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <param name="selectedPage">The selected page.</param>
		/// <param name="trangThai">if set to <c>true</c> [trang thai].</param>
		/// <returns>System.Data.Linq.ISingleResult&lt;usp_KhoaHoc_GiaoVien_PagingResult&gt;.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_GiaoVien_Paging")]
		public ISingleResult<usp_KhoaHoc_GiaoVien_PagingResult> usp_KhoaHoc_GiaoVien_Paging([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGV", DbType="NVarChar(50)")] string maGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiGV", DbType="VarChar(2)")] string loaiGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BienSoXe", DbType="VarChar(10)")] string bienSoXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> selectedPage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH, maGV, loaiGV, bienSoXe, pageSize, selectedPage, trangThai);
			return ((ISingleResult<usp_KhoaHoc_GiaoVien_PagingResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Usps the khoa hoc_ giao vien_ select.
		/// </summary>
		/// <param name="maKH">The ma kh.</param>
		/// <param name="maGV">The ma gv.</param>
		/// <returns>System.Data.Linq.ISingleResult&lt;usp_KhoaHoc_GiaoVien_SelectResult&gt;.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_GiaoVien_Select")]
		public ISingleResult<usp_KhoaHoc_GiaoVien_SelectResult> usp_KhoaHoc_GiaoVien_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGV", DbType="VarChar(8)")] string maGV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH, maGV);
			return ((ISingleResult<usp_KhoaHoc_GiaoVien_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Usps the khoa hoc_ giao vien_ select all.
		/// </summary>
		/// <returns>System.Data.Linq.ISingleResult&lt;usp_KhoaHoc_GiaoVien_SelectAllResult&gt;.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_GiaoVien_SelectAll")]
		public ISingleResult<usp_KhoaHoc_GiaoVien_SelectAllResult> usp_KhoaHoc_GiaoVien_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_KhoaHoc_GiaoVien_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Usps the khoa hoc_ giao vien_ select bien so xe.
		/// </summary>
		/// <returns>System.Data.Linq.ISingleResult&lt;usp_KhoaHoc_GiaoVien_SelectBienSoXeResult&gt;.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_GiaoVien_SelectBienSoXe")]
		public ISingleResult<usp_KhoaHoc_GiaoVien_SelectBienSoXeResult> usp_KhoaHoc_GiaoVien_SelectBienSoXe()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_KhoaHoc_GiaoVien_SelectBienSoXeResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Usps the khoa hoc_ giao vien_ select giao vien.
		/// </summary>
		/// <returns>System.Data.Linq.ISingleResult&lt;usp_KhoaHoc_GiaoVien_SelectGiaoVienResult&gt;.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_GiaoVien_SelectGiaoVien")]
		public ISingleResult<usp_KhoaHoc_GiaoVien_SelectGiaoVienResult> usp_KhoaHoc_GiaoVien_SelectGiaoVien()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_KhoaHoc_GiaoVien_SelectGiaoVienResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Usps the khoa hoc_ giao vien_ select khoa hoc moi.
		/// </summary>
		/// <returns>System.Data.Linq.ISingleResult&lt;usp_KhoaHoc_GiaoVien_SelectKhoaHocMoiResult&gt;.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_GiaoVien_SelectKhoaHocMoi")]
		public ISingleResult<usp_KhoaHoc_GiaoVien_SelectKhoaHocMoiResult> usp_KhoaHoc_GiaoVien_SelectKhoaHocMoi()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_KhoaHoc_GiaoVien_SelectKhoaHocMoiResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Usps the khoa hoc_ giao vien_ update.
		/// </summary>
		/// <param name="maKH">The ma kh.</param>
		/// <param name="maGV">The ma gv.</param>
		/// <param name="tenGV">The ten gv.</param>
		/// <param name="bienSoXe">The bien so xe.</param>
		/// <param name="loaiGV">The loai gv.</param>
		/// <param name="soHV">The so hv.</param>
		/// <param name="ngayHL">The ngay hl.</param>
		/// <param name="ngayHetHL">The ngay het hl.</param>
		/// <param name="ghiChu">The ghi chu.</param>
		/// <param name="trangThai">if set to <c>true</c> [trang thai].</param>
		/// <param name="nguoiTao">The nguoi tao.</param>
		/// <param name="nguoiSua">The nguoi sua.</param>
		/// <param name="ngayTao">The ngay tao.</param>
		/// <param name="ngaySua">The ngay sua.</param>
		/// <returns>System.Int32.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_GiaoVien_Update")]
		public int usp_KhoaHoc_GiaoVien_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGV", DbType="VarChar(8)")] string maGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGV", DbType="NVarChar(50)")] string tenGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BienSoXe", DbType="VarChar(10)")] string bienSoXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiGV", DbType="Char(2)")] string loaiGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHV", DbType="Int")] System.Nullable<int> soHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHL", DbType="DateTime")] System.Nullable<System.DateTime> ngayHL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHetHL", DbType="DateTime")] System.Nullable<System.DateTime> ngayHetHL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH, maGV, tenGV, bienSoXe, loaiGV, soHV, ngayHL, ngayHetHL, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Usps the khoa hoc_ insert.
		/// </summary>
		/// <param name="maKH">The ma kh.</param>
		/// <param name="maCSDT">The ma CSDT.</param>
		/// <param name="maJaltaVo">The ma so GTVT.</param>
		/// <param name="tenKH">The ten kh.</param>
		/// <param name="hangGPLX">The hang gplx.</param>
		/// <param name="hangDT">The hang dt.</param>
		/// <param name="soQD_KhaiGiang">The so qd_ khai giang.</param>
		/// <param name="ngayQD_KhaiGiang">The ngay qd_ khai giang.</param>
		/// <param name="ngayKG">The ngay kg.</param>
		/// <param name="ngayBG">The ngay bg.</param>
		/// <param name="mucTieuDT">The muc tieu dt.</param>
		/// <param name="ngayThi">The ngay thi.</param>
		/// <param name="ngaySH">The ngay sh.</param>
		/// <param name="tongSoHV">The tong so hv.</param>
		/// <param name="soHVTotNghiep">The so hv tot nghiep.</param>
		/// <param name="soHVDuocCapGPLX">The so hv duoc cap gplx.</param>
		/// <param name="thoiGianDT">The thoi gian dt.</param>
		/// <param name="soNgayOnKT">The so ngay on kt.</param>
		/// <param name="soNgayThucHoc">The so ngay thuc hoc.</param>
		/// <param name="soNgayNghiLe">The so ngay nghi le.</param>
		/// <param name="tongSoNgay">The tong so ngay.</param>
		/// <param name="ghiChu">The ghi chu.</param>
		/// <param name="trangThai">if set to <c>true</c> [trang thai].</param>
		/// <param name="nguoiTao">The nguoi tao.</param>
		/// <param name="nguoiSua">The nguoi sua.</param>
		/// <param name="ngayTao">The ngay tao.</param>
		/// <param name="ngaySua">The ngay sua.</param>
		/// <returns>System.Int32.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_Insert")]
		public int usp_KhoaHoc_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenKH", DbType="NVarChar(50)")] string tenKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangDT", DbType="VarChar(20)")] string hangDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQD_KhaiGiang", DbType="NVarChar(20)")] string soQD_KhaiGiang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQD_KhaiGiang", DbType="DateTime")] System.Nullable<System.DateTime> ngayQD_KhaiGiang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKG", DbType="DateTime")] System.Nullable<System.DateTime> ngayKG, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBG", DbType="DateTime")] System.Nullable<System.DateTime> ngayBG, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MucTieuDT", DbType="NVarChar(1000)")] string mucTieuDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayThi", DbType="DateTime")] System.Nullable<System.DateTime> ngayThi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoHV", DbType="Int")] System.Nullable<int> tongSoHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHVTotNghiep", DbType="Int")] System.Nullable<int> soHVTotNghiep, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHVDuocCapGPLX", DbType="Int")] System.Nullable<int> soHVDuocCapGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThoiGianDT", DbType="Int")] System.Nullable<int> thoiGianDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNgayOnKT", DbType="Int")] System.Nullable<int> soNgayOnKT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNgayThucHoc", DbType="Int")] System.Nullable<int> soNgayThucHoc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNgayNghiLe", DbType="Int")] System.Nullable<int> soNgayNghiLe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoNgay", DbType="Int")] System.Nullable<int> tongSoNgay, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH, maCSDT, maJaltaVo, tenKH, hangGPLX, hangDT, soQD_KhaiGiang, ngayQD_KhaiGiang, ngayKG, ngayBG, mucTieuDT, ngayThi, ngaySH, tongSoHV, soHVTotNghiep, soHVDuocCapGPLX, thoiGianDT, soNgayOnKT, soNgayThucHoc, soNgayNghiLe, tongSoNgay, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Usps the khoa hoc_ insert ex.
		/// </summary>
		/// <param name="maKH">The ma kh.</param>
		/// <param name="maCSDT">The ma CSDT.</param>
		/// <param name="maJaltaVo">The ma so GTVT.</param>
		/// <param name="tenKH">The ten kh.</param>
		/// <param name="hangGPLX">The hang gplx.</param>
		/// <param name="hangDT">The hang dt.</param>
		/// <param name="soQD_KhaiGiang">The so qd_ khai giang.</param>
		/// <param name="ngayQD_KhaiGiang">The ngay qd_ khai giang.</param>
		/// <param name="ngayKG">The ngay kg.</param>
		/// <param name="ngayBG">The ngay bg.</param>
		/// <param name="mucTieuDT">The muc tieu dt.</param>
		/// <param name="ngayThi">The ngay thi.</param>
		/// <param name="ngaySH">The ngay sh.</param>
		/// <param name="tongSoHV">The tong so hv.</param>
		/// <param name="soHVTotNghiep">The so hv tot nghiep.</param>
		/// <param name="soHVDuocCapGPLX">The so hv duoc cap gplx.</param>
		/// <param name="thoiGianDT">The thoi gian dt.</param>
		/// <param name="soNgayOnKT">The so ngay on kt.</param>
		/// <param name="soNgayThucHoc">The so ngay thuc hoc.</param>
		/// <param name="soNgayNghiLe">The so ngay nghi le.</param>
		/// <param name="tongSoNgay">The tong so ngay.</param>
		/// <param name="ghiChu">The ghi chu.</param>
		/// <param name="trangThai">if set to <c>true</c> [trang thai].</param>
		/// <param name="nguoiTao">The nguoi tao.</param>
		/// <param name="nguoiSua">The nguoi sua.</param>
		/// <param name="ngayTao">The ngay tao.</param>
		/// <param name="ngaySua">The ngay sua.</param>
		/// <returns>System.Int32.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KhoaHoc_InsertEx")]
		public int usp_KhoaHoc_InsertEx([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] ref string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenKH", DbType="NVarChar(50)")] string tenKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangDT", DbType="VarChar(20)")] string hangDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQD_KhaiGiang", DbType="NVarChar(20)")] string soQD_KhaiGiang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQD_KhaiGiang", DbType="DateTime")] System.Nullable<System.DateTime> ngayQD_KhaiGiang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKG", DbType="DateTime")] System.Nullable<System.DateTime> ngayKG, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayBG", DbType="DateTime")] System.Nullable<System.DateTime> ngayBG, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MucTieuDT", DbType="NVarChar(1000)")] string mucTieuDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayThi", DbType="DateTime")] System.Nullable<System.DateTime> ngayThi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoHV", DbType="Int")] System.Nullable<int> tongSoHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHVTotNghiep", DbType="Int")] System.Nullable<int> soHVTotNghiep, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHVDuocCapGPLX", DbType="Int")] System.Nullable<int> soHVDuocCapGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThoiGianDT", DbType="Int")] System.Nullable<int> thoiGianDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNgayOnKT", DbType="Int")] System.Nullable<int> soNgayOnKT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNgayThucHoc", DbType="Int")] System.Nullable<int> soNgayThucHoc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoNgayNghiLe", DbType="Int")] System.Nullable<int> soNgayNghiLe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoNgay", DbType="Int")] System.Nullable<int> tongSoNgay, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKH, maCSDT, maJaltaVo, tenKH, hangGPLX, hangDT, soQD_KhaiGiang, ngayQD_KhaiGiang, ngayKG, ngayBG, mucTieuDT, ngayThi, ngaySH, tongSoHV, soHVTotNghiep, soHVDuocCapGPLX, thoiGianDT, soNgayOnKT, soNgayThucHoc, soNgayNghiLe, tongSoNgay, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			maKH = ((string)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
