/*
 * Holds one row of a single nullable VarChar(13) column from a stored procedure. LINQ to SQL
 * writes it into _MaKhoaHoc through Storage, matching the column by property name.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
	public class usp_NguoiLX_HoSo_SelectKhoaHocByTTXLHSResult
	{
		private string _MaKhoaHoc;
		
		public usp_NguoiLX_HoSo_SelectKhoaHocByTTXLHSResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaKhoaHoc", DbType="VarChar(13)")]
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
