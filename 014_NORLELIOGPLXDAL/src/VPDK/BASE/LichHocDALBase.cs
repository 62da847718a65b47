/*
 * An empty base class with only a parameterless constructor and no state.
 */
namespace NORLELIO.GPLX.DAL.VPDK.BASE
{
    public class LichHocDALBase
    {
        public LichHocDALBase()
        {
        }
    }
}
