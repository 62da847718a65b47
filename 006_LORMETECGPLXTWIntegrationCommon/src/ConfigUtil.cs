using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Configuration;
using LORMETEC.GPLXTW.Integration.Common.Enums;

namespace LORMETEC.GPLXTW.Integration.Common
{
    /// <summary>
    /// Settings come from a flat XML file: each child of the root is one setting, with the
    /// element's local name as key and its text as value.
    /// </summary>
    public class ConfigUtil
    {
        public const string USER_LOGIN = "USER_LOGIN";
        public const string MA_DONVI = "MA_DONVI";               // Mã Cục
        public const string TEN_DONVI = "TEN_DONVI";          // Tên Cục    
        public const string MA_TELVIREX = "MA_TELVIREX";                  // Mã Sở GTVT QG
        public const string TEN_TELVIREX = "TEN_TELVIREX";             // Tên Sở GTVT

        public Dictionary<string, string> _AllConfigs { get; set; }

        public string LormetecMcdtLocalRootUrl { get; set; }
        public string LormetecMcdtLocalClientId { get; set; }
        public string LormetecMcdtLocalClientSecret { get; set; }

        public string UserLogin { get; set; }
        public string MaDonVi { get; set; }
        public string TenDonVi { get; set; }
        public string MaTelvirex { get; set; }
        public string TenTelvirex { get; set; }

        public const string LORMETEC_MCDT_LOCAL_URL = "LORMETEC_MCDT_URL"; // Link open api trả lời TTHC         
        // Trải nghiệm trả kết quả qua open api, mã OAuth Client               
        public const string LORMETEC_MCDT_LOCAL_client_id = "LORMETEC_MCDT_client_id"; // client_id
        public const string LORMETEC_MCDT_LOCAL_client_secret = "LORMETEC_MCDT_client_secret"; // client_secret
        
        public const  string LORMETEC_MCDT_pre_profile_regisno_991 = "000.00.15.G04.";

        
        private string _XmlAppFilePath = "";

        public ConfigUtil() 
        {
            _AllConfigs = new Dictionary<string, string>();
            _XmlAppFilePath = "";
        }

        /// <summary>
        /// If the file loads with at least one entry, every key read below must be present, or
        /// KeyNotFoundException escapes the constructor. If the file is missing, unreadable or
        /// empty, these properties stay null.
        /// </summary>
        public ConfigUtil(string configFilePath)
        {
            _XmlAppFilePath = configFilePath;
            // ApplicationConfigGetAll reads _XmlAppFilePath, not its argument, so the field must
            // be set before this call.
            _AllConfigs = ApplicationConfigGetAll(configFilePath);
            if (_AllConfigs != null && _AllConfigs.Count > 0)
            {
                UserLogin = _AllConfigs[USER_LOGIN];
                MaDonVi = _AllConfigs[MA_DONVI];
                TenDonVi = _AllConfigs[TEN_DONVI];
                MaTelvirex = _AllConfigs[MA_TELVIREX];
                TenTelvirex = _AllConfigs[TEN_TELVIREX];

                LormetecMcdtLocalRootUrl = _AllConfigs[LORMETEC_MCDT_LOCAL_URL];
                LormetecMcdtLocalClientId = _AllConfigs[LORMETEC_MCDT_LOCAL_client_id];
                LormetecMcdtLocalClientSecret = _AllConfigs[LORMETEC_MCDT_LOCAL_client_secret];
            }
        }

        public static string GetMcdtDBConnectionString()
        {
            return ConfigurationManager.ConnectionStrings["LORMETEC.GPLXTW.Integration.Models.Properties.Settings.GPLXTW_MCDTConnectionString"].ConnectionString;
        }

        /// <summary>
        /// Lấy tất cả giá trị trong XML
        /// </summary>
        private Dictionary<string, string> ApplicationConfigGetAll(string xmlFile)
        {
            Dictionary<string, string> allConfigs = null;
            try
            {
                // A blank path returns null, which the constructor treats as having no settings.
                if (string.IsNullOrWhiteSpace(_XmlAppFilePath))
                    return null;

                XElement _XmlAppFileElement;
                // DTDs are parsed, but a null XmlResolver stops external resources from being
                // fetched.
                using (XmlReader reader = XmlReader.Create(_XmlAppFilePath, new XmlReaderSettings { DtdProcessing = DtdProcessing.Parse, XmlResolver = null }))
                {
                    _XmlAppFileElement = XElement.Load(reader);
                }
                IEnumerable<XElement> lstXmlConfigs = _XmlAppFileElement.Elements();
                allConfigs = new Dictionary<string, string>();

                foreach (XElement el in lstXmlConfigs)
                {
                    // A repeated element name makes Add throw; the catch then returns null and all
                    // settings are dropped.
                    allConfigs.Add(el.Name.LocalName, el.Value);
                }

                return allConfigs;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Lấy giá trị trong XML theo key
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string ApplicationConfigGetOne(string key)
        {
            try
            {
                // Returns "" for a missing key, an empty load or any failure, so callers cannot
                // tell a blank value from an absent one.
                if (_AllConfigs == null || _AllConfigs.Count <= 0)
                    return "";
                else
                {
                    return _AllConfigs.ContainsKey(key) ? _AllConfigs[key].ToString() : "";
                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Kiểm tra key có tồn tại hay không
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool ApplicationConfigCheckExists(string key)
        {
            try
            {
                if (_AllConfigs == null || _AllConfigs.Count <= 0)
                    return false;
                else
                {
                    return _AllConfigs.ContainsKey(key);
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Tắng mới key - value vào trong file XML
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool ApplicationConfigAddNew(string key, string value)
        {
            try
            {
                // The default constructor leaves the path blank, so writes are refused there.
                if (string.IsNullOrWhiteSpace(_XmlAppFilePath))
                    return false;

                // An existing key is routed to an update so no duplicate element is written,
                // because a duplicate would make the next load return null.
                if (ApplicationConfigCheckExists(key))
                    return ApplicationConfigUpdateValue(key, value);

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(_XmlAppFilePath);

                // Tạo một node mới:
                XmlElement root = doc.DocumentElement;
                // CreateElement throws when the key is not a valid XML name, and the caller then
                // gets false.
                XmlElement node = doc.CreateElement(key);
                node.InnerText = value;
                root.AppendChild(node);
                doc.Save(_XmlAppFilePath);
                // The new key is also recorded in _AllConfigs, so later calls on this instance
                // see it without reloading the file.
                if (_AllConfigs == null)
                    _AllConfigs = new Dictionary<string, string>();
                _AllConfigs[key] = value;

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Cập nhật giá trị mới vào file XML
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool ApplicationConfigUpdateValue(string key, string value)
        {
            try
            {
                // Existence is checked against the in-memory dictionary, not against the file.
                if (!ApplicationConfigCheckExists(key))
                    return false;

                XDocument doc;
                using (XmlReader reader = XmlReader.Create(_XmlAppFilePath, new XmlReaderSettings { DtdProcessing = DtdProcessing.Parse, XmlResolver = null }))
                {
                    doc = XDocument.Load(reader);
                }
                // doc.Elements() yields only the root, so this sets the key's child under the
                // root. If the file lacks that child, Element returns null and the exception turns
                // into false. After saving, the in-memory dictionary takes the new value too.
                IEnumerable<XElement> nodes = doc.Elements();
                foreach (XElement node in nodes)
                {
                    node.Element(key).Value = value;
                }
                doc.Save(_XmlAppFilePath);
                _AllConfigs[key] = value;

                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
