/*
 * Turns chosen properties of any object into a fixed text and signs or checks that text with the
 * RSA helper. Data, the property list and RSA must all be set before GetSignedData or Verify,
 * which both rebuild the text the same way. Property names are sorted first, so the order given to
 * SetPropertyList does not change the signature.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace NORLELIO.GPLX.DM.BO.Cryptography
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
            PropertyList = new List<string>();
            foreach (string item in propeties)
            {
                PropertyList.Add(item);
            }
        }

        private string GetValue(string propertyName)
        {
            return Data.GetType().InvokeMember(propertyName, BindingFlags.GetProperty, null, Data, null).ToString();
        }

        private string GetPresentationText()
        {
            PropertyList.Sort();
            string strResult = string.Empty;
            foreach (string item in PropertyList)
            {
                // Properties B=2 and A=1 yield "A:1B:2", with no separator between pairs.
                strResult += item + ":" + GetValue(item);
            }
            return strResult;
        }

        public string GetSignedData()
        {
            string strVl = GetPresentationText();
            return RSA.SignHash(strVl);
        }

        public bool Verify(string sign)
        {
            return RSA.VerifyHash(GetPresentationText(), sign);
        }



    }
}
