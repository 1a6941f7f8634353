/*
 * View model for one integration result. SetValues turns the DTO into display texts for success,
 * performed action and touched files, and builds a ratio of data to be written. The success and
 * action texts start as "Unbekannt" in the constructor and keep it when the model is null. The
 * ratio is computed in SetValues and, while it is still null, again on each read of its getter.
 */
using System;
using Common_Journal.General;
using GUI_Common_Journal.Common;
using GUI_Common_Journal.General.Ratio;
using MDMS_Common.DTO.Dataloader.Integration;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.DataLoader.Integrator.IntegrationResult
{
    public class IntegrationResultVM
        : ABaseVM
        , IConvertableViewModel<MDMS_Common.DTO.Dataloader.Integration.IntegrationResult>
    {
        private string mTouchedFilesAsString;

        private string mActionAsString;
        private string mSuccessAsString;
        private RatioVM mPercentualDifference;


        public IntegrationResultVM(MDMS_Common.DTO.Dataloader.Integration.IntegrationResult pModel)
        {
            // The defaults are set before SetValues, so a null model leaves them in place;
            // TouchedFilesAsString and PercentualDifference then stay null.
            SuccessAsString = "Unbekannt";
            ActionAsString = "Unbekannt";
            SetValues(pModel);
        }


        public string ActionAsString
        {
            get { return mActionAsString; }

            set
            {
                mActionAsString = value;
                ThrowPropertyChangedEvent("ActionAsString");
            }
        }

        public string SuccessAsString
        {
            get { return mSuccessAsString; }

            set
            {
                mSuccessAsString = value;
                ThrowPropertyChangedEvent("SuccessAsString");
            }
        }

        public string TouchedFilesAsString
        {
            get { return mTouchedFilesAsString; }

            set
            {
                mTouchedFilesAsString = value;
                ThrowPropertyChangedEvent("TouchedFilesAsString");
            }
        }


        public MDMS_Common.DTO.Dataloader.Integration.IntegrationResult Model { get; set; }

        public void SetValues(MDMS_Common.DTO.Dataloader.Integration.IntegrationResult pModel)
        {
            Model = pModel;
            if (Model == null)
            {
                return;
            }

            if (Model.TouchedFileList != null)
            {
                // The text comes from the file list's own ToString and is set only when a list
                // exists.
                TouchedFilesAsString = Model.TouchedFileList.ToString();
            }

            // "Erfolgreich" for success, "Nicht erfolgreich" otherwise.
            SuccessAsString = Model.Success ? "Erfolgreich" : "Nicht erfolgreich";
            ActionAsString = GenerateActionAsString();
            // This is assigned through the setter so bindings are notified; the value may be null.
            PercentualDifference = GetPercentualDifference();
        }

        public RatioVM PercentualDifference
        {
            get
            {
                // A null value is not cached: each read calls GetPercentualDifference again, which
                // returns null again for the same model.
                if (mPercentualDifference == null)
                {
                    mPercentualDifference = GetPercentualDifference();
                }

                return mPercentualDifference;
            }

            set
            {
                mPercentualDifference = value;
                ThrowPropertyChangedEvent("PercentualDifference");
            }
        }

        private RatioVM GetPercentualDifference()
        {
            // Returns null when there is no model, no file list or the list contains no files.
            if (Model != null && Model.TouchedFileList != null && Model.TouchedFileList.ContainsFiles())
            {
                // Each GetByType result may be null, and a null group counts as size zero below.
                var newFiles = Model.TouchedFileList.GetByType(JournalFileUpdateAction.NEW);
                var updatedFiles = Model.TouchedFileList.GetByType(JournalFileUpdateAction.UPDATED);
                var deletedFiles = Model.TouchedFileList.GetByType(JournalFileUpdateAction.DELETED);

                // Example: new files totalling 300 and updated files 200 give filesWillBeWritten
                // 500. Deleted files of 500 give filesWillStay 500. totalSize is then 1000, and
                // the ratio is built from 500 and 1000. The sums are long values, so totals beyond
                // the int range are kept.
                var filesWillBeWritten = 0L;
                if (newFiles != null)
                {
                    filesWillBeWritten = newFiles.GetTotalFilesize();
                }

                if (updatedFiles != null)
                {
                    filesWillBeWritten += updatedFiles.GetTotalFilesize();
                }

                var filesWillStay = 0L;
                if (deletedFiles != null)
                {
                    filesWillStay = deletedFiles.GetTotalFilesize();
                }

                var totalSize = filesWillBeWritten + filesWillStay;

                return new RatioVM(new Ratio(filesWillBeWritten, totalSize));
            }

            return null;
        }

        private string GenerateActionAsString()
        {
            // Model is not null here because SetValues returns early on a null model. Only the
            // data point's file count decides the text: at least one file gives the "saved"
            // sentence with a trailing newline, and a missing data point, a missing file list or
            // no files give "Es wurde nichts gesichert".
            var text = "";
            if (Model.IntegrationDataPoint != null &&
                Model.IntegrationDataPoint.Files != null &&
                Model.IntegrationDataPoint.Files.Count > 0)
            {
                text += "Der Inhalt des Datenträgers wurde gesichert \n";
            }
            else
            {
                text += "Es wurde nichts gesichert";
            }

            return text;
        }

        private static string LocalizeIntegrationAction(IntegrationAction pAsEnum)
        {
            // Maps the three IntegrationAction values to German texts; any other value throws
            // ArgumentOutOfRangeException.
            switch (pAsEnum)
            {
                case IntegrationAction.ADD:
                    return "Neue Daten";
                case IntegrationAction.UPDATE:
                    return "Daten wurden aktualisiert";
                case IntegrationAction.ABORT:
                    return "Das Sicherung wurde abgebrochen";
                default:
                    throw new ArgumentOutOfRangeException(nameof(pAsEnum), pAsEnum, null);
            }
        }

        public MDMS_Common.DTO.Dataloader.Integration.IntegrationResult ToDataTransferObject()
        {
            return Model;
        }
    }
}
