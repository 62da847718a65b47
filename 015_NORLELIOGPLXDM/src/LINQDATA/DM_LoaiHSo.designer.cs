#pragma warning disable 1591

namespace NORLELIO.GPLX.DM.LINQDATA
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DM_LoaiHSo")]
	public class DM_LoaiHSo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _MaLoaiHs;

		private string _TenLoaiHs;

		private System.Nullable<int> _ThoiHanTraKQ;

		private string _SoVBPL;

		private string _DieuKien;

		private string _YeuCauDTSHLai;

		private string _MaHTCap;

		private System.Nullable<int> _MaNoiDungSH;

		private string _GhiChu;

		private bool _TrangThai;

		private string _NguoiTao;

		private string _NguoiSua;

		private System.DateTime _NgayTao;

		private System.DateTime _NgaySua;

		private string _Nhom;

		public DM_LoaiHSo()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaLoaiHs", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int MaLoaiHs
		{
			get
			{
				return this._MaLoaiHs;
			}
			set
			{
				if ((this._MaLoaiHs != value))
				{
					this.SendPropertyChanging();
					this._MaLoaiHs = value;
					this.SendPropertyChanged("MaLoaiHs");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenLoaiHs", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string TenLoaiHs
		{
			get
			{
				return this._TenLoaiHs;
			}
			set
			{
				if ((this._TenLoaiHs != value))
				{
					this.SendPropertyChanging();
					this._TenLoaiHs = value;
					this.SendPropertyChanged("TenLoaiHs");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ThoiHanTraKQ", DbType = "Int")]
		public System.Nullable<int> ThoiHanTraKQ
		{
			get
			{
				return this._ThoiHanTraKQ;
			}
			set
			{
				if ((this._ThoiHanTraKQ != value))
				{
					this.SendPropertyChanging();
					this._ThoiHanTraKQ = value;
					this.SendPropertyChanged("ThoiHanTraKQ");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoVBPL", DbType="NVarChar(50)")]
		public string SoVBPL
		{
			get
			{
				return this._SoVBPL;
			}
			set
			{
				if ((this._SoVBPL != value))
				{
					this.SendPropertyChanging();
					this._SoVBPL = value;
					this.SendPropertyChanged("SoVBPL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DieuKien", DbType="NVarChar(150)")]
		public string DieuKien
		{
			get
			{
				return this._DieuKien;
			}
			set
			{
				if ((this._DieuKien != value))
				{
					this.SendPropertyChanging();
					this._DieuKien = value;
					this.SendPropertyChanged("DieuKien");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YeuCauDTSHLai", DbType="NVarChar(50)")]
		public string YeuCauDTSHLai
		{
			get
			{
				return this._YeuCauDTSHLai;
			}
			set
			{
				if ((this._YeuCauDTSHLai != value))
				{
					this.SendPropertyChanging();
					this._YeuCauDTSHLai = value;
					this.SendPropertyChanged("YeuCauDTSHLai");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaHTCap", DbType="VarChar(5)")]
		public string MaHTCap
		{
			get
			{
				return this._MaHTCap;
			}
			set
			{
				if ((this._MaHTCap != value))
				{
					this.SendPropertyChanging();
					this._MaHTCap = value;
					this.SendPropertyChanged("MaHTCap");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaNoiDungSH", DbType="Int")]
		public System.Nullable<int> MaNoiDungSH
		{
			get
			{
				return this._MaNoiDungSH;
			}
			set
			{
				if ((this._MaNoiDungSH != value))
				{
					this.SendPropertyChanging();
					this._MaNoiDungSH = value;
					this.SendPropertyChanged("MaNoiDungSH");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="Bit NOT NULL")]
		public bool TrangThai
		{
			get
			{
				return this._TrangThai;
			}
			set
			{
				if ((this._TrangThai != value))
				{
					this.SendPropertyChanging();
					this._TrangThai = value;
					this.SendPropertyChanged("TrangThai");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nhom", DbType="VarChar(10)")]
		public string Nhom
		{
			get
			{
				return this._Nhom;
			}
			set
			{
				if ((this._Nhom != value))
				{
					this.SendPropertyChanging();
					this._Nhom = value;
					this.SendPropertyChanged("Nhom");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
