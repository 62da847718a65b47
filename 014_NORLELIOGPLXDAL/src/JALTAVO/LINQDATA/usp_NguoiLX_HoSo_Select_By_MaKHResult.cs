/*
 * Holds one row of eight columns read by LINQ to SQL: two NOT NULL strings plus nullable flags, a
 * note and an int. Each property maps by name to its private Storage field, which the materializer
 * fills directly. The Bit columns arrive as bool?, so null stays distinct from false.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{	
	public class usp_NguoiLX_HoSo_Select_By_MaKHResult
	{
		
		private string _MaDK;
		
		private System.Nullable<bool> _KQ_BC1;
		
		private string _SoHoSo;
		
		private System.Nullable<bool> _BC1_TuoiTS;
		
		private System.Nullable<bool> _BC1_ThamNien;
		
		private string _KQ_BC1_GhiChu;
		
		private System.Nullable<bool> _KetQuaBC2;
		
		private System.Nullable<int> _MaLyDoTCBC2;
		
		/// <summary>
		/// On a new instance every field is null: MaDK and SoHoSo are strings, and the rest are
		/// Nullable types.
		/// </summary>
		public usp_NguoiLX_HoSo_Select_By_MaKHResult()
		{
		}
		
		/// <summary>
		/// MaDK and SoHoSo are the only NOT NULL columns. Their setters still accept null and
		/// strings longer than 25 or 18 characters.
		/// </summary>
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
		
		/// <summary>
		/// KQ_BC1, BC1_TuoiTS, BC1_ThamNien and KetQuaBC2 are three-state flags. Code branching on
		/// them must choose how to treat null, because a condition like !KQ_BC1.Value throws when
		/// it is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KQ_BC1", DbType="Bit")]
		public System.Nullable<bool> KQ_BC1
		{
			get
			{
				return this._KQ_BC1;
			}
			set
			{
				// Lifted comparison: null to null is skipped, while any move between null, true
				// and false is stored.
				if ((this._KQ_BC1 != value))
				{
					this._KQ_BC1 = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BC1_TuoiTS", DbType="Bit")]
		public System.Nullable<bool> BC1_TuoiTS
		{
			get
			{
				return this._BC1_TuoiTS;
			}
			set
			{
				if ((this._BC1_TuoiTS != value))
				{
					this._BC1_TuoiTS = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BC1_ThamNien", DbType="Bit")]
		public System.Nullable<bool> BC1_ThamNien
		{
			get
			{
				return this._BC1_ThamNien;
			}
			set
			{
				if ((this._BC1_ThamNien != value))
				{
					this._BC1_ThamNien = value;
				}
			}
		}
		
		/// <summary>
		/// KQ_BC1_GhiChu has a 50-character limit in its DbType that is not enforced by the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KQ_BC1_GhiChu", DbType="NVarChar(50)")]
		public string KQ_BC1_GhiChu
		{
			get
			{
				return this._KQ_BC1_GhiChu;
			}
			set
			{
				if ((this._KQ_BC1_GhiChu != value))
				{
					this._KQ_BC1_GhiChu = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KetQuaBC2", DbType="Bit")]
		public System.Nullable<bool> KetQuaBC2
		{
			get
			{
				return this._KetQuaBC2;
			}
			set
			{
				if ((this._KetQuaBC2 != value))
				{
					this._KetQuaBC2 = value;
				}
			}
		}
		
		/// <summary>
		/// MaLyDoTCBC2 is a nullable int, so a missing value stays null rather than 0. A caller
		/// that needs a number must use HasValue or GetValueOrDefault.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaLyDoTCBC2", DbType="Int")]
		public System.Nullable<int> MaLyDoTCBC2
		{
			get
			{
				return this._MaLyDoTCBC2;
			}
			set
			{
				if ((this._MaLyDoTCBC2 != value))
				{
					this._MaLyDoTCBC2 = value;
				}
			}
		}
	}
}
