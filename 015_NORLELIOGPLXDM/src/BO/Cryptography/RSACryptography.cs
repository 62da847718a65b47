using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace NORLELIO.GPLX.DM.BO.Cryptography
{
    /// <summary>
    /// Signs and checks a text (UTF-8, SHA-1, PKCS#1, Base64 signature) with the RSA key of a signer's
    /// X.509 certificate; RawData is the certificate (Base64), kept as the signer's verify key.
    /// </summary>
    public class RSACryptography
    {
        private readonly X509Certificate2 certificate;

        public RSACryptography(X509Certificate2 certificate)
        {
            this.certificate = certificate;
        }

        public string RawData
        {
            get { return Convert.ToBase64String(certificate.RawData); }
        }

        public string SignHash(string data)
        {
            RSACryptoServiceProvider rsa = (RSACryptoServiceProvider)certificate.PrivateKey;
            return Convert.ToBase64String(rsa.SignData(Encoding.UTF8.GetBytes(data), new SHA1CryptoServiceProvider()));
        }

        public bool VerifyHash(string data, string sign)
        {
            RSACryptoServiceProvider rsa = (RSACryptoServiceProvider)certificate.PublicKey.Key;
            return rsa.VerifyData(Encoding.UTF8.GetBytes(data), new SHA1CryptoServiceProvider(), Convert.FromBase64String(sign));
        }
    }
}
