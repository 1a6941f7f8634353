using System.IO;
using System.Linq;
using Common_Journal.General.StatusReporting;
using MDMS_Common.DTO.Cashregister.Documents;
using MDMS_Common.DTO.Cashregister.ECRModel;
using MDMS_Common.DTO.Cashregister.ExternalTools;
using MDMS_Common.Helper;
using MDMS_Core.Service.Helper;

namespace MDMS_Core.Service
{
    /// <summary>
    /// The model library: the register models the program knows, read from the data file ModelLibrary.json that
    /// ships beside this library. Paths of tools and documents in it are relative to the program folder. The
    /// programming metadata of each model come from the ECRConfigurationService.
    /// </summary>
    public class ManufacturerService : AStatusReportingComponent
    {
        public const string ModelLibraryFileName = "ModelLibrary.json";

        private readonly ECRConfigurationService mECRConfigurationService;

        public ManufacturerService(ECRConfigurationService pECRConfigurationService)
        {
            mECRConfigurationService = pECRConfigurationService;
        }

        /// <summary>
        /// All models of the library, read anew on each call.
        /// </summary>
        public CashregisterModelList GetAllModel()
        {
            string lFile = Path.Combine(Path.GetDirectoryName(typeof(ManufacturerService).Assembly.Location), ModelLibraryFileName);
            if (!File.Exists(lFile))
            {
                throw new FileNotFoundException("Die Modellbibliothek wurde nicht gefunden.", lFile);
            }
            CashregisterModelList lModels = (JsonFile.Read<ModelLibraryFile>(lFile) ?? new ModelLibraryFile()).Models ?? new CashregisterModelList();
            string lProgramDirectory = AppConfigHelper.ReadDirectory(DirectoryType.Program);
            foreach (CashregisterModel lModel in lModels.Where(p => p != null && p.Metadata != null))
            {
                lModel.Metadata.CashregisterFunctionalMetadata = mECRConfigurationService.GetProgrammingMetadataByModel(lModel.ModelName);
                ResolvePath(lModel.Metadata.ProgrammingTool, lProgramDirectory);
                foreach (ExternalToolDTO lTool in lModel.Metadata.ExternalToolList ?? new ExternalToolList())
                {
                    ResolvePath(lTool, lProgramDirectory);
                }
                foreach (ECRDocumentDTO lDocument in lModel.Metadata.Documents ?? new ECRDocumentList())
                {
                    if (lDocument != null && !string.IsNullOrEmpty(lDocument.Path))
                    {
                        lDocument.Path = Path.GetFullPath(lDocument.Path, lProgramDirectory);
                    }
                }
            }
            return lModels;
        }

        /// <summary>
        /// The library's entry of the model, or null when the library does not hold it.
        /// </summary>
        public CashregisterModel GetModel(Common_Journal.General.Enumerals.ECRModel pModel)
        {
            return GetAllModel().FirstOrDefault(p => p != null && p.ModelName == pModel);
        }

        /// <summary>
        /// The models part of the library file; its programming part is read by ProgrammingMetadataLibrary.
        /// </summary>
        internal class ModelLibraryFile
        {
            public CashregisterModelList Models { get; set; }
        }

        private static void ResolvePath(ExternalToolDTO pTool, string pProgramDirectory)
        {
            if (pTool != null && !string.IsNullOrEmpty(pTool.ExecuteablePath))
            {
                pTool.ExecuteablePath = Path.GetFullPath(pTool.ExecuteablePath, pProgramDirectory);
            }
        }
    }
}
