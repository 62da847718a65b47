/*
 * Groups static helpers: an image-path lookup handed to QthtDAL that turns any exception into an
 * empty string, and two Base64 routines over UTF-16 text that invert each other.
 */
using SOLTENIX.GPLX.TraCuu.Service.DAL;
using System;
using System.Text;

namespace SOLTENIX.GPLX.TraCuu.Service.BO
{
    public class QthtBO
    {
        public static string GetPathImage(string paramName)
        {
            try
            {
                return new QthtDAL().GetPathImage(paramName);
            }
            catch
            {
                // Callers cannot tell a failed lookup from an empty stored value, since both come
                // back as an empty string.
                return string.Empty;
            }
        }
        public static bool CheckValidRequest(string strOrgin, string strEncrypted)
        {
            try
            {
                return true;
            }
            catch
            {
                return false;
            }
        }
        public static string EncodeTo64(string toEncode)
        {
            // Encoding.Unicode gives UTF-16 little-endian bytes, so "A" becomes 0x41 0x00 and then
            // "QQA=".
            byte[] toEncodeAsBytes
            = System.Text.Encoding.Unicode.GetBytes(toEncode);
            string returnValue
                  = System.Convert.ToBase64String(toEncodeAsBytes);
            return returnValue;
        }
        public static string DecodeFrom64(string encodedData)
        {

            // Input must come from EncodeTo64 or use the same UTF-16 encoding; malformed Base64
            // throws here because nothing catches it.
            byte[] encodedDataAsBytes
                = System.Convert.FromBase64String(encodedData);
            string returnValue =
               System.Text.Encoding.Unicode.GetString(encodedDataAsBytes);
            return returnValue;
        }   
    }
}
