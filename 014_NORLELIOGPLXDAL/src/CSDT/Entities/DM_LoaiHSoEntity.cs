using System;

namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
    /// <summary>
    /// One entry in the catalogue of application types. It maps one to one onto the parameters of
    /// the usp_DM_LoaiHSo procedures.
    /// </summary>
    public partial class DM_LoaiHSoEntity
    {

        // The columns are the mapped members of the LINQ base class (see DM_LoaiHSoEntity.TenCot.cs).

        #region Constructors

        #endregion Constructors

    }

}
