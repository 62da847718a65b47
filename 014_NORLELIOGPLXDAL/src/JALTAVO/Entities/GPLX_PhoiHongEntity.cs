/*
 * Extends GPLX_PhoiHong with a table name constant, column name constants and two int properties,
 * SoTT and TotalNumber.
 */
using System;
using NORLELIO.GPLX.DAL.JALTAVO.LINQDATA;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    public class GPLX_PhoiHongEntity : GPLX_PhoiHong
    {
        public const String tblGPLX_PHOIHONG = "GPLX_PHOIHONG";
        public const String fnSOGPLX = "SoGPLX";
        public const String fnSOSERI = "SoSeri";
        public const String fnNGAYIN = "NgayIn";
        public const String fnNGUOIIN = "NguoiIn";
        public const String fnGHICHU = "GhiChu";
        public const String fnDADONGBO = "DaDongBo";

        /// <summary>
        /// Both properties are plain get/set wrappers with no checks, so they start at 0 and accept
        /// any int a caller sets.
        /// </summary>
        private int _SoTT;
        public int SoTT
        {
            get { return _SoTT; }
            set { _SoTT = value; }
        }
        private int _TotalNumber;
        public int TotalNumber
        {
            get { return _TotalNumber; }
            set { _TotalNumber = value; }
        }
    }
}
