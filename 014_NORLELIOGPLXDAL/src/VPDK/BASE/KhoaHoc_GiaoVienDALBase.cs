/*
 * Declares an empty base class with a parameterless constructor and no fields or methods.
 */
using System.Data.Sql;
using System.Data.SqlClient;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;

namespace NORLELIO.GPLX.DAL.VPDK.BASE
{
    public class KhoaHoc_GiaoVienDALBase
    {
        public KhoaHoc_GiaoVienDALBase()
        {
        }
    }
}
