/*
 * Declares a LINQ to SQL data context for the GPLX_JALTAVO database that exposes three tables as
 * queryable Table<T> properties. The constructors differ only in how the connection and mapping
 * are supplied, and each passes both to the DataContext base class.
 */
namespace NORLELIO.GPLX.DAL.Talvovik
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="GPLX_JALTAVO")]
	public class JaltaVoTalvovikDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Static, so every instance built without an explicit mapping source reads table mappings
		/// from the entity attributes through this one shared object.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Takes its connection string from the application settings.
		/// </summary>
		public JaltaVoTalvovikDataContext() : 
				base(global::NORLELIO.GPLX.DAL.Properties.Settings.Default.GPLX_JALTAVOConnectionString, mappingSource)
		{
		}
		
		public JaltaVoTalvovikDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public JaltaVoTalvovikDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// The mappingSource parameter hides the static field here, so the caller's mapping is used
		/// instead.
		/// </summary>
		public JaltaVoTalvovikDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public JaltaVoTalvovikDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

        public Table<DM_DonViGTVT> DM_DonViGTVTs
		{
			get
			{
				return this.GetTable<DM_DonViGTVT>();
			}
		}

        public Table<KySH> KySHes
        {
            get
            {
                return this.GetTable<KySH>();
            }
        }

        public Table<KySH_DonVi> KySH_DonVis
        {
            get
            {
                return this.GetTable<KySH_DonVi>();
            }
        }
	}
}
