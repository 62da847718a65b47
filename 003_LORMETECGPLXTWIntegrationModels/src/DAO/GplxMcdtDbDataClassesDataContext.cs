/*
 * Connects through LINQ to SQL to the database mapped as GPLXTW_MCDT, and exposes seven entity
 * tables and one stored procedure call. Every constructor hands a connection and a mapping source
 * to DataContext and then runs the OnCreated hook. Table properties fetch their Table<T> on each
 * access, and the mapping comes from attributes on the entity classes.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Reflection;

namespace LORMETEC.GPLXTW.Integration.Models.DAO
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="GPLXTW_MCDT")]
	public partial class GplxMcdtDbDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Built once and shared by the constructors that take no mapping source, so attribute
		/// mapping is read once per process rather than once per context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hook called last in each constructor; if no part implements it, the compiler
		/// removes the calls.
		/// </summary>
		partial void OnCreated();
		#endregion
		
		/// <summary>
		/// Reads its connection string from the project Settings entry GPLXTW_MCDTConnectionString.
		/// </summary>
		public GplxMcdtDbDataClassesDataContext() : 
				base(global::LORMETEC.GPLXTW.Integration.Models.Properties.Settings.Default.GPLXTW_MCDTConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public GplxMcdtDbDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public GplxMcdtDbDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// The mappingSource parameter shadows the static field, so the caller's source is used in
		/// place of the shared attribute source.
		/// </summary>
		public GplxMcdtDbDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public GplxMcdtDbDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<BgtInbox> BgtInboxes
		{
			get
			{
				return this.GetTable<BgtInbox>();
			}
		}
		
		public System.Data.Linq.Table<SYS_Param> SYS_Params
		{
			get
			{
				return this.GetTable<SYS_Param>();
			}
		}
		
		public System.Data.Linq.Table<DM_DVHC> DM_DVHCs
		{
			get
			{
				return this.GetTable<DM_DVHC>();
			}
		}
		
		public System.Data.Linq.Table<GplxData> GplxDatas
		{
			get
			{
				return this.GetTable<GplxData>();
			}
		}
		
		public System.Data.Linq.Table<MsgInbox> MsgInboxes
		{
			get
			{
				return this.GetTable<MsgInbox>();
			}
		}
		
		public System.Data.Linq.Table<CodeMapping> CodeMappings
		{
			get
			{
				return this.GetTable<CodeMapping>();
			}
		}
		
		public System.Data.Linq.Table<BgtOutbox> BgtOutboxes
		{
			get
			{
				return this.GetTable<BgtOutbox>();
			}
		}
		
		/// <summary>
		/// ExecuteMethodCall reads this method's own mapping attributes through GetCurrentMethod,
		/// so any change to the procedure name or its BigInt parameter needs matching attribute
		/// edits. A null p_transer_time is sent as a database null, and the procedure's integer
		/// return value is returned.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.TransferData2BgtOutbox")]
		public int TransferData2BgtOutbox([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> p_transer_time)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p_transer_time);
			return ((int)(result.ReturnValue));
		}
	}
}
