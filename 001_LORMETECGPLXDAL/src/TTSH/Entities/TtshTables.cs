// Row classes (LINQ to SQL) of the tables this folder reads; columns as the callers use them.
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace LORMETEC.GPLX.DAL.TTSH.Entities
{
	[Table(Name = "dbo.ThiSinh")]
	public partial class ThiSinh
	{
		[Column(DbType="VarChar(12) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaKySH { get; set; }
		[Column(DbType="VarChar(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string SoBaoDanh { get; set; }
		private EntitySet<ThiSinh_KQSH> _ThiSinh_KQSHes = new EntitySet<ThiSinh_KQSH>();
		public EntitySet<ThiSinh_KQSH> ThiSinh_KQSHes { get => _ThiSinh_KQSHes; set => _ThiSinh_KQSHes.Assign(value); }
	}

	[Table(Name = "dbo.TRANS_CLI_HangDoiGui")]
	public partial class TRANS_CLI_HangDoiGui
	{
		[Column(IsPrimaryKey = true)]
		public string Id { get; set; }
		private EntitySet<TRANS_CLI_NhatKyGui> _TRANS_CLI_NhatKyGuis = new EntitySet<TRANS_CLI_NhatKyGui>();
		public EntitySet<TRANS_CLI_NhatKyGui> TRANS_CLI_NhatKyGuis { get => _TRANS_CLI_NhatKyGuis; set => _TRANS_CLI_NhatKyGuis.Assign(value); }
	}

}
