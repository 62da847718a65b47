/*
 * Exposes the tables of the GPLX_JALTAVO database to LINQ to SQL queries. Each constructor passes
 * a connection and a mapping source to the base DataContext and then calls OnCreated. Each table
 * property hands back the context's table for one entity type, so queries and changes go through
 * that one context instance.
 */
#pragma warning disable 1591

namespace LORMETEC.GPLX.DAL.QTHT.DAO
{
    using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="GPLX_JALTAVO")]
	public partial class QthtDbDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so one attribute-based mapping, read from the entity classes' attributes, is
		/// shared by every instance that does not pass its own.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hook; when no other part of the class gives it a body, the calls in the constructors
    /// do nothing.
    /// </summary>
    partial void OnCreated();
    #endregion
		
		/// <summary>
		/// Takes its connection string from the application settings, so changing that setting
		/// retargets every context built this way.
		/// </summary>
		public QthtDbDataClassesDataContext() : 
				base(global::LORMETEC.GPLX.DAL.Properties.Settings.Default.GPLX_JALTAVOConnectionString2, mappingSource)
		{
			OnCreated();
		}
		
		public QthtDbDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public QthtDbDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// The mappingSource parameter hides the static field, so the caller's mapping is used
		/// instead of the shared one.
		/// </summary>
		public QthtDbDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public QthtDbDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// GetTable hands back the context's table for the entity type; queries built on it run
		/// only when enumerated.
		/// </summary>
		public System.Data.Linq.Table<QTHT_ChucNang> QTHT_ChucNangs
		{
			get
			{
				return this.GetTable<QTHT_ChucNang>();
			}
		}
		
		public System.Data.Linq.Table<QTHT_ThamSoHT> QTHT_ThamSoHTs
		{
			get
			{
				return this.GetTable<QTHT_ThamSoHT>();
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
	}
}
#pragma warning restore 1591
