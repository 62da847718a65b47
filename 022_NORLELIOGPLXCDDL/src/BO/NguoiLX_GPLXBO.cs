namespace NORLELIO.GPLX.CDDL.BO
{
    /// <summary>Business object of NguoiLX_GPLX: all operations come from the base class.</summary>
    public class NguoiLX_GPLXBO : NguoiLX_GPLXBOBase
    {
    }
}
