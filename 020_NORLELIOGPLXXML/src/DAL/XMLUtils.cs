using System;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.Xml.Linq;

namespace NORLELIO.GPLX.XML.DAL
{
    /// <summary>
    /// Signing (XML-DSig, RSA, enveloped) and checking of the exchange files, portrait files to and
    /// from base64, and the print-code cipher.
    /// </summary>
    public class XMLUtils
    {
        private const string SIGNATURE = "Signature";

        //Private Key
        private const string XML_PRIVATE_KEY = "<RSAKeyValue><Modulus>PRIVATE_KEY_MODULUS_PLACEHOLDER</Modulus><Exponent>AQAB</Exponent><P>PRIVATE_KEY_P_PLACEHOLDER</P><Q>PRIVATE_KEY_Q_PLACEHOLDER</Q><DP>PRIVATE_KEY_DP_PLACEHOLDER</DP><DQ>PRIVATE_KEY_DQ_PLACEHOLDER</DQ><InverseQ>PRIVATE_KEY_INVERSEQ_PLACEHOLDER</InverseQ><D>PRIVATE_KEY_D_PLACEHOLDER</D></RSAKeyValue>";
        //Public Key
        private const string XML_PUBLIC_KEY = "<RSAKeyValue><Modulus>lcDIE9z4TWy3FzL7Ae1Un5pq20Xhp8zoeFooDp3jZud5TMfPXMKyALwS4ctOtyfBAMD/Talj1mTLZzMfaKA5KsQzhNKFAskNrKGGUh8TEiCx/1/ur3esgSF4+whJELMvnyurvogZ1paA0u2dSaO/ov7rLmOp10MNjz5y7SW8wkk=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        /// <summary>
        /// The deployment's RSA key pair (RSAKeyValue XML with its private part), from appSettings
        /// XML_RSA_KEY. Without it, signing fails (the private key above is a placeholder) and
        /// checking uses the public key above.
        /// </summary>
        public static string KhoaRSA = ConfigurationManager.AppSettings["XML_RSA_KEY"];

        #region Ký và kiểm tra chữ ký

        public static void WriteSignatureToXMLFile(string xmlFileName, string xmlSignedFileName)
        {
            try
            {
                RSACryptoServiceProvider key = new RSACryptoServiceProvider();
                key.FromXmlString(string.IsNullOrEmpty(KhoaRSA) ? XML_PRIVATE_KEY : KhoaRSA);

                XmlDocument doc = new XmlDocument();
                doc.PreserveWhitespace = false;
                using (XmlTextReader xtr = new XmlTextReader(xmlFileName))
                {
                    xtr.XmlResolver = null;
                    doc.Load(xtr);
                }

                SignedXml signedXml = new SignedXml(doc);
                signedXml.SigningKey = key;
                Reference reference = new Reference();
                reference.Uri = "";
                reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
                signedXml.AddReference(reference);
                signedXml.ComputeSignature();

                doc.DocumentElement.AppendChild(doc.ImportNode(signedXml.GetXml(), true));
                if (doc.FirstChild is XmlDeclaration)
                {
                    doc.RemoveChild(doc.FirstChild);
                }
                XDocument.Load(doc.CreateNavigator().ReadSubtree()).Save(xmlSignedFileName);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool VerifyXmlFile(string xmlFileName)
        {
            try
            {
                RSACryptoServiceProvider key = new RSACryptoServiceProvider();
                key.FromXmlString(string.IsNullOrEmpty(KhoaRSA) ? XML_PUBLIC_KEY : KhoaRSA);

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(xmlFileName);

                SignedXml signedXml = new SignedXml(doc);
                XmlNodeList nodeList = doc.GetElementsByTagName(SIGNATURE);
                signedXml.LoadXml((XmlElement)nodeList[0]);
                return signedXml.CheckSignature(key);
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region Tệp và thư mục

        public static bool CheckExistsFolder(string sFolderPath)
        {
            try
            {
                return Directory.Exists(sFolderPath);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>Writes the bytes (a portrait) to the file; false when it cannot be written.</summary>
        public static bool WriteByteToFile(string imageFileName, byte[] buffer)
        {
            try
            {
                File.WriteAllBytes(imageFileName, buffer);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>The file's bytes in base64; empty when it cannot be read.</summary>
        public static string GetBase64StringFromImageFile(string imageFileName)
        {
            try
            {
                return Convert.ToBase64String(File.ReadAllBytes(imageFileName));
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>Portrait for the central (TW) sync files; read as GetBase64StringFromImageFile.</summary>
        public static string GetBase64StringFromImageFile2(string imageFileName)
        {
            return GetBase64StringFromImageFile(imageFileName);
        }

        /// <summary>Portrait for the TW upload requests; read as GetBase64StringFromImageFile.</summary>
        public static string GetBase64StringFromImageFile3(string imageFileName)
        {
            return GetBase64StringFromImageFile(imageFileName);
        }

        #endregion

        /// <summary>
        /// Triple-DES (ECB, PKCS7) of the UTF-8 text, key = MD5 of securityKey when useHashing,
        /// result in base64.
        /// </summary>
        public static string Encrypt(string stringToEncrypt, string securityKey, bool useHashing)
        {
            byte[] keyArray;
            byte[] toEncryptArray = System.Text.Encoding.UTF8.GetBytes(stringToEncrypt);
            if (useHashing)
            {
                using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
                    keyArray = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(securityKey));
            }
            else
                keyArray = System.Text.Encoding.UTF8.GetBytes(securityKey);

            using (TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider())
            {
                tdes.Key = keyArray;
                tdes.Mode = CipherMode.ECB;
                tdes.Padding = PaddingMode.PKCS7;
                ICryptoTransform cTransform = tdes.CreateEncryptor();
                byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
                return Convert.ToBase64String(resultArray, 0, resultArray.Length);
            }
        }
    }
}
