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
	
	public partial class GPLX_VPDKDataContext : System.Data.Linq.DataContext
	{
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_Insert")]
        public int usp_DM_DVHC_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaDvhc", DbType = "VarChar(5)")] string maDvhc,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaDVQL", DbType = "VarChar(5)")] string maDVQL,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TenDvhc", DbType = "NVarChar(50)")] string tenDvhc,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TenNganGon", DbType = "NVarChar(50)")] string tenNganGon,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TenDayDu", DbType = "NVarChar(100)")] string tenDayDu,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "LoaiDvhc", DbType = "VarChar(7)")] string loaiDvhc,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "GhiChu", DbType = "NVarChar(255)")] string ghiChu,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TrangThai", DbType = "Bit")] System.Nullable<bool> trangThai,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NguoiTao", DbType = "NVarChar(30)")] string nguoiTao,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NguoiSua", DbType = "NVarChar(30)")] string nguoiSua,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayTao", DbType = "DateTime")] System.Nullable<System.DateTime> ngayTao,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgaySua", DbType = "DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())),
                maDvhc, maDVQL, tenDvhc, tenNganGon, tenDayDu, loaiDvhc, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_Insert_HUYEN")]
        public int usp_DM_DVHC_Insert_HUYEN([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaDvhc", DbType = "VarChar(5)")] string maDvhc,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaDVQL", DbType = "VarChar(5)")] string maDVQL,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TenDvhc", DbType = "NVarChar(50)")] string tenDvhc,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TenNganGon", DbType = "NVarChar(50)")] string tenNganGon,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TenDayDu", DbType = "NVarChar(100)")] string tenDayDu,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "LoaiDvhc", DbType = "VarChar(7)")] string loaiDvhc,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "GhiChu", DbType = "NVarChar(255)")] string ghiChu,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TrangThai", DbType = "Bit")] System.Nullable<bool> trangThai,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NguoiTao", DbType = "NVarChar(30)")] string nguoiTao,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NguoiSua", DbType = "NVarChar(30)")] string nguoiSua,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayTao", DbType = "DateTime")] System.Nullable<System.DateTime> ngayTao,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgaySua", DbType = "DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())),
                maDvhc, maDVQL, tenDvhc, tenNganGon, tenDayDu,loaiDvhc,ghiChu,trangThai,nguoiTao,nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_Insert_TINH")]
        public int usp_DM_DVHC_Insert_TINH([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaDvhc", DbType = "VarChar(5)")] string maDvhc,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaDVQL", DbType = "VarChar(5)")] string maDVQL,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TenDvhc", DbType = "NVarChar(50)")] string tenDvhc,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TenNganGon", DbType = "NVarChar(50)")] string tenNganGon,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TenDayDu", DbType = "NVarChar(100)")] string tenDayDu,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "LoaiDvhc", DbType = "VarChar(7)")] string loaiDvhc,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "GhiChu", DbType = "NVarChar(255)")] string ghiChu,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TrangThai", DbType = "Bit")] System.Nullable<bool> trangThai,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NguoiTao", DbType = "NVarChar(30)")] string nguoiTao,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NguoiSua", DbType = "NVarChar(30)")] string nguoiSua,
             [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayTao", DbType = "DateTime")] System.Nullable<System.DateTime> ngayTao,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgaySua", DbType = "DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())),
                maDvhc, maDVQL, tenDvhc, tenNganGon, tenDayDu, loaiDvhc, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_Insert_XA")]
        public int usp_DM_DVHC_Insert_XA([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaDvhc", DbType = "VarChar(5)")] string maDvhc,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaDVQL", DbType = "VarChar(5)")] string maDVQL,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TenDvhc", DbType = "NVarChar(50)")] string tenDvhc,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TenNganGon", DbType = "NVarChar(50)")] string tenNganGon,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TenDayDu", DbType = "NVarChar(100)")] string tenDayDu,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "LoaiDvhc", DbType = "VarChar(7)")] string loaiDvhc,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "GhiChu", DbType = "NVarChar(255)")] string ghiChu,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TrangThai", DbType = "Bit")] System.Nullable<bool> trangThai,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NguoiTao", DbType = "NVarChar(30)")] string nguoiTao,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NguoiSua", DbType = "NVarChar(30)")] string nguoiSua,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayTao", DbType = "DateTime")] System.Nullable<System.DateTime> ngayTao,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgaySua", DbType = "DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())),
                maDvhc, maDVQL, tenDvhc, tenNganGon, tenDayDu, loaiDvhc, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_Search")]
        public ISingleResult<usp_DM_DVHC_SearchResult> usp_DM_DVHC_Search([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaDvhc", DbType = "VarChar(5)")] string maDvhc,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaDVQL", DbType = "VarChar(5)")] string maDVQL,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TenDvhc", DbType = "NVarChar(50)")] string tenDvhc,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TenNganGon", DbType = "NVarChar(50)")] string tenNganGon,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TenDayDu", DbType = "NVarChar(100)")] string tenDayDu,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "LoaiDvhc", DbType = "VarChar(7)")] string loaiDvhc,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "GhiChu", DbType = "NVarChar(255)")] string ghiChu,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TrangThai", DbType = "Bit")] System.Nullable<bool> trangThai,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NguoiTao", DbType = "NVarChar(30)")] string nguoiTao,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NguoiSua", DbType = "NVarChar(30)")] string nguoiSua,
                      [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayTao", DbType = "DateTime")] System.Nullable<System.DateTime> ngayTao,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgaySua", DbType = "DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())),
              maDvhc, maDVQL, tenDvhc, tenNganGon, tenDayDu, loaiDvhc, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((ISingleResult<usp_DM_DVHC_SearchResult>)(result.ReturnValue));
		}
        
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_Search2")]
        public ISingleResult<usp_DM_DVHC_Search2Result> usp_DM_DVHC_Search2([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "PageSize", DbType = "Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "PageNumber", DbType = "Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaDvhc", DbType = "VarChar(5)")] string maDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaDVQL", DbType = "VarChar(5)")] string maDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TenDvhc", DbType = "NVarChar(50)")] string tenDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TenDVQL", DbType = "NVarChar(50)")] string tenDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "LoaiDV", DbType = "NVarChar(7)")] string loaiDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TrangThai", DbType = "Bit")] System.Nullable<bool> trangThai)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, maDvhc, maDVQL, tenDvhc, tenDVQL, loaiDV, trangThai);
            return ((ISingleResult<usp_DM_DVHC_Search2Result>)(result.ReturnValue));
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_SearchDVHC")]
		public ISingleResult<usp_DM_DVHC_SearchDVHCResult> usp_DM_DVHC_SearchDVHC([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVHC", DbType="VarChar(5)")] string maDVHC)
		{
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDVHC);
			return ((ISingleResult<usp_DM_DVHC_SearchDVHCResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_SearchMaDVHC")]
		public ISingleResult<usp_DM_DVHC_SearchMaDVHCResult> usp_DM_DVHC_SearchMaDVHC([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDvhc", DbType="VarChar(5)")] string maDvhc)
		{
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDvhc);
			return ((ISingleResult<usp_DM_DVHC_SearchMaDVHCResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_SearchMaDVQL")]
		public ISingleResult<usp_DM_DVHC_SearchMaDVQLResult> usp_DM_DVHC_SearchMaDVQL([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVHC", DbType="VarChar(5)")] string maDVHC)
		{
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDVHC);
			return ((ISingleResult<usp_DM_DVHC_SearchMaDVQLResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_SearchTTP")]
		public ISingleResult<usp_DM_DVHC_SearchTTPResult> usp_DM_DVHC_SearchTTP()
		{
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_DVHC_SearchTTPResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_Select")]
		public ISingleResult<usp_DM_DVHC_SelectResult> usp_DM_DVHC_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDvhc", DbType="VarChar(5)")] string maDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(5)")] string maDVQL)
		{
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDvhc, maDVQL);
			return ((ISingleResult<usp_DM_DVHC_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_Select2")]
		public ISingleResult<usp_DM_DVHC_Select2Result> usp_DM_DVHC_Select2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDvhc", DbType="VarChar(5)")] string maDvhc)
		{
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDvhc);
			return ((ISingleResult<usp_DM_DVHC_Select2Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_SelectAll")]
        public ISingleResult<usp_DM_DVHC_SelectAllResult> usp_DM_DVHC_SelectAll()
		{
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_DVHC_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_SelectAll_HUYEN")]
		public ISingleResult<usp_DM_DVHC_SelectAll_HUYENResult> usp_DM_DVHC_SelectAll_HUYEN()
		{
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
            return ((ISingleResult<usp_DM_DVHC_SelectAll_HUYENResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_SelectAll_Tinh")]
        public ISingleResult<usp_DM_DVHC_SelectAll_TinhResult> usp_DM_DVHC_SelectAll_Tinh()
		{
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
            return ((ISingleResult<usp_DM_DVHC_SelectAll_TinhResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_SelectAll_XA")]
		public ISingleResult<usp_DM_DVHC_SelectAll_XAResult> usp_DM_DVHC_SelectAll_XA()
		{
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_DVHC_SelectAll_XAResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_SelectAllItems")]
		public ISingleResult<usp_DM_DVHC_SelectAllItemsResult> usp_DM_DVHC_SelectAllItems()
		{
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_DVHC_SelectAllItemsResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_SelectDanhSachXaPhuongTheoTinh")]
		public ISingleResult<usp_DM_DVHC_SelectDanhSachXaPhuongTheoTinhResult> usp_DM_DVHC_SelectDanhSachXaPhuongTheoTinh([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(10)")] string maDV)
		{
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV);
			return ((ISingleResult<usp_DM_DVHC_SelectDanhSachXaPhuongTheoTinhResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_SelectItem")]
        public ISingleResult<usp_DM_DVHC_SelectItemResult> usp_DM_DVHC_SelectItem([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaDvhc", DbType = "VarChar(5)")] string maDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaDVQL", DbType = "VarChar(5)")] string maDVQL)
		{
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDvhc, maDVQL);
			return ((ISingleResult<usp_DM_DVHC_SelectItemResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_SelectItems")]
		public ISingleResult<usp_DM_DVHC_SelectItemsResult> usp_DM_DVHC_SelectItems([global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDV", DbType="VarChar(2)")] string loaiDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(5)")] string maDVQL)
		{
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), loaiDV, maDVQL);
			return ((ISingleResult<usp_DM_DVHC_SelectItemsResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_SelectNameById")]
		public ISingleResult<usp_DM_DVHC_SelectNameByIdResult> usp_DM_DVHC_SelectNameById([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTinh", DbType="VarChar(5)")] string maTinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHuyen", DbType="VarChar(5)")] string maHuyen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaXa", DbType="VarChar(5)")] string maXa)
		{
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maTinh, maHuyen, maXa);
			return ((ISingleResult<usp_DM_DVHC_SelectNameByIdResult>)(result.ReturnValue));
		}

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.usp_DM_DVHC_Update")]
        public int usp_DM_DVHC_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaDvhc", DbType = "VarChar(5)")] string maDvhc,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaDVQL", DbType = "VarChar(5)")] string maDVQL,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TenDvhc", DbType = "NVarChar(50)")] string tenDvhc,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TenNganGon", DbType = "NVarChar(50)")] string tenNganGon,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TenDayDu", DbType = "NVarChar(100)")] string tenDayDu,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "LoaiDvhc", DbType = "VarChar(7)")] string loaiDvhc,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "GhiChu", DbType = "NVarChar(255)")] string ghiChu,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TrangThai", DbType = "Bit")] System.Nullable<bool> trangThai,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NguoiTao", DbType = "NVarChar(30)")] string nguoiTao,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NguoiSua", DbType = "NVarChar(30)")] string nguoiSua,
             [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayTao", DbType = "DateTime")] System.Nullable<System.DateTime> ngayTao,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgaySua", DbType = "DateTime")] System.Nullable<System.DateTime> ngaySua)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())),
                maDvhc, maDVQL, tenDvhc, tenNganGon, tenDayDu, loaiDvhc, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
            return ((int)(result.ReturnValue));
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_GiayTo_Delete")]
		public int usp_DM_GiayTo_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT)
		{
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_GiayTo_Insert")]
        public int usp_DM_GiayTo_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaGT", DbType = "Int")] System.Nullable<int> maGT,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TenGT", DbType = "NVarChar(150)")] string tenGT,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoVBPL", DbType = "NVarChar(50)")] string soVBPL,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "GhiChu", DbType = "NVarChar(255)")] string ghiChu,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TrangThai", DbType = "Bit")] System.Nullable<bool> trangThai,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NguoiTao", DbType = "NVarChar(30)")] string nguoiTao,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NguoiSua", DbType = "NVarChar(30)")] string nguoiSua,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayTao", DbType = "DateTime")] System.Nullable<System.DateTime> ngayTao,
            [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgaySua", DbType = "DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())),
                maGT, tenGT, soVBPL, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_GiayTo_Search")]
		public ISingleResult<usp_DM_GiayTo_SearchResult> usp_DM_GiayTo_Search([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="NVarChar(50)")] string maGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGT", DbType="NVarChar(150)")] string tenGT)
		{
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT, tenGT);
			return ((ISingleResult<usp_DM_GiayTo_SearchResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_GiayTo_Select")]
		public ISingleResult<usp_DM_GiayTo_SelectResult> usp_DM_GiayTo_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT)
		{
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT);
			return ((ISingleResult<usp_DM_GiayTo_SelectResult>)(result.ReturnValue));
		}

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.usp_DM_GiayTo_SelectAll")]
        public ISingleResult<usp_DM_GiayTo_SelectAllResult> usp_DM_GiayTo_SelectAll()
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
            return ((ISingleResult<usp_DM_GiayTo_SelectAllResult>)(result.ReturnValue));
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_GiayTo_SelectAllItems")]
        public ISingleResult<usp_DM_GiayTo_SelectAllItemsResult> usp_DM_GiayTo_SelectAllItems()
		{
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_GiayTo_SelectAllItemsResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_GiayTo_SelectItem")]
		public ISingleResult<usp_DM_GiayTo_SelectItemResult> usp_DM_GiayTo_SelectItem([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT)
		{
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT);
			return ((ISingleResult<usp_DM_GiayTo_SelectItemResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
