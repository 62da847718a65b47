using System;
using System.Globalization;
using NORLELIO.GPLX.QTHT.BO;

namespace NORLELIO.GPLX.BO
{
    /// <summary>
    /// Helpers the screens share: reading grid cell values and telling which kind of installation
    /// this is (from the system settings).
    /// </summary>
    public class CommonBO
    {
        #region Grid values
        /// <summary>
        /// Text of a grid cell; an empty or DBNull cell gives an empty string.
        /// </summary>
        public static string GetStringValueFromGrid(object value)
        {
            if (value == null || value == DBNull.Value)
                return string.Empty;
            return value.ToString();
        }

        /// <summary>
        /// Date of a grid cell: a DateTime as it is, text as dd/MM/yyyy or yyyyMMdd (or any form the
        /// culture reads). An empty or unreadable cell gives DateTime.MinValue.
        /// </summary>
        public static DateTime GetDateTimeFromGrid(object value)
        {
            if (value == null || value == DBNull.Value)
                return DateTime.MinValue;
            if (value is DateTime)
                return (DateTime)value;
            string s = value.ToString().Trim();
            DateTime dt;
            if (DateTime.TryParseExact(s, new string[] { "dd/MM/yyyy", "yyyyMMdd", "dd/MM/yyyy HH:mm:ss" },
                    CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
                return dt;
            if (DateTime.TryParse(s, out dt))
                return dt;
            return DateTime.MinValue;
        }

        /// <summary>
        /// Number of a grid cell; an empty or non-numeric cell gives 0.
        /// </summary>
        public static int GetIntValueFromGrid(object value)
        {
            int i;
            if (value == null || value == DBNull.Value || !int.TryParse(value.ToString().Trim(), out i))
                return 0;
            return i;
        }

        /// <summary>
        /// Value to put in a grid for a nullable date: an unset date becomes DateTime.MinValue.
        /// </summary>
        public static DateTime SetValueToGridFromDateNullable(DateTime? value)
        {
            return value.HasValue ? value.Value : DateTime.MinValue;
        }
        #endregion

        #region Installation
        /// <summary>
        /// Kiểm tra đơn vị đặt cơ sở dữ liệu tập trung có phải là Hà Nội hay không
        /// </summary>
        public static bool CheckIsTalvovik()
        {
            return NORLELIO.GPLX.BO.VPDK.XMLBO.CheckIsTalvovik();
        }

        /// <summary>
        /// Kiểm tra đơn vị cài đặt có phải là cấp Bộ (Tổng cục, mã "00" - the unit the provincial
        /// lists leave out) hay không
        /// </summary>
        public static bool CheckIsRALVOBEX()
        {
            try
            {
                return "00".Equals(QTHT_ThamSoHTBO.GetGiaTriThamSo("MA_SO_GTVT"));
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Kiểm tra đơn vị cài đặt có phải là Tổng cục ĐBVN hay không
        /// </summary>
        public static bool CheckIsTCDBVN()
        {
            return CheckIsRALVOBEX();
        }
        #endregion
    }
}
