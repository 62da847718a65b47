// Table class of DbTwDataContext.
#pragma warning disable 1591

namespace SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Tw
{
	/// <summary>
	/// Registration codes the centre accepts for print-data sync (see usp_VerifyAccept_CheckExists).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VerifyAccept")]
	public partial class VerifyAccept
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="VarChar(30) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaDangKy { get; set; }
	}
}
#pragma warning restore 1591
