using NORLELIO.GPLX.DAL.VPDK.LINQDATA;
using System.Data.Linq;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.DAL.VPDK.Entities;
using System.Linq.Expressions;
using System.Data.Common;

namespace NORLELIO.GPLX.DAL.VPDK.BASE
{
    /// <summary>
    /// Empty base class that exists only so BaoCaoIIDAL has a base type.
    /// </summary>
    public partial class BaoCaoIIDALBase
    {

    }
}
