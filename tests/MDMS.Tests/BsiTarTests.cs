/*
 * Checks BsiTar.ExtractCashregisterJournal on a real TAR built from a temporary folder. That
 * folder holds one journal in a subfolder, next to a log file and a CSV. Only the journal is
 * extracted, placed directly in the target folder without its subfolder, and it still reads back
 * with metadata. The temporary root is deleted afterwards, whether or not the test passes.
 */
using System;
using System.IO;
using System.Formats.Tar;
using Common_Journal.JournalModels.SecurityData.BSITar;
using Common_Journal.JournalModels.StandardJournal.Current;
using Xunit;

namespace MDMS.Tests
{
    public class BsiTarTests
    {
        [Fact]
        public void ExtractsOnlyJournalFilesFlatIntoTheFolder()
        {
            string lRoot = Path.Combine(Path.GetTempPath(), "bsitar-" + Guid.NewGuid().ToString("N"));
            try
            {
                string lSource = Path.Combine(lRoot, "export");
                Directory.CreateDirectory(Path.Combine(lSource, "ecr"));
                JournalFile.Write(new StandardJournalDTO(), Path.Combine(lSource, "ecr", "S1_202403.ecrjournal"));
                File.WriteAllText(Path.Combine(lSource, "Unixt_1_Sig-1_Log-Tra_No-1_Start.log"), "log");
                File.WriteAllText(Path.Combine(lSource, "info.csv"), "info");
                string lTar = Path.Combine(lRoot, "export.tar");
                // Passing false leaves out the source folder's own name, so the entries start at
                // ecr/ and the two loose files.
                TarFile.CreateFromDirectory(lSource, lTar, false);

                string lTarget = Path.Combine(lRoot, "extractedJournals");
                var lExtracted = new BsiTar(lTar).ExtractCashregisterJournal(lTarget);

                Assert.Equal(new[] { Path.Combine(lTarget, "S1_202403.ecrjournal") }, lExtracted);
                Assert.Single(Directory.GetFileSystemEntries(lTarget));
                Assert.NotNull(JournalFile.Read(lExtracted[0]).JournalMetadata);
            }
            finally
            {
                if (Directory.Exists(lRoot)) Directory.Delete(lRoot, true);
            }
        }
    }
}
