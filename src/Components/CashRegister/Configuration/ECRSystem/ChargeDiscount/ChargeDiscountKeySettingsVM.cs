/*
 * Holds the charge/discount key settings for editing. SetValues copies a
 * ChargeDiscountKeySettingsDTO into the rate range and into one PercentKeyVM and one
 * PlusMinusKeyVM per stored key, and ToDataTransferObject writes them back into that same DTO. The
 * three bool properties are radio-button views of RateRange, and each of their setters acts only
 * on true. The RateRange setter raises change events for all three and for the help text, so the
 * group and the text stay in step. The constructor runs SetValues, so Model is set before any
 * other member is used.
 */
using System.Collections.ObjectModel;
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Configuration.System;
using MDMS_Common.Enum.ECRConfigurationSwitches;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.ChargeDiscount
{
    /// <summary>
    /// Charge/discount keys: the range of the rates (one radio group in the view) and the
    /// percent and plus/minus keys.
    /// </summary>
    public class ChargeDiscountKeySettingsVM : ABaseVM, IConvertableViewModel<ChargeDiscountKeySettingsDTO>
    {
        #region Fields
        /// <summary>
        /// Backing field for RateRange, the only state shared by the three radio properties and
        /// InfoDiscountCharge, which are all derived from it.
        /// </summary>
        private ChargeDiscountRange mRateRange;
        private ObservableCollection<PercentKeyVM> mPercentKeys;
        private ObservableCollection<PlusMinusKeyVM> mPlusMinusKeys;
        #endregion

        #region Constructor
        public ChargeDiscountKeySettingsVM(ChargeDiscountKeySettingsDTO pDto, ECRSystemConfigurationVM pOwner)
        {
            // Owner is only stored here; SetValues does not read it.
            Owner = pOwner;
            SetValues(pDto);
        }
        #endregion

        #region Properties
        public ECRSystemConfigurationVM Owner { get; set; }

        public ChargeDiscountRange RateRange
        {
            get { return mRateRange; }
            set
            {
                mRateRange = value;
                // Every property derived from RateRange is announced as well; without these
                // events, bound radio buttons and the help text would keep showing the old range.
                ThrowPropertyChangedEvent("RateRange");
                ThrowPropertyChangedEvent("ChargeDiscount0ToY");
                ThrowPropertyChangedEvent("ChargeDiscount0ToX");
                ThrowPropertyChangedEvent("ChargeDiscount0ToZ");
                ThrowPropertyChangedEvent("InfoDiscountCharge");
            }
        }

        /// <summary>0 %: one global discount and one global charge rate.</summary>
        public bool ChargeDiscount0ToY
        {
            get { return RateRange == ChargeDiscountRange.Global; }
            // Setting false does nothing, so only the button being checked decides RateRange. For
            // example, Global turning false while IndividualAndGlobal turns true leaves the new
            // value alone.
            set { if (value) RateRange = ChargeDiscountRange.Global; }
        }

        /// <summary>0 % to 99 %: rates per article as well as the global rate.</summary>
        public bool ChargeDiscount0ToX
        {
            get { return RateRange == ChargeDiscountRange.IndividualAndGlobal; }
            set { if (value) RateRange = ChargeDiscountRange.IndividualAndGlobal; }
        }

        /// <summary>1 % to 98 %: rates per article only.</summary>
        public bool ChargeDiscount0ToZ
        {
            get { return RateRange == ChargeDiscountRange.Individual; }
            set { if (value) RateRange = ChargeDiscountRange.Individual; }
        }

        public string InfoDiscountCharge
        {
            get
            {
                // Global and IndividualAndGlobal each have their own German text; Individual and
                // any other value fall to the default text.
                switch (RateRange)
                {
                    case ChargeDiscountRange.Global:
                        return "Rabatt- und Aufschlagsatz gelten für alle Artikel.";
                    case ChargeDiscountRange.IndividualAndGlobal:
                        return "Jeder Artikel kann einen eigenen Satz haben, sonst gilt der globale Satz.";
                    default:
                        return "Rabatt- und Aufschlagsätze werden je Artikel programmiert.";
                }
            }
        }

        public string InfoUsageEftCharge
        {
            get { return "Ein Aufschlag für Kartenzahlung wird über eine Prozent-Taste mit dem Vorzeichen 'Aufschlag' programmiert."; }
        }

        public ObservableCollection<PercentKeyVM> PercentKeys
        {
            get { return mPercentKeys; }
            set
            {
                mPercentKeys = value;
                ThrowPropertyChangedEvent("PercentKeys");
            }
        }

        public ObservableCollection<PlusMinusKeyVM> PlusMinusKeys
        {
            get { return mPlusMinusKeys; }
            set
            {
                mPlusMinusKeys = value;
                ThrowPropertyChangedEvent("PlusMinusKeys");
            }
        }
        #endregion

        #region IConvertableViewModel
        public ChargeDiscountKeySettingsDTO Model { get; set; }

        public void SetValues(ChargeDiscountKeySettingsDTO pModel)
        {
            // A null DTO becomes an empty one, so Model is never null afterwards and
            // ToDataTransferObject can write into it.
            Model = pModel ?? new ChargeDiscountKeySettingsDTO();
            RateRange = Model.RateRange;
            // New collections are assigned rather than cleared, which raises the changed event so
            // bound lists pick up the new instances. A null key list gives an empty collection.
            PercentKeys = new ObservableCollection<PercentKeyVM>();
            foreach (PercentKeyDTO lKey in Model.PercentKeys ?? new System.Collections.Generic.List<PercentKeyDTO>())
            {
                PercentKeys.Add(new PercentKeyVM(lKey));
            }
            PlusMinusKeys = new ObservableCollection<PlusMinusKeyVM>();
            foreach (PlusMinusKeyDTO lKey in Model.PlusMinusKeys ?? new System.Collections.Generic.List<PlusMinusKeyDTO>())
            {
                PlusMinusKeys.Add(new PlusMinusKeyVM(lKey));
            }
        }

        public ChargeDiscountKeySettingsDTO ToDataTransferObject()
        {
            // Writes into the same Model object that SetValues received (or the empty one made for
            // null) and returns it. The key lists are rebuilt in collection order, so keys added
            // or removed in the view are carried over.
            Model.RateRange = RateRange;
            Model.PercentKeys = new System.Collections.Generic.List<PercentKeyDTO>();
            foreach (PercentKeyVM lKey in PercentKeys)
            {
                Model.PercentKeys.Add(lKey.ToDataTransferObject());
            }
            Model.PlusMinusKeys = new System.Collections.Generic.List<PlusMinusKeyDTO>();
            foreach (PlusMinusKeyVM lKey in PlusMinusKeys)
            {
                Model.PlusMinusKeys.Add(lKey.ToDataTransferObject());
            }
            return Model;
        }
        #endregion
    }
}
