#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.Version20
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="GPLX_VPDK")]
	public partial class VPDKDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		#endregion
		
		public VPDKDataClassesDataContext() : 
				base(global::NORLELIO.GPLX.DAL.Properties.Settings.Default.GPLX_VPDKConnectionString1, mappingSource)
		{
			OnCreated();
		}
		
		public VPDKDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public VPDKDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public VPDKDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public VPDKDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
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
		
		public System.Data.Linq.Table<DM_HangGPLX> DM_HangGPLXes
		{
			get
			{
				return this.GetTable<DM_HangGPLX>();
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
		
		public System.Data.Linq.Table<DVCC3_GPLX> DVCC3_GPLXes
		{
			get
			{
				return this.GetTable<DVCC3_GPLX>();
			}
		}
		
		public System.Data.Linq.Table<DVCC3_HoSo> DVCC3_HoSos
		{
			get
			{
				return this.GetTable<DVCC3_HoSo>();
			}
		}
		
		public System.Data.Linq.Table<KySH> KySHes
		{
			get
			{
				return this.GetTable<KySH>();
			}
		}
		
		public System.Data.Linq.Table<NguoiLX> NguoiLXes
		{
			get
			{
				return this.GetTable<NguoiLX>();
			}
		}
		
		public System.Data.Linq.Table<NguoiLX_HoSo> NguoiLX_HoSos
		{
			get
			{
				return this.GetTable<NguoiLX_HoSo>();
			}
		}
		
		public System.Data.Linq.Table<NguoiLX_Hoso_DichVu> NguoiLX_Hoso_DichVus
		{
			get
			{
				return this.GetTable<NguoiLX_Hoso_DichVu>();
			}
		}
		
		public System.Data.Linq.Table<NguoiLX_Hoso_Quocte> NguoiLX_Hoso_Quoctes
		{
			get
			{
				return this.GetTable<NguoiLX_Hoso_Quocte>();
			}
		}
		
		public System.Data.Linq.Table<NguoiLXHS_GiayTo> NguoiLXHS_GiayTos
		{
			get
			{
				return this.GetTable<NguoiLXHS_GiayTo>();
			}
		}
		
		public System.Data.Linq.Table<QTHT_NguoiDung> QTHT_NguoiDungs
		{
			get
			{
				return this.GetTable<QTHT_NguoiDung>();
			}
		}
		
		public System.Data.Linq.Table<QTHT_NSD_QUYEN> QTHT_NSD_QUYENs
		{
			get
			{
				return this.GetTable<QTHT_NSD_QUYEN>();
			}
		}
		
		public System.Data.Linq.Table<QTHT_ThamSoHT> QTHT_ThamSoHTs
		{
			get
			{
				return this.GetTable<QTHT_ThamSoHT>();
			}
		}
		
		public System.Data.Linq.Table<NguoiLX_GplxDaco> NguoiLX_GplxDacos
		{
			get
			{
				return this.GetTable<NguoiLX_GplxDaco>();
			}
		}
	}
}
#pragma warning restore 1591
