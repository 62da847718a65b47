/*
 * Extends the LINQ-generated InTinhHinhGPLX row type and adds string constants holding its table
 * and column names.
 */
using System;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    #region InTinhHinhGPLXEntity
    public class InTinhHinhGPLXEntity : LINQDATA.InTinhHinhGPLX
    {
        #region Constructors

        public InTinhHinhGPLXEntity()
        { }

        #endregion

        #region Declare Constants

        public const String tblINTINHHINHGPLX = "INTINHHINHGPLX";
        public const String fnIDTINHHINHIN = "IDTinhHinhIn";
        /// <summary>
        /// The value is kept in lowercase as written. Code matching column names by exact text
        /// depends on this spelling.
        /// </summary>
        public const String fnMA = "ma";
        public const String fnNGAYIN = "NgayIn";
        public const String fnTRANGTHAI = "TrangThai";

        #endregion
    }
    #endregion
}
