namespace NORLELIO.GPLX.DM.LINQDATA {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="GPLX_JALTAVO")]
	public partial class DMDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public DMDataContext() : 
				base(global::NORLELIO.GPLX.DM.Properties.Settings.Default.GPLX_JALTAVOConnectionString1, mappingSource)
		{
			OnCreated();
		}
		
		public DMDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DMDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DMDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DMDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<DM_ViPham> DM_ViPhams
		{
			get
			{
				return this.GetTable<DM_ViPham>();
			}
		}
		
		public System.Data.Linq.Table<DM_DVHC> DM_DVHCs
		{
			get
			{
				return this.GetTable<DM_DVHC>();
			}
		}
		
		public System.Data.Linq.Table<DM_GiayTo> DM_GiayTos
		{
			get
			{
				return this.GetTable<DM_GiayTo>();
			}
		}
		
		public System.Data.Linq.Table<DM_HangDT> DM_HangDTs
		{
			get
			{
				return this.GetTable<DM_HangDT>();
			}
		}
		
		public System.Data.Linq.Table<DM_HangDT_MonHoc> DM_HangDT_MonHocs
		{
			get
			{
				return this.GetTable<DM_HangDT_MonHoc>();
			}
		}
		
		public System.Data.Linq.Table<DM_HangGPLX> DM_HangGPLXes
		{
			get
			{
				return this.GetTable<DM_HangGPLX>();
			}
		}
		
		public System.Data.Linq.Table<DM_HTCapGPLX> DM_HTCapGPLXes
		{
			get
			{
				return this.GetTable<DM_HTCapGPLX>();
			}
		}
		
		public System.Data.Linq.Table<DM_LoaiDV> DM_LoaiDVs
		{
			get
			{
				return this.GetTable<DM_LoaiDV>();
			}
		}
		
		public System.Data.Linq.Table<DM_LyDoSH> DM_LyDoSHes
		{
			get
			{
				return this.GetTable<DM_LyDoSH>();
			}
		}
		
		public System.Data.Linq.Table<DM_LyDoTCBC2> DM_LyDoTCBC2s
		{
			get
			{
				return this.GetTable<DM_LyDoTCBC2>();
			}
		}
		
		public System.Data.Linq.Table<DM_MonHoc> DM_MonHocs
		{
			get
			{
				return this.GetTable<DM_MonHoc>();
			}
		}
		
		public System.Data.Linq.Table<DM_NoiDungSH> DM_NoiDungSHes
		{
			get
			{
				return this.GetTable<DM_NoiDungSH>();
			}
		}
		
		public System.Data.Linq.Table<DM_QuocTich> DM_QuocTiches
		{
			get
			{
				return this.GetTable<DM_QuocTich>();
			}
		}
		
		public System.Data.Linq.Table<DM_TrangThai> DM_TrangThais
		{
			get
			{
				return this.GetTable<DM_TrangThai>();
			}
		}
		
		public System.Data.Linq.Table<DM_LoaiHSo_GiayTo> DM_LoaiHSo_GiayTos
		{
			get
			{
				return this.GetTable<DM_LoaiHSo_GiayTo>();
			}
		}
		
		public System.Data.Linq.Table<DM_LoaiHSo> DM_LoaiHSos
		{
			get
			{
				return this.GetTable<DM_LoaiHSo>();
			}
		}
		
		public System.Data.Linq.Table<DM_DonViGTVT> DM_DonViGTVTs
		{
			get
			{
				return this.GetTable<DM_DonViGTVT>();
			}
		}
		
		public System.Data.Linq.Table<DM_NguoiKy> DM_NguoiKies
		{
			get
			{
				return this.GetTable<DM_NguoiKy>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_Delete")]
		public int usp_DM_DVHC_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDvhc", DbType="VarChar(5)")] string maDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(5)")] string maDVQL)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDvhc, maDVQL);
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
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_SelectAll")]
		public ISingleResult<usp_DM_HangDT_SelectAllResult> usp_DM_HangDT_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_HangDT_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_Update")]
		public int usp_DM_HangDT_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangDT", DbType="VarChar(20)")] string maHangDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenHangDT", DbType="NVarChar(50)")] string tenHangDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVBPL", DbType="NVarChar(30)")] string soVBPL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TuoiHV", DbType="Int")] System.Nullable<int> tuoiHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThamNien", DbType="Int")] System.Nullable<int> thamNien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KmLXAT", DbType="Int")] System.Nullable<int> kmLXAT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DKSH", DbType="NVarChar(255)")] string dKSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MucTieuDT", DbType="NVarChar(500)")] string mucTieuDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHangDT, tenHangDT, hangGPLX, soVBPL, tuoiHV, thamNien, kmLXAT, dKSH, mucTieuDT, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangGPLX_Delete")]
		public int usp_DM_HangGPLX_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHang", DbType="VarChar(3)")] string maHang)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHang);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangGPLX_Insert")]
		public int usp_DM_HangGPLX_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHang", DbType="VarChar(3)")] string maHang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenHang", DbType="NVarChar(50)")] string tenHang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HanSuDung", DbType="Int")] System.Nullable<int> hanSuDung, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTaVN", DbType="NVarChar(300)")] string moTaVN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTaEN", DbType="NVarChar(300)")] string moTaEN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHang, tenHang, hanSuDung, moTaVN, moTaEN, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangGPLX_Select")]
		public ISingleResult<usp_DM_HangGPLX_SelectResult> usp_DM_HangGPLX_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHang", DbType="VarChar(3)")] string maHang)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHang);
			return ((ISingleResult<usp_DM_HangGPLX_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangGPLX_SelectAll")]
		public ISingleResult<usp_DM_HangGPLX_SelectAllResult> usp_DM_HangGPLX_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_HangGPLX_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangGPLX_Update")]
		public int usp_DM_HangGPLX_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHang", DbType="VarChar(3)")] string maHang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenHang", DbType="NVarChar(50)")] string tenHang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HanSuDung", DbType="Int")] System.Nullable<int> hanSuDung, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTaVN", DbType="NVarChar(300)")] string moTaVN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTaEN", DbType="NVarChar(300)")] string moTaEN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHang, tenHang, hanSuDung, moTaVN, moTaEN, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HTCapGPLX_Delete")]
		public int usp_DM_HTCapGPLX_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHTCap", DbType="VarChar(5)")] string maHTCap)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHTCap);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HTCapGPLX_Insert")]
		public int usp_DM_HTCapGPLX_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHTCap", DbType="VarChar(5)")] string maHTCap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenHTCap", DbType="NVarChar(70)")] string tenHTCap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHTCap, tenHTCap, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HTCapGPLX_Select")]
		public ISingleResult<usp_DM_HTCapGPLX_SelectResult> usp_DM_HTCapGPLX_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHTCap", DbType="VarChar(5)")] string maHTCap)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHTCap);
			return ((ISingleResult<usp_DM_HTCapGPLX_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HTCapGPLX_SelectAll")]
		public ISingleResult<usp_DM_HTCapGPLX_SelectAllResult> usp_DM_HTCapGPLX_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_HTCapGPLX_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HTCapGPLX_Update")]
		public int usp_DM_HTCapGPLX_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHTCap", DbType="VarChar(5)")] string maHTCap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenHTCap", DbType="NVarChar(70)")] string tenHTCap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHTCap, tenHTCap, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiDV_Delete")]
		public int usp_DM_LoaiDV_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiDV", DbType="VarChar(4)")] string maLoaiDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLoaiDV);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiDV_Insert")]
		public int usp_DM_LoaiDV_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiDV", DbType="VarChar(4)")] string maLoaiDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenLoaiDV", DbType="NVarChar(50)")] string tenLoaiDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDV", DbType="VarChar(10)")] string loaiDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLoaiDV, tenLoaiDV, loaiDV, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiDV_Select")]
		public ISingleResult<usp_DM_LoaiDV_SelectResult> usp_DM_LoaiDV_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiDV", DbType="VarChar(4)")] string maLoaiDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLoaiDV);
			return ((ISingleResult<usp_DM_LoaiDV_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiDV_SelectAll")]
		public ISingleResult<usp_DM_LoaiDV_SelectAllResult> usp_DM_LoaiDV_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_LoaiDV_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiDV_Update")]
		public int usp_DM_LoaiDV_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiDV", DbType="VarChar(4)")] string maLoaiDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenLoaiDV", DbType="NVarChar(50)")] string tenLoaiDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDV", DbType="VarChar(10)")] string loaiDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLoaiDV, tenLoaiDV, loaiDV, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LyDoSH_Delete")]
		public int usp_DM_LyDoSH_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLyDo", DbType="Int")] System.Nullable<int> maLyDo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLyDo);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LyDoSH_Insert")]
		public int usp_DM_LyDoSH_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLyDo", DbType="Int")] System.Nullable<int> maLyDo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenLyDo", DbType="NVarChar(100)")] string tenLyDo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLyDo, tenLyDo, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LyDoSH_Select")]
		public ISingleResult<usp_DM_LyDoSH_SelectResult> usp_DM_LyDoSH_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLyDo", DbType="Int")] System.Nullable<int> maLyDo)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLyDo);
			return ((ISingleResult<usp_DM_LyDoSH_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LyDoSH_SelectAll")]
		public ISingleResult<usp_DM_LyDoSH_SelectAllResult> usp_DM_LyDoSH_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_LyDoSH_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LyDoSH_Update")]
		public int usp_DM_LyDoSH_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLyDo", DbType="Int")] System.Nullable<int> maLyDo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenLyDo", DbType="NVarChar(100)")] string tenLyDo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLyDo, tenLyDo, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_QuocTich_Insert")]
		public int usp_DM_QuocTich_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ma", DbType="VarChar(3)")] string ma, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenEN", DbType="NVarChar(200)")] string tenEN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenVN", DbType="NVarChar(200)")] string tenVN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(300)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), ma, tenEN, tenVN, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_QuocTich_Paging")]
		public ISingleResult<usp_DM_QuocTich_PagingResult> usp_DM_QuocTich_Paging([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> selectedPage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ma", DbType="VarChar(3)")] string ma, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenEN", DbType="NVarChar(200)")] string tenEN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, selectedPage, ma, tenEN, trangThai);
			return ((ISingleResult<usp_DM_QuocTich_PagingResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_QuocTich_Search")]
		public ISingleResult<usp_DM_QuocTich_SearchResult> usp_DM_QuocTich_Search([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaQuocTich", DbType="VarChar(20)")] string maQuocTich, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenQuocTich", DbType="NVarChar(20)")] string tenQuocTich, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InUse", DbType="Bit")] System.Nullable<bool> inUse)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maQuocTich, tenQuocTich, inUse);
			return ((ISingleResult<usp_DM_QuocTich_SearchResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_QuocTich_Select")]
		public ISingleResult<usp_DM_QuocTich_SelectResult> usp_DM_QuocTich_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ma", DbType="VarChar(3)")] string ma)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), ma);
			return ((ISingleResult<usp_DM_QuocTich_SelectResult>)(result.ReturnValue));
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
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_Update")]
		public int usp_DM_DVHC_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDvhc", DbType="VarChar(5)")] string maDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(5)")] string maDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDvhc", DbType="NVarChar(50)")] string tenDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNganGon", DbType="NVarChar(50)")] string tenNganGon, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDayDu", DbType="NVarChar(100)")] string tenDayDu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDvhc", DbType="VarChar(7)")] string loaiDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDvhc, maDVQL, tenDvhc, tenNganGon, tenDayDu, loaiDvhc, ghiChu, trangThai, nguoiSua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_QuocTich_SelectAll")]
		public ISingleResult<usp_DM_QuocTich_SelectAllResult> usp_DM_QuocTich_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_QuocTich_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_QuocTich_Delete")]
		public int usp_DM_QuocTich_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ma", DbType="VarChar(3)")] string ma, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), ma, nguoiSua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_GiayTo_Delete")]
		public int usp_DM_GiayTo_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_GiayTo_Update")]
		public int usp_DM_GiayTo_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGT", DbType="NVarChar(150)")] string tenGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVBPL", DbType="NVarChar(50)")] string soVBPL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT, tenGT, soVBPL, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_GiayTo_Insert")]
		public int usp_DM_GiayTo_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] ref System.Nullable<int> maGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGT", DbType="NVarChar(150)")] string tenGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVBPL", DbType="NVarChar(50)")] string soVBPL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT, tenGT, soVBPL, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			maGT = ((System.Nullable<int>)(result.GetParameterValue(0)));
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
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_MonHoc_Delete")]
		public int usp_DM_MonHoc_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaMH", DbType="Int")] System.Nullable<int> maMH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maMH);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_MonHoc_Update")]
		public int usp_DM_MonHoc_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaMH", DbType="Int")] System.Nullable<int> maMH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenMH", DbType="NVarChar(50)")] string tenMH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VPPL", DbType="NVarChar(50)")] string vPPL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maMH, tenMH, vPPL, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_MonHoc_Insert")]
		public int usp_DM_MonHoc_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaMH", DbType="Int")] ref System.Nullable<int> maMH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenMH", DbType="NVarChar(50)")] string tenMH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VPPL", DbType="NVarChar(50)")] string vPPL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maMH, tenMH, vPPL, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			maMH = ((System.Nullable<int>)(result.GetParameterValue(0)));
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
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_NoiDungSH_Update")]
		public int usp_DM_NoiDungSH_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNoiDungSH", DbType="Int")] System.Nullable<int> maNoiDungSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNoiDungSH", DbType="NVarChar(100)")] string tenNoiDungSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maNoiDungSH, tenNoiDungSH, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_NoiDungSH_Delete")]
		public int usp_DM_NoiDungSH_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNoiDungSH", DbType="Int")] System.Nullable<int> maNoiDungSH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maNoiDungSH);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_NoiDungSH_Insert")]
		public int usp_DM_NoiDungSH_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNoiDungSH", DbType="Int")] ref System.Nullable<int> maNoiDungSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNoiDungSH", DbType="NVarChar(100)")] string tenNoiDungSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maNoiDungSH, tenNoiDungSH, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			maNoiDungSH = ((System.Nullable<int>)(result.GetParameterValue(0)));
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
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LyDoTCBC2_Delete")]
		public int usp_DM_LyDoTCBC2_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLD", DbType="Int")] System.Nullable<int> maLD)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLD);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LyDoTCBC2_Update")]
		public int usp_DM_LyDoTCBC2_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLD", DbType="Int")] System.Nullable<int> maLD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenLD", DbType="NVarChar(50)")] string tenLD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVBPL", DbType="NVarChar(50)")] string soVBPL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLD, tenLD, soVBPL, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LyDoTCBC2_Insert")]
		public int usp_DM_LyDoTCBC2_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLD", DbType="Int")] ref System.Nullable<int> maLD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenLD", DbType="NVarChar(50)")] string tenLD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVBPL", DbType="NVarChar(50)")] string soVBPL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLD, tenLD, soVBPL, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			maLD = ((System.Nullable<int>)(result.GetParameterValue(0)));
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
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_ViPham_Delete")]
		public int usp_DM_ViPham_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaViPham", DbType="Int")] System.Nullable<int> maViPham)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maViPham);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_ViPham_Update")]
		public int usp_DM_ViPham_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaViPham", DbType="Int")] System.Nullable<int> maViPham, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenViPham", DbType="NVarChar(50)")] string tenViPham, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VPPL", DbType="NVarChar(70)")] string vPPL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maViPham, tenViPham, vPPL, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_ViPham_Insert")]
		public int usp_DM_ViPham_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaViPham", DbType="Int")] ref System.Nullable<int> maViPham, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenViPham", DbType="NVarChar(50)")] string tenViPham, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VPPL", DbType="NVarChar(70)")] string vPPL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maViPham, tenViPham, vPPL, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			maViPham = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_ViPham_Select")]
		public ISingleResult<usp_DM_ViPham_SelectResult> usp_DM_ViPham_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaViPham", DbType="Int")] System.Nullable<int> maViPham)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maViPham);
			return ((ISingleResult<usp_DM_ViPham_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_ViPham_SelectAll")]
		public ISingleResult<usp_DM_ViPham_SelectAllResult> usp_DM_ViPham_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_ViPham_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_Delete")]
		public int usp_DM_DonViGTVT_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_Update")]
		public int usp_DM_DonViGTVT_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(6)")] string maDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDV", DbType="VarChar(2)")] string loaiDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDV", DbType="NVarChar(50)")] string tenDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoQuanQL", DbType="NVarChar(50)")] string coQuanQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiTTSH", DbType="Int")] System.Nullable<int> loaiTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CacHangGPLX", DbType="VarChar(50)")] string cacHangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DienThoai", DbType="VarChar(20)")] string dienThoai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Fax", DbType="VarChar(20)")] string fax, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiaChi", DbType="NVarChar(100)")] string diaChi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LuuLuongDT", DbType="Int")] System.Nullable<int> luuLuongDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGP", DbType="NVarChar(20)")] string soGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayGP", DbType="DateTime")] System.Nullable<System.DateTime> ngayGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanhDao", DbType="NVarChar(50)")] string lanhDao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV, maDVQL, loaiDV, tenDV, coQuanQL, loaiTTSH, cacHangGPLX, dienThoai, fax, diaChi, luuLuongDT, soGP, ngayGP, lanhDao, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_Insert")]
		public int usp_DM_DonViGTVT_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(6)")] string maDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDV", DbType="VarChar(2)")] string loaiDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDV", DbType="NVarChar(50)")] string tenDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoQuanQL", DbType="NVarChar(50)")] string coQuanQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiTTSH", DbType="Int")] System.Nullable<int> loaiTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CacHangGPLX", DbType="VarChar(50)")] string cacHangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DienThoai", DbType="VarChar(20)")] string dienThoai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Fax", DbType="VarChar(20)")] string fax, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiaChi", DbType="NVarChar(100)")] string diaChi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LuuLuongDT", DbType="Int")] System.Nullable<int> luuLuongDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGP", DbType="NVarChar(20)")] string soGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayGP", DbType="DateTime")] System.Nullable<System.DateTime> ngayGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanhDao", DbType="NVarChar(50)")] string lanhDao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV, maDVQL, loaiDV, tenDV, coQuanQL, loaiTTSH, cacHangGPLX, dienThoai, fax, diaChi, luuLuongDT, soGP, ngayGP, lanhDao, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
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
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_Select2")]
		public ISingleResult<usp_DM_DVHC_Select2Result> usp_DM_DVHC_Select2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDvhc", DbType="VarChar(5)")] string maDvhc)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDvhc);
			return ((ISingleResult<usp_DM_DVHC_Select2Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_Search2")]
		public ISingleResult<usp_DM_DonViGTVT_Search2Result> usp_DM_DonViGTVT_Search2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVGTVT", DbType="VarChar(5)")] string maDVGTVT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(5)")] string maDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDVGTVT", DbType="NVarChar(50)")] string tenDVGTVT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDVQL", DbType="NVarChar(50)")] string tenDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDV", DbType="NVarChar(7)")] string loaiDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, maDVGTVT, maDVQL, tenDVGTVT, tenDVQL, loaiDV, trangThai);
			return ((ISingleResult<usp_DM_DonViGTVT_Search2Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_Insert")]
		public ISingleResult<usp_DM_DVHC_InsertResult> usp_DM_DVHC_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDvhc", DbType="VarChar(5)")] string maDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(5)")] string maDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDvhc", DbType="NVarChar(50)")] string tenDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNganGon", DbType="NVarChar(50)")] string tenNganGon, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDayDu", DbType="NVarChar(100)")] string tenDayDu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDvhc", DbType="VarChar(7)")] string loaiDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDvhc, maDVQL, tenDvhc, tenNganGon, tenDayDu, loaiDvhc, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((ISingleResult<usp_DM_DVHC_InsertResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_Insert2")]
		public int usp_DM_DonViGTVT_Insert2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVReturn", DbType="VarChar(6)")] ref string maDVReturn, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(6)")] string maDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDV", DbType="VarChar(2)")] string loaiDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDV", DbType="NVarChar(50)")] string tenDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoQuanQL", DbType="NVarChar(50)")] string coQuanQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiTTSH", DbType="Int")] System.Nullable<int> loaiTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CacHangGPLX", DbType="VarChar(50)")] string cacHangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DienThoai", DbType="VarChar(20)")] string dienThoai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Fax", DbType="VarChar(20)")] string fax, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiaChi", DbType="NVarChar(100)")] string diaChi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LuuLuongDT", DbType="Int")] System.Nullable<int> luuLuongDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGP", DbType="NVarChar(20)")] string soGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayGP", DbType="DateTime")] System.Nullable<System.DateTime> ngayGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanhDao", DbType="NVarChar(50)")] string lanhDao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDVReturn, maDV, maDVQL, loaiDV, tenDV, coQuanQL, loaiTTSH, cacHangGPLX, dienThoai, fax, diaChi, luuLuongDT, soGP, ngayGP, lanhDao, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			maDVReturn = ((string)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_Update2")]
		public int usp_DM_DVHC_Update2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDvhc", DbType="VarChar(5)")] string maDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(5)")] string maDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDvhc", DbType="NVarChar(50)")] string tenDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNganGon", DbType="NVarChar(50)")] string tenNganGon, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDayDu", DbType="NVarChar(100)")] string tenDayDu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDvhc", DbType="VarChar(7)")] string loaiDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDvhc, maDVQL, tenDvhc, tenNganGon, tenDayDu, loaiDvhc, ghiChu, trangThai, nguoiSua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_Update2")]
		public int usp_DM_DonViGTVT_Update2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(6)")] string maDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDV", DbType="VarChar(2)")] string loaiDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDV", DbType="NVarChar(50)")] string tenDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoQuanQL", DbType="NVarChar(50)")] string coQuanQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiTTSH", DbType="Int")] System.Nullable<int> loaiTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CacHangGPLX", DbType="VarChar(50)")] string cacHangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DienThoai", DbType="VarChar(20)")] string dienThoai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Fax", DbType="VarChar(20)")] string fax, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiaChi", DbType="NVarChar(100)")] string diaChi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LuuLuongDT", DbType="Int")] System.Nullable<int> luuLuongDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGP", DbType="NVarChar(20)")] string soGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayGP", DbType="DateTime")] System.Nullable<System.DateTime> ngayGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanhDao", DbType="NVarChar(50)")] string lanhDao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV, maDVQL, loaiDV, tenDV, coQuanQL, loaiTTSH, cacHangGPLX, dienThoai, fax, diaChi, luuLuongDT, soGP, ngayGP, lanhDao, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_Insert2")]
		public ISingleResult<usp_DM_DVHC_Insert2Result> usp_DM_DVHC_Insert2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDvhc", DbType="VarChar(5)")] string maDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(5)")] string maDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDvhc", DbType="NVarChar(50)")] string tenDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNganGon", DbType="NVarChar(50)")] string tenNganGon, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDayDu", DbType="NVarChar(100)")] string tenDayDu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDvhc", DbType="VarChar(7)")] string loaiDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDvhc, maDVQL, tenDvhc, tenNganGon, tenDayDu, loaiDvhc, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((ISingleResult<usp_DM_DVHC_Insert2Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_SelectJaltaVo")]
		public ISingleResult<usp_DM_DonViGTVT_SelectJaltaVoResult> usp_DM_DonViGTVT_SelectJaltaVo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDV", DbType="VarChar(2)")] string loaiDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV, loaiDV);
			return ((ISingleResult<usp_DM_DonViGTVT_SelectJaltaVoResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo")]
		public ISingleResult<usp_DM_LoaiHSoResult> usp_DM_LoaiHSo([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaVPDK", DbType="VarChar(6)")] string maVPDK)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maVPDK);
			return ((ISingleResult<usp_DM_LoaiHSoResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_Update")]
		public int usp_DM_LoaiHSo_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHs", DbType="Int")] System.Nullable<int> maLoaiHs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenLoaiHs", DbType="NVarChar(150)")] string tenLoaiHs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThoiHanTraKQ", DbType="Int")] System.Nullable<int> thoiHanTraKQ, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVBPL", DbType="NVarChar(50)")] string soVBPL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DieuKien", DbType="NVarChar(150)")] string dieuKien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="YeuCauDTSHLai", DbType="NVarChar(50)")] string yeuCauDTSHLai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHTCap", DbType="VarChar(5)")] string maHTCap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNoiDungSH", DbType="Int")] System.Nullable<int> maNoiDungSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nhom", DbType="VarChar(10)")] string nhom)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLoaiHs, tenLoaiHs, thoiHanTraKQ, soVBPL, dieuKien, yeuCauDTSHLai, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua, maHTCap, maNoiDungSH, nhom);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_Delete")]
		public int usp_DM_LoaiHSo_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHs", DbType="Int")] System.Nullable<int> maLoaiHs)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLoaiHs);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_GiayTo_Delete")]
		public int usp_DM_LoaiHSo_GiayTo_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHS", DbType="Int")] System.Nullable<int> maLoaiHS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangGPLX", DbType="VarChar(3)")] string maHangGPLX)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT, maLoaiHS, maHangGPLX);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_GiayTo_Insert")]
		public int usp_DM_LoaiHSo_GiayTo_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHS", DbType="Int")] System.Nullable<int> maLoaiHS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangGPLX", DbType="VarChar(3)")] string maHangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGT", DbType="NVarChar(50)")] string tenGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT, maLoaiHS, maHangGPLX, tenGT, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_GiayTo_Insert2")]
		public int usp_DM_LoaiHSo_GiayTo_Insert2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHS", DbType="Int")] System.Nullable<int> maLoaiHS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangGPLX", DbType="VarChar(3)")] string maHangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGT", DbType="NVarChar(50)")] string tenGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT, maLoaiHS, maHangGPLX, tenGT, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_GiayTo_Search")]
		public ISingleResult<usp_DM_LoaiHSo_GiayTo_SearchResult> usp_DM_LoaiHSo_GiayTo_Search([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> selectedPage, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHS", DbType="Int")] System.Nullable<int> maLoaiHS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangGPLX", DbType="VarChar(3)")] string maHangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGT", DbType="NVarChar(50)")] string tenGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, selectedPage, maGT, maLoaiHS, maHangGPLX, tenGT, trangThai);
			return ((ISingleResult<usp_DM_LoaiHSo_GiayTo_SearchResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_GiayTo_SearchMaHangGPLX")]
		public ISingleResult<usp_DM_LoaiHSo_GiayTo_SearchMaHangGPLXResult> usp_DM_LoaiHSo_GiayTo_SearchMaHangGPLX([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHS", DbType="Int")] System.Nullable<int> maLoaiHS)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLoaiHS);
			return ((ISingleResult<usp_DM_LoaiHSo_GiayTo_SearchMaHangGPLXResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_GiayTo_SearchMaLoaiHS")]
		public ISingleResult<usp_DM_LoaiHSo_GiayTo_SearchMaLoaiHSResult> usp_DM_LoaiHSo_GiayTo_SearchMaLoaiHS([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHS", DbType="Int")] System.Nullable<int> maLoaiHS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangGPLX", DbType="VarChar(3)")] string maHangGPLX)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLoaiHS, maHangGPLX);
			return ((ISingleResult<usp_DM_LoaiHSo_GiayTo_SearchMaLoaiHSResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_GiayTo_Select")]
		public ISingleResult<usp_DM_LoaiHSo_GiayTo_SelectResult> usp_DM_LoaiHSo_GiayTo_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHS", DbType="Int")] System.Nullable<int> maLoaiHS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangGPLX", DbType="VarChar(3)")] string maHangGPLX)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT, maLoaiHS, maHangGPLX);
			return ((ISingleResult<usp_DM_LoaiHSo_GiayTo_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_GiayTo_SelectAll")]
		public ISingleResult<usp_DM_LoaiHSo_GiayTo_SelectAllResult> usp_DM_LoaiHSo_GiayTo_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_LoaiHSo_GiayTo_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_GiayTo_Update")]
		public int usp_DM_LoaiHSo_GiayTo_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHS", DbType="Int")] System.Nullable<int> maLoaiHS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangGPLX", DbType="VarChar(3)")] string maHangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGT", DbType="NVarChar(50)")] string tenGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT, maLoaiHS, maHangGPLX, tenGT, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_GiayTo_Update2")]
		public int usp_DM_LoaiHSo_GiayTo_Update2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHS", DbType="Int")] System.Nullable<int> maLoaiHS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangGPLX", DbType="VarChar(3)")] string maHangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGT", DbType="NVarChar(50)")] string tenGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT, maLoaiHS, maHangGPLX, tenGT, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_Insert")]
		public int usp_DM_LoaiHSo_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHs", DbType="Int")] ref System.Nullable<int> maLoaiHs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenLoaiHs", DbType="NVarChar(150)")] string tenLoaiHs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThoiHanTraKQ", DbType="Int")] System.Nullable<int> thoiHanTraKQ, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVBPL", DbType="NVarChar(50)")] string soVBPL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DieuKien", DbType="NVarChar(150)")] string dieuKien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="YeuCauDTSHLai", DbType="NVarChar(50)")] string yeuCauDTSHLai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHTCap", DbType="VarChar(5)")] string maHTCap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNoiDungSH", DbType="Int")] System.Nullable<int> maNoiDungSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nhom", DbType="VarChar(10)")] string nhom)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLoaiHs, tenLoaiHs, thoiHanTraKQ, soVBPL, dieuKien, yeuCauDTSHLai, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua, maHTCap, maNoiDungSH, nhom);
			maLoaiHs = ((System.Nullable<int>)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_Search")]
		public ISingleResult<usp_DM_LoaiHSo_SearchResult> usp_DM_LoaiHSo_Search([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHs", DbType="NVarChar(50)")] string maLoaiHs, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenLoaiHs", DbType="NVarChar(150)")] string tenLoaiHs)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLoaiHs, tenLoaiHs);
			return ((ISingleResult<usp_DM_LoaiHSo_SearchResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_Select")]
		public ISingleResult<usp_DM_LoaiHSo_SelectResult> usp_DM_LoaiHSo_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHs", DbType="Int")] System.Nullable<int> maLoaiHs)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLoaiHs);
			return ((ISingleResult<usp_DM_LoaiHSo_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_SelectAll")]
		public ISingleResult<usp_DM_LoaiHSo_SelectAllResult> usp_DM_LoaiHSo_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_LoaiHSo_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_SelectAllItems")]
		public ISingleResult<usp_DM_LoaiHSo_SelectAllItemsResult> usp_DM_LoaiHSo_SelectAllItems()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_LoaiHSo_SelectAllItemsResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_SelectByVPDK")]
		public ISingleResult<usp_DM_LoaiHSo_SelectByVPDKResult> usp_DM_LoaiHSo_SelectByVPDK([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaVPDK", DbType="VarChar(6)")] string maVPDK)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maVPDK);
			return ((ISingleResult<usp_DM_LoaiHSo_SelectByVPDKResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_LoaiHSo_SelectItem")]
		public ISingleResult<usp_DM_LoaiHSo_SelectItemResult> usp_DM_LoaiHSo_SelectItem([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLoaiHs", DbType="Int")] System.Nullable<int> maLoaiHs)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maLoaiHs);
			return ((ISingleResult<usp_DM_LoaiHSo_SelectItemResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaBT_DM_QUOCTICH_InsertOrUpdate")]
		public int usp_BaBT_DM_QUOCTICH_InsertOrUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ma", DbType="VarChar(3)")] string ma, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenEN", DbType="NVarChar(200)")] string tenEN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenVN", DbType="NVarChar(200)")] string tenVN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(300)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), ma, tenEN, tenVN, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaBT_DM_DVHC_InsertOrUpdate")]
		public int usp_BaBT_DM_DVHC_InsertOrUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDv", DbType="VarChar(10)")] string maDv, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDvhc", DbType="VarChar(5)")] string maDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(5)")] string maDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDvhc", DbType="NVarChar(50)")] string tenDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNganGon", DbType="NVarChar(50)")] string tenNganGon, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDayDu", DbType="NVarChar(100)")] string tenDayDu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDvhc", DbType="VarChar(7)")] string loaiDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDv, maDvhc, maDVQL, tenDvhc, tenNganGon, tenDayDu, loaiDvhc, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BaBT_DM_DonviGTVT_InsertOrUpdate")]
		public int usp_BaBT_DM_DonviGTVT_InsertOrUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(6)")] string maDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDV", DbType="VarChar(2)")] string loaiDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDV", DbType="NVarChar(100)")] string tenDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoQuanQL", DbType="NVarChar(100)")] string coQuanQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiTTSH", DbType="Int")] System.Nullable<int> loaiTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CacHangGPLX", DbType="VarChar(50)")] string cacHangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DienThoai", DbType="VarChar(20)")] string dienThoai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Fax", DbType="VarChar(20)")] string fax, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiaChi", DbType="NVarChar(100)")] string diaChi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LuuLuongDT", DbType="Int")] System.Nullable<int> luuLuongDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGP", DbType="NVarChar(20)")] string soGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayGP", DbType="DateTime")] System.Nullable<System.DateTime> ngayGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanhDao", DbType="NVarChar(50)")] string lanhDao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Website", DbType="VarChar(100)")] string website, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DienTichSanTap", DbType="Int")] System.Nullable<int> dienTichSanTap, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayHHGP", DbType="DateTime")] System.Nullable<System.DateTime> ngayHHGP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiaDiemDaoTao", DbType="NVarChar(300)")] string diaDiemDaoTao)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV, maDVQL, loaiDV, tenDV, coQuanQL, loaiTTSH, cacHangGPLX, dienThoai, fax, diaChi, luuLuongDT, soGP, ngayGP, lanhDao, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua, website, dienTichSanTap, ngayHHGP, diaDiemDaoTao);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_Search2")]
		public ISingleResult<usp_DM_DVHC_Search2Result> usp_DM_DVHC_Search2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDV", DbType="NVarChar(7)")] string loaiDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTinhTp", DbType="NVarChar(50)")] string maTinhTp, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaQuanHuyen", DbType="NVarChar(50)")] string maQuanHuyen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaXaPhuong", DbType="NVarChar(50)")] string maXaPhuong)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, loaiDV, trangThai, maTinhTp, maQuanHuyen, maXaPhuong);
			return ((ISingleResult<usp_DM_DVHC_Search2Result>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_NguoiKy_Delete")]
		public int usp_DM_NguoiKy_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNguoiKy", DbType="VarChar(10)")] string maNguoiKy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maNguoiKy);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_NguoiKy_Update")]
		public int usp_DM_NguoiKy_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNguoiKy", DbType="VarChar(10)")] string maNguoiKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDonVi", DbType="VarChar(5)")] string maDonVi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoTenNguoiKy", DbType="NVarChar(50)")] string hoTenNguoiKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChucVuNguoiKy", DbType="NVarChar(100)")] string chucVuNguoiKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AnhChuKy", DbType="NVarChar(255)")] string anhChuKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AnhConDau", DbType="NVarChar(255)")] string anhConDau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChuKy", DbType="VarChar(MAX)")] string chuKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChuKy_SignedData", DbType="VarChar(MAX)")] string chuKy_SignedData, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConDau", DbType="VarChar(MAX)")] string conDau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConDau_SignedData", DbType="VarChar(MAX)")] string conDau_SignedData, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VerifyKey", DbType="VarChar(MAX)")] string verifyKey, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TokenSerial", DbType="VarChar(100)")] string tokenSerial, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TokenName", DbType="NVarChar(200)")] string tokenName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThongTinNguoiDuocKyThay", DbType="NVarChar(100)")] string thongTinNguoiDuocKyThay)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maNguoiKy, maDonVi, hoTenNguoiKy, chucVuNguoiKy, anhChuKy, anhConDau, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua, chuKy, chuKy_SignedData, conDau, conDau_SignedData, verifyKey, tokenSerial, tokenName, thongTinNguoiDuocKyThay);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_NguoiKy_Insert")]
		public int usp_DM_NguoiKy_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNguoiKy", DbType="VarChar(10)")] ref string maNguoiKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDonVi", DbType="VarChar(5)")] string maDonVi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoTenNguoiKy", DbType="NVarChar(50)")] string hoTenNguoiKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChucVuNguoiKy", DbType="NVarChar(100)")] string chucVuNguoiKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AnhChuKy", DbType="NVarChar(255)")] string anhChuKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AnhConDau", DbType="NVarChar(255)")] string anhConDau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChuKy", DbType="VarChar(MAX)")] string chuKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChuKy_SignedData", DbType="VarChar(MAX)")] string chuKy_SignedData, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConDau", DbType="VarChar(MAX)")] string conDau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConDau_SignedData", DbType="VarChar(MAX)")] string conDau_SignedData, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VerifyKey", DbType="VarChar(MAX)")] string verifyKey, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TokenSerial", DbType="VarChar(100)")] string tokenSerial, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TokenName", DbType="NVarChar(200)")] string tokenName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThongTinNguoiDuocKyThay", DbType="NVarChar(100)")] string thongTinNguoiDuocKyThay)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maNguoiKy, maDonVi, hoTenNguoiKy, chucVuNguoiKy, anhChuKy, anhConDau, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua, chuKy, chuKy_SignedData, conDau, conDau_SignedData, verifyKey, tokenSerial, tokenName, thongTinNguoiDuocKyThay);
			maNguoiKy = ((string)(result.GetParameterValue(0)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_NguoiKy_Select")]
		public ISingleResult<usp_DM_NguoiKy_SelectResult> usp_DM_NguoiKy_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNguoiKy", DbType="VarChar(10)")] string maNguoiKy)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maNguoiKy);
			return ((ISingleResult<usp_DM_NguoiKy_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_NguoiKy_SelectAll")]
		public ISingleResult<usp_DM_NguoiKy_SelectAllResult> usp_DM_NguoiKy_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_NguoiKy_SelectAllResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
