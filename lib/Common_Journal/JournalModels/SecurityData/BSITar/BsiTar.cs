using System.Collections.Generic;
using System.ComponentModel;
using System.Formats.Tar;
using System.IO;
using System.Text.Json.Serialization;
using Common_Journal.JournalModels.StandardJournal.Current;

namespace Common_Journal.JournalModels.SecurityData.BSITar
{
    /// <summary>
    /// A TSE export file in the BSI TAR format (TR-03153): an uncompressed TAR holding the TSE's log
    /// messages (*.log), its certificates and info.csv, and beside them the register's journal files.
    /// A TAR entry is a register journal file when its file name ends in ".ecrjournal"
    /// (JournalFile.IsJournalFile); every other entry is security data and stays in the TAR.
    /// </summary>
    public class BsiTar
    {
        #region Instances
        private BackgroundWorker mJournalExtractorWorker;
        #endregion

        #region C'tors
        public BsiTar()
        {
        }

        public BsiTar(string pFilePath)
        {
            FilePath = pFilePath;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Path of the TAR file.
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// Runs ExtractCashregisterJournalAsync; its Result is the list of the extracted files' paths.
        /// </summary>
        [JsonIgnore]
        public BackgroundWorker JournalExtractorWorker
        {
            get
            {
                if (mJournalExtractorWorker == null)
                {
                    mJournalExtractorWorker = new BackgroundWorker();
                    mJournalExtractorWorker.DoWork += JournalExtractorDoWork;
                }
                return mJournalExtractorWorker;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Extracts the register journal files in the background into the folder (see
        /// ExtractCashregisterJournal). A call while an extraction runs is ignored.
        /// </summary>
        public void ExtractCashregisterJournalAsync(string pTargetDirectory)
        {
            if (!JournalExtractorWorker.IsBusy)
            {
                JournalExtractorWorker.RunWorkerAsync(pTargetDirectory);
            }
        }

        /// <summary>
        /// Writes every register journal file of the TAR into the folder, which is created if
        /// missing. Folders inside the TAR are dropped (the files land flat in the folder) and a file
        /// of the same name is overwritten. Returns the paths written.
        /// </summary>
        public List<string> ExtractCashregisterJournal(string pTargetDirectory)
        {
            List<string> lExtracted = new List<string>();
            Directory.CreateDirectory(pTargetDirectory);
            using (FileStream lStream = File.OpenRead(FilePath))
            using (TarReader lReader = new TarReader(lStream))
            {
                TarEntry lEntry;
                while ((lEntry = lReader.GetNextEntry()) != null)
                {
                    if (lEntry.EntryType != TarEntryType.RegularFile && lEntry.EntryType != TarEntryType.V7RegularFile)
                    {
                        continue;
                    }
                    string lFileName = Path.GetFileName(lEntry.Name.Replace('\\', '/'));
                    if (!JournalFile.IsJournalFile(lFileName))
                    {
                        continue;
                    }
                    string lTarget = Path.Combine(pTargetDirectory, lFileName);
                    lEntry.ExtractToFile(lTarget, true);
                    lExtracted.Add(lTarget);
                }
            }
            return lExtracted;
        }

        private void JournalExtractorDoWork(object pSender, DoWorkEventArgs pE)
        {
            pE.Result = ExtractCashregisterJournal(pE.Argument as string);
        }
        #endregion
    }
}
