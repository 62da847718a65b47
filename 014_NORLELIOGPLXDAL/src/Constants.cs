/*
 * Holds the names of the application settings that contain connection strings. It also holds a
 * helper that decides, from the system parameter KIEM_TRA_ANH, whether the photo check is on. The
 * check stays on unless the parameter's trimmed value equals KHONG_ANHCD.
 */
using System;


namespace NORLELIO.GPLX.DAL
{
    public class Constants
    {
        //Tên chuỗi kết nối với cơ sở dữ liệu
        public const string CSDT_CONNECTION_STRING = "NORLELIO.GPLX.DAL.Properties.Settings.GPLX_CSDTConnectionString";
        public const string VPDK_CONNECTION_STRING = "NORLELIO.GPLX.DAL.Properties.Settings.GPLX_VPDKConnectionString";
        public const string SO_GTVT_CONNECTION_STRING = "NORLELIO.GPLX.DAL.Properties.Settings.GPLX_JALTAVOConnectionString";
        public const string TTSH_CONNECTION_STRING = "";

        public const string KHONG_ANHCD = "<KHONG_ANHCD_SECRET>";

        /// <summary>
        /// Defaults to true whenever the parameter is missing or empty, or when reading it throws.
        /// </summary>
        public static bool IsVersionCheckAnhchandung()
        {
            try
            {
                string strValue = QTHT.BO.QTHT_ThamSoHTBO.GetGiaTriThamSo("KIEM_TRA_ANH");

                if (string.IsNullOrEmpty(strValue))
                    return true;
                else
                {
                    // The comparison is ordinal and case-sensitive after trimming. A value equal
                    // to KHONG_ANHCD but padded with spaces still turns the check off. The same
                    // text with a different letter case leaves the check on.
                    if (KHONG_ANHCD.Equals(strValue.Trim()))
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            catch 
            {
                return true;
            }
        }
    }
}
