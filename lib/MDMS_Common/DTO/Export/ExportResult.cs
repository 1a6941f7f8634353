/*
 * Stores an export's output file as a path string, with a FileInfo view that reads and writes that
 * same string.
 */
using System.IO;
using System.Text.Json.Serialization;

namespace MDMS_Common.DTO.Export
{
    /// <summary>
    /// The file an export wrote.
    /// </summary>
    public class ExportResult
    {
        public string OutputFilePath { get; set; }

        /// <summary>
        /// Only the string path is serialized; the FileInfo is rebuilt from it.
        /// </summary>
        [JsonIgnore]
        public FileInfo OutputFile
        {
            // An empty path gives null, since a FileInfo cannot be built from an empty string.
            get { return string.IsNullOrEmpty(OutputFilePath) ? null : new FileInfo(OutputFilePath); }
            set { OutputFilePath = value == null ? null : value.FullName; }
        }
    }
}
