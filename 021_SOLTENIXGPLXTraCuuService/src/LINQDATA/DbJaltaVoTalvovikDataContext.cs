/*
 * A LINQ to SQL DataContext bound to the GPLX_JALTAVO database that exposes one stored procedure
 * as a method. Every constructor hands a connection to the base DataContext: a configured
 * connection string, a raw string or an IDbConnection, together with a mapping source. Each
 * constructor then runs the OnCreated hook. The procedure wrapper returns its rows as
 * usp_GPLX_TraCuuCapDoiResult objects.
 */
#pragma warning disable 1591

namespace SOLTENIX.GPLX.TraCuu.Service.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="GPLX_JALTAVO")]
	public partial class DbJaltaVoTalvovikDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Built once and passed by every constructor that takes no MappingSource, so those
		/// instances share one attribute-based mapping.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Runs at the end of every constructor; if no other part of the class implements it, the
		/// compiler drops the declaration and every call to it.
		/// </summary>
		partial void OnCreated();
		
		/// <summary>
		/// Throws NullReferenceException if the connection string named GPLX_JALTAVOConnectionString
		/// is missing from the configuration file.
		/// </summary>
		public DbJaltaVoTalvovikDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["GPLX_JALTAVOConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public DbJaltaVoTalvovikDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DbJaltaVoTalvovikDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DbJaltaVoTalvovikDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public DbJaltaVoTalvovikDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.usp_GPLX_TraCuuCapDoi")]
		public ISingleResult<usp_GPLX_TraCuuCapDoiResult> usp_GPLX_TraCuuCapDoi([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoGPLX", DbType="VarChar(12)")] string soGPLX, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HoVaTen", DbType="NVarChar(70)")] string hoVaTen, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NgaySinh", DbType="VarChar(8)")] string ngaySinh, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SoCMT", DbType="VarChar(12)")] string soCMT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoiCapGPLX", DbType="VarChar(2)")] string noiCapGPLX)
		{
			// ExecuteMethodCall finds the Function and Parameter attributes on this method through
			// GetCurrentMethod, so arguments must follow the parameter order; swapping hoVaTen and
			// soCMT would send each value to the other's slot.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), soGPLX, hoVaTen, ngaySinh, soCMT, noiCapGPLX);
			// Rows are read as this sequence is enumerated, and an ISingleResult can be enumerated
			// only once.
			return ((ISingleResult<usp_GPLX_TraCuuCapDoiResult>)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
