/*
 * Static helpers that serialize an object to a JSON string and parse one back into a given type,
 * each call building a new default JavaScriptSerializer.
 */
using System.Runtime.Serialization.Json;
using System.Web.Script.Serialization;

namespace LORMETEC.GPLXTW.Integration.Common
{
    public class JsonHelper
    {
        public static string JsonSerializer<T>(T t)
        {
            JavaScriptSerializer ser = new JavaScriptSerializer();
            return ser.Serialize(t);
        }

        public static T JsonDeserialize<T>(string jsonString)
        {
            var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
            return serializer.Deserialize<T>(jsonString);

        }

    }
}
