/*
 * Wraps a software information record for display. The constructor copies version, release stage
 * and product variant into bindable strings and derives from the stage whether the stage label and
 * a warning text are shown. Each property setter raises a change notification, so calling
 * SetValues again with a new record refreshes the view. The record itself is kept unchanged in
 * Model and handed back as it is by ToDataTransferObject.
 */
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.System;
using MDMS_Core.Service;
using MDMS_GUI.DataAccess;
using System;
using System.Windows;
using MDMS_Helper_Versioning.DataTypes;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.MainScreen
{
    public class SoftwareInformationVM : ABaseVM, IConvertableViewModel<SoftwareInformationDTO>
    {
        #region Fields
        string mSoftwareVersion;
        Visibility mReleaseStadiumVisibility;
        string mProductVariant;
        Visibility mUpdateAvailableVisibility;
        Visibility mVersionHintVisibility;
        string mReleaseStadium;
        string mVersionHint;
        #endregion
        #region Constructor

        public SoftwareInformationVM(SoftwareInformationDTO pModel)
        {
            SetValues(pModel);
        }
        #endregion
        #region Props
        public string ProductVariant
        {
            get
            {
                return mProductVariant;
            }
            set
            {
                mProductVariant = value;
                ThrowPropertyChangedEvent("ProductVariant");
            }
        }
        public Visibility UpdateAvailableVisibility
        {
            get
            {
                return mUpdateAvailableVisibility;
            }
            set
            {
                mUpdateAvailableVisibility = value;
                ThrowPropertyChangedEvent("UpdateAvailableVisibility");
            }
        }
        public Visibility ReleaseStadiumVisibility
        {
            get
            {
                return mReleaseStadiumVisibility;
            }
            set
            {
                mReleaseStadiumVisibility = value;
                ThrowPropertyChangedEvent("ReleaseStadiumVisibility");
            }
        }

        public Visibility VersionHintVisibility
        {
            get
            {
                return mVersionHintVisibility;
            }
            set
            {
                mVersionHintVisibility = value;
                ThrowPropertyChangedEvent("VersionHintVisibility");
            }
        }

        public string ReleaseStadium
        {
            get
            {
                return mReleaseStadium;
            }
            set
            {
                mReleaseStadium = value;
                ThrowPropertyChangedEvent("ReleaseStadium");
            }
        }

        public string SoftwareVersion
        {
            get
            {
                return mSoftwareVersion;
            }
            set
            {
                mSoftwareVersion = value;
                ThrowPropertyChangedEvent("SoftwareVersion");
            }
        }

        public string VersionHint
        {
            get
            {
                return mVersionHint;
            }
            set
            {
                mVersionHint = value;
                ThrowPropertyChangedEvent("VersionHint");
            }
        }
        #endregion
        #region Methods
        public SoftwareInformationDTO Model { get; set; }

        /// <summary>
        /// Model is assigned even when the record is null; in that case all display properties keep
        /// their previous values.
        /// </summary>
        public void SetValues(SoftwareInformationDTO pModel)
        {
            Model = pModel;

            if (Model == null)
            {
                return;
            }

            // Each of the three values is shown through its ToString output, so the displayed
            // format follows those types.
            SoftwareVersion = pModel.Version.ToString();
            ReleaseStadium = pModel.Stadium.ToString();
            ProductVariant = pModel.ProductVariant.ToString();
            // For the Release stage both the stage label and the hint are collapsed; for every
            // other stage they are visible. For example, a Beta record shows its stage text
            // together with the Beta hint.
            ReleaseStadiumVisibility = pModel.Stadium == SoftwareRelease.ReleaseStadium.Release
                ? Visibility.Collapsed : Visibility.Visible;
            VersionHintVisibility = pModel.Stadium == SoftwareRelease.ReleaseStadium.Release
                ? Visibility.Collapsed : Visibility.Visible;

            // Alpha and Beta each get their own German warning text. Any other non-release stage
            // gets an empty hint while its hint area stays visible.
            if (pModel.Stadium != SoftwareRelease.ReleaseStadium.Release)
            {
                if (pModel.Stadium == SoftwareRelease.ReleaseStadium.Alpha)
                {
                    VersionHint = "Bei dieser Version handelt es sich im eine Alpha-Version, also lediglich um eine unfertige Version zum Testen. Daten die hier verwaltet werden, werden in kein Produktiv-System übernommen. die Nutzung in einer Produktiv-Umgebung ist nicht vorgesehen.";
                }
                else if (pModel.Stadium == SoftwareRelease.ReleaseStadium.Beta)
                {
                    VersionHint = "Bei dieser Version handelt es sich im eine Beta-Version. Es handelt sich lediglich um eine Test-Version, die noch Fehler enthalten kann. Daten werden nach einem Update dieser Version in das Produktiv-System übernommen. Die Nutzung in einer Produktiv-Umgebung ist möglich, aber nicht empfohlen.";
                }
                else
                {
                    VersionHint = "";
                }
            }

        }

        /// <summary>
        /// Returns the record passed to SetValues, not a record rebuilt from the display
        /// properties, so edits to those strings are not carried back.
        /// </summary>
        public SoftwareInformationDTO ToDataTransferObject()
        {
            return Model;
        }
        #endregion
    }
}
