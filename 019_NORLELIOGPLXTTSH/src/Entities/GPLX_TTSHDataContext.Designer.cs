namespace NORLELIO.GPLX.TTSH.Entities
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;
	using QTHT_ThamSoHT = NORLELIO.GPLX.QTHT.LINQDATA.QTHT_ThamSoHT;

	/// <summary>
	/// Class GPLX_TTSHDataContext.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="GPLX_TTSH")]
	public class GPLX_TTSHDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Initializes a new instance of the <see cref="GPLX_TTSHDataContext"/> class.
		/// </summary>
		public GPLX_TTSHDataContext() : 
				base(global::NORLELIO.GPLX.TTSH.Properties.Settings.Default.GPLX_TTSHConnectionString, mappingSource)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPLX_TTSHDataContext"/> class.
		/// </summary>
		/// <param name="connection">The connection.</param>
		public GPLX_TTSHDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPLX_TTSHDataContext"/> class.
		/// </summary>
		/// <param name="connection">The connection.</param>
		public GPLX_TTSHDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPLX_TTSHDataContext"/> class.
		/// </summary>
		/// <param name="connection">The connection.</param>
		/// <param name="mappingSource">The mapping source.</param>
		public GPLX_TTSHDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPLX_TTSHDataContext"/> class.
		/// </summary>
		/// <param name="connection">The connection.</param>
		/// <param name="mappingSource">The mapping source.</param>
		public GPLX_TTSHDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Gets the DM_ don vi GTVT's.
		/// </summary>
		/// <value>The DM_ don vi GTVT's.</value>
		public System.Data.Linq.Table<DM_DonViGTVT> DM_DonViGTVTs
		{
			get
			{
				return this.GetTable<DM_DonViGTVT>();
			}
		}
		
		/// <summary>
		/// Gets the DM_ DVHC's.
		/// </summary>
		/// <value>The DM_ DVHC's.</value>
		public System.Data.Linq.Table<DM_DVHC> DM_DVHCs
		{
			get
			{
				return this.GetTable<DM_DVHC>();
			}
		}
		
		/// <summary>
		/// Gets the DM_ hang GPLX es.
		/// </summary>
		/// <value>The DM_ hang GPLX es.</value>
		public System.Data.Linq.Table<DM_HangGPLX> DM_HangGPLXes
		{
			get
			{
				return this.GetTable<DM_HangGPLX>();
			}
		}
		
		/// <summary>
		/// Gets the DM_ quoc tich's.
		/// </summary>
		/// <value>The DM_ quoc tich's.</value>
		public System.Data.Linq.Table<DM_QuocTich> DM_QuocTiches
		{
			get
			{
				return this.GetTable<DM_QuocTich>();
			}
		}
		
		/// <summary>
		/// Gets the ky sh BBTH's.
		/// </summary>
		/// <value>The ky sh BBTH's.</value>
		public System.Data.Linq.Table<KySH_BBTH> KySH_BBTHs
		{
			get
			{
				return this.GetTable<KySH_BBTH>();
			}
		}
		
		/// <summary>
		/// Gets the dm_ noi dung SH es.
		/// </summary>
		/// <value>The dm_ noi dung SH es.</value>
		public System.Data.Linq.Table<DM_NoiDungSH> DM_NoiDungSHes
		{
			get
			{
				return this.GetTable<DM_NoiDungSH>();
			}
		}
		
		/// <summary>
		/// Gets the ky shes.
		/// </summary>
		/// <value>The ky shes.</value>
		public System.Data.Linq.Table<KySH> KySHes
		{
			get
			{
				return this.GetTable<KySH>();
			}
		}
		
		/// <summary>
		/// Gets the thi sinh_ KQS hes.
		/// </summary>
		/// <value>The thi sinh_ KQS hes.</value>
		public System.Data.Linq.Table<ThiSinh_KQSH> ThiSinh_KQSHes
		{
			get
			{
				return this.GetTable<ThiSinh_KQSH>();
			}
		}
		
		/// <summary>
		/// Gets the thi sinhs.
		/// </summary>
		/// <value>The thi sinhs.</value>
		public System.Data.Linq.Table<ThiSinh> ThiSinhs
		{
			get
			{
				return this.GetTable<ThiSinh>();
			}
		}
		
		/// <summary>
		/// Gets the QTH t_ tham so ht's.
		/// </summary>
		/// <value>The QTH t_ tham so ht's.</value>
		public System.Data.Linq.Table<QTHT_ThamSoHT> QTHT_ThamSoHTs
		{
			get
			{
				return this.GetTable<QTHT_ThamSoHT>();
			}
		}

		/// <summary>Ussps the dm_ don vi GTVT_ delete.</summary>
		/// <param name="maDV">The ma dv.</param>
		/// <returns>System.Int32.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_Delete")]
		public int usp_DM_DonViGTVT_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>Ussps the dm_ don vi GTVT_ insert.</summary>
		/// <param name="maDV">The ma dv.</param>
		/// <param name="maDVQL">The ma dvql.</param>
		/// <param name="loaiDV">The loai dv.</param>
		/// <param name="tenDV">The ten dv.</param>
		/// <param name="coQuanQL">The co quan ql.</param>
		/// <param name="loaiTTSH">The loai TTSH.</param>
		/// <param name="cacHangGPLX">The cac hang GPLX.</param>
		/// <param name="dienThoai">The dien thoai.</param>
		/// <param name="fax">The fax.</param>
		/// <param name="diaChi">The dia chi.</param>
		/// <param name="luuLuongDT">The luu luong dt.</param>
		/// <param name="lanhDao">The lanh dao.</param>
		/// <param name="ghiChu">The ghi chu.</param>
		/// <param name="trangThai">if set to <c>true</c> [trang thai].</param>
		/// <param name="nguoiTao">The nguoi tao.</param>
		/// <param name="nguoiSua">The nguoi sua.</param>
		/// <param name="ngayTao">The ngay tao.</param>
		/// <param name="ngaySua">The ngay sua.</param>
		/// <returns>System.Int32.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_Insert")]
		public int usp_DM_DonViGTVT_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(6)")] string maDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDV", DbType="VarChar(2)")] string loaiDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDV", DbType="NVarChar(50)")] string tenDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoQuanQL", DbType="NVarChar(50)")] string coQuanQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiTTSH", DbType="Int")] System.Nullable<int> loaiTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CacHangGPLX", DbType="VarChar(50)")] string cacHangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DienThoai", DbType="VarChar(20)")] string dienThoai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Fax", DbType="VarChar(20)")] string fax, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiaChi", DbType="NVarChar(100)")] string diaChi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LuuLuongDT", DbType="Int")] System.Nullable<int> luuLuongDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanhDao", DbType="NVarChar(50)")] string lanhDao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV, maDVQL, loaiDV, tenDV, coQuanQL, loaiTTSH, cacHangGPLX, dienThoai, fax, diaChi, luuLuongDT, lanhDao, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>Ussps the dm_ don vi GTVT_ select.</summary>
		/// <param name="maDV">The ma dv.</param>
		/// <returns>ISingleResult&lt;usp_DM_DonViGTVT_SelectResult&gt;.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_Select")]
		public ISingleResult<usp_DM_DonViGTVT_SelectResult> usp_DM_DonViGTVT_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV);
			return ((ISingleResult<usp_DM_DonViGTVT_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>Ussps the dm_ don vi GTVT_ select all.</summary>
		/// <returns>ISingleResult&lt;usp_DM_DonViGTVT_SelectAllResult&gt;.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_SelectAll")]
		public ISingleResult<usp_DM_DonViGTVT_SelectAllResult> usp_DM_DonViGTVT_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_DonViGTVT_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>Ussps the dm_ don vi GTVT_ update.</summary>
		/// <param name="maDV">The ma dv.</param>
		/// <param name="maDVQL">The ma dvql.</param>
		/// <param name="loaiDV">The loai dv.</param>
		/// <param name="tenDV">The ten dv.</param>
		/// <param name="coQuanQL">The co quan ql.</param>
		/// <param name="loaiTTSH">The loai TTSH.</param>
		/// <param name="cacHangGPLX">The cac hang GPLX.</param>
		/// <param name="dienThoai">The dien thoai.</param>
		/// <param name="fax">The fax.</param>
		/// <param name="diaChi">The dia chi.</param>
		/// <param name="luuLuongDT">The luu luong dt.</param>
		/// <param name="lanhDao">The lanh dao.</param>
		/// <param name="ghiChu">The ghi chu.</param>
		/// <param name="trangThai">if set to <c>true</c> [trang thai].</param>
		/// <param name="nguoiTao">The nguoi tao.</param>
		/// <param name="nguoiSua">The nguoi sua.</param>
		/// <param name="ngayTao">The ngay tao.</param>
		/// <param name="ngaySua">The ngay sua.</param>
		/// <returns>System.Int32.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DonViGTVT_Update")]
		public int usp_DM_DonViGTVT_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(6)")] string maDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(6)")] string maDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDV", DbType="VarChar(2)")] string loaiDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDV", DbType="NVarChar(50)")] string tenDV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CoQuanQL", DbType="NVarChar(50)")] string coQuanQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiTTSH", DbType="Int")] System.Nullable<int> loaiTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CacHangGPLX", DbType="VarChar(50)")] string cacHangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DienThoai", DbType="VarChar(20)")] string dienThoai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Fax", DbType="VarChar(20)")] string fax, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiaChi", DbType="NVarChar(100)")] string diaChi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LuuLuongDT", DbType="Int")] System.Nullable<int> luuLuongDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LanhDao", DbType="NVarChar(50)")] string lanhDao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDV, maDVQL, loaiDV, tenDV, coQuanQL, loaiTTSH, cacHangGPLX, dienThoai, fax, diaChi, luuLuongDT, lanhDao, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
        /// <summary>Ussps the dm_ DVHC_ delete.</summary>
        /// <param name="maDvhc">The ma DVHC.</param>
        /// <param name="maDVQL">The ma dvql.</param>
        /// <returns>System.Int32.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_Delete")]
		public int usp_DM_DVHC_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDvhc", DbType="VarChar(5)")] string maDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(5)")] string maDVQL)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDvhc, maDVQL);
			return ((int)(result.ReturnValue));
		}
		
        /// <summary>Ussps the dm_ DVHC_ insert.</summary>
        /// <param name="maDvhc">The ma DVHC.</param>
        /// <param name="maDVQL">The ma dvql.</param>
        /// <param name="tenDvhc">The ten DVHC.</param>
        /// <param name="tenNganGon">The ten ngan gon.</param>
        /// <param name="tenDayDu">The ten day du.</param>
        /// <param name="loaiDvhc">The loai DVHC.</param>
        /// <param name="ghiChu">The ghi chu.</param>
        /// <param name="trangThai">if set to <c>true</c> [trang thai].</param>
        /// <param name="nguoiTao">The nguoi tao.</param>
        /// <param name="nguoiSua">The nguoi sua.</param>
        /// <param name="ngayTao">The ngay tao.</param>
        /// <param name="ngaySua">The ngay sua.</param>
        /// <param name="maDV">The ma dv.</param>
        /// <returns>System.Int32.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_Insert")]
		public int usp_DM_DVHC_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDvhc", DbType="VarChar(5)")] string maDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(5)")] string maDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDvhc", DbType="NVarChar(50)")] string tenDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNganGon", DbType="NVarChar(50)")] string tenNganGon, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDayDu", DbType="NVarChar(100)")] string tenDayDu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDvhc", DbType="VarChar(7)")] string loaiDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(10)")] string maDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDvhc, maDVQL, tenDvhc, tenNganGon, tenDayDu, loaiDvhc, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua, maDV);
			return ((int)(result.ReturnValue));
		}
		
        /// <summary>Ussps the dm_ DVHC_ select.</summary>
        /// <param name="maDvhc">The ma DVHC.</param>
        /// <param name="maDVQL">The ma dvql.</param>
        /// <returns>ISingleResult&lt;usp_DM_DVHC_SelectResult&gt;.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_Select")]
		public ISingleResult<usp_DM_DVHC_SelectResult> usp_DM_DVHC_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDvhc", DbType="VarChar(5)")] string maDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(5)")] string maDVQL)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDvhc, maDVQL);
			return ((ISingleResult<usp_DM_DVHC_SelectResult>)(result.ReturnValue));
		}
		
        /// <summary>Ussps the dm_ DVHC_ select all.</summary>
        /// <returns>ISingleResult&lt;usp_DM_DVHC_SelectAllResult&gt;.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_SelectAll")]
		public ISingleResult<usp_DM_DVHC_SelectAllResult> usp_DM_DVHC_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_DVHC_SelectAllResult>)(result.ReturnValue));
		}
		
        /// <summary>Ussps the dm_ DVHC_ update.</summary>
        /// <param name="maDvhc">The ma DVHC.</param>
        /// <param name="maDVQL">The ma dvql.</param>
        /// <param name="tenDvhc">The ten DVHC.</param>
        /// <param name="tenNganGon">The ten ngan gon.</param>
        /// <param name="tenDayDu">The ten day du.</param>
        /// <param name="loaiDvhc">The loai DVHC.</param>
        /// <param name="ghiChu">The ghi chu.</param>
        /// <param name="trangThai">if set to <c>true</c> [trang thai].</param>
        /// <param name="nguoiTao">The nguoi tao.</param>
        /// <param name="nguoiSua">The nguoi sua.</param>
        /// <param name="ngayTao">The ngay tao.</param>
        /// <param name="ngaySua">The ngay sua.</param>
        /// <param name="maDV">The ma dv.</param>
        /// <returns>System.Int32.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_Update")]
		public int usp_DM_DVHC_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDvhc", DbType="VarChar(5)")] string maDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(5)")] string maDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDvhc", DbType="NVarChar(50)")] string tenDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNganGon", DbType="NVarChar(50)")] string tenNganGon, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDayDu", DbType="NVarChar(100)")] string tenDayDu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDvhc", DbType="VarChar(7)")] string loaiDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDV", DbType="VarChar(10)")] string maDV)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDvhc, maDVQL, tenDvhc, tenNganGon, tenDayDu, loaiDvhc, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua, maDV);
			return ((int)(result.ReturnValue));
		}
		
        /// <summary>Ussps the dm_ hang GPL x_ delete.</summary>
        /// <param name="maHang">The ma hang.</param>
        /// <returns>System.Int32.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangGPLX_Delete")]
		public int usp_DM_HangGPLX_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHang", DbType="VarChar(3)")] string maHang)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHang);
			return ((int)(result.ReturnValue));
		}
		
        /// <summary>Ussps the dm_ hang GPL x_ insert.</summary>
        /// <param name="maHang">The ma hang.</param>
        /// <param name="tenHang">The ten hang.</param>
        /// <param name="hanSuDung">The han su dung.</param>
        /// <param name="moTaVN">The mo ta vn.</param>
        /// <param name="moTaEN">The mo ta en.</param>
        /// <param name="ghiChu">The ghi chu.</param>
        /// <param name="trangThai">if set to <c>true</c> [trang thai].</param>
        /// <param name="nguoiTao">The nguoi tao.</param>
        /// <param name="nguoiSua">The nguoi sua.</param>
        /// <param name="ngayTao">The ngay tao.</param>
        /// <param name="ngaySua">The ngay sua.</param>
        /// <returns>System.Int32.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangGPLX_Insert")]
		public int usp_DM_HangGPLX_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHang", DbType="VarChar(3)")] string maHang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenHang", DbType="NVarChar(50)")] string tenHang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HanSuDung", DbType="Int")] System.Nullable<int> hanSuDung, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTaVN", DbType="NVarChar(300)")] string moTaVN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTaEN", DbType="NVarChar(300)")] string moTaEN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHang, tenHang, hanSuDung, moTaVN, moTaEN, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
        /// <summary>Ussps the dm_ hang GPL x_ select.</summary>
        /// <param name="maHang">The ma hang.</param>
        /// <returns>ISingleResult&lt;usp_DM_HangGPLX_SelectResult&gt;.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangGPLX_Select")]
		public ISingleResult<usp_DM_HangGPLX_SelectResult> usp_DM_HangGPLX_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHang", DbType="VarChar(3)")] string maHang)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHang);
			return ((ISingleResult<usp_DM_HangGPLX_SelectResult>)(result.ReturnValue));
		}
		
        /// <summary>Ussps the dm_ hang GPL x_ select all.</summary>
        /// <returns>ISingleResult&lt;usp_DM_HangGPLX_SelectAllResult&gt;.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangGPLX_SelectAll")]
		public ISingleResult<usp_DM_HangGPLX_SelectAllResult> usp_DM_HangGPLX_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_HangGPLX_SelectAllResult>)(result.ReturnValue));
		}
		
        /// <summary>Ussps the dm_ hang GPL x_ update.</summary>
        /// <param name="maHang">The ma hang.</param>
        /// <param name="tenHang">The ten hang.</param>
        /// <param name="hanSuDung">The han su dung.</param>
        /// <param name="moTaVN">The mo ta vn.</param>
        /// <param name="moTaEN">The mo ta en.</param>
        /// <param name="ghiChu">The ghi chu.</param>
        /// <param name="trangThai">if set to <c>true</c> [trang thai].</param>
        /// <param name="nguoiTao">The nguoi tao.</param>
        /// <param name="nguoiSua">The nguoi sua.</param>
        /// <param name="ngayTao">The ngay tao.</param>
        /// <param name="ngaySua">The ngay sua.</param>
        /// <returns>System.Int32.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangGPLX_Update")]
		public int usp_DM_HangGPLX_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHang", DbType="VarChar(3)")] string maHang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenHang", DbType="NVarChar(50)")] string tenHang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HanSuDung", DbType="Int")] System.Nullable<int> hanSuDung, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTaVN", DbType="NVarChar(300)")] string moTaVN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTaEN", DbType="NVarChar(300)")] string moTaEN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHang, tenHang, hanSuDung, moTaVN, moTaEN, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
        /// <summary>Ussps the dm_ noi dung sh_ delete.</summary>
        /// <param name="maNoiDungSH">The ma noi dung SH.</param>
        /// <returns>System.Int32.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_NoiDungSH_Delete")]
		public int usp_DM_NoiDungSH_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNoiDungSH", DbType="Int")] System.Nullable<int> maNoiDungSH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maNoiDungSH);
			return ((int)(result.ReturnValue));
		}
		
        /// <summary>Ussps the dm_ noi dung sh_ insert.</summary>
        /// <param name="maNoiDungSH">The ma noi dung SH.</param>
        /// <param name="tenNoiDungSH">The ten noi dung SH.</param>
        /// <param name="ghiChu">The ghi chu.</param>
        /// <param name="trangThai">if set to <c>true</c> [trang thai].</param>
        /// <param name="nguoiTao">The nguoi tao.</param>
        /// <param name="nguoiSua">The nguoi sua.</param>
        /// <param name="ngayTao">The ngay tao.</param>
        /// <param name="ngaySua">The ngay sua.</param>
        /// <returns>System.Int32.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_NoiDungSH_Insert")]
		public int usp_DM_NoiDungSH_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNoiDungSH", DbType="Int")] System.Nullable<int> maNoiDungSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNoiDungSH", DbType="NVarChar(100)")] string tenNoiDungSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maNoiDungSH, tenNoiDungSH, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
        /// <summary>Ussps the dm_ noi dung sh_ select.</summary>
        /// <param name="maNoiDungSH">The ma noi dung SH.</param>
        /// <returns>ISingleResult&lt;usp_DM_NoiDungSH_SelectResult&gt;.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_NoiDungSH_Select")]
		public ISingleResult<usp_DM_NoiDungSH_SelectResult> usp_DM_NoiDungSH_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNoiDungSH", DbType="Int")] System.Nullable<int> maNoiDungSH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maNoiDungSH);
			return ((ISingleResult<usp_DM_NoiDungSH_SelectResult>)(result.ReturnValue));
		}
		
        /// <summary>Ussps the dm_ noi dung sh_ select all.</summary>
        /// <returns>ISingleResult&lt;usp_DM_NoiDungSH_SelectAllResult&gt;.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_NoiDungSH_SelectAll")]
		public ISingleResult<usp_DM_NoiDungSH_SelectAllResult> usp_DM_NoiDungSH_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_NoiDungSH_SelectAllResult>)(result.ReturnValue));
		}
		
        /// <summary>Ussps the dm_ noi dung sh_ update.</summary>
        /// <param name="maNoiDungSH">The ma noi dung SH.</param>
        /// <param name="tenNoiDungSH">The ten noi dung SH.</param>
        /// <param name="ghiChu">The ghi chu.</param>
        /// <param name="trangThai">if set to <c>true</c> [trang thai].</param>
        /// <param name="nguoiTao">The nguoi tao.</param>
        /// <param name="nguoiSua">The nguoi sua.</param>
        /// <param name="ngayTao">The ngay tao.</param>
        /// <param name="ngaySua">The ngay sua.</param>
        /// <returns>System.Int32.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_NoiDungSH_Update")]
		public int usp_DM_NoiDungSH_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaNoiDungSH", DbType="Int")] System.Nullable<int> maNoiDungSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNoiDungSH", DbType="NVarChar(100)")] string tenNoiDungSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maNoiDungSH, tenNoiDungSH, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
        /// <summary>Ussps the dm_ quoc tich_ delete.</summary>
        /// <param name="ma">The ma.</param>
        /// <returns>System.Int32.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_QuocTich_Delete")]
		public int usp_DM_QuocTich_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ma", DbType="VarChar(3)")] string ma)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), ma);
			return ((int)(result.ReturnValue));
		}
		
        /// <summary>Ussps the dm_ quoc tich_ insert.</summary>
        /// <param name="ma">The ma.</param>
        /// <param name="tenEN">The ten en.</param>
        /// <param name="tenVN">The ten vn.</param>
        /// <param name="ghiChu">The ghi chu.</param>
        /// <param name="trangThai">if set to <c>true</c> [trang thai].</param>
        /// <param name="nguoiTao">The nguoi tao.</param>
        /// <param name="nguoiSua">The nguoi sua.</param>
        /// <param name="ngayTao">The ngay tao.</param>
        /// <param name="ngaySua">The ngay sua.</param>
        /// <returns>System.Int32.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_QuocTich_Insert")]
		public int usp_DM_QuocTich_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ma", DbType="VarChar(3)")] string ma, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenEN", DbType="NVarChar(200)")] string tenEN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenVN", DbType="NVarChar(200)")] string tenVN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(300)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), ma, tenEN, tenVN, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
        /// <summary>Ussps the dm_ quoc tich_ select.</summary>
        /// <param name="ma">The ma.</param>
        /// <returns>ISingleResult&lt;usp_DM_QuocTich_SelectResult&gt;.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_QuocTich_Select")]
		public ISingleResult<usp_DM_QuocTich_SelectResult> usp_DM_QuocTich_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ma", DbType="VarChar(3)")] string ma)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), ma);
			return ((ISingleResult<usp_DM_QuocTich_SelectResult>)(result.ReturnValue));
		}
		
        /// <summary>Ussps the dm_ quoc tich_ select all.</summary>
        /// <returns>ISingleResult&lt;usp_DM_QuocTich_SelectAllResult&gt;.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_QuocTich_SelectAll")]
		public ISingleResult<usp_DM_QuocTich_SelectAllResult> usp_DM_QuocTich_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_QuocTich_SelectAllResult>)(result.ReturnValue));
		}
		
        /// <summary>Ussps the dm_ quoc tich_ update.</summary>
        /// <param name="ma">The ma.</param>
        /// <param name="tenEN">The ten en.</param>
        /// <param name="tenVN">The ten vn.</param>
        /// <param name="ghiChu">The ghi chu.</param>
        /// <param name="trangThai">if set to <c>true</c> [trang thai].</param>
        /// <param name="nguoiTao">The nguoi tao.</param>
        /// <param name="nguoiSua">The nguoi sua.</param>
        /// <param name="ngayTao">The ngay tao.</param>
        /// <param name="ngaySua">The ngay sua.</param>
        /// <returns>System.Int32.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_QuocTich_Update")]
		public int usp_DM_QuocTich_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ma", DbType="VarChar(3)")] string ma, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenEN", DbType="NVarChar(200)")] string tenEN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenVN", DbType="NVarChar(200)")] string tenVN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(300)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), ma, tenEN, tenVN, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
        /// <summary>Ussps the rp t_ tim kiem ky sh2.</summary>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="pageNumber">The page number.</param>
        /// <param name="maKySH">The ma ky sh.</param>
        /// <param name="maTTSH">The ma TTSH.</param>
        /// <param name="tuNgay">The tu ngay.</param>
        /// <param name="denNgay">The den ngay.</param>
        /// <returns>ISingleResult&lt;usp_RPT_TimKiemKySH2Result&gt;.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_RPT_TimKiemKySH2")]
		public ISingleResult<usp_RPT_TimKiemKySH2Result> usp_RPT_TimKiemKySH2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="NVarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTTSH", DbType="NVarChar(6)")] string maTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TuNgay", DbType="DateTime")] System.Nullable<System.DateTime> tuNgay, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DenNgay", DbType="DateTime")] System.Nullable<System.DateTime> denNgay)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, maKySH, maTTSH, tuNgay, denNgay);
			return ((ISingleResult<usp_RPT_TimKiemKySH2Result>)(result.ReturnValue));
		}
		
        /// <summary>Ussps the TTS h_ thong tin chung_ select.</summary>
        /// <returns>ISingleResult&lt;usp_TTSH_ThongTinChung_SelectResult&gt;.</returns>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.usp_TTSH_ThongTinChung_Select")]
        public ISingleResult<usp_TTSH_ThongTinChung_SelectResult> usp_TTSH_ThongTinChung_Select()
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
            return ((ISingleResult<usp_TTSH_ThongTinChung_SelectResult>)(result.ReturnValue));
        }
		
        /// <summary>Ussps the ky sh_ BBTH_ delete.</summary>
        /// <param name="maKySH">The ma ky sh.</param>
        /// <param name="hangGPLX">The hang GPLX.</param>
        /// <param name="noiDungSH">The noi dung SH.</param>
        /// <returns>System.Int32.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_BBTH_Delete")]
		public int usp_KySH_BBTH_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiDungSH", DbType="Int")] System.Nullable<int> noiDungSH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, hangGPLX, noiDungSH);
			return ((int)(result.ReturnValue));
		}
		
        /// <summary>Ussps the ky sh_ update.</summary>
        /// <param name="maKySH">The ma ky sh.</param>
        /// <param name="maTTSH">The ma TTSH.</param>
        /// <param name="ngaySH">The ngay SH.</param>
        /// <param name="gioSH">The gio SH.</param>
        /// <param name="soQD">The so qd.</param>
        /// <param name="ngayQD">The ngay qd.</param>
        /// <param name="nguoiQD">The nguoi qd.</param>
        /// <param name="chuTich_HDSH">The chu tich HDSH.</param>
        /// <param name="phoChuTich_HDSH">The pho chu tich HDSH.</param>
        /// <param name="uV_GD_TTSH">The u v GD TTSH.</param>
        /// <param name="uV_ToTruong">The u v to truong.</param>
        /// <param name="uV_ThuKy">The u v thu ky.</param>
        /// <param name="tongSoDK">The tong so dk.</param>
        /// <param name="soDuSH">The so du SH.</param>
        /// <param name="soDat">The so dat.</param>
        /// <param name="soKhongDat">The so khong dat.</param>
        /// <param name="soVang">The so vang.</param>
        /// <param name="soVangThiHinh">The so vang thi hinh.</param>
        /// <param name="soVangThiDuong">The so vang thi duong.</param>
        /// <param name="soDuSHLanDau">The so du SH lan dau.</param>
        /// <param name="soDatSHLanDau">The so dat SH lan dau.</param>
        /// <param name="tyLeDat">The ty le dat.</param>
        /// <param name="soViPham">The so vi pham.</param>
        /// <param name="sHHaiLan">The SH hai lan.</param>
        /// <param name="nX_ThucHien_QuyChe">The n x_ thuc hien_ quy che.</param>
        /// <param name="nX_TrinhDo_CBSH">The n x_ trinh do_ CBSH.</param>
        /// <param name="nX_CoSo_VCKT">The n x_ co so_ VCKT.</param>
        /// <param name="nX_DamBao_AnToan">The n x_ dam bao_ an toan.</param>
        /// <param name="nX_VanDe_Khac">The n x_ van de_ khac.</param>
        /// <param name="nhanXet">The nhan xet.</param>
        /// <param name="lePhi_LyThuyet">The le phi_ ly thuyet.</param>
        /// <param name="lePhi_ThiHinh">The le phi_ thi hinh.</param>
        /// <param name="lePhi_ThiDuong">The le phi_ thi duong.</param>
        /// <param name="lePhi_CapGPLX">The le phi_ cap GPLX.</param>
        /// <param name="ghiChu">The ghi chu.</param>
        /// <param name="trangThai">The trang thai.</param>
        /// <param name="nguoiTao">The nguoi tao.</param>
        /// <param name="nguoiSua">The nguoi sua.</param>
        /// <param name="ngayTao">The ngay tao.</param>
        /// <param name="ngaySua">The ngay sua.</param>
        /// <returns>System.Int32.</returns>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.usp_KySH_Update")]
        public int usp_KySH_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaKySH", DbType = "VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaTTSH", DbType = "VarChar(6)")] string maTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgaySH", DbType = "DateTime")] System.Nullable<System.DateTime> ngaySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "GioSH", DbType = "Int")] System.Nullable<int> gioSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoQD", DbType = "NVarChar(20)")] string soQD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayQD", DbType = "DateTime")] System.Nullable<System.DateTime> ngayQD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NguoiQD", DbType = "NVarChar(50)")] string nguoiQD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ChuTich_HDSH", DbType = "NVarChar(50)")] string chuTich_HDSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "PhoChuTich_HDSH", DbType = "NVarChar(50)")] string phoChuTich_HDSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UV_GD_TTSH", DbType = "NVarChar(50)")] string uV_GD_TTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UV_ToTruong", DbType = "NVarChar(50)")] string uV_ToTruong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UV_ThuKy", DbType = "NVarChar(50)")] string uV_ThuKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TongSoDK", DbType = "Int")] System.Nullable<int> tongSoDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoDuSH", DbType = "Int")] System.Nullable<int> soDuSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoDat", DbType = "Int")] System.Nullable<int> soDat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoKhongDat", DbType = "Int")] System.Nullable<int> soKhongDat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoVang", DbType = "Int")] System.Nullable<int> soVang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoVangThiHinh", DbType = "Int")] System.Nullable<int> soVangThiHinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoVangThiDuong", DbType = "Int")] System.Nullable<int> soVangThiDuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoDuSHLanDau", DbType = "Int")] System.Nullable<int> soDuSHLanDau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoDatSHLanDau", DbType = "Int")] System.Nullable<int> soDatSHLanDau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TyLeDat", DbType = "VarChar(10)")] string tyLeDat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoViPham", DbType = "NVarChar(100)")] string soViPham, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SHHaiLan", DbType = "Int")] System.Nullable<int> sHHaiLan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NX_ThucHien_QuyChe", DbType = "NVarChar(50)")] string nX_ThucHien_QuyChe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NX_TrinhDo_CBSH", DbType = "NVarChar(50)")] string nX_TrinhDo_CBSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NX_CoSo_VCKT", DbType = "NVarChar(50)")] string nX_CoSo_VCKT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NX_DamBao_AnToan", DbType = "NVarChar(50)")] string nX_DamBao_AnToan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NX_VanDe_Khac", DbType = "NVarChar(50)")] string nX_VanDe_Khac, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NhanXet", DbType = "NVarChar(100)")] string nhanXet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "LePhi_LyThuyet", DbType = "Decimal")] System.Nullable<decimal> lePhi_LyThuyet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "LePhi_ThiHinh", DbType = "Decimal")] System.Nullable<decimal> lePhi_ThiHinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "LePhi_ThiDuong", DbType = "Decimal")] System.Nullable<decimal> lePhi_ThiDuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "LePhi_CapGPLX", DbType = "Decimal")] System.Nullable<decimal> lePhi_CapGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "GhiChu", DbType = "NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TrangThai", DbType = "Int")] System.Nullable<int> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NguoiTao", DbType = "NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NguoiSua", DbType = "NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayTao", DbType = "DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgaySua", DbType = "DateTime")] System.Nullable<System.DateTime> ngaySua)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, maTTSH, ngaySH, gioSH, soQD, ngayQD, nguoiQD, chuTich_HDSH, phoChuTich_HDSH, uV_GD_TTSH, uV_ToTruong, uV_ThuKy, tongSoDK, soDuSH, soDat, soKhongDat, soVang, soVangThiHinh, soVangThiDuong, soDuSHLanDau, soDatSHLanDau, tyLeDat, soViPham, sHHaiLan, nX_ThucHien_QuyChe, nX_TrinhDo_CBSH, nX_CoSo_VCKT, nX_DamBao_AnToan, nX_VanDe_Khac, nhanXet, lePhi_LyThuyet, lePhi_ThiHinh, lePhi_ThiDuong, lePhi_CapGPLX, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
            return ((int)(result.ReturnValue));
        }

        /// <summary>Ussps the ky sh_ BBTH_ insert.</summary>
        /// <param name="maKySH">The ma ky sh.</param>
        /// <param name="hangGPLX">The hang GPLX.</param>
        /// <param name="noiDungSH">The noi dung SH.</param>
        /// <param name="tongSoDK">The tong so dk.</param>
        /// <param name="tongSoDuSH">The tong so du SH.</param>
        /// <param name="tongSoVang">The tong so vang.</param>
        /// <param name="sHLT_TongSo">The SHL t_ tong so.</param>
        /// <param name="sHLT_Dat">The SHL t_ dat.</param>
        /// <param name="sHLT_Rot">The SHL t_ rot.</param>
        /// <param name="sHH_TongSo">The SH h_ tong so.</param>
        /// <param name="sHH_Dat">The SH h_ dat.</param>
        /// <param name="sHH_Rot">The SH h_ rot.</param>
        /// <param name="sHH_ChuaSH">The SH h_ chua SH.</param>
        /// <param name="sHD_TongSo">The SH d_ tong so.</param>
        /// <param name="sHD_Dat">The SH d_ dat.</param>
        /// <param name="sHD_Rot">The SH d_ rot.</param>
        /// <param name="sHD_ChuaSH">The SH d_ chua SH.</param>
        /// <param name="tongSoDat">The tong so dat.</param>
        /// <param name="ghiChu">The ghi chu.</param>
        /// <param name="nguoiTao">The nguoi tao.</param>
        /// <param name="nguoiSua">The nguoi sua.</param>
        /// <param name="ngayTao">The ngay tao.</param>
        /// <param name="ngaySua">The ngay sua.</param>
        /// <returns>System.Int32.</returns>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.usp_KySH_BBTH_Insert")]
        public int usp_KySH_BBTH_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaKySH", DbType = "VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "HangGPLX", DbType = "VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NoiDungSH", DbType = "Int")] System.Nullable<int> noiDungSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TongSoDK", DbType = "Int")] System.Nullable<int> tongSoDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TongSoDuSH", DbType = "Int")] System.Nullable<int> tongSoDuSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TongSoVang", DbType = "Int")] System.Nullable<int> tongSoVang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SHLT_TongSo", DbType = "Int")] System.Nullable<int> sHLT_TongSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SHLT_Dat", DbType = "Int")] System.Nullable<int> sHLT_Dat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SHLT_Rot", DbType = "Int")] System.Nullable<int> sHLT_Rot, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SHH_TongSo", DbType = "Int")] System.Nullable<int> sHH_TongSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SHH_Dat", DbType = "Int")] System.Nullable<int> sHH_Dat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SHH_Rot", DbType = "Int")] System.Nullable<int> sHH_Rot, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SHH_ChuaSH", DbType = "Int")] System.Nullable<int> sHH_ChuaSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SHD_TongSo", DbType = "Int")] System.Nullable<int> sHD_TongSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SHD_Dat", DbType = "Int")] System.Nullable<int> sHD_Dat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SHD_Rot", DbType = "Int")] System.Nullable<int> sHD_Rot, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SHD_ChuaSH", DbType = "Int")] System.Nullable<int> sHD_ChuaSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TongSoDat", DbType = "Int")] System.Nullable<int> tongSoDat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "GhiChu", DbType = "NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NguoiTao", DbType = "NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NguoiSua", DbType = "NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayTao", DbType = "DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgaySua", DbType = "DateTime")] System.Nullable<System.DateTime> ngaySua)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, hangGPLX, noiDungSH, tongSoDK, tongSoDuSH, tongSoVang, sHLT_TongSo, sHLT_Dat, sHLT_Rot, sHH_TongSo, sHH_Dat, sHH_Rot, sHH_ChuaSH, sHD_TongSo, sHD_Dat, sHD_Rot, sHD_ChuaSH, tongSoDat, ghiChu, nguoiTao, nguoiSua, ngayTao, ngaySua);
            return ((int)(result.ReturnValue));
        }

        /// <summary>Ussps the ky sh_ BBTH_ select.</summary>
        /// <param name="maKySH">The ma ky sh.</param>
        /// <param name="hangGPLX">The hang GPLX.</param>
        /// <param name="noiDungSH">The noi dung SH.</param>
        /// <returns>ISingleResult&lt;usp_KySH_BBTH_SelectResult&gt;.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_BBTH_Select")]
        public ISingleResult<usp_KySH_BBTH_SelectResult> usp_KySH_BBTH_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiDungSH", DbType="Int")] System.Nullable<int> noiDungSH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, hangGPLX, noiDungSH);
            return ((ISingleResult<usp_KySH_BBTH_SelectResult>)(result.ReturnValue));
		}
		
        /// <summary>Ussps the ky sh_ BBTH_ select all.</summary>
        /// <returns>ISingleResult&lt;usp_KySH_BBTH_SelectAllResult&gt;.</returns>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.usp_KySH_BBTH_SelectAll")]
        public ISingleResult<usp_KySH_BBTH_SelectAllResult> usp_KySH_BBTH_SelectAll()
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
            return ((ISingleResult<usp_KySH_BBTH_SelectAllResult>)(result.ReturnValue));
        }
		
        /// <summary>Ussps the ky sh_ BBTH_ update.</summary>
        /// <param name="maKySH">The ma ky sh.</param>
        /// <param name="hangGPLX">The hang GPLX.</param>
        /// <param name="noiDungSH">The noi dung SH.</param>
        /// <param name="tongSoDK">The tong so dk.</param>
        /// <param name="tongSoDuSH">The tong so du SH.</param>
        /// <param name="tongSoVang">The tong so vang.</param>
        /// <param name="sHLT_TongSo">The SHL t_ tong so.</param>
        /// <param name="sHLT_Dat">The SHL t_ dat.</param>
        /// <param name="sHLT_Rot">The SHL t_ rot.</param>
        /// <param name="sHH_TongSo">The SH h_ tong so.</param>
        /// <param name="sHH_Dat">The SH h_ dat.</param>
        /// <param name="sHH_Rot">The SH h_ rot.</param>
        /// <param name="sHH_ChuaSH">The SH h_ chua SH.</param>
        /// <param name="sHD_TongSo">The SH d_ tong so.</param>
        /// <param name="sHD_Dat">The SH d_ dat.</param>
        /// <param name="sHD_Rot">The SH d_ rot.</param>
        /// <param name="sHD_ChuaSH">The SH d_ chua SH.</param>
        /// <param name="tongSoDat">The tong so dat.</param>
        /// <param name="ghiChu">The ghi chu.</param>
        /// <param name="nguoiTao">The nguoi tao.</param>
        /// <param name="nguoiSua">The nguoi sua.</param>
        /// <param name="ngayTao">The ngay tao.</param>
        /// <param name="ngaySua">The ngay sua.</param>
        /// <returns>System.Int32.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_BBTH_Update")]
		public int usp_KySH_BBTH_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiDungSH", DbType="Int")] System.Nullable<int> noiDungSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoDK", DbType="Int")] System.Nullable<int> tongSoDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoDuSH", DbType="Int")] System.Nullable<int> tongSoDuSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoVang", DbType="Int")] System.Nullable<int> tongSoVang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHLT_TongSo", DbType="Int")] System.Nullable<int> sHLT_TongSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHLT_Dat", DbType="Int")] System.Nullable<int> sHLT_Dat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHLT_Rot", DbType="Int")] System.Nullable<int> sHLT_Rot, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHH_TongSo", DbType="Int")] System.Nullable<int> sHH_TongSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHH_Dat", DbType="Int")] System.Nullable<int> sHH_Dat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHH_Rot", DbType="Int")] System.Nullable<int> sHH_Rot, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHH_ChuaSH", DbType="Int")] System.Nullable<int> sHH_ChuaSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHD_TongSo", DbType="Int")] System.Nullable<int> sHD_TongSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHD_Dat", DbType="Int")] System.Nullable<int> sHD_Dat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHD_Rot", DbType="Int")] System.Nullable<int> sHD_Rot, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHD_ChuaSH", DbType="Int")] System.Nullable<int> sHD_ChuaSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoDat", DbType="Int")] System.Nullable<int> tongSoDat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, hangGPLX, noiDungSH, tongSoDK, tongSoDuSH, tongSoVang, sHLT_TongSo, sHLT_Dat, sHLT_Rot, sHH_TongSo, sHH_Dat, sHH_Rot, sHH_ChuaSH, sHD_TongSo, sHD_Dat, sHD_Rot, sHD_ChuaSH, tongSoDat, ghiChu, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
        /// <summary>Ussps the ky sh_ delete.</summary>
        /// <param name="maKySH">The ma ky sh.</param>
        /// <returns>System.Int32.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_Delete")]
		public int usp_KySH_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH);
			return ((int)(result.ReturnValue));
		}
		
        /// <summary>Ussps the ky sh_ insert.</summary>
        /// <param name="maKySH">The ma ky sh.</param>
        /// <param name="maTTSH">The ma TTSH.</param>
        /// <param name="ngaySH">The ngay SH.</param>
        /// <param name="gioSH">The gio SH.</param>
        /// <param name="soQD">The so qd.</param>
        /// <param name="ngayQD">The ngay qd.</param>
        /// <param name="nguoiQD">The nguoi qd.</param>
        /// <param name="chuTich_HDSH">The chu tich HDSH.</param>
        /// <param name="phoChuTich_HDSH">The pho chu tich HDSH.</param>
        /// <param name="uV_GD_TTSH">The u v GD TTSH.</param>
        /// <param name="uV_ToTruong">The u v to truong.</param>
        /// <param name="uV_ThuKy">The u v thu ky.</param>
        /// <param name="tongSoDK">The tong so dk.</param>
        /// <param name="soDuSH">The so du SH.</param>
        /// <param name="soDat">The so dat.</param>
        /// <param name="soKhongDat">The so khong dat.</param>
        /// <param name="soVang">The so vang.</param>
        /// <param name="soVangThiHinh">The so vang thi hinh.</param>
        /// <param name="soVangThiDuong">The so vang thi duong.</param>
        /// <param name="soDuSHLanDau">The so du SH lan dau.</param>
        /// <param name="soDatSHLanDau">The so dat SH lan dau.</param>
        /// <param name="tyLeDat">The ty le dat.</param>
        /// <param name="soViPham">The so vi pham.</param>
        /// <param name="sHHaiLan">The SH hai lan.</param>
        /// <param name="nX_ThucHien_QuyChe">The n x_ thuc hien_ quy che.</param>
        /// <param name="nX_TrinhDo_CBSH">The n x_ trinh do_ CBSH.</param>
        /// <param name="nX_CoSo_VCKT">The n x_ co so_ VCKT.</param>
        /// <param name="nX_DamBao_AnToan">The n x_ dam bao_ an toan.</param>
        /// <param name="nX_VanDe_Khac">The n x_ van de_ khac.</param>
        /// <param name="nhanXet">The nhan xet.</param>
        /// <param name="lePhi_LyThuyet">The le phi_ ly thuyet.</param>
        /// <param name="lePhi_ThiHinh">The le phi_ thi hinh.</param>
        /// <param name="lePhi_ThiDuong">The le phi_ thi duong.</param>
        /// <param name="lePhi_CapGPLX">The le phi_ cap GPLX.</param>
        /// <param name="ghiChu">The ghi chu.</param>
        /// <param name="trangThai">The trang thai.</param>
        /// <param name="nguoiTao">The nguoi tao.</param>
        /// <param name="nguoiSua">The nguoi sua.</param>
        /// <param name="ngayTao">The ngay tao.</param>
        /// <param name="ngaySua">The ngay sua.</param>
        /// <returns>System.Int32.</returns>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.usp_KySH_Insert")]
        public int usp_KySH_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaKySH", DbType = "VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaTTSH", DbType = "VarChar(6)")] string maTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgaySH", DbType = "DateTime")] System.Nullable<System.DateTime> ngaySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "GioSH", DbType = "Int")] System.Nullable<int> gioSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoQD", DbType = "NVarChar(20)")] string soQD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayQD", DbType = "DateTime")] System.Nullable<System.DateTime> ngayQD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NguoiQD", DbType = "NVarChar(50)")] string nguoiQD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ChuTich_HDSH", DbType = "NVarChar(50)")] string chuTich_HDSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "PhoChuTich_HDSH", DbType = "NVarChar(50)")] string phoChuTich_HDSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UV_GD_TTSH", DbType = "NVarChar(50)")] string uV_GD_TTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UV_ToTruong", DbType = "NVarChar(50)")] string uV_ToTruong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UV_ThuKy", DbType = "NVarChar(50)")] string uV_ThuKy, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TongSoDK", DbType = "Int")] System.Nullable<int> tongSoDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoDuSH", DbType = "Int")] System.Nullable<int> soDuSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoDat", DbType = "Int")] System.Nullable<int> soDat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoKhongDat", DbType = "Int")] System.Nullable<int> soKhongDat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoVang", DbType = "Int")] System.Nullable<int> soVang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoVangThiHinh", DbType = "Int")] System.Nullable<int> soVangThiHinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoVangThiDuong", DbType = "Int")] System.Nullable<int> soVangThiDuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoDuSHLanDau", DbType = "Int")] System.Nullable<int> soDuSHLanDau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoDatSHLanDau", DbType = "Int")] System.Nullable<int> soDatSHLanDau, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TyLeDat", DbType = "VarChar(10)")] string tyLeDat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoViPham", DbType = "NVarChar(100)")] string soViPham, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SHHaiLan", DbType = "Int")] System.Nullable<int> sHHaiLan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NX_ThucHien_QuyChe", DbType = "NVarChar(50)")] string nX_ThucHien_QuyChe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NX_TrinhDo_CBSH", DbType = "NVarChar(50)")] string nX_TrinhDo_CBSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NX_CoSo_VCKT", DbType = "NVarChar(50)")] string nX_CoSo_VCKT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NX_DamBao_AnToan", DbType = "NVarChar(50)")] string nX_DamBao_AnToan, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NX_VanDe_Khac", DbType = "NVarChar(50)")] string nX_VanDe_Khac, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NhanXet", DbType = "NVarChar(100)")] string nhanXet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "LePhi_LyThuyet", DbType = "Decimal")] System.Nullable<decimal> lePhi_LyThuyet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "LePhi_ThiHinh", DbType = "Decimal")] System.Nullable<decimal> lePhi_ThiHinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "LePhi_ThiDuong", DbType = "Decimal")] System.Nullable<decimal> lePhi_ThiDuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "LePhi_CapGPLX", DbType = "Decimal")] System.Nullable<decimal> lePhi_CapGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "GhiChu", DbType = "NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TrangThai", DbType = "Int")] System.Nullable<int> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NguoiTao", DbType = "NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NguoiSua", DbType = "NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayTao", DbType = "DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgaySua", DbType = "DateTime")] System.Nullable<System.DateTime> ngaySua)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, maTTSH, ngaySH, gioSH, soQD, ngayQD, nguoiQD, chuTich_HDSH, phoChuTich_HDSH, uV_GD_TTSH, uV_ToTruong, uV_ThuKy, tongSoDK, soDuSH, soDat, soKhongDat, soVang, soVangThiHinh, soVangThiDuong, soDuSHLanDau, soDatSHLanDau, tyLeDat, soViPham, sHHaiLan, nX_ThucHien_QuyChe, nX_TrinhDo_CBSH, nX_CoSo_VCKT, nX_DamBao_AnToan, nX_VanDe_Khac, nhanXet, lePhi_LyThuyet, lePhi_ThiHinh, lePhi_ThiDuong, lePhi_CapGPLX, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
            return ((int)(result.ReturnValue));
        }

        /// <summary>Ussps the ky sh_ select.</summary>
        /// <param name="maKySH">The ma ky sh.</param>
        /// <returns>ISingleResult&lt;usp_KySH_SelectResult&gt;.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_KySH_Select")]
		public ISingleResult<usp_KySH_SelectResult> usp_KySH_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH);
			return ((ISingleResult<usp_KySH_SelectResult>)(result.ReturnValue));
		}
		
        /// <summary>Ussps the ky sh_ select all.</summary>
        /// <returns>ISingleResult&lt;usp_KySH_SelectAllResult&gt;.</returns>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.usp_KySH_SelectAll")]
        public ISingleResult<usp_KySH_SelectAllResult> usp_KySH_SelectAll()
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
            return ((ISingleResult<usp_KySH_SelectAllResult>)(result.ReturnValue));
        }

        /// <summary>Ussps the dm_ don vi GTVT_ select all_ TTSH.</summary>
        /// <returns>ISingleResult&lt;usp_DM_DonViGTVT_SelectAll_TTSHResult&gt;.</returns>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.usp_DM_DonViGTVT_SelectAll_TTSH")]
        public ISingleResult<usp_DM_DonViGTVT_SelectAll_TTSHResult> usp_DM_DonViGTVT_SelectAll_TTSH()
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
            return ((ISingleResult<usp_DM_DonViGTVT_SelectAll_TTSHResult>)(result.ReturnValue));
        }

        /// <summary>Ussps the thi sinh_ delete.</summary>
        /// <param name="maKySH">The ma ky sh.</param>
        /// <param name="soBaoDanh">The so bao danh.</param>
        /// <returns>System.Int32.</returns>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.usp_ThiSinh_Delete")]
        public int usp_ThiSinh_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaKySH", DbType = "VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoBaoDanh", DbType = "VarChar(3)")] string soBaoDanh)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, soBaoDanh);
            return ((int)(result.ReturnValue));
        }

        /// <summary>Ussps the thi sinh_ update.</summary>
        /// <param name="maKySH">The ma ky sh.</param>
        /// <param name="soBaoDanh">The so bao danh.</param>
        /// <param name="maDK">The ma dk.</param>
        /// <param name="soHoSo">The so ho so.</param>
        /// <param name="maCSDT">The ma CSDT.</param>
        /// <param name="maJaltaVo">The ma so GTVT.</param>
        /// <param name="maTTSH">The ma TTSH.</param>
        /// <param name="hoVaTenDem">The ho va ten dem.</param>
        /// <param name="tenTS">The ten ts.</param>
        /// <param name="ngaySinh">The ngay sinh.</param>
        /// <param name="gioiTinh">The gioi tinh.</param>
        /// <param name="quocTich">The quoc tich.</param>
        /// <param name="soCMT">The so CMT.</param>
        /// <param name="noiCT">The noi ct.</param>
        /// <param name="noiCT_MaDVHC">The noi CT_ ma DVHC.</param>
        /// <param name="noiCT_MaDVQL">The noi CT_ ma DVQL.</param>
        /// <param name="giayCNSK">The giay CNSK.</param>
        /// <param name="hangGPLX">The hang GPLX.</param>
        /// <param name="hangGPLX_HienCo">The hang GPL x_ hien co.</param>
        /// <param name="soGPLX_HienCo">The so GPL x_ hien co.</param>
        /// <param name="coQuanQLGPLX_HienCo">The co quan QLGPL x_ hien co.</param>
        /// <param name="ngayHH_HienCo">The ngay H h_ hien co.</param>
        /// <param name="ngayTT_HienCo">The ngay T t_ hien co.</param>
        /// <param name="soNamLX">The so nam LX.</param>
        /// <param name="soKmLX">The so km LX.</param>
        /// <param name="soCCN">The so CCN.</param>
        /// <param name="soGiayCNTN">The so giay CNTN.</param>
        /// <param name="lyDoSH">The ly do SH.</param>
        /// <param name="noiDungSH">The noi dung SH.</param>
        /// <param name="ghiChu">The ghi chu.</param>
        /// <param name="ketQuaSH">The ket qua SH.</param>
        /// <param name="ketQuaSHLT">The ket qua SHLT.</param>
        /// <param name="nhanXet_LyThuyet">The nhan xet_ ly thuyet.</param>
        /// <param name="ketQuaSHTH">The ket qua SHTH.</param>
        /// <param name="nhanXet_Hinh">The nhan xet_ hinh.</param>
        /// <param name="ketQuaSHD">The ket qua SHD.</param>
        /// <param name="nhanXet_Duong">The nhan xet_ duong.</param>
        /// <param name="nguoiTao">The nguoi tao.</param>
        /// <param name="nguoiSua">The nguoi sua.</param>
        /// <param name="ngayTao">The ngay tao.</param>
        /// <param name="ngaySua">The ngay sua.</param>
        /// <param name="maKhoaHoc">The ma khoa hoc.</param>
        /// <returns>System.Int32.</returns>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.usp_ThiSinh_Update")]
        public int usp_ThiSinh_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaKySH", DbType = "VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoBaoDanh", DbType = "VarChar(3)")] string soBaoDanh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaDK", DbType = "VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoHoSo", DbType = "VarChar(5)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaCSDT", DbType = "VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaJaltaVo", DbType = "VarChar(6)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaTTSH", DbType = "VarChar(6)")] string maTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "HoVaTenDem", DbType = "NVarChar(30)")] string hoVaTenDem, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TenTS", DbType = "NVarChar(20)")] string tenTS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgaySinh", DbType = "VarChar(8)")] string ngaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "GioiTinh", DbType = "Char(1)")] System.Nullable<char> gioiTinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "QuocTich", DbType = "VarChar(3)")] string quocTich, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoCMT", DbType = "VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NoiCT", DbType = "NVarChar(50)")] string noiCT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NoiCT_MaDVHC", DbType = "VarChar(5)")] string noiCT_MaDVHC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NoiCT_MaDVQL", DbType = "VarChar(5)")] string noiCT_MaDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "GiayCNSK", DbType = "Bit")] System.Nullable<bool> giayCNSK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "HangGPLX", DbType = "VarChar(100)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "HangGPLX_HienCo", DbType = "VarChar(100)")] string hangGPLX_HienCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoGPLX_HienCo", DbType = "VarChar(100)")] string soGPLX_HienCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CoQuanQLGPLX_HienCo", DbType = "VarChar(100)")] string coQuanQLGPLX_HienCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayHH_HienCo", DbType = "VarChar(100)")] string ngayHH_HienCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayTT_HienCo", DbType = "VarChar(100)")] string ngayTT_HienCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoNamLX", DbType = "Int")] System.Nullable<int> soNamLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoKmLX", DbType = "Int")] System.Nullable<int> soKmLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoCCN", DbType = "NVarChar(20)")] string soCCN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoGiayCNTN", DbType = "NVarChar(20)")] string soGiayCNTN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "LyDoSH", DbType = "Int")] System.Nullable<int> lyDoSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NoiDungSH", DbType = "Int")] System.Nullable<int> noiDungSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "GhiChu", DbType = "NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "KetQuaSH", DbType = "VarChar(2)")] string ketQuaSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "KetQuaSHLT", DbType = "Int")] System.Nullable<int> ketQuaSHLT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NhanXet_LyThuyet", DbType = "NVarChar(50)")] string nhanXet_LyThuyet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "KetQuaSHTH", DbType = "Int")] System.Nullable<int> ketQuaSHTH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NhanXet_Hinh", DbType = "NVarChar(50)")] string nhanXet_Hinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "KetQuaSHD", DbType = "Int")] System.Nullable<int> ketQuaSHD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NhanXet_Duong", DbType = "NVarChar(50)")] string nhanXet_Duong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NguoiTao", DbType = "NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NguoiSua", DbType = "NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayTao", DbType = "DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgaySua", DbType = "DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaKhoaHoc", DbType = "VarChar(20)")] string maKhoaHoc)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, soBaoDanh, maDK, soHoSo, maCSDT, maJaltaVo, maTTSH, hoVaTenDem, tenTS, ngaySinh, gioiTinh, quocTich, soCMT, noiCT, noiCT_MaDVHC, noiCT_MaDVQL, giayCNSK, hangGPLX, hangGPLX_HienCo, soGPLX_HienCo, coQuanQLGPLX_HienCo, ngayHH_HienCo, ngayTT_HienCo, soNamLX, soKmLX, soCCN, soGiayCNTN, lyDoSH, noiDungSH, ghiChu, ketQuaSH, ketQuaSHLT, nhanXet_LyThuyet, ketQuaSHTH, nhanXet_Hinh, ketQuaSHD, nhanXet_Duong, nguoiTao, nguoiSua, ngayTao, ngaySua, maKhoaHoc);
            return ((int)(result.ReturnValue));
        }

        /// <summary>Ussps the thi sinh_ insert.</summary>
        /// <param name="maKySH">The ma ky sh.</param>
        /// <param name="soBaoDanh">The so bao danh.</param>
        /// <param name="maDK">The ma dk.</param>
        /// <param name="soHoSo">The so ho so.</param>
        /// <param name="maCSDT">The ma CSDT.</param>
        /// <param name="maJaltaVo">The ma so GTVT.</param>
        /// <param name="maTTSH">The ma TTSH.</param>
        /// <param name="hoVaTenDem">The ho va ten dem.</param>
        /// <param name="tenTS">The ten ts.</param>
        /// <param name="ngaySinh">The ngay sinh.</param>
        /// <param name="gioiTinh">The gioi tinh.</param>
        /// <param name="quocTich">The quoc tich.</param>
        /// <param name="soCMT">The so CMT.</param>
        /// <param name="noiCT">The noi ct.</param>
        /// <param name="noiCT_MaDVHC">The noi CT_ ma DVHC.</param>
        /// <param name="noiCT_MaDVQL">The noi CT_ ma DVQL.</param>
        /// <param name="giayCNSK">The giay CNSK.</param>
        /// <param name="hangGPLX">The hang GPLX.</param>
        /// <param name="hangGPLX_HienCo">The hang GPL x_ hien co.</param>
        /// <param name="soGPLX_HienCo">The so GPL x_ hien co.</param>
        /// <param name="coQuanQLGPLX_HienCo">The co quan QLGPL x_ hien co.</param>
        /// <param name="ngayHH_HienCo">The ngay H h_ hien co.</param>
        /// <param name="ngayTT_HienCo">The ngay T t_ hien co.</param>
        /// <param name="soNamLX">The so nam LX.</param>
        /// <param name="soKmLX">The so km LX.</param>
        /// <param name="soCCN">The so CCN.</param>
        /// <param name="soGiayCNTN">The so giay CNTN.</param>
        /// <param name="lyDoSH">The ly do SH.</param>
        /// <param name="noiDungSH">The noi dung SH.</param>
        /// <param name="ghiChu">The ghi chu.</param>
        /// <param name="ketQuaSH">The ket qua SH.</param>
        /// <param name="ketQuaSHLT">The ket qua SHLT.</param>
        /// <param name="nhanXet_LyThuyet">The nhan xet_ ly thuyet.</param>
        /// <param name="ketQuaSHTH">The ket qua SHTH.</param>
        /// <param name="nhanXet_Hinh">The nhan xet_ hinh.</param>
        /// <param name="ketQuaSHD">The ket qua SHD.</param>
        /// <param name="nhanXet_Duong">The nhan xet_ duong.</param>
        /// <param name="nguoiTao">The nguoi tao.</param>
        /// <param name="nguoiSua">The nguoi sua.</param>
        /// <param name="ngayTao">The ngay tao.</param>
        /// <param name="ngaySua">The ngay sua.</param>
        /// <param name="maKhoaHoc">The ma khoa hoc.</param>
        /// <returns>System.Int32.</returns>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.usp_ThiSinh_Insert")]
        public int usp_ThiSinh_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaKySH", DbType = "VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoBaoDanh", DbType = "VarChar(3)")] string soBaoDanh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaDK", DbType = "VarChar(25)")] string maDK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoHoSo", DbType = "VarChar(5)")] string soHoSo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaCSDT", DbType = "VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaJaltaVo", DbType = "VarChar(6)")] string maJaltaVo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaTTSH", DbType = "VarChar(6)")] string maTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "HoVaTenDem", DbType = "NVarChar(30)")] string hoVaTenDem, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TenTS", DbType = "NVarChar(20)")] string tenTS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgaySinh", DbType = "VarChar(8)")] string ngaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "GioiTinh", DbType = "Char(1)")] System.Nullable<char> gioiTinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "QuocTich", DbType = "VarChar(3)")] string quocTich, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoCMT", DbType = "VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NoiCT", DbType = "NVarChar(50)")] string noiCT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NoiCT_MaDVHC", DbType = "VarChar(5)")] string noiCT_MaDVHC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NoiCT_MaDVQL", DbType = "VarChar(5)")] string noiCT_MaDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "GiayCNSK", DbType = "Bit")] System.Nullable<bool> giayCNSK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "HangGPLX", DbType = "VarChar(100)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "HangGPLX_HienCo", DbType = "VarChar(100)")] string hangGPLX_HienCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoGPLX_HienCo", DbType = "VarChar(100)")] string soGPLX_HienCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CoQuanQLGPLX_HienCo", DbType = "VarChar(100)")] string coQuanQLGPLX_HienCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayHH_HienCo", DbType = "VarChar(100)")] string ngayHH_HienCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayTT_HienCo", DbType = "VarChar(100)")] string ngayTT_HienCo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoNamLX", DbType = "Int")] System.Nullable<int> soNamLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoKmLX", DbType = "Int")] System.Nullable<int> soKmLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoCCN", DbType = "NVarChar(20)")] string soCCN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "SoGiayCNTN", DbType = "NVarChar(20)")] string soGiayCNTN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "LyDoSH", DbType = "Int")] System.Nullable<int> lyDoSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NoiDungSH", DbType = "Int")] System.Nullable<int> noiDungSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "GhiChu", DbType = "NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "KetQuaSH", DbType = "VarChar(2)")] string ketQuaSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "KetQuaSHLT", DbType = "Int")] System.Nullable<int> ketQuaSHLT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NhanXet_LyThuyet", DbType = "NVarChar(50)")] string nhanXet_LyThuyet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "KetQuaSHTH", DbType = "Int")] System.Nullable<int> ketQuaSHTH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NhanXet_Hinh", DbType = "NVarChar(50)")] string nhanXet_Hinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "KetQuaSHD", DbType = "Int")] System.Nullable<int> ketQuaSHD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NhanXet_Duong", DbType = "NVarChar(50)")] string nhanXet_Duong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NguoiTao", DbType = "NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NguoiSua", DbType = "NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgayTao", DbType = "DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgaySua", DbType = "DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaKhoaHoc", DbType = "VarChar(20)")] string maKhoaHoc)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, soBaoDanh, maDK, soHoSo, maCSDT, maJaltaVo, maTTSH, hoVaTenDem, tenTS, ngaySinh, gioiTinh, quocTich, soCMT, noiCT, noiCT_MaDVHC, noiCT_MaDVQL, giayCNSK, hangGPLX, hangGPLX_HienCo, soGPLX_HienCo, coQuanQLGPLX_HienCo, ngayHH_HienCo, ngayTT_HienCo, soNamLX, soKmLX, soCCN, soGiayCNTN, lyDoSH, noiDungSH, ghiChu, ketQuaSH, ketQuaSHLT, nhanXet_LyThuyet, ketQuaSHTH, nhanXet_Hinh, ketQuaSHD, nhanXet_Duong, nguoiTao, nguoiSua, ngayTao, ngaySua, maKhoaHoc);
            return ((int)(result.ReturnValue));
        }

        /// <summary>Ussps the thi sinh_ KQS h_ delete.</summary>
        /// <param name="maKySH">The ma ky sh.</param>
        /// <param name="soBaoDanh">The so bao danh.</param>
        /// <param name="loaiSH">The loai SH.</param>
        /// <returns>System.Int32.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_ThiSinh_KQSH_Delete")]
		public int usp_ThiSinh_KQSH_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBaoDanh", DbType="VarChar(3)")] string soBaoDanh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiSH", DbType="VarChar(1)")] System.Nullable<char> loaiSH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, soBaoDanh, loaiSH);
			return ((int)(result.ReturnValue));
		}
		
        /// <summary>Ussps the thi sinh_ KQS h_ insert.</summary>
        /// <param name="maKySH">The ma ky sh.</param>
        /// <param name="soBaoDanh">The so bao danh.</param>
        /// <param name="loaiSH">The loai SH.</param>
        /// <param name="ngaySH">The ngay SH.</param>
        /// <param name="diemSH">The diem SH.</param>
        /// <param name="diemToiDa">The diem toi da.</param>
        /// <param name="satHachVien">The sat hach vien.</param>
        /// <param name="nhanXetSHV">The nhan xet SHV.</param>
        /// <param name="ghiChu">The ghi chu.</param>
        /// <param name="nguoiTao">The nguoi tao.</param>
        /// <param name="nguoiSua">The nguoi sua.</param>
        /// <param name="ngayTao">The ngay tao.</param>
        /// <param name="ngaySua">The ngay sua.</param>
        /// <returns>System.Int32.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_ThiSinh_KQSH_Insert")]
		public int usp_ThiSinh_KQSH_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBaoDanh", DbType="VarChar(3)")] string soBaoDanh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiSH", DbType="VarChar(1)")] System.Nullable<char> loaiSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiemSH", DbType="Int")] System.Nullable<int> diemSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiemToiDa", DbType="Int")] System.Nullable<int> diemToiDa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SatHachVien", DbType="NVarChar(50)")] string satHachVien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXetSHV", DbType="NVarChar(255)")] string nhanXetSHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, soBaoDanh, loaiSH, ngaySH, diemSH, diemToiDa, satHachVien, nhanXetSHV, ghiChu, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
        /// <summary>Ussps the thi sinh_ KQS h_ select.</summary>
        /// <param name="maKySH">The ma ky sh.</param>
        /// <param name="soBaoDanh">The so bao danh.</param>
        /// <param name="loaiSH">The loai SH.</param>
        /// <returns>ISingleResult&lt;usp_ThiSinh_KQSH_SelectResult&gt;.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_ThiSinh_KQSH_Select")]
        public ISingleResult<usp_ThiSinh_KQSH_SelectResult> usp_ThiSinh_KQSH_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBaoDanh", DbType="VarChar(3)")] string soBaoDanh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiSH", DbType="VarChar(1)")] System.Nullable<char> loaiSH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, soBaoDanh, loaiSH);
            return ((ISingleResult<usp_ThiSinh_KQSH_SelectResult>)(result.ReturnValue));
		}
		
        /// <summary>Ussps the thi sinh_ KQS h_ select all.</summary>
        /// <returns>ISingleResult&lt;usp_ThiSinh_KQSH_SelectAllResult&gt;.</returns>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.usp_ThiSinh_KQSH_SelectAll")]
        public ISingleResult<usp_ThiSinh_KQSH_SelectAllResult> usp_ThiSinh_KQSH_SelectAll()
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
            return ((ISingleResult<usp_ThiSinh_KQSH_SelectAllResult>)(result.ReturnValue));
        }

        /// <summary>Ussps the thi sinh_ KQS h_ select by ma ky SH.</summary>
        /// <param name="maKySH">The ma ky sh.</param>
        /// <param name="soBD">The so BD.</param>
        /// <returns>ISingleResult&lt;usp_ThiSinh_KQSH_SelectByMaKySHResult&gt;.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_ThiSinh_KQSH_SelectByMaKySH")]
		public ISingleResult<usp_ThiSinh_KQSH_SelectByMaKySHResult> usp_ThiSinh_KQSH_SelectByMaKySH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="NVarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBD", DbType="NVarChar(3)")] string soBD)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, soBD);
			return ((ISingleResult<usp_ThiSinh_KQSH_SelectByMaKySHResult>)(result.ReturnValue));
		}
		
        /// <summary>Ussps the thi sinh_ KQS h_ update.</summary>
        /// <param name="maKySH">The ma ky sh.</param>
        /// <param name="soBaoDanh">The so bao danh.</param>
        /// <param name="loaiSH">The loai SH.</param>
        /// <param name="ngaySH">The ngay SH.</param>
        /// <param name="diemSH">The diem SH.</param>
        /// <param name="diemToiDa">The diem toi da.</param>
        /// <param name="satHachVien">The sat hach vien.</param>
        /// <param name="nhanXetSHV">The nhan xet SHV.</param>
        /// <param name="ghiChu">The ghi chu.</param>
        /// <param name="nguoiTao">The nguoi tao.</param>
        /// <param name="nguoiSua">The nguoi sua.</param>
        /// <param name="ngayTao">The ngay tao.</param>
        /// <param name="ngaySua">The ngay sua.</param>
        /// <returns>System.Int32.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_ThiSinh_KQSH_Update")]
		public int usp_ThiSinh_KQSH_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBaoDanh", DbType="VarChar(3)")] string soBaoDanh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiSH", DbType="VarChar(1)")] System.Nullable<char> loaiSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiemSH", DbType="Int")] System.Nullable<int> diemSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiemToiDa", DbType="Int")] System.Nullable<int> diemToiDa, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SatHachVien", DbType="NVarChar(50)")] string satHachVien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXetSHV", DbType="NVarChar(255)")] string nhanXetSHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, soBaoDanh, loaiSH, ngaySH, diemSH, diemToiDa, satHachVien, nhanXetSHV, ghiChu, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
        /// <summary>Ussps the thi sinh_ KQS h_ update diem sh.</summary>
        /// <param name="maKySH">The ma ky sh.</param>
        /// <param name="soBaoDanh">The so bao danh.</param>
        /// <param name="dLuat">The d luat.</param>
        /// <param name="dHinh">The d hinh.</param>
        /// <param name="dDuong">The d duong.</param>
        /// <param name="nXL">The n xl.</param>
        /// <param name="nXH">The n xh.</param>
        /// <param name="nXD">The n xd.</param>
        /// <param name="ketQuaSH">The ket qua SH.</param>
        /// <param name="nguoiSua">The nguoi sua.</param>
        /// <param name="ngaySua">The ngay sua.</param>
        /// <param name="satHachVienL">The sat hach vien l.</param>
        /// <param name="satHachVienH">The sat hach vien h.</param>
        /// <param name="satHachVienD">The sat hach vien d.</param>
        /// <param name="vangSHL">if set to <c>true</c> [vang S HL].</param>
        /// <param name="vangSHH">if set to <c>true</c> [vang S HH].</param>
        /// <param name="vangSHD">if set to <c>true</c> [vang S HD].</param>
        /// <param name="diemToiDaL">The diem toi da l.</param>
        /// <param name="diemToiDaH">The diem toi da h.</param>
        /// <param name="diemToiDaD">The diem toi da d.</param>
        /// <param name="diemToiThieuL">The diem toi thieu l.</param>
        /// <param name="diemToiThieuH">The diem toi thieu h.</param>
        /// <param name="diemToiThieuD">The diem toi thieu d.</param>
        /// <param name="ghiChu">The ghi chu.</param>
        /// <returns>System.Int32.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_ThiSinh_KQSH_UpdateDiemSH")]
		public int usp_ThiSinh_KQSH_UpdateDiemSH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBaoDanh", DbType="VarChar(3)")] string soBaoDanh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DLuat", DbType="Int")] System.Nullable<int> dLuat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DHinh", DbType="Int")] System.Nullable<int> dHinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DDuong", DbType="Int")] System.Nullable<int> dDuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NXL", DbType="NVarChar(50)")] string nXL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NXH", DbType="NVarChar(50)")] string nXH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NXD", DbType="NVarChar(50)")] string nXD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaSH", DbType="VarChar(2)")] string ketQuaSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SatHachVienL", DbType="NVarChar(50)")] string satHachVienL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SatHachVienH", DbType="NVarChar(50)")] string satHachVienH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SatHachVienD", DbType="NVarChar(50)")] string satHachVienD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VangSHL", DbType="Bit")] System.Nullable<bool> vangSHL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VangSHH", DbType="Bit")] System.Nullable<bool> vangSHH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VangSHD", DbType="Bit")] System.Nullable<bool> vangSHD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiemToiDaL", DbType="Int")] System.Nullable<int> diemToiDaL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiemToiDaH", DbType="Int")] System.Nullable<int> diemToiDaH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiemToiDaD", DbType="Int")] System.Nullable<int> diemToiDaD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiemToiThieuL", DbType="Int")] System.Nullable<int> diemToiThieuL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiemToiThieuH", DbType="Int")] System.Nullable<int> diemToiThieuH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiemToiThieuD", DbType="Int")] System.Nullable<int> diemToiThieuD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, soBaoDanh, dLuat, dHinh, dDuong, nXL, nXH, nXD, ketQuaSH, nguoiSua, ngaySua, satHachVienL, satHachVienH, satHachVienD, vangSHL, vangSHH, vangSHD, diemToiDaL, diemToiDaH, diemToiDaD, diemToiThieuL, diemToiThieuH, diemToiThieuD, ghiChu);
			return ((int)(result.ReturnValue));
		}
		
        /// <summary>Ussps the thi sinh_ KQS h_ update from other system.</summary>
        /// <param name="maKySH">The ma ky sh.</param>
        /// <param name="soBaoDanh">The so bao danh.</param>
        /// <param name="loaiSH">The loai SH.</param>
        /// <param name="ngaySH">The ngay SH.</param>
        /// <param name="diemSH">The diem SH.</param>
        /// <param name="satHachVien">The sat hach vien.</param>
        /// <param name="nhanXetSHV">The nhan xet SHV.</param>
        /// <param name="ghiChu">The ghi chu.</param>
        /// <param name="nguoiTao">The nguoi tao.</param>
        /// <param name="nguoiSua">The nguoi sua.</param>
        /// <param name="vangSH">The vang SH.</param>
        /// <returns>System.Int32.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_ThiSinh_KQSH_UpdateFromOtherSystem")]
		public int usp_ThiSinh_KQSH_UpdateFromOtherSystem([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBaoDanh", DbType="VarChar(3)")] string soBaoDanh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiSH", DbType="VarChar(1)")] System.Nullable<char> loaiSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiemSH", DbType="Int")] System.Nullable<int> diemSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SatHachVien", DbType="NVarChar(50)")] string satHachVien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NhanXetSHV", DbType="NVarChar(255)")] string nhanXetSHV, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VangSH", DbType="Bit")] System.Nullable<bool> vangSH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, soBaoDanh, loaiSH, ngaySH, diemSH, satHachVien, nhanXetSHV, ghiChu, nguoiTao, nguoiSua, vangSH);
			return ((int)(result.ReturnValue));
		}
		
        /// <summary>Ussps the thi sinh_ KQS h_ update vt.</summary>
        /// <param name="maKySH">The ma ky sh.</param>
        /// <param name="soBaoDanh">The so bao danh.</param>
        /// <param name="loaiSH">The loai SH.</param>
        /// <param name="vangSH">The vang SH.</param>
        /// <param name="diemSH">The diem SH.</param>
        /// <param name="ketQuaSH">The ket qua SH.</param>
        /// <param name="nguoiSua">The nguoi sua.</param>
        /// <returns>System.Int32.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_ThiSinh_KQSH_UpdateVT")]
		public int usp_ThiSinh_KQSH_UpdateVT([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBaoDanh", DbType="VarChar(3)")] string soBaoDanh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiSH", DbType="VarChar(1)")] System.Nullable<char> loaiSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VangSH", DbType="Bit")] System.Nullable<bool> vangSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DiemSH", DbType="Int")] System.Nullable<int> diemSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KetQuaSH", DbType="VarChar(2)")] string ketQuaSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, soBaoDanh, loaiSH, vangSH, diemSH, ketQuaSH, nguoiSua);
			return ((int)(result.ReturnValue));
		}
		
        /// <summary>Ussps the thi sinh_ select.</summary>
        /// <param name="maKySH">The ma ky sh.</param>
        /// <param name="soBaoDanh">The so bao danh.</param>
        /// <returns>ISingleResult&lt;usp_ThiSinh_SelectResult&gt;.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_ThiSinh_Select")]
        public ISingleResult<usp_ThiSinh_SelectResult> usp_ThiSinh_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBaoDanh", DbType="VarChar(3)")] string soBaoDanh)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, soBaoDanh);
            return ((ISingleResult<usp_ThiSinh_SelectResult>)(result.ReturnValue));
		}
		
        /// <summary>Ussps the thi sinh_ select all.</summary>
        /// <returns>ISingleResult&lt;usp_ThiSinh_SelectAllResult&gt;.</returns>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.usp_ThiSinh_SelectAll")]
        public ISingleResult<usp_ThiSinh_SelectAllResult> usp_ThiSinh_SelectAll()
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
            return ((ISingleResult<usp_ThiSinh_SelectAllResult>)(result.ReturnValue));
        }

        /// <summary>Ussps the thi sinh_ select by ky SH.</summary>
        /// <param name="maKySH">The ma ky sh.</param>
        /// <returns>ISingleResult&lt;usp_ThiSinh_SelectByKySHResult&gt;.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_ThiSinh_SelectByKySH")]
		public ISingleResult<usp_ThiSinh_SelectByKySHResult> usp_ThiSinh_SelectByKySH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="NVarChar(10)")] string maKySH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH);
			return ((ISingleResult<usp_ThiSinh_SelectByKySHResult>)(result.ReturnValue));
		}
		
        /// <summary>Ussps the dm_ don vi GTVT_ select all_ CSDT.</summary>
        /// <returns>ISingleResult&lt;usp_DM_DonViGTVT_SelectAll_CSDTResult&gt;.</returns>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.usp_DM_DonViGTVT_SelectAll_CSDT")]
        public ISingleResult<usp_DM_DonViGTVT_SelectAll_CSDTResult> usp_DM_DonViGTVT_SelectAll_CSDT()
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
            return ((ISingleResult<usp_DM_DonViGTVT_SelectAll_CSDTResult>)(result.ReturnValue));
        }
		
        /// <summary>Ussps the rp t_ tim kiem ky sh.</summary>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="pageNumber">The page number.</param>
        /// <param name="maKySH">The ma ky sh.</param>
        /// <param name="maCSDT">The ma CSDT.</param>
        /// <param name="hangSH">The hang SH.</param>
        /// <param name="tuNgay">The tu ngay.</param>
        /// <param name="denNgay">The den ngay.</param>
        /// <returns>ISingleResult&lt;usp_RPT_TimKiemKySHResult&gt;.</returns>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.usp_RPT_TimKiemKySH")]
        public ISingleResult<usp_RPT_TimKiemKySHResult> usp_RPT_TimKiemKySH([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "PageSize", DbType = "Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "PageNumber", DbType = "Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaKySH", DbType = "VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaCSDT", DbType = "VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "HangSH", DbType = "VarChar(3)")] string hangSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "TuNgay", DbType = "DateTime")] System.Nullable<System.DateTime> tuNgay, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "DenNgay", DbType = "DateTime")] System.Nullable<System.DateTime> denNgay)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, maKySH, maCSDT, hangSH, tuNgay, denNgay);
            return ((ISingleResult<usp_RPT_TimKiemKySHResult>)(result.ReturnValue));
        }
		
        /// <summary>Ussps the thi sinh_ search KQS h.</summary>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="pageNumber">The page number.</param>
        /// <param name="maKySH">The ma ky sh.</param>
        /// <param name="ngaySHTu">The ngay SH tu.</param>
        /// <param name="ngaySHDen">The ngay SH den.</param>
        /// <param name="hangGPLX">The hang GPLX.</param>
        /// <param name="soBaoDanh">The so bao danh.</param>
        /// <param name="hoTen">The ho ten.</param>
        /// <param name="loaiSH">The loai SH.</param>
        /// <param name="maTTSH">The ma TTSH.</param>
        /// <param name="trangThaiCN">The trang thai cn.</param>
        /// <returns>ISingleResult&lt;usp_ThiSinh_SearchKQSHResult&gt;.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_ThiSinh_SearchKQSH")]
        public ISingleResult<usp_ThiSinh_SearchKQSHResult> usp_ThiSinh_SearchKQSH([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySHTu", DbType="DateTime")] System.Nullable<System.DateTime> ngaySHTu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySHDen", DbType="DateTime")] System.Nullable<System.DateTime> ngaySHDen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBaoDanh", DbType="VarChar(3)")] string soBaoDanh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoTen", DbType="NVarChar(51)")] string hoTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiSH", DbType="VarChar(1)")] System.Nullable<char> loaiSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTTSH", DbType="VarChar(6)")] string maTTSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThaiCN", DbType="Int")] System.Nullable<int> trangThaiCN)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, maKySH, ngaySHTu, ngaySHDen, hangGPLX, soBaoDanh, hoTen, loaiSH, maTTSH, trangThaiCN);
            return ((ISingleResult<usp_ThiSinh_SearchKQSHResult>)(result.ReturnValue));
		}
		
        /// <summary>Ussps the thi sinh_ search for BBTH.</summary>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="pageNumber">The page number.</param>
        /// <param name="maKySH">The ma ky sh.</param>
        /// <param name="ngaySHTu">The ngay SH tu.</param>
        /// <param name="ngaySHDen">The ngay SH den.</param>
        /// <param name="maKhoaHoc">The ma khoa hoc.</param>
        /// <param name="maCSDT">The ma CSDT.</param>
        /// <returns>ISingleResult&lt;usp_ThiSinh_SearchForBBTHResult&gt;.</returns>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.usp_ThiSinh_SearchForBBTH")]
        public ISingleResult<usp_ThiSinh_SearchForBBTHResult> usp_ThiSinh_SearchForBBTH([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "PageSize", DbType = "Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "PageNumber", DbType = "Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaKySH", DbType = "VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgaySHTu", DbType = "DateTime")] System.Nullable<System.DateTime> ngaySHTu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgaySHDen", DbType = "DateTime")] System.Nullable<System.DateTime> ngaySHDen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaKhoaHoc", DbType = "VarChar(20)")] string maKhoaHoc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaCSDT", DbType = "VarChar(6)")] string maCSDT)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, maKySH, ngaySHTu, ngaySHDen, maKhoaHoc, maCSDT);
            return ((ISingleResult<usp_ThiSinh_SearchForBBTHResult>)(result.ReturnValue));
        }
		
        /// <summary>Ussps the thi sinh_ select for excel.</summary>
        /// <param name="maKySH">The ma ky sh.</param>
        /// <param name="ngaySHTu">The ngay SH tu.</param>
        /// <param name="ngaySHDen">The ngay SH den.</param>
        /// <param name="hangGPLX">The hang GPLX.</param>
        /// <param name="soBaoDanh">The so bao danh.</param>
        /// <param name="hoTen">The ho ten.</param>
        /// <param name="soCMT">The so CMT.</param>
        /// <param name="maTTSH">The ma TTSH.</param>
        /// <returns>ISingleResult&lt;usp_ThiSinh_SelectForExcelResult&gt;.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_ThiSinh_SelectForExcel")]
		public ISingleResult<usp_ThiSinh_SelectForExcelResult> usp_ThiSinh_SelectForExcel([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySHTu", DbType="DateTime")] System.Nullable<System.DateTime> ngaySHTu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySHDen", DbType="DateTime")] System.Nullable<System.DateTime> ngaySHDen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBaoDanh", DbType="VarChar(3)")] string soBaoDanh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoTen", DbType="NVarChar(51)")] string hoTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTTSH", DbType="VarChar(6)")] string maTTSH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, ngaySHTu, ngaySHDen, hangGPLX, soBaoDanh, hoTen, soCMT, maTTSH);
            return ((ISingleResult<usp_ThiSinh_SelectForExcelResult>)(result.ReturnValue));
		}

        /// <summary>Ussps the ky sh_ update LPSH.</summary>
        /// <param name="maKySH">The ma ky sh.</param>
        /// <param name="lePhi_LyThuyet">The le phi_ ly thuyet.</param>
        /// <param name="lePhi_ThiHinh">The le phi_ thi hinh.</param>
        /// <param name="lePhi_ThiDuong">The le phi_ thi duong.</param>
        /// <param name="lePhi_CapGPLX">The le phi_ cap GPLX.</param>
        /// <param name="nguoiSua">The nguoi sua.</param>
        /// <param name="ngaySua">The ngay sua.</param>
        /// <returns>System.Int32.</returns>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.usp_KySH_UpdateLPSH")]
        public int usp_KySH_UpdateLPSH([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MaKySH", DbType = "VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "LePhi_LyThuyet", DbType = "Decimal")] System.Nullable<decimal> lePhi_LyThuyet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "LePhi_ThiHinh", DbType = "Decimal")] System.Nullable<decimal> lePhi_ThiHinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "LePhi_ThiDuong", DbType = "Decimal")] System.Nullable<decimal> lePhi_ThiDuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "LePhi_CapGPLX", DbType = "Decimal")] System.Nullable<decimal> lePhi_CapGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NguoiSua", DbType = "NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "NgaySua", DbType = "DateTime")] System.Nullable<System.DateTime> ngaySua)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maKySH, lePhi_LyThuyet, lePhi_ThiHinh, lePhi_ThiDuong, lePhi_CapGPLX, nguoiSua, ngaySua);
            return ((int)(result.ReturnValue));
        }

        /// <summary>Ussps the update imgu GetList ma ky sh.</summary>
        /// <returns>ISingleResult&lt;usp_UpdateIMG_GetListMaKySHResult&gt;.</returns>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.usp_UpdateIMG_GetListMaKySH")]
        public ISingleResult<usp_UpdateIMG_GetListMaKySHResult> usp_UpdateIMG_GetListMaKySH()
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
            return ((ISingleResult<usp_UpdateIMG_GetListMaKySHResult>)(result.ReturnValue));
        }
		
        /// <summary>Ussps the thi sinh_ search.</summary>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="pageNumber">The page number.</param>
        /// <param name="maKySH">The ma ky sh.</param>
        /// <param name="ngaySHTu">The ngay SH tu.</param>
        /// <param name="ngaySHDen">The ngay SH den.</param>
        /// <param name="hangGPLX">The hang GPLX.</param>
        /// <param name="soBaoDanh">The so bao danh.</param>
        /// <param name="hoTen">The ho ten.</param>
        /// <param name="soCMT">The so CMT.</param>
        /// <param name="maTTSH">The ma TTSH.</param>
        /// <returns>ISingleResult&lt;usp_ThiSinh_SearchResult&gt;.</returns>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_ThiSinh_Search")]
		public ISingleResult<usp_ThiSinh_SearchResult> usp_ThiSinh_Search([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageSize", DbType="Int")] System.Nullable<int> pageSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PageNumber", DbType="Int")] System.Nullable<int> pageNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKySH", DbType="VarChar(10)")] string maKySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySHTu", DbType="DateTime")] System.Nullable<System.DateTime> ngaySHTu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySHDen", DbType="DateTime")] System.Nullable<System.DateTime> ngaySHDen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HangGPLX", DbType="VarChar(3)")] string hangGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoBaoDanh", DbType="VarChar(3)")] string soBaoDanh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoTen", DbType="NVarChar(51)")] string hoTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(20)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaTTSH", DbType="VarChar(6)")] string maTTSH)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pageSize, pageNumber, maKySH, ngaySHTu, ngaySHDen, hangGPLX, soBaoDanh, hoTen, soCMT, maTTSH);
            return ((ISingleResult<usp_ThiSinh_SearchResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
