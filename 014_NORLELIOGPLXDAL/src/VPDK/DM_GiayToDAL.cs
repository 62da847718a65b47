/*
 * Adds no members; every data access call comes from DM_GiayToDALBase.
 */
using NORLELIO.GPLX.QTHT;
using System.Data.SqlTypes;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.DAL.VPDK.Entities;

namespace NORLELIO.GPLX.DAL.VPDK
{
    public class DM_GiayToDAL : BASE.DM_GiayToDALBase
    {
       
    }
}
