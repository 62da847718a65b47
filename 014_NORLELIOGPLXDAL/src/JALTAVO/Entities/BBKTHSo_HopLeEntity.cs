using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
	/// <summary>
	/// Name constants for the BBKTHSO_HOPLE table. Only three columns are listed.
	/// </summary>
	public class BBKTHSo_HopLeEntity : NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.BBKTHSo_HopLe
	{
	//define table column names
        /// <summary>
        /// Table name constant
        /// BBKTHSO_HOPLE
        /// </summary>
        public const string tblBBKTHSO_HOPLE = "BBKTHSO_HOPLE";
        /// <summary>
        /// Name of the field: MaBB
        /// </summary>
        public const string fnMABB = "MaBB";
        /// <summary>
        /// Name of the field: MaKH
        /// </summary>
        public const string fnMAKH = "MaKH";
		/// <summary>
		/// Name of the field: MaHangBang
		/// </summary>
		public const string fnMAHANGBANG = "MaHangBang";
}
}
