/*
 * Edits one payment media key. SetValues copies Name and Halo from the PaymentMediaKeyDTO. The key
 * type and the four yes/no switches are selections created on first read and preselected from the
 * same DTO, with the yes/no ones built through GetYesNo. ToDataTransferObject writes all seven
 * values back into that DTO and returns it.
 */
using System.Collections.Generic;
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Configuration.System;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using MDMS_GUI.ViewModel.Components.EnumSelection;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.PaymentMediaKeySettings
{
    /// <summary>
    /// One payment media key: type, name, drawer, tender/subtotal compulsory, change and the
    /// highest amount allowed (HALO, decimal places removed).
    /// </summary>
    public class PaymentMediaKeyVM : ABaseVM, IConvertableViewModel<PaymentMediaKeyDTO>
    {
        #region Fields
        /// <summary>
        /// Only Name and Halo are plain values; the five enum fields start null and are filled
        /// lazily by their getters.
        /// </summary>
        private string mName;
        private int mHalo;
        private EnumVM<PaymentMediaKeyType> mType;
        private EnumVM<YesNo> mOpenDrawer;
        private EnumVM<YesNo> mAmountTenderCompulsory;
        private EnumVM<YesNo> mSubtotalCompulsory;
        private EnumVM<YesNo> mChangeAllowed;
        #endregion

        #region Constructor
        public PaymentMediaKeyVM(PaymentMediaKeyDTO pDto)
        {
            SetValues(pDto);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Read-only view of Model.Number; the key's number is not editable here.
        /// </summary>
        public int Number
        {
            get { return Model.Number; }
        }

        public string Name
        {
            get { return mName; }
            set
            {
                mName = value;
                ThrowPropertyChangedEvent("Name");
            }
        }

        /// <summary>
        /// The highest amount as a whole number with decimal places removed, copied unchanged to
        /// and from the DTO.
        /// </summary>
        public int Halo
        {
            get { return mHalo; }
            set
            {
                mHalo = value;
                ThrowPropertyChangedEvent("Halo");
            }
        }

        public EnumVM<PaymentMediaKeyType> Type
        {
            get
            {
                if (mType == null)
                {
                    // Type passes only its title, whereas the yes/no switches below pass their
                    // option texts explicitly.
                    mType = new EnumVM<PaymentMediaKeyType>(LanguageManager.LanguageManager.GetValueByName("Configuration_PaymentType"));
                    mType.SelectValue(Model.Type);
                }
                return mType;
            }
            set
            {
                mType = value;
                ThrowPropertyChangedEvent("Type");
            }
        }

        public EnumVM<YesNo> OpenDrawer
        {
            // GetYesNo fills mOpenDrawer through ref on the first read and returns the same
            // instance afterwards.
            get { return GetYesNo(ref mOpenDrawer, "Categorie_Payment_Drawer", Model.OpenDrawer); }
            set
            {
                mOpenDrawer = value;
                ThrowPropertyChangedEvent("OpenDrawer");
            }
        }

        public EnumVM<YesNo> AmountTenderCompulsory
        {
            get { return GetYesNo(ref mAmountTenderCompulsory, "Categorie_Payment_amount_tender_require", Model.AmountTenderCompulsory); }
            set
            {
                mAmountTenderCompulsory = value;
                ThrowPropertyChangedEvent("AmountTenderCompulsory");
            }
        }

        public EnumVM<YesNo> SubtotalCompulsory
        {
            get { return GetYesNo(ref mSubtotalCompulsory, "Categorie_Payment_subtotal_key_require", Model.SubtotalCompulsory); }
            set
            {
                mSubtotalCompulsory = value;
                ThrowPropertyChangedEvent("SubtotalCompulsory");
            }
        }

        public EnumVM<YesNo> ChangeAllowed
        {
            get { return GetYesNo(ref mChangeAllowed, "Categorie_Payment_change", Model.ChangeAllowed); }
            set
            {
                mChangeAllowed = value;
                ThrowPropertyChangedEvent("ChangeAllowed");
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Shared lazy builder for the four yes/no selections. pField is passed by ref so the
        /// caller's backing field is assigned, and pValue is applied only when the selection is
        /// first created.
        /// </summary>
        private static EnumVM<YesNo> GetYesNo(ref EnumVM<YesNo> pField, string pTitleKey, YesNo pValue)
        {
            if (pField == null)
            {
                // The option texts "Ja" and "Nein" are passed directly, together with the title
                // from the language manager.
                pField = new EnumVM<YesNo>(LanguageManager.LanguageManager.GetValueByName(pTitleKey), new List<string> { "Ja", "Nein" });
                pField.SelectValue(pValue);
            }
            return pField;
        }
        #endregion

        #region IConvertableViewModel
        public PaymentMediaKeyDTO Model { get; set; }

        public void SetValues(PaymentMediaKeyDTO pModel)
        {
            // Only the plain values are copied; selections already built are not reset by a later
            // call.
            Model = pModel ?? new PaymentMediaKeyDTO();
            Name = Model.Name;
            Halo = Model.Halo;
        }

        public PaymentMediaKeyDTO ToDataTransferObject()
        {
            Model.Name = Name;
            Model.Halo = Halo;
            // Each getter creates its selection if the view never read it, so untouched switches
            // return the values loaded from Model.
            Model.Type = Type.GetEnum();
            Model.OpenDrawer = OpenDrawer.GetEnum();
            Model.AmountTenderCompulsory = AmountTenderCompulsory.GetEnum();
            Model.SubtotalCompulsory = SubtotalCompulsory.GetEnum();
            Model.ChangeAllowed = ChangeAllowed.GetEnum();
            return Model;
        }
        #endregion
    }
}
