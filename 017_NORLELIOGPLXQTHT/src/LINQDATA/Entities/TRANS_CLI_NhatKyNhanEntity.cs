/*
 * Extends TRANS_CLI_NhatKyNhan with string constants for its table name and six field names, so
 * code can refer to them without repeating the literals. The empty constructor adds nothing beyond
 * the base class.
 */
namespace NORLELIO.GPLX.QTHT.LINQDATA.Entities
{
    using NORLELIO.GPLX.QTHT.BO.BASE;
    /// <summary>
    /// TRANS_CLI_NhatKyNhan entity class
    /// </summary>
    public class TRANS_CLI_NhatKyNhanEntity : NORLELIO.GPLX.QTHT.LINQDATA.TRANS_CLI_NhatKyNhan
    {
		#region Constants
		/// <summary>
		/// A typo in any of these values would reach every use of that constant.
		/// </summary>
		public const string tblTRANS_CLI_NHATKYNHAN = "TRANS_CLI_NHATKYNHAN";
		public const string fnID = "Id";
		public const string fnIDINPUTFILE = "IdInputFile";
		public const string fnNGUOITHAOTAC = "NguoiThaoTac";
		public const string fnNGAYTHAOTAC = "NgayThaoTac";
		public const string fnTHONGBAO = "ThongBao";
		public const string fnTRANGTHAI = "TrangThai";
		#endregion

        #region Constructors
        public TRANS_CLI_NhatKyNhanEntity()
        {
        }
        #endregion
    }
}
