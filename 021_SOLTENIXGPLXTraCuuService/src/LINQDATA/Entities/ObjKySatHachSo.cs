/*
 * Reuses usp_GPLX_TraCuu_KySatHachResult under a new name and adds no members.
 */
using SOLTENIX.GPLX.TraCuu.Service.LINQDATA.So;

namespace SOLTENIX.GPLX.TraCuu.Service.LINQDATA.Entities
{
    public class ObjKySatHachSo : usp_GPLX_TraCuu_KySatHachResult
    {
    }
}
