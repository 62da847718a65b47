using System;

namespace NORLELIO.GPLX.DAL.CSDT.Entities
{
    /// <summary>
    /// Holds one exam session as read from or written to the stored procedures in KySHDALBase. It
    /// does no validation, so counts, fees and ratios reach the database exactly as set.
    /// </summary>
    public partial class KySHEntity
    {

        // The columns are the mapped members of the LINQ base class (see KySHEntity.TenCot.cs).

        #region Constructors

        #endregion Constructors

    }

}
