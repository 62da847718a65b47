namespace NORLELIO.GPLX.DAL.VPDK.LINQDATA
{
	public partial class usp_NguoiLX_HoSo_Select_PagingResult
	{
		
		private System.Nullable<long> _PageNumber;
		
		private string _MaDK;
		
		private string _SoHoSo;
		
		private string _HoVaTen;
		
		private string _NgaySinh;
		
		private string _SoCMT;
		
		private string _SoGiayCNTN;
		
		private string _SoCCN;
		
		private string _MaKH;
		
		private string _TenKH;
		
		private System.Nullable<long> _TotalNumber;
        public usp_NguoiLX_HoSo_Select_PagingResult()
        {
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PageNumber", DbType="BigInt")]
		public System.Nullable<long> PageNumber
		{
			get
			{
				return this._PageNumber;
			}
			set
			{
				if ((this._PageNumber != value))
				{
					this._PageNumber = value;
				}
			}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHoSo", DbType="VarChar(18) NOT NULL", CanBeNull=false)]
		public string SoHoSo
		{
			get
			{
				return this._SoHoSo;
			}
			set
			{
				if ((this._SoHoSo != value))
				{
					this._SoHoSo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoVaTen", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string HoVaTen
		{
			get
			{
				return this._HoVaTen;
			}
			set
			{
				if ((this._HoVaTen != value))
				{
					this._HoVaTen = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoCMT", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string SoCMT
		{
			get
			{
				return this._SoCMT;
			}
			set
			{
				if ((this._SoCMT != value))
				{
					this._SoCMT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGiayCNTN", DbType="NVarChar(20)")]
		public string SoGiayCNTN
		{
			get
			{
				return this._SoGiayCNTN;
			}
			set
			{
				if ((this._SoGiayCNTN != value))
				{
					this._SoGiayCNTN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoCCN", DbType="NVarChar(20)")]
		public string SoCCN
		{
			get
			{
				return this._SoCCN;
			}
			set
			{
				if ((this._SoCCN != value))
				{
					this._SoCCN = value;
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKH", DbType="VarChar(13) NOT NULL", CanBeNull=false)]
        public string MaKH
        {
            get
            {
                return this._MaKH;
            }
            set
            {
                if ((this._MaKH != value))
                {
                    this._MaKH = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TenKH", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string TenKH
        {
            get
            {
                return this._TenKH;
            }
            set
            {
                if ((this._TenKH != value))
                {
                    this._TenKH = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TotalNumber", DbType = "BigInt")]
		public System.Nullable<long> TotalNumber
		{
			get
			{
				return this._TotalNumber;
			}
			set
			{
				if ((this._TotalNumber != value))
				{
					this._TotalNumber = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
