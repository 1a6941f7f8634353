using System.IO;
using System.Text.Json.Serialization;

namespace MDMS_Common.DTO.Cashregister.ExternalTools
{
    /// <summary>
    /// A program or driver that comes with a register model. The path may be relative to the program folder.
    /// </summary>
    public class ExternalToolDTO
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public string Icon { get; set; }

        /// <summary>Path of the executable (.exe) or driver (.inf).</summary>
        public string ExecuteablePath { get; set; }

        [JsonIgnore]
        public FileInfo Executeable
        {
            get { return string.IsNullOrEmpty(ExecuteablePath) ? null : new FileInfo(ExecuteablePath); }
            set { ExecuteablePath = value == null ? null : value.FullName; }
        }
    }
}
