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
                T resultingMessage = JsonConvert.DeserializeObject<T>(jsonString);
                return resultingMessage;
            }
            catch
            {
                throw;
            }
        }
    }
}
