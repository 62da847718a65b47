/*
 * Reads and writes settings held in three places: the executable's appSettings section through
 * ConfigurationManager, a parameter table reached through SystemConfigParameterBO, and an XML file
 * named appconfigFile.xml in the working directory. The string constants are key names only;
 * callers pass them to GetValue, GetConfigValue or the write methods to pick a value. Writes to
 * appSettings save the exe configuration and then refresh the cached section, so later
 * ConfigurationManager reads see the new value. The XML helpers reload the file on every call and
 * swallow errors, returning null, an empty string or false instead of throwing.
 */
using LORMETEC.GPLX.DAL.SqliteLib;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.NetworkInformation;
using System.Xml;
using System.Xml.Linq;

namespace LORMETEC.GPLX.DAL.Common
{
    public class AppConfigUtils
    {
        private SystemConfigParameterBO configParam;

        /// <summary>
        /// These are keys looked up in a settings store, not connection strings; the dotted text is
        /// the key name itself.
        /// </summary>
        public const string GPLX_QTHTConnectionString = "NORLELIO.GPLX.QTHT.Properties.Settings.GPLX_QTHTConnectionString";
        public const string GPLX_DMConnectionString = "NORLELIO.GPLX.DM.Properties.Settings.GPLX_DMConnectionString";
        public const string GPLX_JALTAVOConnectionString = "NORLELIO.GPLX.DAL.Properties.Settings.GPLX_JALTAVOConnectionString";
        public const string GPLX_VPDKConnectionString = "NORLELIO.GPLX.DAL.Properties.Settings.GPLX_VPDKConnectionString";
        public const string GPLX_TTSHConnectionString = "NORLELIO.GPLX.TTSH.Properties.Settings.GPLX_TTSHConnectionString";
        public const string GPLX_CSDTConnectionString = "NORLELIO.GPLX.DAL.Properties.Settings.GPLX_CSDTConnectionString";

        /// <summary>
        /// Only names live here; the values are read by passing these names to GetValue or
        /// GetConfigValue.
        /// </summary>
        public const string LormetecApiBaseAddress = "LormetecApiBaseAddress";
        public const string LormetecApiTokenUrl = "LormetecApiTokenUrl";
        public const string LormetecApiClientId = "LormetecApiClientId";
        public const string LormetecApiLoginUser = "LormetecApiLoginUser";
        public const string LormetecApiLoginPwd = "LormetecApiLoginPwd";
        public const string LormetecApiVpdkSearchUrl = "LormetecApiVpdkSearchUrl";
        public const string LormetecApiUrl = "LormetecApiUrl";

        public const string PM6_QrCodeX = "PM6_QrCodeX";
        public const string PM6_QrCodeY = "PM6_QrCodeY";
        public const string PM6_QrCodeSize = "PM6_QrCodeSize";
        public const string PM6_QrCodeField = "PM6_QrCodeField";
        public const string PM6_QrCodeDateApply = "PM6_QrCodeDateApply";

        public const string Lormetec_Dvcm4_Username = "Lormetec_Dvcm4_Username";
        public const string Lormetec_Dvcm4_Pwd = "Lormetec_Dvcm4_Pwd";
        public const string Lormetec_Dvcm4_SessionID = "Lormetec_Dvcm4_SessionID";
        public const string Lormetec_Dvcm4_BaseAddress  ="Lormetec_Dvcm4_BaseAddress";
        public const string Lormetec_Dvcm4_LoginUrl = "Lormetec_Dvcm4_LoginUrl";
        public const string Lormetec_Dvcm4_UrlFunction = "Lormetec_Dvcm4_UrlFunction";
        public const string Lormetec_Dvcm4_KQSH_Name = "Lormetec_Dvcm4_KQSH_Name";
        public const string Lormetec_Dvcm4_KQSH_MaxRow = "Lormetec_Dvcm4_KQSH_MaxRow";
        public const string Lormetec_Dvcm4_Ok = "Lormetec_Dvcm4_Ok";
        public const string Lormetec_Dvcm4_RegisNew = "Lormetec_Dvcm4_RegisNew";

        public const string LORMETEC_MCDT_URL = "mcdt_local_url";
        public const string LORMETEC_MCDT_client_id = "client_id";
        public const string LORMETEC_MCDT_client_secret = "client_secret";
        public const string LORMETEC_SERVICE = "LORMETEC_SERVICE";
        public const string LORMETEC_SERVICE_DELETEGPLX = "LORMETEC_SERVICE_DELETEGPLX";
        public const string LORMETEC_SERVICE_SEARCHGPLX = "LORMETEC_SERVICE_SEARCHGPLX";

		public const string PHYSICAL_ADDRESS = "PHYSICAL_ADDRESS";
        public const string APP_VERSION = "APP_VERSION";
        public const string USER_LOGIN = "USER_LOGIN";
        public const string MA_DONVI = "MA_DONVI";
        public const string TEN_DON_VI = "TEN_DON_VI";
        public const string LOAI_DON_VI = "LOAI_DON_VI";

        public const string PM2_EmguCVVersion = "PM2_EmguCVVersion";
        public const string PM2_HangMayAnh = "PM2_HangMayAnh";
        public const string PM2_TenMayAnh = "PM2_TenMayAnh";
        public const string PM2_Zoom = "PM2_Zoom";
        public const string PM2_DenFlash = "PM2_DenFlash";
        public const string PM2_DoSangToi = "PM2_DoSangToi";
        public const string PM2_KichThuocAnhThuNhan = "PM2_KichThuocAnhThuNhan";
        public const string PM2_DoPhanGiaiMQ = "PM2_DoPhanGiaiMQ";
        public const string PM2_DoNghiengToiDa = "PM2_DoNghiengToiDa";
        public const string PM2_ThuMucMauThuNhan = "PM2_ThuMucMauThuNhan";
        public const string PM2_MauThuNhanApDung = "PM2_MauThuNhanApDung";
        public const string PM2_QuetAnhNangCao = "PM2_QuetAnhNangCao";
        public const string PM2_DoPhanGiaiCD = "PM2_DoPhanGiaiCD";
        public const string PM2_ChieuRongCD = "PM2_ChieuRongCD";
        public const string PM2_ChieuCaoCD = "PM2_ChieuCaoCD";
        public const string PM2_TangCuongCL = "PM2_TangCuongCL";
        public const string PM2_CatAnhTD = "PM2_CatAnhTD";
        public const string PM2_ChoPhepAnhKemCL = "PM2_ChoPhepAnhKemCL";
        public const string PM2_MauPhongChuan_R = "PM2_MauPhongChuan_R";
        public const string PM2_MauPhongChuan_G = "PM2_MauPhongChuan_G";
        public const string PM2_MauPhongChuan_B = "PM2_MauPhongChuan_B";
        public const string PM2_TyLeLechMauPhongNen = "PM2_TyLeLechMauPhongNen";
        public const string PM2_faceMinNeighbors = "PM2_faceMinNeighbors";
        public const string PM2_eyeMinNeighbors = "PM2_eyeMinNeighbors";
        public const string PM2_CanhBaoKhongNhanDangDuoc2Mat = "PM2_CanhBaoKhongNhanDangDuoc2Mat";
        public const string PM2_ThuMucDauVao = "PM2_ThuMucDauVao";
        public const string PM4_ThuMucDauRa = "PM4_ThuMucDauRa";
        public const string PM2_ThuMucDauRa = "PM2_ThuMucDauRa";
        public const string PM4_ThuMucDauVao = "PM4_ThuMucDauVao";
        public const string PM2_PM4_GoiTrucTiep = "PM2_PM4_GoiTrucTiep";
        public const string SYNC_PM4_PM5 = "SYNC_PM4_PM5";
        public const string TIMEOUT_WEBSERVICE = "TIMEOUT_WEBSERVICE";
        public const string PM3_KQSH_FROM_OTHERS = "PM3_KQSH_FROM_OTHERS";

        public const string PM6_UrlDongBoPhoi = "PM6_UrlDongBoPhoi";
        public const string PM6_MatTruoc_DoLechX = "PM6_MatTruoc_DoLechX";
        public const string PM6_MatTruoc_DoLechY = "PM6_MatTruoc_DoLechY";
        public const string PM6_MatSau_DoLechX = "PM6_MatSau_DoLechX";
        public const string PM6_MatSau_DoLechY = "PM6_MatSau_DoLechY";
        public const string PM6_DoLechAnhChanDungX = "PM6_DoLechAnhChanDungX";
        public const string PM6_DoLechAnhChanDungY = "PM6_DoLechAnhChanDungY";
        public const string PM6_PM6ToPM4XmlPath = "PM6_PM6ToPM4XmlPath";
        public const string CrlUrl = "CrlUrl";
        public const string LOG4NET = "LOG4NET";
        public const string TaiKhoanTruyenFile = "TaiKhoanTruyenFile";
        public const string MatKhauTruyenFile = "MatKhauTruyenFile";
        public const string IMG_PATH_JALTAVO_CD = "IMG_PATH_JALTAVO_CD";

        /// <summary>
        /// Returns true only when the parameter stored under Lormetec_Dvcm4_Ok is exactly the
        /// string "1". Null, any other text, or an exception from the lookup all give false, so a
        /// failing database reads as off.
        /// </summary>
        public static bool IsDvcm4()
        {
            try
            {
                SystemConfigParameterBO bo = new SystemConfigParameterBO();
                string DvcmOk = bo.GetOneByPk(Lormetec_Dvcm4_Ok);
                return "1".Equals(DvcmOk) ? true : false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Kept in the parameter table, where GetUserLogin and the sign-in read and write it.
        /// </summary>
        public static void SaveUserLogin(string userLogin)
        {
            new SystemConfigParameterBO().CreateOrUpdate(AppConfigUtils.USER_LOGIN, userLogin);
        }

        /// <summary>
        /// Reads back the value SaveUserLogin stored under USER_LOGIN in the parameter table.
        /// </summary>
        public static string GetUserLogin()
        {
            var param = new SystemConfigParameterBO();
            return param.GetOneByPk(AppConfigUtils.USER_LOGIN);
        }

        /// <summary>
        /// Reads only the appSettings section of the executable's configuration; a key that is
        /// absent yields null rather than an exception.
        /// </summary>
        public static string GetValue(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }

        /// <summary>
        /// Reads the parameter table, not appSettings, so the same key can hold different values
        /// here and in GetValue.
        /// </summary>
        public static string GetConfigValue(string key)
        {
            SystemConfigParameterBO config = new SystemConfigParameterBO();
            return config.GetOneByPk(key);
        }

        public static string GetMaDonVi()
        {
            SystemConfigParameterBO config = new SystemConfigParameterBO();
            return config.GetOneByPk(AppConfigUtils.MA_DONVI);
        }

        /// <summary>
        /// Copies every appSettings key and value into a new dictionary. The copy does not follow
        /// later changes, so callers that need fresh values must call again after a write.
        /// </summary>
        public static Dictionary<string, string> GetAlls()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();

            foreach (string key in ConfigurationManager.AppSettings.AllKeys)
            {
                dic.Add(key, ConfigurationManager.AppSettings[key]);
            }

            return dic;

        }

        /// <summary>
        /// Overwrites an existing appSettings entry in the exe configuration file. The key must
        /// already exist: the Settings indexer gives null for an unknown key and the assignment
        /// then throws, so use InsertOrUpdate when the key may be new. Returns true whenever it
        /// does not throw.
        /// </summary>
        public static bool Update(string key, string value)
        {
            Configuration cfg = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            cfg.AppSettings.Settings[key].Value = value;
            cfg.Save();
            // Drops the cached section so the next ConfigurationManager read reloads the saved
            // file; without it GetValue would keep returning the old value.
            ConfigurationManager.RefreshSection("appSettings");

            return true;
        }

        /// <summary>
        /// Decides from the GetAlls snapshot. An existing key goes to Update, which opens and saves
        /// its own configuration object, leaving the one opened here unsaved on that path. A new
        /// key is added and saved here.
        /// </summary>
        public static bool InsertOrUpdate(string key, string value)
        {
            Dictionary<string, string> dic = GetAlls();

            Configuration cfg = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            if (dic.ContainsKey(key))
                return Update(key, value);
            else
                cfg.AppSettings.Settings.Add(key, value);

            cfg.Save();
            ConfigurationManager.RefreshSection("appSettings");

            return true;
        }

        /// <summary>
        /// Adds the key only when it is absent. An existing key keeps its old value, yet the file
        /// is still saved and true returned, so the caller cannot tell whether anything was
        /// written.
        /// </summary>
        public static bool Insert(string key, string value)
        {
            Dictionary<string, string> dic = GetAlls();

            Configuration cfg = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            if (!dic.ContainsKey(key))
                cfg.AppSettings.Settings.Add(key, value);

            cfg.Save();
            ConfigurationManager.RefreshSection("appSettings");

            return true;
        }

        /// <summary>
        /// Maps each direct child of the root element to its text, keyed by local name; for
        /// example, children A holding 1 and B holding 2 give {A: 1, B: 2}. A missing or malformed
        /// file, or two children with the same name (Dictionary.Add throws), returns null instead
        /// of a partial result.
        /// </summary>
        public static Dictionary<string, string> ApplicationConfigGetAll()
        {
            Dictionary<string, string> config = null;
            try
            {
                XElement doc = XElement.Load("appconfigFile.xml");
                IEnumerable<XElement> empNode = doc.Elements();
                config = new Dictionary<string, string>();
                foreach (XElement node in empNode)
                {
                    config.Add(node.Name.LocalName, node.Value);
                }
                return config;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the text of the first root child named key. If the file cannot be loaded or no
        /// such child exists, Element gives null, the Value access throws and an empty string comes
        /// back, so an empty result does not show whether the key exists.
        /// </summary>
        public static string ApplicationConfigGetOne(string key)
        {
            try
            {
                XElement doc = XElement.Load("appconfigFile.xml");
                return doc.Element(key).Value;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// When ApplicationConfigGetAll returns null, ContainsKey throws; that is caught and
        /// reported as false, so an unreadable file looks the same as a missing key.
        /// </summary>
        public static bool ApplicationConfigCheckExists(string key)
        {
            try
            {
                Dictionary<string, string> appSettings = AppConfigUtils.ApplicationConfigGetAll();
                return (appSettings.ContainsKey(key));
            }
            catch
            {

                return false;
            }
        }

        public static bool ApplicationConfigAddNew(string key, string value)
        {
            //nếu đã tồn tại key rồi thì chuyển qua hàm update luôn
            try
            {
                string path = @"appconfigFile.xml";
                // Delegating here keeps repeated calls from appending a second element with the
                // same name.
                if (ApplicationConfigCheckExists(key)) return ApplicationConfigUpdateValue(key, value);

                // The new element is appended under the document root with value as its text. The
                // key must be a valid XML element name, or CreateElement throws and false is
                // returned.
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                XmlElement root = doc.DocumentElement;
                XmlElement child = doc.CreateElement(key);
                child.InnerText = value;

                root.AppendChild(child);
                doc.Save(path);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool ApplicationConfigUpdateValue(string key, string value)
        {
            try
            {
                XDocument doc = XDocument.Load("appconfigFile.xml");
                // XDocument.Elements yields only the root element, so the loop runs once and sets
                // the text of the root's child named key. If that child is absent, Element returns
                // null, the assignment throws and false is returned without saving.
                IEnumerable<XElement> empNode = doc.Elements();

                foreach (XElement node in empNode)
                {
                    //modfiy the value
                    node.Element(key).Value = value;
                }

                doc.Save("appconfigFile.xml");
                return true;
            }
            catch
            {
                return false;
            }
        }


    }
}
