/*
 * Holds one row of twenty-four columns that LINQ to SQL fills from a query result. It adds
 * licence, course-date, intake and flag columns to the shared report fields seen in the BaoCaoII
 * result types. Every property pairs with a private Storage field that the materializer writes
 * directly, and each column is matched by property name. Only MaBCI, MaCSDT, MaKH, TrangThai,
 * NgayTao and NgaySua are declared NOT NULL. The rest may arrive as null, so readers must handle
 * null for each of them. The type performs no validation, no cross-field checks and no database
 * access.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{	
	public class usp_BaoCaoI_SelectAllResult
	{
		
		private string _MaBCI;
		
		private string _MaCSDT;
		
		private string _MaKH;
		
		private string _SoBaoCao;
		
		private System.Nullable<System.DateTime> _NgayBaoCao;
		
		private string _SoGP;
		
		private System.Nullable<System.DateTime> _NgayCapGP;
		
		private System.Nullable<int> _LuuLuongGP;
		
		private System.Nullable<int> _SoHocSinh;
		
		private System.Nullable<System.DateTime> _NgayKG;
		
		private System.Nullable<System.DateTime> _NgayBG;
		
		private System.Nullable<System.DateTime> _NgayTiepNhan;
		
		private string _NguoiTiepNhan;
		
		private System.Nullable<bool> _ThoiGianTiepNhan;
		
		private System.Nullable<bool> _ThoiGianDaoTao;
		
		private System.Nullable<bool> _LuuLuong;
		
		private System.Nullable<bool> _BoTriHocVienXeTap;
		
		private string _GhiChu;
		
		private int _TrangThai;
		
		private string _NguoiTao;
		
		private string _NguoiSua;
		
		private System.DateTime _NgayTao;
		
		private System.DateTime _NgaySua;
		
		private System.Nullable<int> _SoHSCanhBao;
		
		/// <summary>
		/// After construction every Nullable field is null, every string is null, TrangThai is 0
		/// and both NOT NULL dates are DateTime.MinValue.
		/// </summary>
		public usp_BaoCaoI_SelectAllResult()
		{
		}
		
		/// <summary>
		/// MaBCI is NOT NULL here, while the BaoCaoII result types carry the same VarChar(18)
		/// column as nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaBCI", DbType="VarChar(18) NOT NULL", CanBeNull=false)]
		public string MaBCI
		{
			get
			{
				return this._MaBCI;
			}
			set
			{
				if ((this._MaBCI != value))
				{
					this._MaBCI = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaCSDT", DbType="VarChar(6) NOT NULL", CanBeNull=false)]
		public string MaCSDT
		{
			get
			{
				return this._MaCSDT;
			}
			set
			{
				if ((this._MaCSDT != value))
				{
					this._MaCSDT = value;
				}
			}
		}
		
		/// <summary>
		/// MaKH is one of three NOT NULL strings. CanBeNull=false records that, but the setter
		/// itself would still accept null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKH", DbType="VarChar(13) NOT NULL", CanBeNull=false)]
		public string MaKH
		{
			get
			{
				return this._MaKH;
			}
			set
			{
				// String comparison by value means reassigning the same text is a no-op, which
				// changes nothing visible since the class has no notification.
				if ((this._MaKH != value))
				{
					this._MaKH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoBaoCao", DbType="NVarChar(20)")]
		public string SoBaoCao
		{
			get
			{
				return this._SoBaoCao;
			}
			set
			{
				if ((this._SoBaoCao != value))
				{
					this._SoBaoCao = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayBaoCao", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayBaoCao
		{
			get
			{
				return this._NgayBaoCao;
			}
			set
			{
				if ((this._NgayBaoCao != value))
				{
					this._NgayBaoCao = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoGP", DbType="NVarChar(20)")]
		public string SoGP
		{
			get
			{
				return this._SoGP;
			}
			set
			{
				if ((this._SoGP != value))
				{
					this._SoGP = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayCapGP", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayCapGP
		{
			get
			{
				return this._NgayCapGP;
			}
			set
			{
				if ((this._NgayCapGP != value))
				{
					this._NgayCapGP = value;
				}
			}
		}
		
		/// <summary>
		/// LuuLuongGP and SoHocSinh are separate nullable ints with nothing here relating them. A
		/// row may carry SoHocSinh above LuuLuongGP, or either as null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LuuLuongGP", DbType="Int")]
		public System.Nullable<int> LuuLuongGP
		{
			get
			{
				return this._LuuLuongGP;
			}
			set
			{
				if ((this._LuuLuongGP != value))
				{
					this._LuuLuongGP = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHocSinh", DbType="Int")]
		public System.Nullable<int> SoHocSinh
		{
			get
			{
				return this._SoHocSinh;
			}
			set
			{
				if ((this._SoHocSinh != value))
				{
					this._SoHocSinh = value;
				}
			}
		}
		
		/// <summary>
		/// NgayKG and NgayBG are independent nullable dates. Nothing here enforces an order between
		/// them, so a caller computing a span must check both for null first, for example
		/// NgayBG.Value - NgayKG.Value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayKG", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayKG
		{
			get
			{
				return this._NgayKG;
			}
			set
			{
				if ((this._NgayKG != value))
				{
					this._NgayKG = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayBG", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayBG
		{
			get
			{
				return this._NgayBG;
			}
			set
			{
				if ((this._NgayBG != value))
				{
					this._NgayBG = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTiepNhan", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTiepNhan
		{
			get
			{
				return this._NgayTiepNhan;
			}
			set
			{
				if ((this._NgayTiepNhan != value))
				{
					this._NgayTiepNhan = value;
				}
			}
		}
		
		/// <summary>
		/// NguoiTiepNhan allows 50 characters, unlike the 30 of NguoiTao and NguoiSua. The setter
		/// checks neither limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiTiepNhan", DbType="NVarChar(50)")]
		public string NguoiTiepNhan
		{
			get
			{
				return this._NguoiTiepNhan;
			}
			set
			{
				if ((this._NguoiTiepNhan != value))
				{
					this._NguoiTiepNhan = value;
				}
			}
		}
		
		/// <summary>
		/// The Bit columns map to bool?, giving three states: true, false and null. Testing them
		/// with == true treats null the same as false, while == false does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThoiGianTiepNhan", DbType="Bit")]
		public System.Nullable<bool> ThoiGianTiepNhan
		{
			get
			{
				return this._ThoiGianTiepNhan;
			}
			set
			{
				// The lifted != sees null to false and false to null as changes, and null to null
				// as no change.
				if ((this._ThoiGianTiepNhan != value))
				{
					this._ThoiGianTiepNhan = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThoiGianDaoTao", DbType="Bit")]
		public System.Nullable<bool> ThoiGianDaoTao
		{
			get
			{
				return this._ThoiGianDaoTao;
			}
			set
			{
				if ((this._ThoiGianDaoTao != value))
				{
					this._ThoiGianDaoTao = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LuuLuong", DbType="Bit")]
		public System.Nullable<bool> LuuLuong
		{
			get
			{
				return this._LuuLuong;
			}
			set
			{
				if ((this._LuuLuong != value))
				{
					this._LuuLuong = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BoTriHocVienXeTap", DbType="Bit")]
		public System.Nullable<bool> BoTriHocVienXeTap
		{
			get
			{
				return this._BoTriHocVienXeTap;
			}
			set
			{
				if ((this._BoTriHocVienXeTap != value))
				{
					this._BoTriHocVienXeTap = value;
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
					this._GhiChu = value;
				}
			}
		}
		
		/// <summary>
		/// TrangThai is non-nullable even though most columns in this row are nullable, so a NULL
		/// from the database cannot be held here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrangThai", DbType="Int NOT NULL")]
		public int TrangThai
		{
			get
			{
				return this._TrangThai;
			}
			set
			{
				if ((this._TrangThai != value))
				{
					this._TrangThai = value;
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
					this._NguoiTao = value;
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
					this._NguoiSua = value;
				}
			}
		}
		
		/// <summary>
		/// NgayTao and NgaySua are plain DateTime for their NOT NULL columns. On an object made by
		/// hand without them, they read as DateTime.MinValue.
		/// </summary>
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
					this._NgayTao = value;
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
					this._NgaySua = value;
				}
			}
		}
		
		/// <summary>
		/// SoHSCanhBao is the last mapped column. Because matching is by name, its place among the
		/// properties does not have to follow the column order of the result.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHSCanhBao", DbType="Int")]
		public System.Nullable<int> SoHSCanhBao
		{
			get
			{
				return this._SoHSCanhBao;
			}
			set
			{
				if ((this._SoHSCanhBao != value))
				{
					this._SoHSCanhBao = value;
				}
			}
		}
	}
}
