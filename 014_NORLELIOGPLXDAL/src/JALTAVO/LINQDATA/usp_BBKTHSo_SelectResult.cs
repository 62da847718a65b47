/*
 * Holds one row returned by a LINQ to SQL query, with one private field and one public property
 * for each mapped column. The ColumnAttribute on each property names its backing field through
 * Storage, so LINQ to SQL fills the fields directly when it materializes rows instead of calling
 * the setters. Each setter writes only when the new value differs from the stored one, and it
 * raises no change notification, so instances act as plain data holders. The parameterless
 * constructor leaves every field at its default until the mapper or a caller fills it.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	public class usp_BBKTHSo_SelectResult
	{
		#region Khai báo biến cục bộ với dữ liệu tương ứng với csdl

		/// <summary>
		/// Field names must match the Storage strings in the ColumnAttribute entries below exactly,
		/// because renaming one without the other breaks materialization of that column.
		/// </summary>
		private string _MaBB;
		
		private string _MaCSDT;
		
		/// <summary>
		/// This DateTime is non-nullable, so a newly constructed instance holds DateTime.MinValue
		/// here until it is set.
		/// </summary>
		private System.DateTime _NgayKiemTra;
		
		private string _GioKiemTra;
		
		private string _ChuyenVien;
		
		private string _DaiDienCSDT;
		
		/// <summary>
		/// This int is non-nullable and reads 0 on a new instance, while the Nullable&lt;int&gt;
		/// counts below start as null and can carry SQL NULL.
		/// </summary>
		private int _SoHSoXinSH;
		
		private System.Nullable<int> _SoHSoHopLe;
		
		private System.Nullable<int> _SoHSoThiMoi;
		
		private System.Nullable<int> _SoHSoThiLaiVang;
		
		private System.Nullable<int> _SoHSoKhongHopLe;
		
		private System.Nullable<System.DateTime> _NgaySH;
		
		/// <summary>
		/// Like _GioKiemTra, this time is kept as a string of up to 10 characters rather than a
		/// DateTime, so no parsing or validation happens here.
		/// </summary>
		private string _GioSH;
		
		private System.Nullable<System.DateTime> _NgayTraGPLX;

		#endregion

		#region Khai báo các phương thức khởi tạo
		public usp_BBKTHSo_SelectResult()
		{
			
		}
		#endregion

		#region Khai báo thuộc tính của data
		
		/// <summary>
		/// CanBeNull=false declares the column non-null to LINQ to SQL, but the setter itself
		/// accepts null without any check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaBB", DbType="VarChar(11) NOT NULL", CanBeNull=false)]
		public string MaBB
		{
			get
			{
				return this._MaBB;
			}
			set
			{
				// String inequality compares by value, so assigning an equal string with a
				// different reference skips the write.
				if ((this._MaBB != value))
				{
					this._MaBB = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayKiemTra", DbType="DateTime NOT NULL")]
		public System.DateTime NgayKiemTra
		{
			get
			{
				return this._NgayKiemTra;
			}
			set
			{
				if ((this._NgayKiemTra != value))
				{
					this._NgayKiemTra = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GioKiemTra", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string GioKiemTra
		{
			get
			{
				return this._GioKiemTra;
			}
			set
			{
				if ((this._GioKiemTra != value))
				{
					this._GioKiemTra = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChuyenVien", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ChuyenVien
		{
			get
			{
				return this._ChuyenVien;
			}
			set
			{
				if ((this._ChuyenVien != value))
				{
					this._ChuyenVien = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DaiDienCSDT", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string DaiDienCSDT
		{
			get
			{
				return this._DaiDienCSDT;
			}
			set
			{
				if ((this._DaiDienCSDT != value))
				{
					this._DaiDienCSDT = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHSoXinSH", DbType="Int NOT NULL")]
		public int SoHSoXinSH
		{
			get
			{
				return this._SoHSoXinSH;
			}
			set
			{
				if ((this._SoHSoXinSH != value))
				{
					this._SoHSoXinSH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHSoHopLe", DbType="Int")]
		public System.Nullable<int> SoHSoHopLe
		{
			get
			{
				return this._SoHSoHopLe;
			}
			set
			{
				// This is the lifted != on Nullable<int>: null against null counts as equal and
				// skips the write, while null against 5 counts as different and stores 5.
				if ((this._SoHSoHopLe != value))
				{
					this._SoHSoHopLe = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHSoThiMoi", DbType="Int")]
		public System.Nullable<int> SoHSoThiMoi
		{
			get
			{
				return this._SoHSoThiMoi;
			}
			set
			{
				if ((this._SoHSoThiMoi != value))
				{
					this._SoHSoThiMoi = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHSoThiLaiVang", DbType="Int")]
		public System.Nullable<int> SoHSoThiLaiVang
		{
			get
			{
				return this._SoHSoThiLaiVang;
			}
			set
			{
				if ((this._SoHSoThiLaiVang != value))
				{
					this._SoHSoThiLaiVang = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SoHSoKhongHopLe", DbType="Int")]
		public System.Nullable<int> SoHSoKhongHopLe
		{
			get
			{
				return this._SoHSoKhongHopLe;
			}
			set
			{
				if ((this._SoHSoKhongHopLe != value))
				{
					this._SoHSoKhongHopLe = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgaySH", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgaySH
		{
			get
			{
				return this._NgaySH;
			}
			set
			{
				// The same lifted comparison applies to the nullable DateTime, so a null stored
				// here is replaced only by a non-null value.
				if ((this._NgaySH != value))
				{
					this._NgaySH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GioSH", DbType="VarChar(10)")]
		public string GioSH
		{
			get
			{
				return this._GioSH;
			}
			set
			{
				if ((this._GioSH != value))
				{
					this._GioSH = value;
				}
			}
		}
		
		/// <summary>
		/// This column is mapped as a nullable DateTime, so a SQL NULL arrives as null rather than
		/// DateTime.MinValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayTraGPLX", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayTraGPLX
		{
			get
			{
				return this._NgayTraGPLX;
			}
			set
			{
				if ((this._NgayTraGPLX != value))
				{
					this._NgayTraGPLX = value;
				}
			}
		}
		
		#endregion
	}
}
