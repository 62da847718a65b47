/*
 * Extends the mapped BCII_Invalid row with string constants that name the table and each column,
 * so callers can refer to them without literals. It also adds a report date range and a name that
 * have no column attribute and so are not mapped to the table. Each fn constant has the same
 * spelling as its mapped property in BCII_Invalid.
 */
using System;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    public class BCII_InvalidEntity : BCII_Invalid
    {
        #region Constants

        /// <summary>
        /// This text is "BCII_INVALID", while the mapping attribute names the table
        /// "dbo.BCII_Invalid".
        /// </summary>
        public const string tblBCII_INVALID = "BCII_INVALID";
        public const string fnIDS = "Ids";
        public const string fnMADK = "MaDK";
        public const string fnSOHOSO = "SoHoSo";
        public const string fnMABCII = "MaBCII";
        public const string fnSOTT = "SoTT";
        public const string fnHODEMNLX = "HoDemNLX";
        public const string fnTENNLX = "TenNLX";
        public const string fnHOVATEN = "HoVaTen";
        public const string fnNGAYSINH = "NgaySinh";
        public const string fnNOICT = "NoiCT";
        public const string fnNOICT_MADVHC = "NoiCT_MaDVHC";
        public const string fnNOICT_MADVQL = "NoiCT_MaDVQL";
        public const string fnSOCMT = "SoCMT";
        public const string fnSOGPLXDACO = "SoGPLXDaCo";
        public const string fnHANGGPLXDACO = "HangGPLXDaCo";
        public const string fnNAMHOCLX = "NamHocLX";
        public const string fnSONAMLX = "SoNamLX";
        public const string fnSOKMLXANTOAN = "SoKmLXAnToan";
        public const string fnGIAYCNSK = "GiayCNSK";
        public const string fnSOGIAYCNTN = "SoGiayCNTN";
        public const string fnSOCCN = "SoCCN";
        public const string fnGHICHU = "GhiChu";
        /// <summary>
        /// Names the last of the 23 columns. Keep this list in step with the properties of
        /// BCII_Invalid.
        /// </summary>
        public const string fnTT_XULY = "TT_XuLy";

        #endregion

        /// <summary>
        /// NgayBaoCaoTu and NgayBaoCaoDen are nullable, so either end of the range can be left
        /// unset. Neither has a ColumnAttribute, so LINQ to SQL does not read or write them.
        /// </summary>
        private DateTime? _ngayBaoCaoTu;
        public DateTime? NgayBaoCaoTu
        {
            get { return _ngayBaoCaoTu; }
            set { _ngayBaoCaoTu = value; }
        }
        private DateTime? _ngayBaoCaoDen;
        public DateTime? NgayBaoCaoDen
        {
            get { return _ngayBaoCaoDen; }
            set { _ngayBaoCaoDen = value; }
        }

        /// <summary>
        /// Like the date range, this value is carried on the object only and is not mapped to a
        /// column.
        /// </summary>
        private string _tenCSDT;
        public string TenCSDT
        {
            get { return _tenCSDT; }
            set { _tenCSDT = value; }
        }
    }
}
