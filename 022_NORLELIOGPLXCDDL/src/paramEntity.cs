namespace NORLELIO.GPLX.CDDL
{
    /// <summary>A parameter of the source or target query of the import wizard (sourceInfo).</summary>
    public class paramEntity
    {
    }
}
