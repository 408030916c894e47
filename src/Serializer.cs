/*
 * Writes an object to a file as JSON and reads it back into the same type with
 * JavaScriptSerializer.
 */
using System.Web.Script.Serialization;
using System.IO;

namespace SPGenerator.Common
{
    public class Serializer
    {
        public static void Serialize<T>(T obj, string filePath)
        {
            string json = new JavaScriptSerializer().Serialize(obj);
            File.WriteAllText(filePath, json);
        }

        public static T Deserialize<T>(T obj, string filePath) where T : class
        {
            T clsObj = null;
            // A missing file yields null instead of an exception, so callers must handle a null
            // result.
            if (File.Exists(filePath))
            {
                string jsonString = File.ReadAllText(filePath);
                clsObj = new JavaScriptSerializer().Deserialize<T>(jsonString);
            }
            return clsObj;
        }
    }
}
