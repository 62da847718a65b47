using System;

namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
    /// <summary>
    /// One entry in the catalogue of rejection reasons. It maps one to one onto the parameters of
    /// the usp_DM_LyDoTCBC2 procedures.
    /// </summary>
    public partial class DM_LyDoTCBC2Entity
    {

        // The columns are the mapped members of the LINQ base class (see DM_LyDoTCBC2Entity.TenCot.cs).

        #region Constructors

        #endregion Constructors

    }

}
