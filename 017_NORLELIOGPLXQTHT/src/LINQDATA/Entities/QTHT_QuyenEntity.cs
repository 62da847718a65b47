/*
 * Extends QTHT_Quyen with string constants giving its table name and three field names, so code
 * can use these names without repeating the literals.
 */
namespace NORLELIO.GPLX.QTHT.LINQDATA.Entities
{
    using NORLELIO.GPLX.QTHT.BO.BASE;
    /// <summary>
    /// QTHT_Quyen entity class
    /// </summary>
    public class QTHT_QuyenEntity : NORLELIO.GPLX.QTHT.LINQDATA.QTHT_Quyen
    {
		#region Constants
		/// <summary>
		/// The table name is upper case, while the field names keep mixed case.
		/// </summary>
		public const string tblQTHT_QUYEN = "QTHT_QUYEN";
		public const string fnIDROLE = "IdRole";
		public const string fnNAME = "Name";
		public const string fnGHICHU = "GhiChu";
		#endregion

        #region Constructors
        public QTHT_QuyenEntity()
        {
        }
        #endregion
    }
}
