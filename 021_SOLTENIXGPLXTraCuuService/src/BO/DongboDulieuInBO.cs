/*
 * Declares an empty business-object class that has no fields, methods or behaviour.
 */
using SOLTENIX.GPLX.TraCuu.Service.DAL;
using SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities;

namespace SOLTENIX.GPLX.TraCuu.Service.BO
{
    public class DongboDulieuInBO
    {
    }
}
