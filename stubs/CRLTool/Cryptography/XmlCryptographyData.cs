// Stand-in for NORLELIO.GPLX.CRLTool.Cryptography.XmlCryptographyData of the in-house CRLTool library:
// signs an XML file in place (enveloped XML-DSig) with the signer certificate's RSA key.
using System.Security.Cryptography.Xml;
using System.Xml;

namespace NORLELIO.GPLX.CRLTool.Cryptography
{
    public class XmlCryptographyData
    {
        public string FilePath { get; set; }
        public RSACryptography RSA { get; set; }

        public void Sign()
        {
            XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
            doc.Load(FilePath);
            SignedXml signedXml = new SignedXml(doc) { SigningKey = RSA.Certificate.PrivateKey };
            Reference reference = new Reference { Uri = "" };
            reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            signedXml.AddReference(reference);
            KeyInfo keyInfo = new KeyInfo();
            keyInfo.AddClause(new KeyInfoX509Data(RSA.Certificate));
            signedXml.KeyInfo = keyInfo;
            signedXml.ComputeSignature();
            doc.DocumentElement.AppendChild(doc.ImportNode(signedXml.GetXml(), true));
            doc.Save(FilePath);
        }
    }
}
