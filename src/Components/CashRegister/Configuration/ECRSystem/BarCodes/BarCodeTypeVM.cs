/*
 * Edits one barcode type of a register configuration. The three choice fields are selector view
 * models built on first read, each with a caption from the language manager and preselected from
 * Model. CodeNumber and Multiplication are copied from Model in SetValues. ToDataTransferObject
 * writes all five values back into the same Model instance and returns it. Number is only read
 * from Model.
 */
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Configuration.System;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using MDMS_GUI.ViewModel.Components.EnumSelection;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.BarCodes
{
    /// <summary>
    /// One barcode type of the register: prefix, code number, the information the code carries,
    /// check digit and multiplication. Values reach Model on ToDataTransferObject.
    /// </summary>
    public class BarCodeTypeVM : ABaseVM, IConvertableViewModel<BarcodeTypeDTO>
    {
        #region Fields
        private EnumVM<BarCodePrefix> mPrefix;
        private EnumVM<InformationType> mInformationType;
        private EnumVM<YesNo> mCheckDigit;
        private int mCodeNumber;
        private int mMultiplication;
        #endregion

        #region Constructor
        public BarCodeTypeVM(BarcodeTypeDTO pDto)
        {
            SetValues(pDto);
        }
        #endregion

        #region Properties
        public int Number
        {
            // Read straight from Model, so it cannot be edited here, and SetValues with another
            // DTO changes it at once.
            get { return Model.Number; }
        }

        public EnumVM<BarCodePrefix> Prefix
        {
            get
            {
                // Built once. A selector replaced through the setter is not preselected from
                // Model.
                if (mPrefix == null)
                {
                    mPrefix = new EnumVM<BarCodePrefix>(LanguageManager.LanguageManager.GetValueByName("Configuration_Barcode_Prefix"));
                    mPrefix.SelectValue(Model.Prefix);
                }
                return mPrefix;
            }
            set
            {
                mPrefix = value;
                ThrowPropertyChangedEvent("Prefix");
            }
        }

        public EnumVM<InformationType> InformationType
        {
            get
            {
                if (mInformationType == null)
                {
                    mInformationType = new EnumVM<InformationType>(LanguageManager.LanguageManager.GetValueByName("Configuration_Barcode_InformationType"));
                    mInformationType.SelectValue(Model.InformationType);
                }
                return mInformationType;
            }
            set
            {
                mInformationType = value;
                ThrowPropertyChangedEvent("InformationType");
            }
        }

        public EnumVM<YesNo> CheckDigit
        {
            get
            {
                if (mCheckDigit == null)
                {
                    // Unlike the other two selectors, this one is given the captions Ja and Nein.
                    mCheckDigit = new EnumVM<YesNo>(LanguageManager.LanguageManager.GetValueByName("Configuration_Barcode_Checkdigit"), new System.Collections.Generic.List<string> { "Ja", "Nein" });
                    mCheckDigit.SelectValue(Model.CheckDigit);
                }
                return mCheckDigit;
            }
            set
            {
                mCheckDigit = value;
                ThrowPropertyChangedEvent("CheckDigit");
            }
        }

        /// <summary>
        /// No range check is made here; any int is written back as it is.
        /// </summary>
        public int CodeNumber
        {
            get { return mCodeNumber; }
            set
            {
                mCodeNumber = value;
                ThrowPropertyChangedEvent("CodeNumber");
            }
        }

        public int Multiplication
        {
            get { return mMultiplication; }
            set
            {
                mMultiplication = value;
                ThrowPropertyChangedEvent("Multiplication");
            }
        }
        #endregion

        #region IConvertableViewModel
        public BarcodeTypeDTO Model { get; set; }

        public void SetValues(BarcodeTypeDTO pModel)
        {
            // A null argument gives an empty DTO, so Model is not null after SetValues.
            Model = pModel ?? new BarcodeTypeDTO();
            // Assigning through the properties notifies bindings of both values.
            CodeNumber = Model.CodeNumber;
            Multiplication = Model.Multiplication;
        }

        public BarcodeTypeDTO ToDataTransferObject()
        {
            // Reading the properties builds any selector not yet shown, so an unchanged choice
            // goes back as the value Model already held.
            Model.Prefix = Prefix.GetEnum();
            Model.InformationType = InformationType.GetEnum();
            Model.CheckDigit = CheckDigit.GetEnum();
            Model.CodeNumber = CodeNumber;
            Model.Multiplication = Multiplication;
            return Model;
        }
        #endregion
    }
}
