/*
 * Extends the LINQ-generated InPhanPhoiGPLXChild row type and adds string constants naming its
 * table and columns, for code that refers to them by text.
 */
using System;

namespace NORLELIO.GPLX.DAL.JALTAVO.Entities
{
    #region InPhanPhoiGPLXChildEntity
    public class InPhanPhoiGPLXChildEntity : LINQDATA.InPhanPhoiGPLXChild
    {
        #region Constructors

        public InPhanPhoiGPLXChildEntity()
        { }

        #endregion

        #region Declare Constants

        /// <summary>
        /// Values must match the database names exactly, because they are used as text rather than
        /// checked by the compiler.
        /// </summary>
        public const String tblINPHANPHOIGPLXCHILD = "INPHANPHOIGPLXCHILD";
        public const String fnID = "ID";
        public const String fnMAPHANPHOI = "MaPhanPhoi";
        public const String fnMAPHANPHOICHILD = "MaPhanPhoiChild";

        #endregion
    }
    #endregion
}
