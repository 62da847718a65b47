/*
 * Adds nothing; insert, update, delete and select come from DM_HangGPLXDALBase.
 */
using NORLELIO.GPLX.QTHT;
using System.Data.SqlTypes;
using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using NORLELIO.GPLX.DAL.VPDK.Entities;

namespace NORLELIO.GPLX.DAL.VPDK
{
    public class DM_HangGPLXDAL : BASE.DM_HangGPLXDALBase
    {
    }
}
