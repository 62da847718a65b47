/*
 * Same shape as usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySHResult: one nullable VarChar(10) column,
 * MaKySH, filled by LINQ to SQL through its private field. The two queries thus hold the same kind
 * of value in separate types.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DAL.JALTAVO.LINQDATA
{
    public class usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySH_DaKetXuatDLResult
    {
        private string _MaKySH;

        public usp_NguoiLX_HoSo_ChoDongBoLenTW_SelectKySH_DaKetXuatDLResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaKySH", DbType = "VarChar(10)")]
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
