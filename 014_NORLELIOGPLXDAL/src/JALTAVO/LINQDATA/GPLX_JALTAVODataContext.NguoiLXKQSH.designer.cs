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
		#region Stored Procedures
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_Insert")]
		public int usp_NguoiLX_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] ref string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DonViNhanHSo", DbType="VarChar(6)")] string donViNhanHSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoDemNLX", DbType="NVarChar(30)")] string hoDemNLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNLX", DbType="NVarChar(20)")] string tenNLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTen", DbType="NVarChar(50)")] string hoVaTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaQuocTich", DbType="VarChar(3)")] string maQuocTich, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiTT", DbType="NVarChar(50)")] string noiTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiTT_MaDVHC", DbType="VarChar(5)")] string noiTT_MaDVHC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiTT_MaDVQL", DbType="VarChar(5)")] string noiTT_MaDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT", DbType="NVarChar(50)")] string noiCT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVHC", DbType="VarChar(5)")] string noiCT_MaDVHC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVQL", DbType="VarChar(5)")] string noiCT_MaDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapCMT", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCapCMT", DbType="NVarChar(50)")] string noiCapCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioiTinh", DbType="Char(1)")] System.Nullable<char> gioiTinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTenIn", DbType="NVarChar(25)")] string hoVaTenIn)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, donViNhanHSo, hoDemNLX, tenNLX, hoVaTen, maQuocTich, ngaySinh, noiTT, noiTT_MaDVHC, noiTT_MaDVQL, noiCT, noiCT_MaDVHC, noiCT_MaDVQL, soCMT, ngayCapCMT, noiCapCMT, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua, gioiTinh, hoVaTenIn);
			maDK = ((string)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_Insert2")]
		public int usp_NguoiLX_Insert2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] ref string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DonViNhanHSo", DbType="VarChar(6)")] string donViNhanHSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoDemNLX", DbType="NVarChar(30)")] string hoDemNLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNLX", DbType="NVarChar(20)")] string tenNLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTen", DbType="NVarChar(50)")] string hoVaTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaQuocTich", DbType="VarChar(3)")] string maQuocTich, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiTT", DbType="NVarChar(50)")] string noiTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiTT_MaDVHC", DbType="VarChar(5)")] string noiTT_MaDVHC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiTT_MaDVQL", DbType="VarChar(5)")] string noiTT_MaDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT", DbType="NVarChar(50)")] string noiCT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVHC", DbType="VarChar(5)")] string noiCT_MaDVHC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVQL", DbType="VarChar(5)")] string noiCT_MaDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapCMT", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCapCMT", DbType="NVarChar(50)")] string noiCapCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioiTinh", DbType="Char(1)")] System.Nullable<char> gioiTinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTenIn", DbType="NVarChar(25)")] string hoVaTenIn)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, donViNhanHSo, hoDemNLX, tenNLX, hoVaTen, maQuocTich, ngaySinh, noiTT, noiTT_MaDVHC, noiTT_MaDVQL, noiCT, noiCT_MaDVHC, noiCT_MaDVQL, soCMT, ngayCapCMT, noiCapCMT, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua, gioiTinh, hoVaTenIn);
			maDK = ((string)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_KhongHopLe")]
		public int usp_NguoiLX_KhongHopLe([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC2", DbType="VarChar(13)")] string maBC2)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maBC2);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_KQSH_CapNhatKQSH")]
		public int usp_NguoiLX_KQSH_CapNhatKQSH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBaoDanh", DbType="VarChar(3)")] string soBaoDanh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiSH", DbType="VarChar(1)")] System.Nullable<char> loaiSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiemSH", DbType="Int")] System.Nullable<int> diemSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiemToiDa", DbType="Int")] System.Nullable<int> diemToiDa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SatHachVien", DbType="NVarChar(50)")] string satHachVien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXetSHV", DbType="NVarChar(255)")] string nhanXetSHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo, maKySH, soBaoDanh, loaiSH, ngaySH, diemSH, diemToiDa, satHachVien, nhanXetSHV, ghiChu);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_Select")]
		public ISingleResult<usp_NguoiLX_SelectResult> usp_NguoiLX_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK);
			return ((ISingleResult<usp_NguoiLX_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_SelectAll")]
		public ISingleResult<usp_NguoiLX_SelectAllResult> usp_NguoiLX_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_NguoiLX_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLXHS_GiayTo_Delete")]
		public int usp_NguoiLXHS_GiayTo_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT, maDK, soHoSo);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLXHS_KQSH_Update")]
		public int usp_NguoiLXHS_KQSH_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBaoDanh", DbType="VarChar(3)")] string soBaoDanh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiSH", DbType="VarChar(1)")] System.Nullable<char> loaiSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiemSH", DbType="Int")] System.Nullable<int> diemSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiemToiDa", DbType="Int")] System.Nullable<int> diemToiDa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SatHachVien", DbType="NVarChar(50)")] string satHachVien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXetSHV", DbType="NVarChar(255)")] string nhanXetSHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, soBaoDanh, loaiSH, ngaySH, diemSH, diemToiDa, satHachVien, nhanXetSHV, ghiChu, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLXHS_GiayTo_Insert")]
		public int usp_NguoiLXHS_GiayTo_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGT", DbType="NVarChar(150)")] string tenGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT, maDK, soHoSo, tenGT, trangThai);
			return ((int)(result.ReturnValue));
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
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLXHS_GiayTo_Update")]
		public int usp_NguoiLXHS_GiayTo_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(5)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGT", DbType="NVarChar(150)")] string tenGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT, maDK, soHoSo, tenGT, trangThai);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLXHS_KQSH_CheckNguoiLXHS_KQSH")]
		public int usp_NguoiLXHS_KQSH_CheckNguoiLXHS_KQSH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(6)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBaoDanh", DbType="VarChar(3)")] string soBaoDanh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiSH", DbType="VarChar(1)")] System.Nullable<char> loaiSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsExist", DbType="Int")] ref System.Nullable<int> isExist)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, soBaoDanh, loaiSH, isExist);
			isExist = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLXHS_KQSH_Delete")]
		public int usp_NguoiLXHS_KQSH_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBaoDanh", DbType="VarChar(3)")] string soBaoDanh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiSH", DbType="VarChar(1)")] System.Nullable<char> loaiSH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, soBaoDanh, loaiSH);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLXHS_KQSH_Insert")]
		public int usp_NguoiLXHS_KQSH_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBaoDanh", DbType="VarChar(3)")] string soBaoDanh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiSH", DbType="VarChar(1)")] System.Nullable<char> loaiSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiemSH", DbType="Int")] System.Nullable<int> diemSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiemToiDa", DbType="Int")] System.Nullable<int> diemToiDa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SatHachVien", DbType="NVarChar(50)")] string satHachVien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXetSHV", DbType="NVarChar(255)")] string nhanXetSHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, soBaoDanh, loaiSH, ngaySH, diemSH, diemToiDa, satHachVien, nhanXetSHV, ghiChu, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLXHS_KQSH_Select")]
		public ISingleResult<usp_NguoiLXHS_KQSH_SelectResult> usp_NguoiLXHS_KQSH_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBaoDanh", DbType="VarChar(3)")] string soBaoDanh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiSH", DbType="VarChar(1)")] System.Nullable<char> loaiSH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, soBaoDanh, loaiSH);
			return ((ISingleResult<usp_NguoiLXHS_KQSH_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLXHS_KQSH_Select_ThongTinTS")]
		public ISingleResult<usp_NguoiLXHS_KQSH_Select_ThongTinTSResult> usp_NguoiLXHS_KQSH_Select_ThongTinTS([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBaoDanh", DbType="VarChar(3)")] string soBaoDanh)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, soBaoDanh);
			return ((ISingleResult<usp_NguoiLXHS_KQSH_Select_ThongTinTSResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLXHS_KQSH_SelectAll")]
		public ISingleResult<usp_NguoiLXHS_KQSH_SelectAllResult> usp_NguoiLXHS_KQSH_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_NguoiLXHS_KQSH_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_NguoiLX_HoSo_SelectItem")]
		public ISingleResult<usp_NguoiLX_HoSo_SelectItemResult> usp_NguoiLX_HoSo_SelectItem([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDK", DbType="VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHoSo", DbType="VarChar(18)")] string soHoSo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDK, soHoSo);
			return ((ISingleResult<usp_NguoiLX_HoSo_SelectItemResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoI_Delete")]
		public int usp_BaoCaoI_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBCI", DbType="VarChar(18)")] string maBCI, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maBCI, maCSDT);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaoCaoII_Update")]
		public int usp_BaoCaoII_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBCII", DbType="VarChar(13)")] string maBCII, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBCI", DbType="VarChar(18)")] string maBCI, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Int")] System.Nullable<int> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maBCII, maBCI, trangThai);
			return ((int)(result.ReturnValue));
		}
		#endregion
	}
}
#pragma warning restore 1591
