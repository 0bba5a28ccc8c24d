/*
 * Serializes and deserializes through Newtonsoft.Json with one shared setting, which lets
 * deserialization use a non-public parameterless constructor.
 */
using Newtonsoft.Json;

namespace ELREVEX.Core
{
    /// <summary>
    /// JSON 转换
    /// </summary>
    public class JSON
    {
        private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor
        };

        public static string Convert(object obj)
        {
            return JsonConvert.SerializeObject(obj, Settings);
        }

        public static T Convert<T>(string text)
        {
            return JsonConvert.DeserializeObject<T>(text, Settings);
        }
    }
}
