using System.Collections.Generic;
using Common_Journal.General.StatusReporting;
using MDMS_Common.DTO.Configuration.Common;
using MDMS_Common.DTO.Configuration.System.Functions;
using MDMS_Common.Enum.AccountingSystem.ECRSystem;
using MDMS_Core.Service.Helper;

namespace MDMS_Core.Service
{
    /// <summary>
    /// The register functions known to the program (catalogue in the model library file ModelLibrary.json).
    /// </summary>
    public class ECRFunctionService : AStatusReportingComponent
    {
        /// <summary>
        /// Completes the function from the catalogue, found by its name or, without a name, by its
        /// code: its metadata (group, key colour), whether macros may use it, and a missing name or code. A
        /// function the catalogue does not know gets the group Other and white. Returns the same instance.
        /// </summary>
        public FunctionDTO GetFunctionMetadata(FunctionDTO pFunction)
        {
            if (pFunction == null)
            {
                return null;
            }
            FunctionDTO lKnown = Find(pFunction);
            if (lKnown == null)
            {
                pFunction.FunctionMetadata = UnknownMetadata();
                return pFunction;
            }
            if (pFunction.FunctionName == null)
            {
                pFunction.FunctionName = lKnown.FunctionName;
            }
            if (pFunction.ExternalFunctionCode == 0)
            {
                pFunction.ExternalFunctionCode = lKnown.ExternalFunctionCode;
            }
            pFunction.MacroAllowed = lKnown.MacroAllowed;
            pFunction.FunctionMetadata = lKnown.FunctionMetadata ?? UnknownMetadata();
            return pFunction;
        }

        private static FunctionMetadataDTO UnknownMetadata()
        {
            return new FunctionMetadataDTO { FunctionClassificationType = FunctionClassificationType.Other, Color = new ColorValue(255, 255, 255, 255) };
        }

        private static FunctionDTO Find(FunctionDTO pFunction)
        {
            Dictionary<string, FunctionDTO> lCatalogue = ProgrammingMetadataLibrary.Catalogue;
            FunctionDTO lKnown;
            if (pFunction.FunctionName != null)
            {
                return lCatalogue.TryGetValue(pFunction.FunctionName, out lKnown) ? lKnown : null;
            }
            foreach (FunctionDTO lFunction in lCatalogue.Values)
            {
                if (lFunction.ExternalFunctionCode == pFunction.ExternalFunctionCode)
                {
                    return lFunction;
                }
            }
            return null;
        }
    }
}
