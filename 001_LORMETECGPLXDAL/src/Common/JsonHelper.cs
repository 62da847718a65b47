/*
 * Thin wrappers over Json.NET. A serialization failure becomes an empty string, while
 * deserialization exceptions reach the caller unchanged, so an empty result always means
 * serialization failed.
 */
using Newtonsoft.Json;

namespace LORMETEC.GPLX.DAL.Common
{
    public class JsonHelper
    {
        public static string JsonSerializer<T>(T obj)
        {
            try
            {
                return JsonConvert.SerializeObject(obj);
            }

            catch
            {
                return string.Empty;
            }
        }
        public static T JsonDeserialize<T>(string jsonString)
        {
            try
            {
                return JsonConvert.DeserializeObject<T>(jsonString);
            }
            catch
            {
                throw;
            }
        }
    }
}
