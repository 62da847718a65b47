using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;
using System.Data.Linq;
using NORLELIO.GPLX.QTHT;
using NORLELIO.GPLX.DAL.JALTAVO.Entities;
using System.Linq.Expressions;

namespace NORLELIO.GPLX.DAL.JALTAVO.BASE
{
    public partial class BBKTHSoDALBase
    {
    }
}
