using System;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Common_Journal.JournalModels.StandardJournal.Current
{
    /// <summary>
    /// The journal file format. A register writes its journal as plain UTF-8 JSON files of a
    /// StandardJournalDTO (receipts tagged by "$type", enums by name), named
    /// "&lt;SerialNumber&gt;_&lt;yyyyMM&gt;.ecrjournal" by convention; only the extension ".ecrjournal" marks
    /// a file as a journal file, in a TSE export TAR as on a storage or in the local store. The
    /// metadata inside names the register (manufacturer, model, serial number).
    /// </summary>
    public static class JournalFile
    {
        public const string FileExtension = ".ecrjournal";

        private static readonly JsonSerializerOptions mOptions = new JsonSerializerOptions
        {
            WriteIndented = true,
            Converters = { new JsonStringEnumConverter() }
        };

        /// <summary>
        /// True when the file name (with or without folder) ends in ".ecrjournal".
        /// </summary>
        public static bool IsJournalFile(string pFileName)
        {
            return !string.IsNullOrEmpty(pFileName) && pFileName.EndsWith(FileExtension, StringComparison.OrdinalIgnoreCase);
        }

        public static StandardJournalDTO Read(string pFilePath)
        {
            using (FileStream lStream = File.OpenRead(pFilePath))
            {
                return JsonSerializer.Deserialize<StandardJournalDTO>(lStream, mOptions);
            }
        }

        public static void Write(StandardJournalDTO pJournal, string pFilePath)
        {
            using (FileStream lStream = File.Create(pFilePath))
            {
                JsonSerializer.Serialize(lStream, pJournal, mOptions);
            }
        }
    }
}
