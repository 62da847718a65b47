// Stand-in for NORLELIO.GPLX.CRLTool.Cryptography.RSACryptography of the in-house CRLTool library:
// RSA (UTF-8, SHA-1, PKCS#1, Base64 signature) with the key of a signer's X.509 certificate. RawData is
// the certificate (Base64), kept with signed data as its verify key; the string constructor takes it back.
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace NORLELIO.GPLX.CRLTool.Cryptography
{
    public class RSACryptography
    {
        private readonly X509Certificate2 certificate;

        public RSACryptography(X509Certificate2 certificate)
        {
            this.certificate = certificate;
        }

        public RSACryptography(string rawData)
        {
            certificate = new X509Certificate2(Convert.FromBase64String(rawData));
        }

        public X509Certificate2 Certificate
        {
            get { return certificate; }
        }

        public string RawData
        {
            get { return Convert.ToBase64String(certificate.RawData); }
        }

        public string SignHash(string data)
        {
            RSA rsa = (RSA)certificate.PrivateKey;
            return Convert.ToBase64String(rsa.SignData(Encoding.UTF8.GetBytes(data), HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1));
        }

        public bool VerifyHash(string data, string sign)
        {
            RSA rsa = (RSA)certificate.PublicKey.Key;
            return rsa.VerifyData(Encoding.UTF8.GetBytes(data), Convert.FromBase64String(sign), HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1);
        }
    }
}
