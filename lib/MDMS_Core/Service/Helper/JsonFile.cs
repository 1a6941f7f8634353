using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MDMS_Core.Service.Helper
{
    /// <summary>
    /// Reads and writes the JSON files of the local store.
    /// </summary>
    public static class JsonFile
    {
        public static readonly JsonSerializerOptions Options = new JsonSerializerOptions
        {
            WriteIndented = true,
            Converters = { new JsonStringEnumConverter() }
        };

        /// <summary>
        /// The object in pPath, or the default of T when the file does not exist.
        /// </summary>
        public static T Read<T>(string pPath)
        {
            if (!File.Exists(pPath))
            {
                return default(T);
            }
            return JsonSerializer.Deserialize<T>(File.ReadAllText(pPath), Options);
        }

        /// <summary>
        /// Writes pValue to pPath; the folder is created when missing.
        /// </summary>
        public static void Write<T>(string pPath, T pValue)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(pPath));
            File.WriteAllText(pPath, Serialize(pValue));
        }

        public static string Serialize<T>(T pValue)
        {
            return JsonSerializer.Serialize(pValue, Options);
        }
    }
}
