/*
 * Adds to the mapped XeTap row class string constants for its table and column names, plus two
 * extra integer properties, SoTT and TotalNumber. This class only stores those two values;
 * whatever code fills the object must set them.
 */
using System;
using System.Xml.Serialization;
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    public class XeTapEntity : NORLELIO.GPLX.DAL.JALTAVO.LINQDATA.XeTap
    {
        #region Constants
        /// <summary>
        /// These are name strings for the table and its columns, used where code refers to them as
        /// text. The string values, not the constant names, are what must match the mapped names,
        /// so a renamed column needs its string changed here.
        /// </summary>
        public const string tblXETAP = "XETAP";
        public const string fnBIENSOXE = "BienSoXe";
        public const string fnMASOGTVT = "MaJaltaVo";
        public const string fnMACSDT = "MaCSDT";
        public const string fnSODK = "SoDK";
        public const string fnSOHUU = "SoHuu";
        public const string fnNHANHIEU = "NhanHieu";
        public const string fnLOAIXE = "LoaiXe";
        public const string fnMACXE = "MacXe";
        public const string fnHANGXE = "HangXe";
        public const string fnMAUXE = "MauXe";
        public const string fnSODONGCO = "SoDongCo";
        public const string fnSOKHUNG = "SoKhung";
        public const string fnGIAYPHEPXTL = "GiayPhepXTL";
        public const string fnSOGPXTL = "SoGPXTL";
        public const string fnCOQUANCAPGPXTL = "CoQuanCapGPXTL";
        public const string fnNGAYCAPGPXTL = "NgayCapGPXTL";
        public const string fnNGAYHHGPXTL = "NgayHHGPXTL";
        public const string fnNAMSX = "NamSX";
        public const string fnHETHONGPP = "HeThongPP";
        public const string fnNGAYCAPGCNKD = "NgayCapGCNKD";
        public const string fnNGAYHHGCNKD = "NgayHHGCNKD";
        public const string fnBAOHIEM = "BaoHiem";
        public const string fnTUYENDUONG = "TuyenDuong";
        public const string fnCHATLUONG = "ChatLuong";
        public const string fnGHICHU = "GhiChu";
        public const string fnTRANGTHAI = "TrangThai";
        public const string fnNGUOITAO = "NguoiTao";
        public const string fnNGUOISUA = "NguoiSua";
        public const string fnNGAYTAO = "NgayTao";
        public const string fnNGAYSUA = "NgaySua";
        public const string fnDUONGDANANH = "DuongDanAnh";

        #endregion
        #region Properties
        /// <summary>
        /// Backing field for SoTT. It has a plain get and set with no change notification, unlike
        /// the mapped properties of the base class.
        /// </summary>
        private Int32 sl;
        public Int32 SoTT
        {
            set { sl = value; }
            get { return sl; }
        }
        /// <summary>
        /// Backing field for TotalNumber, held the same way as sl. It stays zero until something
        /// sets it.
        /// </summary>
        private Int32 sm;
        public Int32 TotalNumber
        {
            set { sm = value; }
            get { return sm; }
        }
        #endregion
    }
}
