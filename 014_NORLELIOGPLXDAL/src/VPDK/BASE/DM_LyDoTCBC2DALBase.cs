namespace NORLELIO.GPLX.DAL.VPDK.BASE
{
/// <summary>
    /// Class store access methods for Table: DM_LYDOTCBC2
    /// </summary>
	public class DM_LyDoTCBC2DALBase
	{
        /// <summary>
        /// Holds no members; the derived DM_LyDoTCBC2DAL inherits nothing from it yet.
        /// </summary>
        public DM_LyDoTCBC2DALBase()
        {
        }
	}
}
