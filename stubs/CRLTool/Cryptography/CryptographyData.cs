// Stand-in for NORLELIO.GPLX.CRLTool.Cryptography.CryptographyData of the in-house CRLTool library:
// signs/verifies chosen properties of an object with RSA (same shape as 015's DM.BO.Cryptography).
using System.Collections.Generic;
using System.Reflection;

namespace NORLELIO.GPLX.CRLTool.Cryptography
{
    public class CryptographyData
    {
        public object Data { get; set; }
        public List<string> PropertyList { get; set; }
        public RSACryptography RSA { get; set; }

        public void SetData(object data)
        {
            Data = data;
        }

        public void SetPropertyList(params string[] propeties)
        {
            PropertyList = new List<string>(propeties);
        }

        // Sorted "Name:Value" pairs joined with no separator, so signer and verifier build the same text.
        private string GetPresentationText()
        {
            PropertyList.Sort();
            string strResult = string.Empty;
            foreach (string item in PropertyList)
            {
                object value = Data.GetType().InvokeMember(item, BindingFlags.GetProperty, null, Data, null);
                strResult += item + ":" + value;
            }
            return strResult;
        }

        public string GetSignedData()
        {
            return RSA.SignHash(GetPresentationText());
        }

        public bool Verify(string sign)
        {
            return RSA.VerifyHash(GetPresentationText(), sign);
        }
    }
}
