/*
 * Gives the rest of the data layer one LINQ to SQL entry point to the GPLX_CSDT database, through
 * two routes. The table properties return queryable Table<T> objects whose queries are built
 * lazily and run when enumerated. Changes made through them are tracked by this context until
 * SubmitChanges. The usp_ methods call stored procedures directly, so they bypass change tracking.
 * A single instance owns its connection, identity cache and pending changes, so one context per
 * unit of work keeps tracked entities and procedure calls on the same connection.
 */
namespace NORLELIO.GPLX.DAL.CSDT.LINQDATA {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="GPLX_CSDT")]
	public partial class GPLX_CSDTDataContext : System.Data.Linq.DataContext {
		
		/// <summary>
		/// Reads the connection string from the application settings at construction time and pairs
		/// it with the class-level mappingSource. A wrong or empty setting surfaces only when the
		/// first query or procedure call opens the connection, not here.
		/// </summary>
		public GPLX_CSDTDataContext() : 
				base(global::NORLELIO.GPLX.DAL.Properties.Settings.Default.GPLX_CSDTConnectionString, mappingSource) {
		}
		
		/// <summary>
		/// Lets a caller choose the database at run time while keeping the same attribute-based
		/// mapping as the parameterless constructor. The string is only stored at this point; it is
		/// not opened or validated until first use.
		/// </summary>
		public GPLX_CSDTDataContext(string connection) : 
				base(connection, mappingSource) {
		}
		
		/// <summary>
		/// Reuses a connection object the caller already holds, for example to share one connection
		/// or transaction with other ADO.NET code. The caller remains responsible for that
		/// connection object's lifetime.
		/// </summary>
		public GPLX_CSDTDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {
		}
		
		/// <summary>
		/// The mappingSource parameter shadows the class-level field of the same name, so the
		/// mapping the caller supplies is the one used, not the shared attribute mapping.
		/// </summary>
		public GPLX_CSDTDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}
		
		/// <summary>
		/// Combines a caller-owned connection with a caller-chosen mapping. As in the overload
		/// above, the parameter name hides the field, so the field is not consulted.
		/// </summary>
		public GPLX_CSDTDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}
		
		public System.Data.Linq.Table<DM_DVHC> DM_DVHCs {
			get {
				// GetTable returns the table object the context holds for this entity type, so
				// repeated reads of the property share one change-tracking set. Nothing is queried
				// until the result is enumerated.
				return this.GetTable<DM_DVHC>();
			}
		}
		
		public System.Data.Linq.Table<DM_GiayTo> DM_GiayTos {
			get {
				return this.GetTable<DM_GiayTo>();
			}
		}
		
		public System.Data.Linq.Table<DM_HangDT> DM_HangDTs {
			get {
				// Rows inserted or deleted here stay pending until SubmitChanges is called on this
				// same context; a second context will not see them.
				return this.GetTable<DM_HangDT>();
			}
		}
		
		public System.Data.Linq.Table<DM_HangDT_MonHoc> DM_HangDT_MonHocs {
			get {
				// The same data is also reachable through the usp_DM_HangDT_MonHoc_ procedures
				// further down. Procedure writes do not update entities this table has already
				// loaded, so reload after mixing the two routes.
				return this.GetTable<DM_HangDT_MonHoc>();
			}
		}
		
		public System.Data.Linq.Table<DM_HangGPLX> DM_HangGPLXes {
			get {
				return this.GetTable<DM_HangGPLX>();
			}
		}
		
		public System.Data.Linq.Table<DM_HTCapGPLX> DM_HTCapGPLXes {
			get {
				return this.GetTable<DM_HTCapGPLX>();
			}
		}
		
		public System.Data.Linq.Table<DM_LoaiDV> DM_LoaiDVs {
			get {
				return this.GetTable<DM_LoaiDV>();
			}
		}
		
		public System.Data.Linq.Table<DM_LoaiHSo_GiayTo> DM_LoaiHSo_GiayTos {
			get {
				return this.GetTable<DM_LoaiHSo_GiayTo>();
			}
		}
		
		public System.Data.Linq.Table<DM_LyDoTCBC2> DM_LyDoTCBC2s {
			get {
				return this.GetTable<DM_LyDoTCBC2>();
			}
		}
		
		public System.Data.Linq.Table<DM_MonHoc> DM_MonHocs {
			get {
				return this.GetTable<DM_MonHoc>();
			}
		}
		
		public System.Data.Linq.Table<DM_NguoiKy> DM_NguoiKies {
			get {
				return this.GetTable<DM_NguoiKy>();
			}
		}
		
		public System.Data.Linq.Table<DM_NoiDungSH> DM_NoiDungSHes {
			get {
				return this.GetTable<DM_NoiDungSH>();
			}
		}
		
		public System.Data.Linq.Table<DM_QuocTich> DM_QuocTiches {
			get {
				return this.GetTable<DM_QuocTich>();
			}
		}
		
		public System.Data.Linq.Table<DM_TrangThai> DM_TrangThais {
			get {
				return this.GetTable<DM_TrangThai>();
			}
		}
		
		public System.Data.Linq.Table<KhoaHoc> KhoaHocs {
			get {
				// Composing Where or Select on this table produces SQL only at enumeration.
				// Filtering after a ToList call runs in memory against every row that was fetched.
				return this.GetTable<KhoaHoc>();
			}
		}
		
		public System.Data.Linq.Table<KySH> KySHes {
			get {
				return this.GetTable<KySH>();
			}
		}
		
		public System.Data.Linq.Table<BaoCaoI> BaoCaoIs {
			get {
				// Each property follows the same pattern, so adding a mapped entity type means
				// adding one more property shaped like this one.
				return this.GetTable<BaoCaoI>();
			}
		}
		
		public System.Data.Linq.Table<DM_LoaiHSo> DM_LoaiHSos {
			get {
				return this.GetTable<DM_LoaiHSo>();
			}
		}
		
		public System.Data.Linq.Table<BaoCaoII> BaoCaoIIs {
			get {
				return this.GetTable<BaoCaoII>();
			}
		}
		
		public System.Data.Linq.Table<XeTap> XeTaps {
			get {
				return this.GetTable<XeTap>();
			}
		}
		
		public System.Data.Linq.Table<DM_DonViGTVT> DM_DonViGTVTs {
			get {
				return this.GetTable<DM_DonViGTVT>();
			}
		}
		
		public System.Data.Linq.Table<KhoaHoc_GiaoVien> KhoaHoc_GiaoViens {
			get {
				return this.GetTable<KhoaHoc_GiaoVien>();
			}
		}
		
		public System.Data.Linq.Table<GiaoVien> GiaoViens {
			get {
				return this.GetTable<GiaoVien>();
			}
		}
		
		public System.Data.Linq.Table<PhongHoc> PhongHocs {
			get {
				return this.GetTable<PhongHoc>();
			}
		}
		
		public System.Data.Linq.Table<NguoiLX_GPLX> NguoiLX_GPLXes {
			get {
				return this.GetTable<NguoiLX_GPLX>();
			}
		}
		
		public System.Data.Linq.Table<NguoiLXHS_GiayTo> NguoiLXHS_GiayTos {
			get {
				return this.GetTable<NguoiLXHS_GiayTo>();
			}
		}
		
		public System.Data.Linq.Table<LichHoc> LichHocs {
			get {
				return this.GetTable<LichHoc>();
			}
		}
		
		public System.Data.Linq.Table<NguoiLX> NguoiLXes {
			get {
				// A LINQ query that joins this table with the others is translated into one SQL
				// statement, because all of the tables come from the same context.
				return this.GetTable<NguoiLX>();
			}
		}
		
		public System.Data.Linq.Table<NguoiLX_HoSo> NguoiLX_HoSos {
			get {
				return this.GetTable<NguoiLX_HoSo>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_Delete")]
		public int usp_DM_DVHC_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDvhc", DbType="VarChar(5)")] string maDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(5)")] string maDVQL)
		{
			// ExecuteMethodCall reads the Function attribute from the MethodInfo passed in to find
			// the procedure name. It then binds the arguments to its parameters by position.
			// GetCurrentMethod therefore has to be called inside this attributed method; moving it
			// into a shared helper would make it look up the helper instead.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDvhc, maDVQL);
			// ReturnValue here is the procedure's RETURN value, not a count of affected rows, so
			// whatever it means is decided inside the stored procedure.
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_Insert")]
		public int usp_DM_DVHC_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDvhc", DbType="VarChar(5)")] string maDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(5)")] string maDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDvhc", DbType="NVarChar(50)")] string tenDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNganGon", DbType="NVarChar(50)")] string tenNganGon, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDayDu", DbType="NVarChar(100)")] string tenDayDu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDvhc", DbType="VarChar(7)")] string loaiDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// The twelve arguments must stay in the same order as the method's parameters, because
			// binding is positional. A null string or a null Nullable value is sent to the
			// procedure as a database NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDvhc, maDVQL, tenDvhc, tenNganGon, tenDayDu, loaiDvhc, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			// The int cast follows from the method's int return type. A caller that treats the
			// result as success or failure must match what the procedure actually returns.
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_Select")]
		public ISingleResult<usp_DM_DVHC_SelectResult> usp_DM_DVHC_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDvhc", DbType="VarChar(5)")] string maDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(5)")] string maDVQL)
		{
			// Takes the same two arguments as the Delete above, so a row is identified by that
			// pair and not by either value alone.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDvhc, maDVQL);
			// ISingleResult streams rows from the open reader and can be enumerated only once.
			// Call ToList if the rows are needed more than once or after further commands on this
			// context.
			return ((ISingleResult<usp_DM_DVHC_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_SelectAll")]
		public ISingleResult<usp_DM_DVHC_SelectAllResult> usp_DM_DVHC_SelectAll()
		{
			// No arguments are passed, so the procedure alone decides which rows come back and in
			// what order. No filtering happens on the client side.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			// The result type gives the columns the procedure returns. If the procedure's select
			// list changes, that class and this cast have to change with it.
			return ((ISingleResult<usp_DM_DVHC_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_DVHC_Update")]
		public int usp_DM_DVHC_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDvhc", DbType="VarChar(5)")] string maDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaDVQL", DbType="VarChar(5)")] string maDVQL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDvhc", DbType="NVarChar(50)")] string tenDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenNganGon", DbType="NVarChar(50)")] string tenNganGon, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenDayDu", DbType="NVarChar(100)")] string tenDayDu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LoaiDvhc", DbType="VarChar(7)")] string loaiDvhc, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// Update takes the full column set, including the creation fields, so callers must
			// pass current values for every column. Which of them the procedure actually writes is
			// decided inside the procedure.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maDvhc, maDVQL, tenDvhc, tenNganGon, tenDayDu, loaiDvhc, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_GiayTo_Delete")]
		public int usp_DM_GiayTo_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT)
		{
			// maGT is a Nullable int, so a caller can pass null. The procedure then receives NULL
			// as its key, and the outcome depends on its own WHERE logic.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_GiayTo_Insert")]
		public int usp_DM_GiayTo_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGT", DbType="NVarChar(150)")] string tenGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVBPL", DbType="NVarChar(50)")] string soVBPL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// The nine values are bound positionally to @MaGT through @NgaySua. For example,
			// passing 5 as the first argument sends @MaGT = 5, while null dates send NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT, tenGT, soVBPL, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_GiayTo_Select")]
		public ISingleResult<usp_DM_GiayTo_SelectResult> usp_DM_GiayTo_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT)
		{
			// The key is the same Nullable int used by Delete, so the single-row lookup and the
			// removal address rows in the same way.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT);
			// As with the other Select wrappers, the reader behind this result stays open until it
			// is fully enumerated or disposed. Another command issued on the same context before
			// then may fail.
			return ((ISingleResult<usp_DM_GiayTo_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_GiayTo_SelectAll")]
		public ISingleResult<usp_DM_GiayTo_SelectAllResult> usp_DM_GiayTo_SelectAll()
		{
			// The call executes immediately when this line runs, even though reading the rows is
			// deferred to enumeration of the returned result.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_GiayTo_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_GiayTo_Update")]
		public int usp_DM_GiayTo_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaGT", DbType="Int")] System.Nullable<int> maGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenGT", DbType="NVarChar(150)")] string tenGT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoVBPL", DbType="NVarChar(50)")] string soVBPL, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// The argument list mirrors the Insert above, which lets callers build both calls from
			// one set of field values.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maGT, tenGT, soVBPL, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_MonHoc_Delete")]
		public int usp_DM_HangDT_MonHoc_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaMH", DbType="Int")] System.Nullable<int> maMH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangDT", DbType="VarChar(20)")] string maHangDT)
		{
			// A subject row here is addressed by a pair made of an int and a string. Either half
			// can be null and is then passed as NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maMH, maHangDT);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_MonHoc_Insert")]
		public int usp_DM_HangDT_MonHoc_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaMH", DbType="Int")] System.Nullable<int> maMH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangDT", DbType="VarChar(20)")] string maHangDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenMH", DbType="NVarChar(100)")] string tenMH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoGio", DbType="Int")] System.Nullable<int> tongSoGio, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LyThuyet", DbType="Int")] System.Nullable<int> lyThuyet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThucHanhHinh", DbType="Int")] System.Nullable<int> thucHanhHinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThucHanhDuong", DbType="Int")] System.Nullable<int> thucHanhDuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KiemTra", DbType="Int")] System.Nullable<int> kiemTra, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// The six hour and test counts are passed as separate Nullable ints. Any rule tying
			// them together, such as the total matching the parts, is not enforced on this side.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maMH, maHangDT, tenMH, tongSoGio, lyThuyet, thucHanhHinh, thucHanhDuong, kiemTra, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			// The cast assumes the procedure returns an integer status. Code that branches on this
			// value must follow the procedure's own convention.
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_MonHoc_Select")]
		public ISingleResult<usp_DM_HangDT_MonHoc_SelectResult> usp_DM_HangDT_MonHoc_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaMH", DbType="Int")] System.Nullable<int> maMH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangDT", DbType="VarChar(20)")] string maHangDT)
		{
			// The two key arguments are passed in the same order as Delete and Insert. Swapping
			// them would still compile, since one is an int and one a string in both places, only
			// if the variables were misassigned by the caller.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maMH, maHangDT);
			// The cast is valid because the method's declared return type tells ExecuteMethodCall
			// to build a single result of this row type.
			return ((ISingleResult<usp_DM_HangDT_MonHoc_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_MonHoc_SelectAll")]
		public ISingleResult<usp_DM_HangDT_MonHoc_SelectAllResult> usp_DM_HangDT_MonHoc_SelectAll()
		{
			// Returns every row the procedure chooses to emit, so for large tables prefer the
			// two-argument Select or a filtered query on the DM_HangDT_MonHocs table.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_HangDT_MonHoc_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangDT_MonHoc_Update")]
		public int usp_DM_HangDT_MonHoc_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaMH", DbType="Int")] System.Nullable<int> maMH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangDT", DbType="VarChar(20)")] string maHangDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenMH", DbType="NVarChar(100)")] string tenMH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TongSoGio", DbType="Int")] System.Nullable<int> tongSoGio, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LyThuyet", DbType="Int")] System.Nullable<int> lyThuyet, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThucHanhHinh", DbType="Int")] System.Nullable<int> thucHanhHinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ThucHanhDuong", DbType="Int")] System.Nullable<int> thucHanhDuong, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KiemTra", DbType="Int")] System.Nullable<int> kiemTra, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// This has the same fourteen positional arguments as Insert. Adding a procedure
			// parameter requires a new method parameter here, with a matching Parameter attribute
			// and its place in this argument list.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maMH, maHangDT, tenMH, tongSoGio, lyThuyet, thucHanhHinh, thucHanhDuong, kiemTra, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangGPLX_Delete")]
		public int usp_DM_HangGPLX_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHang", DbType="VarChar(3)")] string maHang)
		{
			// The DbType on the parameter states the SQL type it is declared as when sent, here
			// VarChar(3).
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHang);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangGPLX_Insert")]
		public int usp_DM_HangGPLX_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHang", DbType="VarChar(3)")] string maHang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenHang", DbType="NVarChar(50)")] string tenHang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HanSuDung", DbType="Int")] System.Nullable<int> hanSuDung, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTaVN", DbType="NVarChar(300)")] string moTaVN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTaEN", DbType="NVarChar(300)")] string moTaEN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// hanSuDung is sent as a Nullable int. A null value becomes NULL rather than zero, so
			// the procedure can tell the two cases apart.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHang, tenHang, hanSuDung, moTaVN, moTaEN, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			// As with every write wrapper in this class, the returned int comes from the
			// procedure's RETURN statement.
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangGPLX_Select")]
		public ISingleResult<usp_DM_HangGPLX_SelectResult> usp_DM_HangGPLX_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHang", DbType="VarChar(3)")] string maHang)
		{
			// Looks up one licence class by the same single string argument that Delete uses.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHang);
			// The row class is specific to this procedure; it is not the DM_HangGPLX entity, so
			// its rows are not change-tracked.
			return ((ISingleResult<usp_DM_HangGPLX_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangGPLX_SelectAll")]
		public ISingleResult<usp_DM_HangGPLX_SelectAllResult> usp_DM_HangGPLX_SelectAll()
		{
			// Rows from this call are not attached to the context, so editing them and calling
			// SubmitChanges writes nothing.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_HangGPLX_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HangGPLX_Update")]
		public int usp_DM_HangGPLX_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHang", DbType="VarChar(3)")] string maHang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenHang", DbType="NVarChar(50)")] string tenHang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HanSuDung", DbType="Int")] System.Nullable<int> hanSuDung, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTaVN", DbType="NVarChar(300)")] string moTaVN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MoTaEN", DbType="NVarChar(300)")] string moTaEN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			// Argument order is the same as Insert. The creation fields are resent on every
			// update, so pass the stored values to avoid overwriting them, unless the procedure
			// ignores those fields.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHang, tenHang, hanSuDung, moTaVN, moTaEN, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_HTCapGPLX_Delete")]
		public int usp_DM_HTCapGPLX_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHTCap", DbType="VarChar(5)")] string maHTCap)
		{
			// Deletes by the single string argument. The int returned below reports only what the
			// procedure chooses to return, not whether a row was found.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), maHTCap);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
