/*
 * Holds one row of four NOT NULL string columns read by LINQ to SQL, each bound through its
 * ColumnAttribute Storage field. No member here is nullable by mapping. The type has no logic
 * beyond setters that skip equal values.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{	
	public class usp_KeHoachSH_CSDT_SelectKhoaHocResult
	{
		
		private string _MaKHSH;
		
		private string _MaCSDT;
		
		private string _MaKhoaHoc;
		
		private string _MaHangBang;
		
		/// <summary>
		/// String fields stay null until the materializer or a caller assigns them.
		/// </summary>
		public usp_KeHoachSH_CSDT_SelectKhoaHocResult()
		{
		}
		
		/// <summary>
		/// CanBeNull=false on all four columns records that they are NOT NULL. The setters still
		/// accept null and do not check the VarChar lengths, such as 19 here or 3 for MaHangBang.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKHSH", DbType="VarChar(19) NOT NULL", CanBeNull=false)]
		public string MaKHSH
		{
			get
			{
				return this._MaKHSH;
			}
			set
			{
				// An equal string leaves the field untouched, which gives the same result as
				// assigning it.
				if ((this._MaKHSH != value))
				{
					this._MaKHSH = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKhoaHoc", DbType="VarChar(13) NOT NULL", CanBeNull=false)]
		public string MaKhoaHoc
		{
			get
			{
				return this._MaKhoaHoc;
			}
			set
			{
				if ((this._MaKhoaHoc != value))
				{
					this._MaKhoaHoc = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaHangBang", DbType="VarChar(3) NOT NULL", CanBeNull=false)]
		public string MaHangBang
		{
			get
			{
				return this._MaHangBang;
			}
			set
			{
				if ((this._MaHangBang != value))
				{
					this._MaHangBang = value;
				}
			}
		}
	}
}
