/*
 * Plain data holder for one record: a registration code, a birthplace object, a signature image
 * string, a serial number and a last-updated time, each in a private field behind a get/set
 * property. The constructor fills every field, so a new instance holds no null, and the constants
 * give each property's name as a string.
 */
using System;
using NORLELIO.GPLX.COMMON;

namespace NORLELIO.GPLX.BO.DTO
{
    public class GplxQuocteDTO
    {
        #region Column Names
        /// <summary>
        /// Each constant equals its property's name, so the birthplace constant holds ObjNoiSinh;
        /// renaming a property means changing its constant too, or the two stop matching.
        /// </summary>
        public const string COLUMN_NAME_MADK = "MaDK";
        public const string COLUMN_NAME_NOI_SINH = "ObjNoiSinh";
        public const string COLUMN_NAME_ANH_CHU_KY = "ANH_CHU_KY";
        public const string COLUMN_NAME_SO_SERI = "SO_SERI";
        public const string COLUMN_NAME_LASTUPDATED = "LASTUPDATED";
        #endregion

        public GplxQuocteDTO()
        {
            MaDK = string.Empty;
            // A fresh empty NoiSinhDTO is created, so code reading ObjNoiSinh on a new instance
            // does not have to check for null.
            ObjNoiSinh = new NoiSinhDTO();
            ANH_CHU_KY = string.Empty;
            SO_SERI = string.Empty;
            // Local time at construction, so an object whose time is never set keeps the moment it
            // was created.
            LASTUPDATED = DateTime.Now;
        }

        #region Members

        private string m_strMaDK;
        private NoiSinhDTO m_objNoiSinh;
        private string m_strANH_CHU_KY;
        private string m_strSO_SERI;
        private DateTime m_dtLASTUPDATED;

        #endregion

        #region Properties

        public string MaDK
        {
            get { return m_strMaDK; }
            set { m_strMaDK = value; }
        }

        public NoiSinhDTO ObjNoiSinh
        {
            get { return m_objNoiSinh; }
            set { m_objNoiSinh = value; }
        }

        public string ANH_CHU_KY
        {
            get { return m_strANH_CHU_KY; }
            set { m_strANH_CHU_KY = value; }
        }

        public string SO_SERI
        {
            get { return m_strSO_SERI; }
            set { m_strSO_SERI = value; }
        }

        public DateTime LASTUPDATED
        {
            get { return m_dtLASTUPDATED; }
            set { m_dtLASTUPDATED = value; }
        }

        #endregion
    }
}
