#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	public partial class usp_BaBT_DuyetInGetInfoResult
	{
		
		private string _MaDK;
		
		private string _SoGPLXTmp;
		
		private string _HoVaTenIn;
		
		private string _QuocTich;
		
		private string _NgaySinh;
		
		private string _NoiCuTru1;
		
		private string _NoiCuTru2;
		
		private string _HangGPLX;
		
		private string _NgayHH;
		
		private string _NgayTT;
		
		public usp_BaBT_DuyetInGetInfoResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaDK", DbType="VarChar(25) NOT NULL", CanBeNull=false)]
		public string MaDK
		{
			get
			{
				return this._MaDK;
			}
			set
			{
				if ((this._MaDK != value))
				{
					this._MaDK = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGPLXTmp", DbType="VarChar(20)")]
		public string SoGPLXTmp
		{
			get
			{
				return this._SoGPLXTmp;
			}
			set
			{
				if ((this._SoGPLXTmp != value))
				{
					this._SoGPLXTmp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTenIn", DbType="NVarChar(25) NOT NULL", CanBeNull=false)]
		public string HoVaTenIn
		{
			get
			{
				return this._HoVaTenIn;
			}
			set
			{
				if ((this._HoVaTenIn != value))
				{
					this._HoVaTenIn = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuocTich", DbType="NVarChar(200)")]
		public string QuocTich
		{
			get
			{
				return this._QuocTich;
			}
			set
			{
				if ((this._QuocTich != value))
				{
					this._QuocTich = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySinh", DbType="VarChar(8) NOT NULL", CanBeNull=false)]
		public string NgaySinh
		{
			get
			{
				return this._NgaySinh;
			}
			set
			{
				if ((this._NgaySinh != value))
				{
					this._NgaySinh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCuTru1", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NoiCuTru1
		{
			get
			{
				return this._NoiCuTru1;
			}
			set
			{
				if ((this._NoiCuTru1 != value))
				{
					this._NoiCuTru1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoiCuTru2", DbType="NVarChar(100)")]
		public string NoiCuTru2
		{
			get
			{
				return this._NoiCuTru2;
			}
			set
			{
				if ((this._NoiCuTru2 != value))
				{
					this._NoiCuTru2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HangGPLX", DbType="VarChar(100)")]
		public string HangGPLX
		{
			get
			{
				return this._HangGPLX;
			}
			set
			{
				if ((this._HangGPLX != value))
				{
					this._HangGPLX = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayHH", DbType="VarChar(100)")]
		public string NgayHH
		{
			get
			{
				return this._NgayHH;
			}
			set
			{
				if ((this._NgayHH != value))
				{
					this._NgayHH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTT", DbType="VarChar(100)")]
		public string NgayTT
		{
			get
			{
				return this._NgayTT;
			}
			set
			{
				if ((this._NgayTT != value))
				{
					this._NgayTT = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
