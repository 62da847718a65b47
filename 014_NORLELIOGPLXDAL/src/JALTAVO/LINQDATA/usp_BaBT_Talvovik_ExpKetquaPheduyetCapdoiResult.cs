/*
 * Carries one result row per MaDK holding a TT_Xuly code, a NguoiKTBC2 name, a NgayKTBC2 time and
 * a note, which LINQ to SQL writes into private Storage fields. Only MaDK and TT_Xuly are declared
 * NOT NULL; the other three may be null.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	/// <summary>
	/// Result row for usp_BaBT_Talvovik_ExpKetquaPheduyetCapdoi, one approval result per MaDK.
	/// </summary>
	public class usp_BaBT_Talvovik_ExpKetquaPheduyetCapdoiResult
	{
		
		private string _MaDK;
		
		/// <summary>
		/// The field is spelled _TT_Xuly here, while usp_BaBT_HosoGplxInfoResult uses TT_XuLy. Both
		/// map a VarChar(2) NOT NULL column.
		/// </summary>
		private string _TT_Xuly;
		
		private string _NguoiKTBC2;
		
		private System.Nullable<System.DateTime> _NgayKTBC2;

		private string _GhiChu;

		public usp_BaBT_Talvovik_ExpKetquaPheduyetCapdoiResult()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TT_Xuly", DbType="VarChar(2) NOT NULL", CanBeNull=false)]
		public string TT_Xuly
		{
			get
			{
				return this._TT_Xuly;
			}
			set
			{
				if ((this._TT_Xuly != value))
				{
					this._TT_Xuly = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NguoiKTBC2", DbType="NVarChar(50)")]
		public string NguoiKTBC2
		{
			get
			{
				return this._NguoiKTBC2;
			}
			set
			{
				if ((this._NguoiKTBC2 != value))
				{
					this._NguoiKTBC2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NgayKTBC2", DbType="DateTime")]
		public System.Nullable<System.DateTime> NgayKTBC2
		{
			get
			{
				return this._NgayKTBC2;
			}
			set
			{
				// This is a lifted comparison, so assigning null over a set date clears it, and
				// assigning null over null is skipped.
				if ((this._NgayKTBC2 != value))
				{
					this._NgayKTBC2 = value;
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
	}
}
