// Row classes (LINQ to SQL) of the tables this folder reads; columns as the callers use them.
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace LORMETEC.GPLX.DAL.QTHT.DAO
{
	[Table(Name = "dbo.QTHT_ChucNang")]
	public partial class QTHT_ChucNang
	{
	}

	[Table(Name = "dbo.QTHT_ThamSoHT")]
	public partial class QTHT_ThamSoHT
	{
		[Column()]
		public string TenTS { get; set; }
		[Column(IsPrimaryKey = true)]
		public string MaTS { get; set; }
		[Column()]
		public string GiaTriTS { get; set; }
		[Column()]
		public bool? TrangThai { get; set; }
		[Column()]
		public string DonViSuDung { get; set; }
		[Column()]
		public string GhiChu { get; set; }
		[Column()]
		public string NguoiTao { get; set; }
		[Column()]
		public string NguoiSua { get; set; }
		[Column()]
		public DateTime? NgayTao { get; set; }
		[Column()]
		public DateTime? NgaySua { get; set; }
		[Column()]
		public bool? IsUpdate { get; set; }
	}

	[Table(Name = "dbo.QTHT_NguoiDung")]
	public partial class QTHT_NguoiDung
	{
		[Column(DbType="VarChar(30) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string UserName { get; set; }
		[Column(DbType="VarChar(1)")]
		public string TrangThai { get; set; }
		[Column(DbType="VarChar(172) NOT NULL", CanBeNull=false)]
		public string Password { get; set; }
		[Column(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string HoTen { get; set; }
		[Column(DbType="VarChar(14)")]
		public string SoCMND { get; set; }
		[Column(DbType="NVarChar(150)")]
		public string GhiChu { get; set; }
		[Column()]
		public string Prefix { get; set; }
	}

	[Table(Name = "dbo.QTHT_NhatKyLoi")]
	public partial class QTHT_NhatKyLoi
	{
		[Column(DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaNK { get; set; }
	}

	[Table(Name = "dbo.QTHT_NhomCN")]
	public partial class QTHT_NhomCN
	{
	}

	[Table(Name = "dbo.QTHT_NhomNSD")]
	public partial class QTHT_NhomNSD
	{
		[Column(DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string IdGroup { get; set; }
	}

	[Table(Name = "dbo.QTHT_NSD_NhomNSD")]
	public partial class QTHT_NSD_NhomNSD
	{
	}

	[Table(Name = "dbo.QTHT_NSD_QUYEN")]
	public partial class QTHT_NSD_QUYEN
	{
	}

	[Table(Name = "dbo.QTHT_NSD_Quyen_CN")]
	public partial class QTHT_NSD_Quyen_CN
	{
	}

	[Table(Name = "dbo.QTHT_Quyen")]
	public partial class QTHT_Quyen
	{
	}

	[Table(Name = "dbo.QTHT_Quyen_CN")]
	public partial class QTHT_Quyen_CN
	{
	}

}
