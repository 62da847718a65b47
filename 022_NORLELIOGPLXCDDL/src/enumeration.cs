/*
 * Declares named integer codes, nested in one static class: a data source's kind, version,
 * character set and date order, the hangGPLX classes A1 to F, and the currentStep stages. Every
 * enum starts at 1, so a default value of 0 matches no member.
 */
using System.Windows.Forms;
using NORLELIO.GPLX.COMMON;

namespace NORLELIO.GPLX.CDDL
{
    public static class enumeration
    {
        public enum SourceType
        {
            accessType = 1,
            excelType = 2,
            foxProType = 3,
            sqlType = 4,
        }

        public enum SourceVersion
        {
            excel972003 = 1,
            excel2007 = 2,
            access = 3,
            access2007 = 4,
            foxPro = 5,
            visualFox = 6,
            SQL = 7,
            shortSQL = 8
        }

        public enum SourceCharset
        {
            TCVN3 = 1,
            VNI = 2,
            TCDB = 3,
            Unicode = 4
        }

        public enum dateFormat
        {
            /// <summary>
            /// Each name gives the day, month and year order of an eight-digit date.
            /// </summary>
            ddMMyyyy = 1,
            MMddyyyy = 2,
            yyyyMMdd = 3
        }

        public enum hangGPLX
        {
            A1 = 1, A2 = 2, A3 = 3, A4 = 4, B1 = 5, B2 = 6, C = 7, D = 8, E = 9, F = 10

        }

        public enum currentStep
        {
            /// <summary>
            /// The values run 1 to 5 in stage order, so comparing numbers compares positions.
            /// </summary>
            configSource = 1, configTarget = 2, mappingTables = 3, overview = 4, finished = 5
        }

    }
}
