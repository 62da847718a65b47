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
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LyDoTCBC2_Insert")]
		public int usp_DM_LyDoTCBC2_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLD", DbType="Int")] System.Nullable<int> maLD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenLD", DbType="NVarChar(50)")] string tenLD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVBPL", DbType="NVarChar(50)")] string soVBPL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLD, tenLD, soVBPL, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LyDoTCBC2_Select")]
		public ISingleResult<usp_DM_LyDoTCBC2_SelectResult> usp_DM_LyDoTCBC2_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLD", DbType="Int")] System.Nullable<int> maLD)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLD);
			return ((ISingleResult<usp_DM_LyDoTCBC2_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LyDoTCBC2_SelectAll")]
		public ISingleResult<usp_DM_LyDoTCBC2_SelectAllResult> usp_DM_LyDoTCBC2_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_LyDoTCBC2_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LyDoTCBC2_Update")]
		public int usp_DM_LyDoTCBC2_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLD", DbType="Int")] System.Nullable<int> maLD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenLD", DbType="NVarChar(50)")] string tenLD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVBPL", DbType="NVarChar(50)")] string soVBPL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLD, tenLD, soVBPL, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_MonHoc_Delete")]
		public int usp_DM_MonHoc_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaMH", DbType="Int")] System.Nullable<int> maMH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maMH);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_MonHoc_Insert")]
		public int usp_DM_MonHoc_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaMH", DbType="Int")] System.Nullable<int> maMH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenMH", DbType="NVarChar(50)")] string tenMH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VPPL", DbType="NVarChar(50)")] string vPPL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maMH, tenMH, vPPL, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_MonHoc_Select")]
		public ISingleResult<usp_DM_MonHoc_SelectResult> usp_DM_MonHoc_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaMH", DbType="Int")] System.Nullable<int> maMH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maMH);
			return ((ISingleResult<usp_DM_MonHoc_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_MonHoc_SelectAll")]
		public ISingleResult<usp_DM_MonHoc_SelectAllResult> usp_DM_MonHoc_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_MonHoc_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_MonHoc_Update")]
		public int usp_DM_MonHoc_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaMH", DbType="Int")] System.Nullable<int> maMH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenMH", DbType="NVarChar(50)")] string tenMH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VPPL", DbType="NVarChar(50)")] string vPPL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maMH, tenMH, vPPL, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_NoiDungSH_Delete")]
		public int usp_DM_NoiDungSH_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNoiDungSH", DbType="Int")] System.Nullable<int> maNoiDungSH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maNoiDungSH);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_NoiDungSH_Insert")]
		public int usp_DM_NoiDungSH_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNoiDungSH", DbType="Int")] System.Nullable<int> maNoiDungSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNoiDungSH", DbType="NVarChar(100)")] string tenNoiDungSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maNoiDungSH, tenNoiDungSH, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_NoiDungSH_Select")]
		public ISingleResult<usp_DM_NoiDungSH_SelectResult> usp_DM_NoiDungSH_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNoiDungSH", DbType="Int")] System.Nullable<int> maNoiDungSH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maNoiDungSH);
			return ((ISingleResult<usp_DM_NoiDungSH_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_NoiDungSH_SelectAll")]
		public ISingleResult<usp_DM_NoiDungSH_SelectAllResult> usp_DM_NoiDungSH_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_NoiDungSH_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_NoiDungSH_Update")]
		public int usp_DM_NoiDungSH_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNoiDungSH", DbType="Int")] System.Nullable<int> maNoiDungSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNoiDungSH", DbType="NVarChar(100)")] string tenNoiDungSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maNoiDungSH, tenNoiDungSH, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_QuocTich_Delete")]
		public int usp_DM_QuocTich_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ma", DbType="VarChar(3)")] string ma)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), ma);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_QuocTich_Insert")]
		public int usp_DM_QuocTich_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ma", DbType="VarChar(3)")] string ma, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenEN", DbType="NVarChar(200)")] string tenEN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenVN", DbType="NVarChar(200)")] string tenVN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(300)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), ma, tenEN, tenVN, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_QuocTich_Select")]
		public ISingleResult<usp_DM_QuocTich_SelectResult> usp_DM_QuocTich_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ma", DbType="VarChar(3)")] string ma)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), ma);
			return ((ISingleResult<usp_DM_QuocTich_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_QuocTich_SelectAll")]
		public ISingleResult<usp_DM_QuocTich_SelectAllResult> usp_DM_QuocTich_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_QuocTich_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_QuocTich_Update")]
		public int usp_DM_QuocTich_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ma", DbType="VarChar(3)")] string ma, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenEN", DbType="NVarChar(200)")] string tenEN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenVN", DbType="NVarChar(200)")] string tenVN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(300)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), ma, tenEN, tenVN, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_TrangThai_Delete")]
		public int usp_DM_TrangThai_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTT", DbType="VarChar(2)")] string maTT)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maTT);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_TrangThai_Insert")]
		public int usp_DM_TrangThai_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTT", DbType="VarChar(2)")] string maTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenTT", DbType="NVarChar(50)")] string tenTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maTT, tenTT, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_TrangThai_Select")]
		public ISingleResult<usp_DM_TrangThai_SelectResult> usp_DM_TrangThai_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTT", DbType="VarChar(2)")] string maTT)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maTT);
			return ((ISingleResult<usp_DM_TrangThai_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_TrangThai_SelectAll")]
		public ISingleResult<usp_DM_TrangThai_SelectAllResult> usp_DM_TrangThai_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_TrangThai_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_TrangThai_Update")]
		public int usp_DM_TrangThai_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTT", DbType="VarChar(2)")] string maTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenTT", DbType="NVarChar(50)")] string tenTT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maTT, tenTT, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GiaoVien_Delete")]
		public int usp_GiaoVien_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGV", DbType="VarChar(8)")] string maGV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGV);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GiaoVien_Insert")]
		public int usp_GiaoVien_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGV", DbType="VarChar(8)")] string maGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaJaltaVo", DbType="VarChar(6)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoTenDem", DbType="NVarChar(50)")] string hoTenDem, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGV", DbType="NVarChar(50)")] string tenGV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AnhCD", DbType="NVarChar(150)")] string anhCD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT", DbType="NVarChar(50)")] string noiCT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVHC", DbType="VarChar(5)")] string noiCT_MaDVHC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCT_MaDVQL", DbType="VarChar(5)")] string noiCT_MaDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioiTinh", DbType="Char(1)")] System.Nullable<char> gioiTinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DienThoai", DbType="VarChar(50)")] string dienThoai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HinhThuc_TuyenDung", DbType="VarChar(2)")] string hinhThuc_TuyenDung, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrinhDo_VanHoa", DbType="NVarChar(50)")] string trinhDo_VanHoa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrinhDo_ChuyenMon", DbType="NVarChar(50)")] string trinhDo_ChuyenMon, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrinhDo_SuPham", DbType="NVarChar(50)")] string trinhDo_SuPham, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayCapGPLX", DbType="DateTime")] System.Nullable<System.DateTime> ngayCapGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThamNien_LaiXe", DbType="Int")] System.Nullable<int> thamNien_LaiXe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoQD_GCN", DbType="NVarChar(30)")] string soQD_GCN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayQD_GCN", DbType="DateTime")] System.Nullable<System.DateTime> ngayQD_GCN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiHinh_DaoTao", DbType="VarChar(2)")] string loaiHinh_DaoTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGV, maJaltaVo, maCSDT, hoTenDem, tenGV, ngaySinh, anhCD, soCMT, noiCT, noiCT_MaDVHC, noiCT_MaDVQL, gioiTinh, dienThoai, hinhThuc_TuyenDung, trinhDo_VanHoa, trinhDo_ChuyenMon, trinhDo_SuPham, hangGPLX, ngayCapGPLX, thamNien_LaiXe, soQD_GCN, ngayQD_GCN, loaiHinh_DaoTao, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GiaoVien_Select")]
		public ISingleResult<usp_GiaoVien_SelectResult> usp_GiaoVien_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGV", DbType="VarChar(8)")] string maGV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGV);
			return ((ISingleResult<usp_GiaoVien_SelectResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
