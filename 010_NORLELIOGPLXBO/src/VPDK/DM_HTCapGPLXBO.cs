using NORLELIO.GPLX.DAL.VPDK.Entities;

namespace NORLELIO.GPLX.BO.VPDK
{
    /// -----------------------------------------------------------------------------
    /// Project	 : GPLX
    /// Class	 : DM_HTCapGPLXBO
    /// ----------------------------------------------------------------------------- 
    /// <summary>
    /// liet ke ds hinh thuc cap gplx
    /// </summary> 
    public class DM_HTCapGPLXBO: BASE.DM_HTCapGPLXBOBase
    { 
        /// <summary>
        /// Constructor
        /// </summary> 
        public DM_HTCapGPLXBO()
		{
		}

 
    }
}
