namespace NORLELIO.GPLX.CSDT.PM4.QLCapTraGPLX
{
    /// <summary>Trả GPLX as the office's own menu opens it: the hand-over screen ucTraGplx.</summary>
    public class ucCapTra : ucTraGplx
    {
    }
}
