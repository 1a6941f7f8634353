using MDMS_Common.DTO.Configuration.Metadata;
using MDMS_GUI.ViewModel.Common;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Metadata
{
    /// <summary>
    /// Represents the metadata ViewModel for the ECR configuration.
    /// </summary>
    /// <seealso cref="MDMS_GUI.ViewModel.Common.AGenericVM{MDMS_Common.DTO.Configuration.Metadata.CashregisterProgrammingMetadata}" />
    public class ECRMetaDataVM : AGenericVM<CashregisterProgrammingMetadata>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ECRMetaDataVM"/> class.
        /// </summary>
        public ECRMetaDataVM()
        {
            Model = new CashregisterProgrammingMetadata();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ECRMetaDataVM"/> class.
        /// </summary>
        /// <param name="pDto">The p dto.</param>
        public ECRMetaDataVM(CashregisterProgrammingMetadata pDto)
        {
            // pDto must not be null, because SetValues reads pDto.RamAllocation.
            SetValues(pDto);
        }

        /// <summary>
        /// Returns the data transfer object.
        /// </summary>
        public override CashregisterProgrammingMetadata ToDataTransferObject()
        {

            if (Model == null)
            {
                Model = new CashregisterProgrammingMetadata();
            }

            // This returns the held Model instance itself, so changes made through either
            // reference affect the other.
            return Model;
        }

        /// <summary>
        /// Sets the values.
        /// </summary>
        /// <param name="pDto">The p dto.</param>
        protected sealed override void SetValues(CashregisterProgrammingMetadata pDto)
        {
            Model = pDto;

            // Without RamAllocation both captions keep their previous values, which are null when
            // called from the constructor. They are computed only here, so later changes to the
            // model do not refresh them.
            if (pDto.RamAllocation != null)
            {
                // The enum value is looked up by its name string to get the translated caption.
                LanguageCaption = LanguageManager.LanguageManager.GetCaptionFromEnumValue(typeof(MDMS_Common.Enum.ECRConfigurationSwitches.ECRLanguage),pDto.RamAllocation.Language.ToString());
                TotalizerCaption = LanguageManager.LanguageManager.GetCaptionFromEnumValue(typeof(MDMS_Common.Enum.ECRConfigurationSwitches.RamAllocationTotalizer), pDto.RamAllocation.Totalizer.ToString());
            }
        }

        /// <summary>
        /// Gets or sets the language caption.
        /// </summary>
        /// <value>
        /// The language caption.
        /// </value>
        public string LanguageCaption { get; set; }
        /// <summary>
        /// Gets or sets the totalizer caption.
        /// </summary>
        /// <value>
        /// The totalizer caption.
        /// </value>
        public string TotalizerCaption { get; set; }
    }
}
