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
		
		#region Extensibility Method Definitions
		#endregion
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_Danhsachhocvienhople")]
		public ISingleResult<usp_DanhsachhocvienhopleResult> usp_Danhsachhocvienhople([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC2", DbType="VarChar(13)")] string maBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maBC2, maCSDT);
			return ((ISingleResult<usp_DanhsachhocvienhopleResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_Delete")]
		public int usp_DM_DonViGTVT_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_Insert")]
		public int usp_DM_DonViGTVT_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(6)")] string maDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDV", DbType="VarChar(2)")] string loaiDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDV", DbType="NVarChar(50)")] string tenDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoQuanQL", DbType="NVarChar(50)")] string coQuanQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiTTSH", DbType="Int")] System.Nullable<int> loaiTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CacHangGPLX", DbType="VarChar(50)")] string cacHangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DienThoai", DbType="VarChar(20)")] string dienThoai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Fax", DbType="VarChar(20)")] string fax, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiaChi", DbType="NVarChar(100)")] string diaChi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LuuLuongDT", DbType="Int")] System.Nullable<int> luuLuongDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanhDao", DbType="NVarChar(50)")] string lanhDao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV, maDVQL, loaiDV, tenDV, coQuanQL, loaiTTSH, cacHangGPLX, dienThoai, fax, diaChi, luuLuongDT, lanhDao, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_Select")]
		public ISingleResult<usp_DM_DonViGTVT_SelectResult> usp_DM_DonViGTVT_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV);
			return ((ISingleResult<usp_DM_DonViGTVT_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_SelectAll")]
		public ISingleResult<usp_DM_DonViGTVT_SelectAllResult> usp_DM_DonViGTVT_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_DonViGTVT_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_Update")]
		public int usp_DM_DonViGTVT_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(6)")] string maDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDV", DbType="VarChar(2)")] string loaiDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDV", DbType="NVarChar(50)")] string tenDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoQuanQL", DbType="NVarChar(50)")] string coQuanQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiTTSH", DbType="Int")] System.Nullable<int> loaiTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CacHangGPLX", DbType="VarChar(50)")] string cacHangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DienThoai", DbType="VarChar(20)")] string dienThoai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Fax", DbType="VarChar(20)")] string fax, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiaChi", DbType="NVarChar(100)")] string diaChi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LuuLuongDT", DbType="Int")] System.Nullable<int> luuLuongDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanhDao", DbType="NVarChar(50)")] string lanhDao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV, maDVQL, loaiDV, tenDV, coQuanQL, loaiTTSH, cacHangGPLX, dienThoai, fax, diaChi, luuLuongDT, lanhDao, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_Delete")]
		public int usp_DM_DVHC_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDvhc", DbType="VarChar(5)")] string maDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(5)")] string maDVQL)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDvhc, maDVQL);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_Insert")]
		public int usp_DM_DVHC_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDvhc", DbType="VarChar(5)")] string maDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(5)")] string maDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDvhc", DbType="NVarChar(50)")] string tenDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNganGon", DbType="NVarChar(50)")] string tenNganGon, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDayDu", DbType="NVarChar(100)")] string tenDayDu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDvhc", DbType="VarChar(7)")] string loaiDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDvhc, maDVQL, tenDvhc, tenNganGon, tenDayDu, loaiDvhc, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_Select")]
		public ISingleResult<usp_DM_DVHC_SelectResult> usp_DM_DVHC_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDvhc", DbType="VarChar(5)")] string maDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(5)")] string maDVQL)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDvhc, maDVQL);
			return ((ISingleResult<usp_DM_DVHC_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_SelectAll")]
		public ISingleResult<usp_DM_DVHC_SelectAllResult> usp_DM_DVHC_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_DVHC_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_Update")]
		public int usp_DM_DVHC_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDvhc", DbType="VarChar(5)")] string maDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(5)")] string maDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDvhc", DbType="NVarChar(50)")] string tenDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNganGon", DbType="NVarChar(50)")] string tenNganGon, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDayDu", DbType="NVarChar(100)")] string tenDayDu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDvhc", DbType="VarChar(7)")] string loaiDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDvhc, maDVQL, tenDvhc, tenNganGon, tenDayDu, loaiDvhc, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_GiayTo_Delete")]
		public int usp_DM_GiayTo_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_GiayTo_Insert")]
		public int usp_DM_GiayTo_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGT", DbType="NVarChar(150)")] string tenGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVBPL", DbType="NVarChar(50)")] string soVBPL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT, tenGT, soVBPL, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_GiayTo_Select")]
		public ISingleResult<usp_DM_GiayTo_SelectResult> usp_DM_GiayTo_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT);
			return ((ISingleResult<usp_DM_GiayTo_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_GiayTo_SelectAll")]
		public ISingleResult<usp_DM_GiayTo_SelectAllResult> usp_DM_GiayTo_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_GiayTo_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_GiayTo_Update")]
		public int usp_DM_GiayTo_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGT", DbType="NVarChar(150)")] string tenGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVBPL", DbType="NVarChar(50)")] string soVBPL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT, tenGT, soVBPL, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_Delete")]
		public int usp_DM_HangDT_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangDT", DbType="VarChar(20)")] string maHangDT)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHangDT);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_Insert")]
		public int usp_DM_HangDT_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangDT", DbType="VarChar(20)")] string maHangDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenHangDT", DbType="NVarChar(50)")] string tenHangDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVBPL", DbType="NVarChar(30)")] string soVBPL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TuoiHV", DbType="Int")] System.Nullable<int> tuoiHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThamNien", DbType="Int")] System.Nullable<int> thamNien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KmLXAT", DbType="Int")] System.Nullable<int> kmLXAT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DKSH", DbType="NVarChar(255)")] string dKSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MucTieuDT", DbType="NVarChar(500)")] string mucTieuDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHangDT, tenHangDT, hangGPLX, soVBPL, tuoiHV, thamNien, kmLXAT, dKSH, mucTieuDT, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_MonHoc_Delete")]
		public int usp_DM_HangDT_MonHoc_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaMH", DbType="Int")] System.Nullable<int> maMH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangDT", DbType="VarChar(20)")] string maHangDT)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maMH, maHangDT);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_MonHoc_Insert")]
		public int usp_DM_HangDT_MonHoc_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaMH", DbType="Int")] System.Nullable<int> maMH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangDT", DbType="VarChar(20)")] string maHangDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenMH", DbType="NVarChar(100)")] string tenMH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoGio", DbType="Int")] System.Nullable<int> tongSoGio, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LyThuyet", DbType="Int")] System.Nullable<int> lyThuyet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThucHanhHinh", DbType="Int")] System.Nullable<int> thucHanhHinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThucHanhDuong", DbType="Int")] System.Nullable<int> thucHanhDuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KiemTra", DbType="Int")] System.Nullable<int> kiemTra, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maMH, maHangDT, tenMH, tongSoGio, lyThuyet, thucHanhHinh, thucHanhDuong, kiemTra, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_MonHoc_Select")]
		public ISingleResult<usp_DM_HangDT_MonHoc_SelectResult> usp_DM_HangDT_MonHoc_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaMH", DbType="Int")] System.Nullable<int> maMH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangDT", DbType="VarChar(20)")] string maHangDT)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maMH, maHangDT);
			return ((ISingleResult<usp_DM_HangDT_MonHoc_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_MonHoc_SelectAll")]
		public ISingleResult<usp_DM_HangDT_MonHoc_SelectAllResult> usp_DM_HangDT_MonHoc_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_HangDT_MonHoc_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_MonHoc_Update")]
		public int usp_DM_HangDT_MonHoc_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaMH", DbType="Int")] System.Nullable<int> maMH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangDT", DbType="VarChar(20)")] string maHangDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenMH", DbType="NVarChar(100)")] string tenMH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoGio", DbType="Int")] System.Nullable<int> tongSoGio, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LyThuyet", DbType="Int")] System.Nullable<int> lyThuyet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThucHanhHinh", DbType="Int")] System.Nullable<int> thucHanhHinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThucHanhDuong", DbType="Int")] System.Nullable<int> thucHanhDuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KiemTra", DbType="Int")] System.Nullable<int> kiemTra, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maMH, maHangDT, tenMH, tongSoGio, lyThuyet, thucHanhHinh, thucHanhDuong, kiemTra, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_Select")]
		public ISingleResult<usp_DM_HangDT_SelectResult> usp_DM_HangDT_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangDT", DbType="VarChar(20)")] string maHangDT)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHangDT);
			return ((ISingleResult<usp_DM_HangDT_SelectResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
