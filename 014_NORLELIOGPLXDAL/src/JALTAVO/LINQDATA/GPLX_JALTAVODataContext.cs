/*
 * Exposes a LINQ to SQL data context that gives typed access to the tables of the GPLX_JALTAVO
 * database and to a set of its stored procedures. Each table property returns a queryable Table<T>
 * for one mapped entity class. Query translation, identity caching and change tracking all happen
 * inside the base DataContext, so everything done through one instance shares one connection and
 * one cache. Each procedure method passes its own MethodInfo and arguments to ExecuteMethodCall,
 * which reads the Function and Parameter attributes to build the command and runs it immediately.
 * Depending on the procedure, the method returns either the procedure's integer return value or a
 * single result set. Instances come from five constructors that differ only in how the connection
 * and the mapping are supplied.
 */
namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.Reflection;
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="GPLX_JALTAVO")]
	public partial class GPLX_JALTAVODataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Shared by every instance built with the first three constructors, so the attribute
		/// metadata for the mapped entity and procedure types is built once per process rather than
		/// once per context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

				
		/// <summary>
		/// Reads GPLX_JALTAVOConnectionString from the assembly's application settings on each
		/// construction, so changing that setting redirects every context created this way without
		/// changing code.
		/// </summary>
		public GPLX_JALTAVODataContext() : 
				base(NORLELIO.GPLX.DAL.Properties.Settings.Default.GPLX_JALTAVOConnectionString, mappingSource)
		{
		}
		
		/// <summary>
		/// Uses a connection string or database file path supplied by the caller in place of the
		/// configured one, while keeping the shared attribute mapping.
		/// </summary>
		public GPLX_JALTAVODataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Runs every query and procedure call over a connection object the caller already holds,
		/// which lets several contexts or other ADO.NET code share that one connection.
		/// </summary>
		public GPLX_JALTAVODataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// The mappingSource parameter hides the static field of the same name, so the mapping
		/// passed in is the one used; a caller can supply, for example, an XmlMappingSource instead
		/// of the attribute mapping.
		/// </summary>
		public GPLX_JALTAVODataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Same as the previous overload, but over an existing connection, so both the connection
		/// and the mapping come from the caller.
		/// </summary>
		public GPLX_JALTAVODataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Every property like this one returns the Table&lt;T&gt; the base context holds for that
		/// entity type. Nothing runs against the database until the table or a query built on it is
		/// enumerated. Inserts or deletes queued on it are written only when SubmitChanges is
		/// called on this same context.
		/// </summary>
		public System.Data.Linq.Table<BBKTHSo> BBKTHSos
		{
			get
			{
				// GetTable<T> throws if BBKTHSo has no table mapping in the active mapping source,
				// which matters when a custom MappingSource is passed to one of the last two
				// constructors.
				return this.GetTable<BBKTHSo>();
			}
		}
		
		/// <summary>
		/// BBKTHSo_HopLe rows can also be changed through the usp_BBKTHSo_HopLe_* procedure methods
		/// below. Those calls bypass change tracking, and the identity cache keeps returning an
		/// already loaded object with its old values. Call Refresh or use a new context after such
		/// a call.
		/// </summary>
		public System.Data.Linq.Table<BBKTHSo_HopLe> BBKTHSo_HopLes
		{
			get
			{
				return this.GetTable<BBKTHSo_HopLe>();
			}
		}
		
		/// <summary>
		/// The same applies to BBKTHSo_KHopLe and the usp_BBKTHSo_KHopLe_* procedures: entities
		/// already loaded through this property do not see changes those procedures make.
		/// </summary>
		public System.Data.Linq.Table<BBKTHSo_KHopLe> BBKTHSo_KHopLes
		{
			get
			{
				return this.GetTable<BBKTHSo_KHopLe>();
			}
		}
		
		/// <summary>
		/// DM_ChucVuSHV can also be changed through the usp_DM_ChucVuSHV_* procedures, so loaded
		/// entities can fall out of step in the same way as the BBKTHSo tables.
		/// </summary>
		public System.Data.Linq.Table<DM_ChucVuSHV> DM_ChucVuSHVs
		{
			get
			{
				return this.GetTable<DM_ChucVuSHV>();
			}
		}
		
		public System.Data.Linq.Table<DM_DonViGTVT> DM_DonViGTVTs
		{
			get
			{
				return this.GetTable<DM_DonViGTVT>();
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
		
		public System.Data.Linq.Table<DM_LoaiHSo> DM_LoaiHSos
		{
			get
			{
				return this.GetTable<DM_LoaiHSo>();
			}
		}
		
		public System.Data.Linq.Table<DM_LoaiHSo_GiayTo> DM_LoaiHSo_GiayTos
		{
			get
			{
				return this.GetTable<DM_LoaiHSo_GiayTo>();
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
		
		public System.Data.Linq.Table<GiaoVien> GiaoViens
		{
			get
			{
				return this.GetTable<GiaoVien>();
			}
		}
		
		public System.Data.Linq.Table<KeHoachSH> KeHoachSHes
		{
			get
			{
				return this.GetTable<KeHoachSH>();
			}
		}
		
		public System.Data.Linq.Table<KhoaHoc_GiaoVien> KhoaHoc_GiaoViens
		{
			get
			{
				return this.GetTable<KhoaHoc_GiaoVien>();
			}
		}
		
		public System.Data.Linq.Table<KySH_BBTH> KySH_BBTHs
		{
			get
			{
				return this.GetTable<KySH_BBTH>();
			}
		}
		
		public System.Data.Linq.Table<InTinhHinhGPLX> InTinhHinhGPLXes
		{
			get
			{
				return this.GetTable<InTinhHinhGPLX>();
			}
		}
		
		public System.Data.Linq.Table<InDanhSachGPLXChild> InDanhSachGPLXChilds
		{
			get
			{
				return this.GetTable<InDanhSachGPLXChild>();
			}
		}
		
		public System.Data.Linq.Table<KhoaHoc> KhoaHocs
		{
			get
			{
				return this.GetTable<KhoaHoc>();
			}
		}
		
		public System.Data.Linq.Table<InThongTinMauGPLX> InThongTinMauGPLXes
		{
			get
			{
				return this.GetTable<InThongTinMauGPLX>();
			}
		}
		
		public System.Data.Linq.Table<InThamSoMauGPLX> InThamSoMauGPLXes
		{
			get
			{
				return this.GetTable<InThamSoMauGPLX>();
			}
		}
		
		public System.Data.Linq.Table<InPhanPhoiGPLXChild> InPhanPhoiGPLXChilds
		{
			get
			{
				return this.GetTable<InPhanPhoiGPLXChild>();
			}
		}
		
		public System.Data.Linq.Table<NguoiLXHS_KQSH> NguoiLXHS_KQSHes
		{
			get
			{
				return this.GetTable<NguoiLXHS_KQSH>();
			}
		}
		
		public System.Data.Linq.Table<InPhanPhoiGPLX> InPhanPhoiGPLXes
		{
			get
			{
				return this.GetTable<InPhanPhoiGPLX>();
			}
		}
		
		public System.Data.Linq.Table<InDanhSachGPLX> InDanhSachGPLXes
		{
			get
			{
				return this.GetTable<InDanhSachGPLX>();
			}
		}
		
		public System.Data.Linq.Table<SatHachVien> SatHachViens
		{
			get
			{
				return this.GetTable<SatHachVien>();
			}
		}
		
		public System.Data.Linq.Table<LichHoc> LichHocs
		{
			get
			{
				return this.GetTable<LichHoc>();
			}
		}
		
		public System.Data.Linq.Table<KySH> KySHes
		{
			get
			{
				return this.GetTable<KySH>();
			}
		}
		
		public System.Data.Linq.Table<KeHoachSH_CSDT> KeHoachSH_CSDTs
		{
			get
			{
				return this.GetTable<KeHoachSH_CSDT>();
			}
		}
		
		public System.Data.Linq.Table<KeHoachSH_SHV> KeHoachSH_SHVs
		{
			get
			{
				return this.GetTable<KeHoachSH_SHV>();
			}
		}
		
		/// <summary>
		/// Rows read here are tracked entities. The usp_DanhsachInvalid procedure below returns its
		/// own result class instead, so its rows are not tracked by this context.
		/// </summary>
		public System.Data.Linq.Table<BCII_Invalid> BCII_Invalids
		{
			get
			{
				return this.GetTable<BCII_Invalid>();
			}
		}
		
		public System.Data.Linq.Table<XeTap> XeTaps
		{
			get
			{
				return this.GetTable<XeTap>();
			}
		}
		
		public System.Data.Linq.Table<PhoiDaDung> PhoiDaDungs
		{
			get
			{
				return this.GetTable<PhoiDaDung>();
			}
		}
		
		public System.Data.Linq.Table<GPLX_PhoiHong> GPLX_PhoiHongs
		{
			get
			{
				return this.GetTable<GPLX_PhoiHong>();
			}
		}
		
		public System.Data.Linq.Table<BaoCaoII> BaoCaoIIs
		{
			get
			{
				return this.GetTable<BaoCaoII>();
			}
		}
		
		public System.Data.Linq.Table<BaoCaoI> BaoCaoIs
		{
			get
			{
				return this.GetTable<BaoCaoI>();
			}
		}
		
		public System.Data.Linq.Table<BCII_Valid> BCII_Valids
		{
			get
			{
				return this.GetTable<BCII_Valid>();
			}
		}
		
		public System.Data.Linq.Table<QuyenInGPLX> QuyenInGPLXes
		{
			get
			{
				return this.GetTable<QuyenInGPLX>();
			}
		}
		
		public System.Data.Linq.Table<SoGPLXQuanLy> SoGPLXQuanLies
		{
			get
			{
				return this.GetTable<SoGPLXQuanLy>();
			}
		}
		
		public System.Data.Linq.Table<NguoiLX_GPLX_Old> NguoiLX_GPLX_Olds
		{
			get
			{
				return this.GetTable<NguoiLX_GPLX_Old>();
			}
		}
		
		public System.Data.Linq.Table<InHangDoiGPLX> InHangDoiGPLXes
		{
			get
			{
				return this.GetTable<InHangDoiGPLX>();
			}
		}
		
		public System.Data.Linq.Table<InHangDoiGPLX_hi> InHangDoiGPLX_his
		{
			get
			{
				return this.GetTable<InHangDoiGPLX_hi>();
			}
		}
		
		public System.Data.Linq.Table<LoiDongBoGPLXLenTW> LoiDongBoGPLXLenTWs
		{
			get
			{
				return this.GetTable<LoiDongBoGPLXLenTW>();
			}
		}
		
		public System.Data.Linq.Table<NguoiLX_Hoso_DichVu> NguoiLX_Hoso_DichVus
		{
			get
			{
				return this.GetTable<NguoiLX_Hoso_DichVu>();
			}
		}
		
		public System.Data.Linq.Table<NguoiLX> NguoiLXes
		{
			get
			{
				return this.GetTable<NguoiLX>();
			}
		}
		
		public System.Data.Linq.Table<NguoiLX_GplxDaco> NguoiLX_GplxDacos
		{
			get
			{
				return this.GetTable<NguoiLX_GplxDaco>();
			}
		}
		
		public System.Data.Linq.Table<NguoiLX_GplxHienco> NguoiLX_GplxHiencos
		{
			get
			{
				return this.GetTable<NguoiLX_GplxHienco>();
			}
		}
		
		public System.Data.Linq.Table<NguoiLX_HoSo> NguoiLX_HoSos
		{
			get
			{
				return this.GetTable<NguoiLX_HoSo>();
			}
		}
		
		public System.Data.Linq.Table<NguoiLXHS_GiayTo> NguoiLXHS_GiayTos
		{
			get
			{
				return this.GetTable<NguoiLXHS_GiayTo>();
			}
		}
		
		public System.Data.Linq.Table<Nguoilx_PheduyetCapdoi> Nguoilx_PheduyetCapdois
		{
			get
			{
				return this.GetTable<Nguoilx_PheduyetCapdoi>();
			}
		}
		
		public System.Data.Linq.Table<NguoiLX_Hoso_Quocte> NguoiLX_Hoso_Quoctes
		{
			get
			{
				return this.GetTable<NguoiLX_Hoso_Quocte>();
			}
		}
		
		public System.Data.Linq.Table<NguoiLX_GPLX> NguoiLX_GPLXes
		{
			get
			{
				return this.GetTable<NguoiLX_GPLX>();
			}
		}
		
		/// <summary>
		/// Calls dbo.usp_BBKTHSo_Delete with a single MaBB parameter declared as VarChar(11). It
		/// returns the procedure's RETURN value, not a row count, and a procedure that ends without
		/// a RETURN statement yields 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BBKTHSo_Delete")]
		public int usp_BBKTHSo_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBB", DbType="VarChar(11)")] string maBB)
		{
			// GetCurrentMethod lets ExecuteMethodCall read this method's Function and Parameter
			// attributes. Arguments bind to parameters by position, so the argument list must stay
			// in the same order as the declared parameters. Reordering one without the other sends
			// values to the wrong SQL parameter.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), maBB);
			// The cast relies on the mapping producing an int for a procedure wrapper declared to
			// return int. Changing the method's return type without changing this cast throws
			// InvalidCastException at run time.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Identifies the row by MaBB, MaKH and MaHangBang, declared as VarChar(11), VarChar(13)
		/// and VarChar(3). The Insert, Select and Update wrappers that follow take the same three
		/// parameters in the same order.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BBKTHSo_HopLe_Delete")]
		public int usp_BBKTHSo_HopLe_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBB", DbType="VarChar(11)")] string maBB, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangBang", DbType="VarChar(3)")] string maHangBang)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), maBB, maKH, maHangBang);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BBKTHSo_HopLe_Insert")]
		public int usp_BBKTHSo_HopLe_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBB", DbType="VarChar(11)")] string maBB, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangBang", DbType="VarChar(3)")] string maHangBang)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), maBB, maKH, maHangBang);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns usp_BBKTHSo_HopLe_SelectResult rows for the three given values; how null
		/// arguments affect which rows match is decided inside the procedure.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BBKTHSo_HopLe_Select")]
		public ISingleResult<usp_BBKTHSo_HopLe_SelectResult> usp_BBKTHSo_HopLe_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBB", DbType="VarChar(11)")] string maBB, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangBang", DbType="VarChar(3)")] string maHangBang)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), maBB, maKH, maHangBang);
			// An ISingleResult can be enumerated only once. Copy it, for example with ToList,
			// before enumerating it a second time or binding it to more than one consumer.
			return ((ISingleResult<usp_BBKTHSo_HopLe_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes no arguments, so ExecuteMethodCall receives only the context and the method. The
		/// whole result of usp_BBKTHSo_HopLe_SelectAll comes back as one ISingleResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BBKTHSo_HopLe_SelectAll")]
		public ISingleResult<usp_BBKTHSo_HopLe_SelectAllResult> usp_BBKTHSo_HopLe_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())));
			return ((ISingleResult<usp_BBKTHSo_HopLe_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BBKTHSo_HopLe_Update")]
		public int usp_BBKTHSo_HopLe_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBB", DbType="VarChar(11)")] string maBB, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaKH", DbType="VarChar(13)")] string maKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangBang", DbType="VarChar(3)")] string maHangBang)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), maBB, maKH, maHangBang);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Calls dbo.usp_BBKTHSo_Insert with fourteen parameters. The nullable DateTime and Int
		/// arguments let a caller leave dates or counts unset, and a null reaches the procedure as
		/// SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BBKTHSo_Insert")]
		public int usp_BBKTHSo_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBB", DbType="VarChar(11)")] string maBB, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKiemTra", DbType="DateTime")] System.Nullable<System.DateTime> ngayKiemTra, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioKiemTra", DbType="VarChar(10)")] string gioKiemTra, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChuyenVien", DbType="NVarChar(50)")] string chuyenVien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DaiDienCSDT", DbType="NVarChar(50)")] string daiDienCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHSoXinSH", DbType="Int")] System.Nullable<int> soHSoXinSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHSoHopLe", DbType="Int")] System.Nullable<int> soHSoHopLe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHSoThiMoi", DbType="Int")] System.Nullable<int> soHSoThiMoi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHSoThiLaiVang", DbType="Int")] System.Nullable<int> soHSoThiLaiVang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHSoKhongHopLe", DbType="Int")] System.Nullable<int> soHSoKhongHopLe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioSH", DbType="VarChar(10)")] string gioSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTraGPLX", DbType="DateTime")] System.Nullable<System.DateTime> ngayTraGPLX)
		{
			// Passes the fourteen values in declaration order. GioKiemTra and GioSH are sent as
			// VarChar(10) text, separate from the DateTime values NgayKiemTra and NgaySH, so each
			// date and its time travel as two parameters.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), maBB, maCSDT, ngayKiemTra, gioKiemTra, chuyenVien, daiDienCSDT, soHSoXinSH, soHSoHopLe, soHSoThiMoi, soHSoThiLaiVang, soHSoKhongHopLe, ngaySH, gioSH, ngayTraGPLX);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Unlike the HopLe procedures, this set uses MaLyDoTCBC2, a nullable Int, in place of
		/// MaKH, alongside MaBB and MaHangBang.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BBKTHSo_KHopLe_Delete")]
		public int usp_BBKTHSo_KHopLe_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBB", DbType="VarChar(11)")] string maBB, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLyDoTCBC2", DbType="Int")] System.Nullable<int> maLyDoTCBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangBang", DbType="VarChar(3)")] string maHangBang)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), maBB, maLyDoTCBC2, maHangBang);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BBKTHSo_KHopLe_Insert")]
		public int usp_BBKTHSo_KHopLe_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBB", DbType="VarChar(11)")] string maBB, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLyDoTCBC2", DbType="Int")] System.Nullable<int> maLyDoTCBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangBang", DbType="VarChar(3)")] string maHangBang)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), maBB, maLyDoTCBC2, maHangBang);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns usp_BBKTHSo_KHopLe_SelectResult rows for the three given values. That class is a
		/// plain result type, not a mapped entity, so edits to its rows are never saved by
		/// SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BBKTHSo_KHopLe_Select")]
		public ISingleResult<usp_BBKTHSo_KHopLe_SelectResult> usp_BBKTHSo_KHopLe_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBB", DbType="VarChar(11)")] string maBB, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLyDoTCBC2", DbType="Int")] System.Nullable<int> maLyDoTCBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangBang", DbType="VarChar(3)")] string maHangBang)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), maBB, maLyDoTCBC2, maHangBang);
			return ((ISingleResult<usp_BBKTHSo_KHopLe_SelectResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BBKTHSo_KHopLe_SelectAll")]
		public ISingleResult<usp_BBKTHSo_KHopLe_SelectAllResult> usp_BBKTHSo_KHopLe_SelectAll()
		{
			// No parameters are passed, so the returned rows are whatever the procedure selects
			// without a filter from this side.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())));
			return ((ISingleResult<usp_BBKTHSo_KHopLe_SelectAllResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BBKTHSo_KHopLe_Update")]
		public int usp_BBKTHSo_KHopLe_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBB", DbType="VarChar(11)")] string maBB, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaLyDoTCBC2", DbType="Int")] System.Nullable<int> maLyDoTCBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaHangBang", DbType="VarChar(3)")] string maHangBang)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), maBB, maLyDoTCBC2, maHangBang);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Looks up by MaBB alone, but still returns a result set rather than one object. A caller
		/// expecting a single record must take the first row itself and handle an empty result.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BBKTHSo_Select")]
		public ISingleResult<usp_BBKTHSo_SelectResult> usp_BBKTHSo_Select([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBB", DbType="VarChar(11)")] string maBB)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), maBB);
			return ((ISingleResult<usp_BBKTHSo_SelectResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns the full result of dbo.usp_BBKTHSo_SelectAll; like the other ISingleResult
		/// wrappers, it can be read only once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BBKTHSo_SelectAll")]
		public ISingleResult<usp_BBKTHSo_SelectAllResult> usp_BBKTHSo_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())));
			return ((ISingleResult<usp_BBKTHSo_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes exactly the same fourteen parameters as usp_BBKTHSo_Insert, in the same order, so
		/// one set of values can feed either call. The procedure receives MaBB together with the
		/// new values and decides which row it changes.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_BBKTHSo_Update")]
		public int usp_BBKTHSo_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBB", DbType="VarChar(11)")] string maBB, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayKiemTra", DbType="DateTime")] System.Nullable<System.DateTime> ngayKiemTra, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioKiemTra", DbType="VarChar(10)")] string gioKiemTra, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChuyenVien", DbType="NVarChar(50)")] string chuyenVien, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DaiDienCSDT", DbType="NVarChar(50)")] string daiDienCSDT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHSoXinSH", DbType="Int")] System.Nullable<int> soHSoXinSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHSoHopLe", DbType="Int")] System.Nullable<int> soHSoHopLe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHSoThiMoi", DbType="Int")] System.Nullable<int> soHSoThiMoi, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHSoThiLaiVang", DbType="Int")] System.Nullable<int> soHSoThiLaiVang, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoHSoKhongHopLe", DbType="Int")] System.Nullable<int> soHSoKhongHopLe, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySH", DbType="DateTime")] System.Nullable<System.DateTime> ngaySH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GioSH", DbType="VarChar(10)")] string gioSH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTraGPLX", DbType="DateTime")] System.Nullable<System.DateTime> ngayTraGPLX)
		{
			// Argument order must match the declared parameter list, just as in the Insert
			// wrapper; a mismatch between the two methods would go unnoticed at compile time
			// whenever the swapped values share a type.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), maBB, maCSDT, ngayKiemTra, gioKiemTra, chuyenVien, daiDienCSDT, soHSoXinSH, soHSoHopLe, soHSoThiMoi, soHSoThiLaiVang, soHSoKhongHopLe, ngaySH, gioSH, ngayTraGPLX);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Calls dbo.usp_DM_ChucVuSHV_Delete with MaChucVu as a nullable Int, so a null key reaches
		/// the procedure as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_ChucVuSHV_Delete")]
		public int usp_DM_ChucVuSHV_Delete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaChucVu", DbType="Int")] System.Nullable<int> maChucVu)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), maChucVu);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The caller supplies MaChucVu together with the NguoiTao, NguoiSua, NgayTao and NgaySua
		/// values. Nothing in this method fills any of them in. TrangThai is a nullable bool sent
		/// as Bit.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_ChucVuSHV_Insert")]
		public int usp_DM_ChucVuSHV_Insert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaChucVu", DbType="Int")] System.Nullable<int> maChucVu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenChucVu", DbType="NVarChar(50)")] string tenChucVu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), maChucVu, tenChucVu, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns usp_DM_ChucVuSHV_SelectAllResult rows, which are separate from the DM_ChucVuSHV
		/// entities exposed by the table property and are not tracked.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_ChucVuSHV_SelectAll")]
		public ISingleResult<usp_DM_ChucVuSHV_SelectAllResult> usp_DM_ChucVuSHV_SelectAll()
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())));
			return ((ISingleResult<usp_DM_ChucVuSHV_SelectAllResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the same eight parameters, in the same order, as the Insert wrapper;
		/// ExecuteMethodCall binds them by position, so the two lists must stay aligned with their
		/// attributes.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DM_ChucVuSHV_Update")]
		public int usp_DM_ChucVuSHV_Update([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaChucVu", DbType="Int")] System.Nullable<int> maChucVu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TenChucVu", DbType="NVarChar(50)")] string tenChucVu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GhiChu", DbType="NVarChar(255)")] string ghiChu, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TrangThai", DbType="Bit")] System.Nullable<bool> trangThai, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiTao", DbType="NVarChar(30)")] string nguoiTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NguoiSua", DbType="NVarChar(30)")] string nguoiSua, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgayTao", DbType="DateTime")] System.Nullable<System.DateTime> ngayTao, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySua", DbType="DateTime")] System.Nullable<System.DateTime> ngaySua)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), maChucVu, tenChucVu, ghiChu, trangThai, nguoiTao, nguoiSua, ngayTao, ngaySua);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The Name in the Function attribute, not the method or result-class name, decides which
		/// procedure runs. Renaming this method does not change the call as long as the attribute
		/// stays. MaBC2 is declared as VarChar(13) and MaCSDT as VarChar(6).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_DanhsachInvalid")]
		public ISingleResult<usp_DanhSachInvalidResult> usp_DanhsachInvalid([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaBC2", DbType="VarChar(13)")] string maBC2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaCSDT", DbType="VarChar(6)")] string maCSDT)
		{
			// Both values are passed in declaration order. The rows come back as
			// usp_DanhSachInvalidResult objects, which are read once and are not tracked by the
			// context.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), maBC2, maCSDT);
			return ((ISingleResult<usp_DanhSachInvalidResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
