/*
 * Maps dbo.NguoiLXHS_KQSH rows to objects for LINQ to SQL, one object per row, with no
 * associations. Rows are identified by the three-column key MaKySH, SoBaoDanh and LoaiSH, so the
 * same SoBaoDanh can hold several rows that differ only in LoaiSH. Apart from the key, the columns
 * are nullable text plus non-nullable int, DateTime and bit values. Every setter follows the same
 * guard: compare, raise PropertyChanging, store, then raise PropertyChanged with the property's
 * name.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.NguoiLXHS_KQSH")]
	public class NguoiLXHS_KQSH : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared args with an empty name, so PropertyChanging handlers learn that something is
		/// changing but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _MaKySH;
		
		private string _SoBaoDanh;
		
		/// <summary>
		/// A char rather than a string, so an unset key part holds '\0' instead of null; it is
		/// stored in a VarChar(1) column.
		/// </summary>
		private char _LoaiSH;
		
		/// <summary>
		/// DateTime is a non-nullable struct, so an unset value holds DateTime.MinValue, year 1,
		/// which is below the 1753 lower bound of the SQL datetime type; it must be set before
		/// insert.
		/// </summary>
		private System.DateTime _NgaySH;
		
		private int _DiemSH;
		
		private int _DiemToiDa;
		
		private string _SatHachVien;
		
		private string _NhanXetSHV;
		
		private string _GhiChu;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		/// <summary>
		/// Same rule as NgaySH: default(DateTime) falls outside the datetime range, so a real date
		/// is needed before insert.
		/// </summary>
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		private bool _VangSH;
		
		private int _DiemToiThieu;

		public NguoiLXHS_KQSH()
		{
		}
		
		/// <summary>
		/// First of three key columns; CanBeNull=false mirrors NOT NULL, so null is not a valid
		/// value when the row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKySH", DbType="VarChar(10) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string MaKySH
		{
			get
			{
				return this._MaKySH;
			}
			set
			{
				if ((this._MaKySH != value))
				{
					this.SendPropertyChanging();
					this._MaKySH = value;
					this.SendPropertyChanged("MaKySH");
				}
			}
		}
		
		/// <summary>
		/// Second key column; VarChar(3) allows at most three characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoBaoDanh", DbType="VarChar(3) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string SoBaoDanh
		{
			get
			{
				return this._SoBaoDanh;
			}
			set
			{
				if ((this._SoBaoDanh != value))
				{
					this.SendPropertyChanging();
					this._SoBaoDanh = value;
					this.SendPropertyChanged("SoBaoDanh");
				}
			}
		}
		
		/// <summary>
		/// Third key column; no CanBeNull is given because a char value type cannot be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoaiSH", DbType="VarChar(1) NOT NULL", IsPrimaryKey=true)]
		public char LoaiSH
		{
			get
			{
				return this._LoaiSH;
			}
			set
			{
				if ((this._LoaiSH != value))
				{
					this.SendPropertyChanging();
					this._LoaiSH = value;
					this.SendPropertyChanged("LoaiSH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySH", DbType="DateTime NOT NULL")]
		public System.DateTime NgaySH
		{
			get
			{
				return this._NgaySH;
			}
			set
			{
				if ((this._NgaySH != value))
				{
					this.SendPropertyChanging();
					this._NgaySH = value;
					this.SendPropertyChanged("NgaySH");
				}
			}
		}
		
		/// <summary>
		/// Plain int columns: an unset score is 0, which the NOT NULL column accepts as a real
		/// value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiemSH", DbType="Int NOT NULL")]
		public int DiemSH
		{
			get
			{
				return this._DiemSH;
			}
			set
			{
				if ((this._DiemSH != value))
				{
					this.SendPropertyChanging();
					this._DiemSH = value;
					this.SendPropertyChanged("DiemSH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiemToiDa", DbType="Int NOT NULL")]
		public int DiemToiDa
		{
			get
			{
				return this._DiemToiDa;
			}
			set
			{
				if ((this._DiemToiDa != value))
				{
					this.SendPropertyChanging();
					this._DiemToiDa = value;
					this.SendPropertyChanged("DiemToiDa");
				}
			}
		}
		
		/// <summary>
		/// Unlike the other text columns outside the key, this one is NOT NULL, so it needs a
		/// non-null string before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SatHachVien", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string SatHachVien
		{
			get
			{
				return this._SatHachVien;
			}
			set
			{
				if ((this._SatHachVien != value))
				{
					this.SendPropertyChanging();
					this._SatHachVien = value;
					this.SendPropertyChanged("SatHachVien");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NhanXetSHV", DbType="NVarChar(255)")]
		public string NhanXetSHV
		{
			get
			{
				return this._NhanXetSHV;
			}
			set
			{
				if ((this._NhanXetSHV != value))
				{
					this.SendPropertyChanging();
					this._NhanXetSHV = value;
					this.SendPropertyChanged("NhanXetSHV");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GhiChu", DbType="NVarChar(255)")]
		public string GhiChu
		{
			get
			{
				return this._GhiChu;
			}
			set
			{
				if ((this._GhiChu != value))
				{
					this.SendPropertyChanging();
					this._GhiChu = value;
					this.SendPropertyChanged("GhiChu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiTao", DbType="NVarChar(30)")]
		public string NguoiTao
		{
			get
			{
				return this._NguoiTao;
			}
			set
			{
				if ((this._NguoiTao != value))
				{
					this.SendPropertyChanging();
					this._NguoiTao = value;
					this.SendPropertyChanged("NguoiTao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiSua", DbType="NVarChar(30)")]
		public string NguoiSua
		{
			get
			{
				return this._NguoiSua;
			}
			set
			{
				if ((this._NguoiSua != value))
				{
					this.SendPropertyChanging();
					this._NguoiSua = value;
					this.SendPropertyChanged("NguoiSua");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTao", DbType="DateTime NOT NULL")]
		public System.DateTime NgayTao
		{
			get
			{
				return this._NgayTao;
			}
			set
			{
				if ((this._NgayTao != value))
				{
					this.SendPropertyChanging();
					this._NgayTao = value;
					this.SendPropertyChanged("NgayTao");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySua", DbType="DateTime NOT NULL")]
		public System.DateTime NgaySua
		{
			get
			{
				return this._NgaySua;
			}
			set
			{
				if ((this._NgaySua != value))
				{
					this.SendPropertyChanging();
					this._NgaySua = value;
					this.SendPropertyChanged("NgaySua");
				}
			}
		}
		
		/// <summary>
		/// A bit column mapped to bool; an unset value is false and is stored as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VangSH", DbType="Bit NOT NULL")]
		public bool VangSH
		{
			get
			{
				return this._VangSH;
			}
			set
			{
				if ((this._VangSH != value))
				{
					this.SendPropertyChanging();
					this._VangSH = value;
					this.SendPropertyChanged("VangSH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiemToiThieu", DbType="Int NOT NULL")]
		public int DiemToiThieu
		{
			get
			{
				return this._DiemToiThieu;
			}
			set
			{
				if ((this._DiemToiThieu != value))
				{
					this.SendPropertyChanging();
					this._DiemToiThieu = value;
					this.SendPropertyChanged("DiemToiThieu");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before any field changes so that a tracker can capture the old values; it does
		/// nothing when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs is built on each call because it carries the specific
		/// property name, unlike the shared changing args.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
