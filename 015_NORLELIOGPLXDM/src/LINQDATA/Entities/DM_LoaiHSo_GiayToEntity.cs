/*
 * Adds string constants that name a database table and its columns to the DM_LoaiHSo_GiayTo base
 * type, plus four extra read-write properties that hold values outside those columns.
 */
namespace NORLELIO.GPLX.DM.LINQDATA.Entities
{
    public class DM_LoaiHSo_GiayToEntity : DM_LoaiHSo_GiayTo
    {
        #region - Define table -
        public const string tblDM_LOAIHSO_GIAYTO = "DM_LOAIHSO_GIAYTO";
        #endregion

        #region - Define fields of DM_LoaiHSo_GiayTo -
        /// <summary>
        /// These are compile-time constants, so assemblies that use them embed the text; changing a
        /// value needs those callers rebuilt too.
        /// </summary>
        public const string fnMAGT = "MaGT";
        public const string fnMALOAIHS = "MaLoaiHS";
        public const string fnMAHANGGPLX = "MaHangGPLX";
        public const string fnTENGT = "TenGT";
        #endregion
        #region - Define fields selected -
        /// <summary>
        /// This name is not among the four table column constants above.
        /// </summary>
        public const string fnTEN_LOAI_HSO = "TEN_LOAI_HSO";
        #endregion
        #region - Define contructure DM_LoaiHSo_GiayToEntity -
        public DM_LoaiHSo_GiayToEntity()
        { }
        #endregion

        #region - Proverties -
        /// <summary>
        /// Each property below only wraps its own backing field with no checks, so the ints start
        /// at 0 and the strings at null.
        /// </summary>
        private int m_SoTT;
        public int SoTT
        {
            get { return m_SoTT; }
            set { m_SoTT = value; }
        }
        private string m_UseFlag;
        public string UseFlag
        {
            get { return m_UseFlag; }
            set { m_UseFlag = value; }
        }
        private string m_TenLoaiHso;
        public string TenLoaiHso
        {
            get { return m_TenLoaiHso; }
            set { m_TenLoaiHso = value; }
        }
        private int m_totalRows;
        public int TotalRows
        {
            get { return m_totalRows; }
            set { m_totalRows = value; }
        }
        #endregion
    }

}
