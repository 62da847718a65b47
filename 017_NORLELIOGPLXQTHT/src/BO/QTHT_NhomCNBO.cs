namespace NORLELIO.GPLX.QTHT.BO
{
    /// <summary>
    /// Summary description for QTHT_NhomCNBO.
    /// </summary>
    public class QTHT_NhomCNBO : BASE.QTHT_NhomCNBOBase
    {
        /// <summary>
        /// Adds no members of its own; all behaviour comes from QTHT_NhomCNBOBase.
        /// </summary>
        public QTHT_NhomCNBO()
        {
        }
    }
}
