using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Common_Journal.General.Enumerals;
using MDMS_Common.DTO.Configuration.Metadata;
using MDMS_Common.DTO.Configuration.System.Functions;

namespace MDMS_Core.Service.Helper
{
    /// <summary>
    /// The programming part of the model library file (ModelLibrary.json) beside this library: the catalogue of register functions
    /// (name, code, macro use, group) and, per model, what it allows to be programmed. A model lists
    /// its available functions by name; they are completed from the catalogue.
    /// </summary>
    internal class ProgrammingMetadataLibrary
    {
        public const string FileName = ManufacturerService.ModelLibraryFileName;

        private static string mText;
        private static Dictionary<string, FunctionDTO> mCatalogue;
        private static readonly object mLock = new object();

        public List<FunctionDTO> Functions { get; set; }

        public Dictionary<ECRModel, CashregisterProgrammingMetadata> ProgrammingMetadata { get; set; }

        /// <summary>
        /// New objects from the file (its text is read once), so every caller gets its own.
        /// </summary>
        public static ProgrammingMetadataLibrary Read()
        {
            lock (mLock)
            {
                if (mText == null)
                {
                    string lFile = Path.Combine(Path.GetDirectoryName(typeof(ProgrammingMetadataLibrary).Assembly.Location), FileName);
                    if (!File.Exists(lFile))
                    {
                        throw new FileNotFoundException("Die Programmier-Metadaten der Kassenmodelle wurden nicht gefunden.", lFile);
                    }
                    mText = File.ReadAllText(lFile);
                }
            }
            ProgrammingMetadataLibrary lLibrary = JsonSerializer.Deserialize<ProgrammingMetadataLibrary>(mText, JsonFile.Options) ?? new ProgrammingMetadataLibrary();
            lLibrary.Functions = lLibrary.Functions ?? new List<FunctionDTO>();
            lLibrary.ProgrammingMetadata = lLibrary.ProgrammingMetadata ?? new Dictionary<ECRModel, CashregisterProgrammingMetadata>();
            return lLibrary;
        }

        /// <summary>
        /// The catalogue by function name, read once.
        /// </summary>
        public static Dictionary<string, FunctionDTO> Catalogue
        {
            get
            {
                if (mCatalogue == null)
                {
                    mCatalogue = ToCatalogue(Read().Functions);
                }
                return mCatalogue;
            }
        }

        private static Dictionary<string, FunctionDTO> ToCatalogue(List<FunctionDTO> pFunctions)
        {
            Dictionary<string, FunctionDTO> lResult = new Dictionary<string, FunctionDTO>(StringComparer.Ordinal);
            foreach (FunctionDTO lFunction in pFunctions)
            {
                if (lFunction != null && lFunction.FunctionName != null)
                {
                    lResult[lFunction.FunctionName] = lFunction;
                }
            }
            return lResult;
        }

        /// <summary>
        /// The metadata of the model with its available functions completed from the catalogue;
        /// null when the file holds no entry for the model.
        /// </summary>
        public CashregisterProgrammingMetadata GetModel(ECRModel pModel)
        {
            CashregisterProgrammingMetadata lMetadata;
            if (!ProgrammingMetadata.TryGetValue(pModel, out lMetadata) || lMetadata == null)
            {
                return null;
            }
            Dictionary<string, FunctionDTO> lCatalogue = ToCatalogue(Functions);
            List<FunctionDTO> lFunctions = new List<FunctionDTO>();
            foreach (FunctionDTO lFunction in lMetadata.AvailableFunctions ?? new List<FunctionDTO>())
            {
                FunctionDTO lKnown;
                if (lFunction != null && lFunction.FunctionName != null && lCatalogue.TryGetValue(lFunction.FunctionName, out lKnown))
                {
                    lFunctions.Add(new FunctionDTO(lKnown));
                }
                else if (lFunction != null)
                {
                    lFunctions.Add(lFunction);
                }
            }
            lMetadata.AvailableFunctions = lFunctions;
            return lMetadata;
        }
    }
}
