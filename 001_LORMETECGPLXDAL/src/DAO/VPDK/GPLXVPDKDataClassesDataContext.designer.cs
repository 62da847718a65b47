namespace LORMETEC.GPLX.DAL.DAO.VPDK
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using LORMETEC.GPLX.DAL.VPDK.DAO;
	using LORMETEC.GPLX.DAL.DanhMuc.DAO;
	using LORMETEC.GPLX.DAL.QTHT.DAO;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="GPLX_VPDK")]
	public partial class GPLXVPDKDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		public GPLXVPDKDataClassesDataContext() : 
				base(global::LORMETEC.GPLX.DAL.Properties.Settings.Default.GPLX_VPDKConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public GPLXVPDKDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public GPLXVPDKDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public GPLXVPDKDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public GPLXVPDKDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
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
		
		public System.Data.Linq.Table<DM_TrichNgang> DM_TrichNgangs
		{
			get
			{
				return this.GetTable<DM_TrichNgang>();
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

        public System.Data.Linq.Table<KhoaHoc> KhoaHocs
		{
			get
			{
				return this.GetTable<KhoaHoc>();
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
		
		public System.Data.Linq.Table<QTHT_ChucNang> QTHT_ChucNangs
		{
			get
			{
				return this.GetTable<QTHT_ChucNang>();
			}
		}
		
		public System.Data.Linq.Table<QTHT_NguoiDung> QTHT_NguoiDungs
		{
			get
			{
				return this.GetTable<QTHT_NguoiDung>();
			}
		}
		
		public System.Data.Linq.Table<QTHT_NhatKyLoi> QTHT_NhatKyLois
		{
			get
			{
				return this.GetTable<QTHT_NhatKyLoi>();
			}
		}
		
		public System.Data.Linq.Table<QTHT_NhomCN> QTHT_NhomCNs
		{
			get
			{
				return this.GetTable<QTHT_NhomCN>();
			}
		}
		
		public System.Data.Linq.Table<QTHT_NhomNSD> QTHT_NhomNSDs
		{
			get
			{
				return this.GetTable<QTHT_NhomNSD>();
			}
		}
		
		public System.Data.Linq.Table<QTHT_NSD_NhomNSD> QTHT_NSD_NhomNSDs
		{
			get
			{
				return this.GetTable<QTHT_NSD_NhomNSD>();
			}
		}
		
		public System.Data.Linq.Table<QTHT_NSD_QUYEN> QTHT_NSD_QUYENs
		{
			get
			{
				return this.GetTable<QTHT_NSD_QUYEN>();
			}
		}
		
		public System.Data.Linq.Table<QTHT_NSD_Quyen_CN> QTHT_NSD_Quyen_CNs
		{
			get
			{
				return this.GetTable<QTHT_NSD_Quyen_CN>();
			}
		}
		
		public System.Data.Linq.Table<QTHT_Quyen> QTHT_Quyens
		{
			get
			{
				return this.GetTable<QTHT_Quyen>();
			}
		}
		
		public System.Data.Linq.Table<QTHT_Quyen_CN> QTHT_Quyen_CNs
		{
			get
			{
				return this.GetTable<QTHT_Quyen_CN>();
			}
		}
		
		public System.Data.Linq.Table<QTHT_ThamSoHT> QTHT_ThamSoHTs
		{
			get
			{
				return this.GetTable<QTHT_ThamSoHT>();
			}
		}
		
		public System.Data.Linq.Table<TraGplx> TraGplxes
		{
			get
			{
				return this.GetTable<TraGplx>();
			}
		}
	}
}
#pragma warning restore 1591
