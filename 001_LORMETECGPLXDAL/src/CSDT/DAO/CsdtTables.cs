// Row classes (LINQ to SQL) of the tables this folder reads; columns as the callers use them.
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace LORMETEC.GPLX.DAL.CSDT.DAO
{
	[Table(Name = "dbo.BaoCaoI")]
	public partial class BaoCaoI
	{
		[Column(DbType="VarChar(18) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaBCI { get; set; }
	}

	[Table(Name = "dbo.BaoCaoII")]
	public partial class BaoCaoII
	{
		[Column(DbType="VarChar(13) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaBCII { get; set; }
		[Column(DbType="VarChar(6) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaCSDT { get; set; }
	}

	[Table(Name = "dbo.GiaoVien")]
	public partial class GiaoVien
	{
		[Column(DbType="VarChar(8) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaGV { get; set; }
	}

	[Table(Name = "dbo.KhoaHoc")]
	public partial class KhoaHoc
	{
	}

	[Table(Name = "dbo.KhoaHoc_GiaoVien")]
	public partial class KhoaHoc_GiaoVien
	{
	}

	[Table(Name = "dbo.KySH")]
	public partial class KySH
	{
		[Column(DbType="VarChar(12) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaKySH { get; set; }
	}

	[Table(Name = "dbo.LichHoc")]
	public partial class LichHoc
	{
	}

	[Table(Name = "dbo.NguoiLX")]
	public partial class NguoiLX
	{
		[Column(DbType="VarChar(25) NOT NULL", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string MaDK { get; set; }
	}

	[Table(Name = "dbo.NguoiLX_GPLX")]
	public partial class NguoiLX_GPLX
	{
	}

	[Table(Name = "dbo.NguoiLX_HoSo")]
	public partial class NguoiLX_HoSo
	{
		[Column(DbType="VarChar(25) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaDK { get; set; }
	}

	[Table(Name = "dbo.NguoiLXHS_GiayTo")]
	public partial class NguoiLXHS_GiayTo
	{
		[Column(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MaGT { get; set; }
		[Column(DbType="VarChar(25) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaDK { get; set; }
	}

	[Table(Name = "dbo.PhongHoc")]
	public partial class PhongHoc
	{
		[Column(DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaPH { get; set; }
	}

	[Table(Name = "dbo.STT")]
	public partial class STT
	{
	}

	[Table(Name = "dbo.XeTap")]
	public partial class XeTap
	{
		[Column(DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string BienSoXe { get; set; }
	}

}
