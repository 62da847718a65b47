using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.IO;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.Security.Cryptography;

namespace NORLELIO.GPLX.DM.UTILS
{
    /// <summary>
    /// Static helpers for XML-to-DataTable conversion, file byte I/O, TripleDES string encryption,
    /// and enveloped RSA signatures on XML files.
    /// </summary>
    public class XMLUtils
    {
        private const string YYYYMMDD_HHMMSS = "{0:yyyy-MM-dd HH:mm:ss}";
        private const string YYYYMMDD = "{0:yyyy-MM-dd}";

        //Private Key
        private const string XML_PRIVATE_KEY = "<RSAKeyValue><Modulus>PRIVATE_KEY_MODULUS_PLACEHOLDER</Modulus><Exponent>AQAB</Exponent><P>PRIVATE_KEY_P_PLACEHOLDER</P><Q>PRIVATE_KEY_Q_PLACEHOLDER</Q><DP>PRIVATE_KEY_DP_PLACEHOLDER</DP><DQ>PRIVATE_KEY_DQ_PLACEHOLDER</DQ><InverseQ>PRIVATE_KEY_INVERSEQ_PLACEHOLDER</InverseQ><D>PRIVATE_KEY_D_PLACEHOLDER</D></RSAKeyValue>";
        //Public Key
        private const string XML_PUBLIC_KEY = "<RSAKeyValue><Modulus>lcDIE9z4TWy3FzL7Ae1Un5pq20Xhp8zoeFooDp3jZud5TMfPXMKyALwS4ctOtyfBAMD/Talj1mTLZzMfaKA5KsQzhNKFAskNrKGGUh8TEiCx/1/ur3esgSF4+whJELMvnyurvogZ1paA0u2dSaO/ov7rLmOp10MNjz5y7SW8wkk=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
        private const string SIGNATURE = "Signature";

        /// <summary>
        /// The deployment's RSA key pair (RSAKeyValue XML with its private part), from appSettings
        /// XML_RSA_KEY, as NORLELIO.GPLX.XML reads it. Without it, signing fails (the private key
        /// above is a placeholder) and checking uses the public key above.
        /// </summary>
        public static string KhoaRSA = System.Configuration.ConfigurationManager.AppSettings["XML_RSA_KEY"];

        /// <summary>
        /// Convert XElement to DataTable
        /// </summary>
        /// <param name="x">XElement</param>
        /// <returns>DataTable</returns>
        public static DataTable XElementToDataTable(XElement x)
        {
            try
            {
                DataTable dt = new DataTable();

                // The first descendant element is the row template. First() throws
                // InvalidOperationException when x has no child elements, so an empty root gives
                // an exception, not an empty table.
                var FirstRow = from p in x.Descendants() select p;
                XElement xFirst = FirstRow.First();

                // Descendants reaches every depth, so elements nested inside the first row also
                // become string columns. A repeated name throws DuplicateNameException from
                // Columns.Add.
                foreach (XElement element in xFirst.Descendants())
                {
                    XElement firstcell = element;
                    dt.Columns.Add(new DataColumn(firstcell.Name.ToString(), typeof(String)));
                }

                // Rows are all elements anywhere under x that share the first row's name. For
                // example, <r><a>1</a><b>2</b></r><r><a>3</a></r> gives columns a and b, and rows
                // (1,2) and (3,DBNull). A cell name missing from the first row throws
                // ArgumentException.
                var rows = from p in x.Descendants(xFirst.Name.ToString()) select p;
                foreach (XElement item in rows)
                {
                    XElement rowelement = item;
                    DataRow nrow = dt.NewRow();
                    foreach (XElement cell in rowelement.Descendants())
                        nrow[cell.Name.ToString()] = cell.Value;

                    dt.Rows.Add(nrow);
                }
                return dt;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Convert an xml file to DataTable
        /// </summary>
        /// <param name="fileName">File name of XML</param>
        /// <returns>DataTable</returns>
        public static DataTable XMLFileToDataTable(string fileName)
        {
            try
            {
                DataTable dt = new DataTable();
                XElement xmlValue = XElement.Load(fileName);
                return XElementToDataTable(xmlValue);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Convert DateTime thanh chuoi theo dinh dang yyyy-MM-dd HH:mm:ss
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns></returns>
        public static string DateTime2String(DateTime dateTime)
        {
            try
            {
                // In a custom format ":" is the current culture's time separator, so the output
                // depends on the thread culture.
                return string.Format(YYYYMMDD_HHMMSS, dateTime);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        ///     Convert from image to byte[]
        /// </summary>
        /// <param name="imageFileName"> full file name, C:\test.jpg </param>
        /// <returns> byte[] </returns>
        ///
        public static byte[] GetBinaryFromImageFile(string imageFileName)
        {
            try
            {
                // Any open or read failure returns null instead of throwing, so callers must check
                // for null.
                FileStream fs = new FileStream(imageFileName, FileMode.Open, FileAccess.Read);
                MemoryStream ms = new MemoryStream(new byte[fs.Length]);
                byte[] arrImage = new byte[fs.Length];
                long BytesRead = fs.Read(arrImage, 0, (int)(fs.Length));
                fs.Close();
                return arrImage;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        ///     Convert from image to string
        /// </summary>
        /// <param name="imageFileName"> full file name, C:\test.jpg </param>
        /// <returns> Base 64 string </returns>
        ///
        public static string GetBase64StringFromImageFile(string imageFileName)
        {
            try
            {
                // A failure returns string.Empty, which an empty file also produces, so the two
                // cases look the same.
                FileStream fs = new FileStream(@imageFileName, FileMode.Open, FileAccess.Read);
                MemoryStream ms = new MemoryStream(new byte[fs.Length]);
                byte[] arrImage = new byte[fs.Length];
                long BytesRead = fs.Read(arrImage, 0, (int)(fs.Length));
                fs.Close();
                return Convert.ToBase64String(arrImage, 0, arrImage.Length);
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        ///     Write from byte[] to image file
        /// </summary>
        /// <param name="imageFileName"> full file name, C:\test.jpg </param>
        /// <param name="buffer"> byte[] </param>
        /// <returns> true/false </returns>
        ///
        public static bool WriteByteToFile(string imageFileName, byte[] buffer)
        {
            try
            {
                // This overwrites an existing file. Any exception, including a null buffer,
                // becomes false.
                System.IO.File.WriteAllBytes(@imageFileName, buffer);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        ///     Encrypt the string with encrypt key.
        /// </summary>
        /// <param name="stringToEncrypt"> string need to encrypt </param>
        /// <param name="securityKey"> encrypt key </param>
        /// <param name="useHashing"> custome </param>
        /// <returns> an encrypt string </returns>
        ///
        public static string Encrypt(string stringToEncrypt, string securityKey, bool useHashing)
        {
            byte[] keyArray;
            // UnicodeEncoding.UTF8 is the inherited Encoding.UTF8, so Encrypt and Decrypt turn
            // text and key into the same UTF-8 bytes.
            byte[] toEncryptArray = System.Text.UnicodeEncoding.UTF8.GetBytes(stringToEncrypt);
            // With hashing, the key is the 16-byte MD5 of the key text, which TripleDES takes as a
            // two-key key. Without hashing, the UTF-8 key must be exactly 16 or 24 bytes, or
            // setting Key throws CryptographicException.
            if (useHashing)
            {
                System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                keyArray = md5.ComputeHash(System.Text.UnicodeEncoding.UTF8.GetBytes(securityKey));
                md5.Clear();
            }
            else
                keyArray = System.Text.UnicodeEncoding.UTF8.GetBytes(securityKey);

            System.Security.Cryptography.TripleDESCryptoServiceProvider tdes = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;
            // ECB with PKCS7 rounds output up to the next 8-byte block: 5 bytes give 8, and 8
            // bytes give 16, which is 24 Base64 characters. The same text and key always give the
            // same output.
            tdes.Mode = System.Security.Cryptography.CipherMode.ECB;
            tdes.Padding = System.Security.Cryptography.PaddingMode.PKCS7;

            System.Security.Cryptography.ICryptoTransform cTransform = tdes.CreateEncryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            tdes.Clear();
            return Convert.ToBase64String(resultArray, 0, resultArray.Length);

        }

        /// <summary>
        ///     Decrypt the string with decrypt key
        /// </summary>
        /// <param name="stringToDecrypt"> string need to decrypt </param>
        /// <param name="securityKey"> decrypt key </param>
        /// <param name="useHashing"> custome </param>
        /// <returns> a decrypt string </returns>
        ///
        public static string Decrypt(string stringToDecrypt, string securityKey, bool useHashing)
        {
            byte[] keyArray;
            // The key text, useHashing, mode and padding must match Encrypt. Bad Base64 throws
            // FormatException, and a wrong key normally fails the padding check with
            // CryptographicException.
            byte[] toEncryptArray = System.Convert.FromBase64String(stringToDecrypt);
            if (useHashing)
            {
                System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                keyArray = md5.ComputeHash(System.Text.UTF8Encoding.UTF8.GetBytes(securityKey));
                md5.Clear();
            }
            else
            {
                keyArray = System.Text.UTF8Encoding.UTF8.GetBytes(securityKey);
            }
            System.Security.Cryptography.TripleDESCryptoServiceProvider tdes = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
            tdes.Key = keyArray;
            tdes.Mode = System.Security.Cryptography.CipherMode.ECB;
            tdes.Padding = System.Security.Cryptography.PaddingMode.PKCS7;

            System.Security.Cryptography.ICryptoTransform cTransform = tdes.CreateDecryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            tdes.Clear();
            return System.Text.UTF8Encoding.UTF8.GetString(resultArray);
        }

        /// <summary>
        /// This signs with the built-in private key only, ignoring KhoaRSA, and writes through
        /// SignXmlFile.
        /// </summary>
        private static void WriteSignatureNode(string xmlFileName, string xmlSignedFileName)
        {
            try
            {
                //  Generate a signing key
                CspParameters cspParams = null;
                RSACryptoServiceProvider Key = null;
                // CspParameters(int) takes a provider type, not a key size, so the 2048 is
                // replaced on the next line. The key size comes from the loaded XML key.
                cspParams = new CspParameters(2048);
                cspParams.ProviderType = 1;
                Key = new RSACryptoServiceProvider(cspParams);

                // Load "Private Key" 
                Key.FromXmlString(XML_PRIVATE_KEY);

                // Sign the XML document 
                SignXmlFile(xmlFileName, xmlSignedFileName, Key);
            }
            catch
            {
                throw;
            }
        }

        private static void SignXmlFile(string xmlFileName, string xmlSignedFileName, System.Security.Cryptography.RSA Key)
        {
            XmlTextReader xtr = null;
            try
            {

                // Create a new XML document.
                XmlDocument doc = new XmlDocument();

                xtr = new XmlTextReader(xmlFileName);
                // A null resolver stops external DTDs and entities from being fetched while
                // loading.
                xtr.XmlResolver = null;
                doc.Load(xtr);

                // Create a SignedXml object.
                SignedXml signedXml = new SignedXml(doc);

                // Add the key to the SignedXml document.
                signedXml.SigningKey = Key;

                // Create a reference to be signed.
                Reference reference = new Reference();
                // An empty Uri references the whole document. The enveloped transform drops the
                // Signature element from the digest, so appending it afterwards does not change
                // what was signed.
                reference.Uri = "";

                // Add an enveloped transformation to the reference.
                XmlDsigEnvelopedSignatureTransform env = new
                    XmlDsigEnvelopedSignatureTransform();
                reference.AddTransform(env);

                // Add the reference to the SignedXml object.
                signedXml.AddReference(reference);

                // Compute the signature.
                signedXml.ComputeSignature();

                // Get the XML representation of the signature and save
                // it to an XmlElement object.
                XmlElement xmlDigitalSignature = signedXml.GetXml();
                // This must follow ComputeSignature, because the signature element only exists
                // once it has been computed.
                doc.DocumentElement.AppendChild(doc.ImportNode(xmlDigitalSignature, true));

                if (doc.FirstChild is XmlDeclaration)
                {
                    doc.RemoveChild(doc.FirstChild);
                }

                // The file is written as UTF-8 with no byte order mark and no XML declaration.
                XmlTextWriter x = new XmlTextWriter(xmlSignedFileName, new System.Text.UTF8Encoding(false));
                x.Formatting = Formatting.Indented;

                doc.WriteTo(x);

                x.Close();
            }
            catch
            {
                throw;
            }
            finally
            {
                xtr.Close();
            }
        }

        /// <summary>
        /// This signs with KhoaRSA when set, otherwise with the built-in private key. A key holding
        /// only public parameters makes ComputeSignature throw, and every exception propagates to
        /// the caller.
        /// </summary>
        public static void WriteSignatureToXMLFile(string xmlFileName, string xmlSignedFileName)
        {
            try
            {
                CspParameters cspParams = new CspParameters(2048) { ProviderType = 1 };
                RSACryptoServiceProvider Key = new RSACryptoServiceProvider(cspParams);
                Key.FromXmlString(string.IsNullOrEmpty(KhoaRSA) ? XML_PRIVATE_KEY : KhoaRSA);

                // Create a signed XDocument
                XDocument outDoc = GetSignatureXMLNode(xmlFileName, Key);
                outDoc.Save(xmlSignedFileName);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        ///     Signed xml file
        /// </summary>
        /// <param name="fileXML"> full file path </param>
        /// <param name="rsaKey"> privacy key </param>
        /// <returns> a string of signed element </returns>
        ///
        private static XDocument GetSignatureXMLNode(string fileXML, System.Security.Cryptography.RSA rsaKey)
        {
            // Create a new XML document.
            XmlDocument doc = new XmlDocument();
            XmlTextReader xtr = null;
            try
            {
                xtr = new XmlTextReader(fileXML);
                xtr.XmlResolver = null;

                doc.Load(xtr);

                // Create a SignedXml object.
                SignedXml signedXml = new SignedXml(doc);

                // Add the key to the SignedXml document.
                signedXml.SigningKey = rsaKey;

                // Create a reference to be signed.
                Reference reference = new Reference();
                reference.Uri = "";

                // Add an enveloped transformation to the reference.
                XmlDsigEnvelopedSignatureTransform env =
                    new XmlDsigEnvelopedSignatureTransform();
                reference.AddTransform(env);

                // Add the reference to the SignedXml object.
                signedXml.AddReference(reference);

                // Compute the signature.
                signedXml.ComputeSignature();

                // Get the XML representation of the signature and save
                // it to an XmlElement object.
                XmlElement xmlDigitalSignature = signedXml.GetXml();
                doc.DocumentElement.AppendChild(doc.ImportNode(xmlDigitalSignature, true));

                if (doc.FirstChild is XmlDeclaration)
                {
                    doc.RemoveChild(doc.FirstChild);
                }

                // The signed XmlDocument is copied into an XDocument so the caller can save it
                // with LINQ to XML.
                return XDocument.Load(doc.CreateNavigator().ReadSubtree());
            }
            catch
            {
                throw;
            }
            finally
            {
                xtr.Close();
            }
        }


        /// <summary>
        ///     Valid a signature of an xml file
        /// </summary>
        /// <param name="xmlFileName"> Full file name path </param>
        /// <returns> true/false </returns>
        ///
        public static bool VerifyXmlFile(string xmlFileName)
        {
            try
            {
                CspParameters cspParams = null;
                RSACryptoServiceProvider Key = null;

                //  Generate a signing key
                cspParams = new CspParameters(2048);
                cspParams.ProviderType = 1;
                Key = new RSACryptoServiceProvider(cspParams);


                // Load the key. 
                Key.FromXmlString(string.IsNullOrEmpty(KhoaRSA) ? XML_PUBLIC_KEY : KhoaRSA);

                return VerifyXmlFileByRSA(xmlFileName, Key);
            }
            catch
            {
                // Any exception returns false, so false does not tell a bad signature apart from a
                // missing file, malformed XML or a file with no signature.
                return false;
            }
        }

        /// <summary>
        ///     Valid a sign in an xml file with 
        /// </summary>
        /// <param name="Name"> Full file name path </param>
        /// <param name="Key"> valid key </param>
        /// <returns> true/false </returns>
        /// 
        private static bool VerifyXmlFileByRSA(string Name, System.Security.Cryptography.RSA Key)
        {
            try
            {
                // Create a new XML document.
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;

                // Load the passed XML file into the document. 
                doc.Load(Name);

                // Create a new SignedXml object and pass it
                // the XML document class.
                SignedXml signedXml = new SignedXml(doc);

                // Find the "Signature" node and create a new
                // XmlNodeList object.
                XmlNodeList nodeList = doc.GetElementsByTagName(SIGNATURE);

                // Load the signature node.
                signedXml.LoadXml((XmlElement)nodeList[0]);

                // Check the signature and return the result.
                return signedXml.CheckSignature(Key);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Convert XDocument to XmlDocument
        /// </summary>
        /// <param name="xdoc">XDocument</param>
        /// <returns>XmlDocument</returns>
        public static XmlDocument ToXmlDocument(XDocument xdoc)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(xdoc.CreateReader());
            return xmlDoc;
        }

        /// <summary>
        /// Convert XmlDocument to XDocument
        /// </summary>
        /// <param name="xmldoc">XmlDocument</param>
        /// <returns>XDocument</returns>
        public static XDocument ToXDocument(XmlDocument xmldoc)
        {
            return XDocument.Load(xmldoc.CreateNavigator().ReadSubtree());
        }

        /// <summary>
        /// Convert XElement to XmlElement
        /// </summary>
        /// <param name="xelement">XElement</param>
        /// <returns>XmlElement</returns>
        public static XmlElement ToXmlElement(XElement xelement)
        {
            // The element belongs to a new XmlDocument but is not attached to it, so it must be
            // imported before being added to another document.
            return new XmlDocument().ReadNode(xelement.CreateReader()) as XmlElement;
        }

        /// <summary>
        /// Convert XmlElement to XElement
        /// </summary>
        /// <param name="xmlelement">XmlElement</param>
        /// <returns>XElement</returns>
        public static XElement ToXElement(XmlElement xmlelement)
        {
            return XElement.Load(xmlelement.CreateNavigator().ReadSubtree());
        }

        /// <summary>
        /// This returns the largest numeric value of the attribute plus one. For example, ids 3, 10
        /// and 7 give 11, because the sort is numeric ("10" ranks above "9"). With no matching
        /// elements, Convert.ToInt32(null) gives 0 and the result is 1. A missing attribute throws
        /// NullReferenceException, and a non-numeric value throws FormatException.
        /// </summary>
        public static int GetNextAvailableID(string sXMLFilePath, string sElementName, string sAttributeName)
        {
            int value;
            XDocument doc = XDocument.Load(sXMLFilePath);
            value = Convert.ToInt32(doc.Descendants(sElementName)
                .OrderByDescending(t => Convert.ToInt32(t.Attribute(sAttributeName).Value))
                .Select(t => t.Attribute(sAttributeName).Value)
                .FirstOrDefault()) + 1;
            return value; ;
        }
    }
}
