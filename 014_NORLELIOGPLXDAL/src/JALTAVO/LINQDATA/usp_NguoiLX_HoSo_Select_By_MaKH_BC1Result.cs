/*
 * Holds one row of a query result that LINQ to SQL maps column by column through ColumnAttribute
 * metadata onto private fields. Each public property wraps one field, and the setters raise no
 * change notifications, so the object only carries data. Warning 1591, about missing XML comments
 * on public members, is turned off until the end of the file.
 */
#pragma warning disable 1591

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	using System.Data.Linq;


	public class usp_NguoiLX_HoSo_Select_By_MaKH_BC1Result
	{

		private string _MaDK;

		private bool? _KQ_BC1;

		private string _SoHoSo;

		private bool? _BC1_TuoiTS;

		private bool? _BC1_ThamNien;

		private string _KQ_BC1_GhiChu;

		public usp_NguoiLX_HoSo_Select_By_MaKH_BC1Result()
		{
		}

		/// <summary>
		/// Storage names the field LINQ to SQL fills directly when it builds rows, bypassing the
		/// setter. CanBeNull=false matches the NOT NULL column.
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
				// The value is assigned only when it differs, so setting an equal value leaves the
				// field untouched.
				if ((this._MaDK != value))
				{
					this._MaDK = value;
				}
			}
		}

		/// <summary>
		/// The type is a nullable bool because the Bit column allows NULL, and null stands for a
		/// missing database value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KQ_BC1", DbType="Bit")]
		public bool? KQ_BC1
		{
			get
			{
				return this._KQ_BC1;
			}
			set
			{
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
		public bool? BC1_TuoiTS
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
		public bool? BC1_ThamNien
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
		/// This column is NVarChar, unlike the VarChar columns above, so it can hold Unicode text
		/// up to 50 characters.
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
	}
}
#pragma warning restore 1591
