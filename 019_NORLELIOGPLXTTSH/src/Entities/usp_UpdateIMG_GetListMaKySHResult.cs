/*
 * Holds the single MaKySH string of one result row, which LINQ to SQL writes into _MaKySH through
 * the Column attribute's Storage setting; the class is partial so other code can add members.
 */
namespace NORLELIO.GPLX.TTSH.Entities
{
	using System.Data.Linq;

	public partial class usp_UpdateIMG_GetListMaKySHResult
	{
		
		private string _MaKySH;

        public usp_UpdateIMG_GetListMaKySHResult()
		{
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaKySH", DbType = "VarChar(12) NOT NULL", CanBeNull = false)]
		public string MaKySH
		{
			get
			{
				return this._MaKySH;
			}
			set
			{
				if ((this._MaKySH != value))
				{
					this._MaKySH = value;
				}
			}
		}
	}
}
