using System;
using System.Text.RegularExpressions;

namespace NORLELIO.GPLX.COMMON
{
    /// <summary>
    /// Text rules of the licence data: the printed name holds at most 25 characters and a detailed
    /// address at most 34 (the lengths the entry boxes allow).
    /// </summary>
    public static class StringUtils
    {
        private const int DO_DAI_TEN_IN = 25;
        private const int DO_DAI_DIA_CHI_CHI_TIET = 34;

        /// <summary>Trimmed, with runs of white space reduced to one space.</summary>
        public static string ChuanHoaChuoi(this string chuoi)
        {
            if (chuoi == null)
                return null;
            return Regex.Replace(chuoi.Trim(), @"\s+", " ");
        }

        /// <summary>True when the name fits the printed-name line of the licence.</summary>
        public static bool CheckPrintNameLength(string hoVaTen)
        {
            return (hoVaTen ?? string.Empty).Length <= DO_DAI_TEN_IN;
        }

        /// <summary>
        /// Cuts the letters beyond the printed-name length (25) from a name that is too long; the
        /// user then edits the proposal within that length.
        /// </summary>
        public static string AutoSplitPrintName(string hoVaTen)
        {
            if (CheckPrintNameLength(hoVaTen))
                return hoVaTen;
            return hoVaTen.Substring(0, DO_DAI_TEN_IN).TrimEnd();
        }

        public static bool CheckDiaChiChiTietLength(string diaChi)
        {
            return (diaChi ?? string.Empty).Length <= DO_DAI_DIA_CHI_CHI_TIET;
        }

        /// <summary>Birth date "yyyyMMdd" for display, as Utils.ConvertNgaySinh.</summary>
        public static string ConvertNgaySinh(string ngaySinh)
        {
            return Utils.ConvertNgaySinh(ngaySinh);
        }

        /// <summary>
        /// Splits a full name into the given name (last word) and the family and middle names (the
        /// rest); a one-word name leaves hoDem empty.
        /// </summary>
        public static void TachHoTendemVaTen(string hoVaTen, ref string ten, ref string hoDem)
        {
            string s = ChuanHoaChuoi(hoVaTen) ?? string.Empty;
            int i = s.LastIndexOf(' ');
            if (i < 0)
            {
                ten = s;
                hoDem = string.Empty;
                return;
            }
            ten = s.Substring(i + 1);
            hoDem = s.Substring(0, i);
        }
    }
}
