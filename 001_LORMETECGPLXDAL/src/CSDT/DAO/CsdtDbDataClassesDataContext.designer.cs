#pragma warning disable 1591
namespace LORMETEC.GPLX.DAL.CSDT.DAO
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="GPLX_CSDT")]
	public partial class CsdtDbDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		partial void OnCreated();

		public CsdtDbDataClassesDataContext() : 
				base(global::LORMETEC.GPLX.DAL.Properties.Settings.Default.GPLX_CSDTConnectionString2, mappingSource)
		{
			OnCreated();
		}
		
		public CsdtDbDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public CsdtDbDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public CsdtDbDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public CsdtDbDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<BaoCaoI> BaoCaoIs
		{
			get
			{
				return this.GetTable<BaoCaoI>();
			}
		}
		
		public System.Data.Linq.Table<BaoCaoII> BaoCaoIIs
		{
			get
			{
				return this.GetTable<BaoCaoII>();
			}
		}
		
		public System.Data.Linq.Table<GiaoVien> GiaoViens
		{
			get
			{
				return this.GetTable<GiaoVien>();
			}
		}
		
		public System.Data.Linq.Table<KhoaHoc> KhoaHocs
		{
			get
			{
				return this.GetTable<KhoaHoc>();
			}
		}
		
		public System.Data.Linq.Table<KhoaHoc_GiaoVien> KhoaHoc_GiaoViens
		{
			get
			{
				return this.GetTable<KhoaHoc_GiaoVien>();
			}
		}
		
		public System.Data.Linq.Table<KySH> KySHes
		{
			get
			{
				return this.GetTable<KySH>();
			}
		}
		
		public System.Data.Linq.Table<LichHoc> LichHocs
		{
			get
			{
				return this.GetTable<LichHoc>();
			}
		}
		
		public System.Data.Linq.Table<NguoiLX> NguoiLXes
		{
			get
			{
				return this.GetTable<NguoiLX>();
			}
		}
		
		public System.Data.Linq.Table<NguoiLX_GPLX> NguoiLX_GPLXes
		{
			get
			{
				return this.GetTable<NguoiLX_GPLX>();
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
		
		public System.Data.Linq.Table<PhongHoc> PhongHocs
		{
			get
			{
				return this.GetTable<PhongHoc>();
			}
		}
		
		public System.Data.Linq.Table<STT> STTs
		{
			get
			{
				return this.GetTable<STT>();
			}
		}
		
		public System.Data.Linq.Table<XeTap> XeTaps
		{
			get
			{
				return this.GetTable<XeTap>();
			}
		}
	}
}
#pragma warning restore 1591
