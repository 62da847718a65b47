/*
 * Reads and writes appSettings entries in the configuration file of the running executable through
 * System.Configuration, and names the keys it uses in the nested Keys classes. Every call opens
 * the configuration afresh with OpenExeConfiguration, so reads see values saved earlier in the
 * same run. The single-key methods catch any failure, show an error dialog, and return an empty
 * string or leave the change unsaved. The array variants open the file once for the whole batch;
 * the reader still catches errors per key, while the writer has no handler and lets exceptions
 * reach the caller.
 */
#region

using System;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace NORLELIO.GPLX.COMMON
{
    public class appConfig
    {
        /// <summary>
        /// Dialog text for a failed single-key read; the next field is the text for a failed write.
        /// </summary>
        private static string readConfigFall = "Không đọc được tham số cấu hình.";
        private static string writeConfigFall = "Không lưu được tham số cấu hình.";

        /// <summary>
        /// Cuts the executable path after its last backslash and keeps the separator: for a path
        /// ending in \Tools\run.exe, the result ends in \Tools\. With no backslash at all, it
        /// returns an empty string.
        /// </summary>
        public static string GetCurrentPath()
        {
            string path = Application.ExecutablePath;
            int lastIndex = path.LastIndexOf("\\");
            if (lastIndex < 0) return "";

            path = path.Substring(0, lastIndex + 1);
            return path;
        }

        public static string getSettingValue(string key)
        {
            string valueReturn = "";
            try
            {
                string path = Application.ExecutablePath;
                var config = ConfigurationManager.OpenExeConfiguration(path);
                // A missing key makes the indexer return null, so .Value throws and the catch
                // turns it into an error dialog and an empty result.
                valueReturn = config.AppSettings.Settings[key].Value.ToString();
            }
            catch
            {
                MessageBox.Show(readConfigFall, "Lỗi đọc cấu hình", MessageBoxButtons.OK, MessageBoxIcon.Error);
                valueReturn = "";
            }
            return valueReturn;
        }

        public static void setSettingValue(string key, string value)
        {
            try
            {
                string path = Application.ExecutablePath;
                var config = ConfigurationManager.OpenExeConfiguration(path);

                // The existence check reads the freshly opened config, not the cached section
                // loaded at startup, so a key added earlier in this
                // run counts as present here.
                var isExist = config.AppSettings.Settings.AllKeys.Contains(key);

                if (isExist)
                {
                    config.AppSettings.Settings[key].Value = value;
                }
                else
                {
                    config.AppSettings.Settings.Add(key, value);
                }

                // Writes the collection back to the .config file; edits made above stay in memory
                // only until this call.
                config.Save();
            }
            catch
            {
                MessageBox.Show(writeConfigFall, "Lỗi lưu cấu hình", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The result keeps the order and length of key. A bad key shows a dialog naming it and
        /// leaves an empty string at its index, and the loop goes on. Opening the configuration
        /// sits outside the try, so a failure there propagates.
        /// </summary>
        public static string[] getSettingValue(string[] key)
        {
            string path = Application.ExecutablePath;

            var config = ConfigurationManager.OpenExeConfiguration(path);

            string[] valueReturn = new string[key.Length];
            for (var i = 0; i < key.Length; i++)
                try
                {
                    valueReturn[i] = config.AppSettings.Settings[key[i]].Value.ToString();
                }
                catch
                {
                    MessageBox.Show("Không đọc được tham số: " + key[i], "Lỗi đọc cấu hình", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    valueReturn[i] = "";
                }

            return valueReturn;
        }

        /// <summary>
        /// Pairs key[i] with value[i], so value needs at least key.Length entries. All changes are
        /// saved once at the end; an exception before that leaves the file unchanged.
        /// </summary>
        public static void setSettingValue(string[] key, string[] value)
        {
            string path = Application.ExecutablePath;
            var config = ConfigurationManager.OpenExeConfiguration(path);

            for (var i = 0; i < key.Length; i++)
            {
                var isExist = config.AppSettings.Settings.AllKeys.Contains(key[i]);

                if (isExist)
                {
                    config.AppSettings.Settings[key[i]].Value = value[i];
                }
                else
                {
                    config.AppSettings.Settings.Add(key[i], value[i]);
                }
            }

            config.Save();
        }

        #region Nested type: Keys

        /// <summary>
        /// Each field holds the literal appSettings key. The file uses the stored string, not the
        /// member name; for example, ChoPhepLuuAnhKemChatLuong maps to PM2_ChoPhepAnhKemCL.
        /// </summary>
        public class Keys
        {
            #region Nested type: PM2

            public class PM2
            {
                public static string HangMayAnh = "PM2_HangMayAnh";
                public static string TenMayAnh = "PM2_TenMayAnh";
                public static string Zoom = "PM2_Zoom";
                public static string DenFlash = "PM2_DenFlash";
                public static string DoSangToi = "PM2_DoSangToi";
                public static string DoNghiengToiDa = "PM2_DoNghiengToiDa";
                public static string KichThuocAnhThuNhan = "PM2_KichThuocAnhThuNhan";
                public static string DoPhanGiaiMQ = "PM2_DoPhanGiaiMQ";
                public static string ThuMucMauThuNhan = "PM2_ThuMucMauThuNhan";
                public static string MauThuNhanApDung = "PM2_MauThuNhanApDung";

                public static string QuetAnhNangCao = "PM2_QuetAnhNangCao";
                public static string DoPhanGiaiCD = "PM2_DoPhanGiaiCD";
                public static string ChieuRongCD = "PM2_ChieuRongCD";
                public static string ChieuCaoCD = "PM2_ChieuCaoCD";
                public static string TangCuongCL = "PM2_TangCuongCL";

                public static string CatAnhTD = "PM2_CatAnhTD";

                public static string ThuMucDauVao = "PM2_ThuMucDauVao";
                public static string ThuMucDauRa = "PM2_ThuMucDauRa";

                public static string FaceMinNeighbors = "PM2_faceMinNeighbors";
                public static string EyeMinNeighbors = "PM2_eyeMinNeighbors";

                public static string CanhBaoKhongNhanDangDuoc2Mat = "PM2_CanhBaoKhongNhanDangDuoc2Mat";
                public static string TyLeLechMauPhongNen = "PM2_TyLeLechMauPhongNen";
                public static string ChoPhepLuuAnhKemChatLuong = "PM2_ChoPhepAnhKemCL";
                public static string EmguCVVersion = "PM2_EmguCVVersion";
            }

            #endregion

            #region Nested type: PM4

            public class PM4
            {
                public static string ThuMucDauVao = "PM4_ThuMucDauVao";
                public static string ThuMucDauRa = "PM4_ThuMucDauRa";
            }

            #endregion

            #region Nested type: PM6

            public class PM6
            {
                public static string PM6ToPM4XmlPath = "PM6_PM6ToPM4XmlPath";
            }

            #endregion
        }

        #endregion
    }

   
}
