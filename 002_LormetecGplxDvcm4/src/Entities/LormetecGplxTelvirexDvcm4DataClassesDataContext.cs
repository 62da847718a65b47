/*
 * LINQ to SQL data context for the database named in the attribute, exposing six mapped tables as
 * typed Table properties. Every constructor passes its connection to the base DataContext and then
 * calls the OnCreated partial hook. Unless the caller supplies a source, the constructors share
 * one static attribute mapping source.
 */
namespace Lormetec.Gplx.Dvcm4.Entities {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="GPLX_JALTAVO")]
	public partial class LormetecGplxTelvirexDvcm4DataClassesDataContext : System.Data.Linq.DataContext {
		
		/// <summary>
		/// Shared by all instances, so the attribute mapping is built once per process and not per
		/// context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hook that does nothing unless another part of this class implements it; every
		/// constructor calls it last.
		/// </summary>
		partial void OnCreated();
		#endregion
		
		/// <summary>
		/// Uses the connection string from the application settings.
		/// </summary>
		public LormetecGplxTelvirexDvcm4DataClassesDataContext() : 
				base(global::Lormetec.Gplx.Dvcm4.Properties.Settings.Default.GPLX_JALTAVOConnectionString, mappingSource) {
			OnCreated();
		}
		
		public LormetecGplxTelvirexDvcm4DataClassesDataContext(string connection) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		public LormetecGplxTelvirexDvcm4DataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		public LormetecGplxTelvirexDvcm4DataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		public LormetecGplxTelvirexDvcm4DataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		/// <summary>
		/// GetTable returns a table bound to this context, so queries run over this context's
		/// connection and change tracking.
		/// </summary>
		public System.Data.Linq.Table<DM_DVHC> DM_DVHCs {
			get {
				return this.GetTable<DM_DVHC>();
			}
		}
		
		public System.Data.Linq.Table<Dvcc4Hoso> Dvcc4Hosos {
			get {
				return this.GetTable<Dvcc4Hoso>();
			}
		}
		
		public System.Data.Linq.Table<KySH> KySHes {
			get {
				return this.GetTable<KySH>();
			}
		}
		
		public System.Data.Linq.Table<DM_LoaiHSo> DM_LoaiHSos {
			get {
				return this.GetTable<DM_LoaiHSo>();
			}
		}
		
		public System.Data.Linq.Table<NguoiLX_HoSo> NguoiLX_HoSos {
			get {
				return this.GetTable<NguoiLX_HoSo>();
			}
		}
		
		public System.Data.Linq.Table<NguoiLX> NguoiLXes {
			get {
				return this.GetTable<NguoiLX>();
			}
		}
	}
}
