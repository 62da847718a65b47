// Stand-in for NORLELIO.GPLX.CRLTool.Cryptography.CryptographyHelper of the in-house CRLTool library:
// the signers' certificates with a private key in the user's store (My), by subject name.
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace NORLELIO.GPLX.CRLTool.Cryptography
{
    public class CryptographyHelper
    {
        public static List<string> GetX509CertificatedNames()
        {
            List<string> names = new List<string>();
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            foreach (X509Certificate2 cert in store.Certificates)
                if (cert.HasPrivateKey)
                    names.Add(cert.SubjectName.Name);
            store.Close();
            return names;
        }

        /// <summary>The certificate of that subject name; null when the store has none.</summary>
        public static X509Certificate2 GetStoreX509Certificate2(string subjectName)
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            X509Certificate2Collection found = store.Certificates.Find(X509FindType.FindBySubjectDistinguishedName, subjectName, false);
            store.Close();
            return found.Count > 0 ? found[0] : null;
        }
    }
}
