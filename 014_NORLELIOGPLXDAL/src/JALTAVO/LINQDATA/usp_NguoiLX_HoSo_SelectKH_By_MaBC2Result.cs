/*
 * Wraps the single MaKhoaHoc column of a result, so LINQ to SQL can materialize each row as an
 * object with one string property.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	public class usp_NguoiLX_HoSo_SelectKH_By_MaBC2Result
	{
		
		private string _MaKhoaHoc;

		public usp_NguoiLX_HoSo_SelectKH_By_MaBC2Result()
		{
		}

		/// <summary>
		/// MaKhoaHoc is VarChar(13) NOT NULL. The mapper writes _MaKhoaHoc directly through
		/// Storage, so the setter's check applies only to assignments made from code.
		/// </summary>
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
	}
}
