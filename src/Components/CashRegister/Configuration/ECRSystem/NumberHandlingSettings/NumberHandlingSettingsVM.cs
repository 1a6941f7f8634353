/*
 * Shows the cash register's number-handling settings as nine enum selectors that a view can bind
 * to, all backed by one NumberHandlingSettingsDTO held in Model. SetValues stores that DTO. Each
 * selector is built the first time it is read, gets its display labels, caption and help text, and
 * starts with the value of the matching Model field. ToDataTransferObject reads every selector and
 * writes the chosen values into that same Model instance, so edits reach the DTO only when it is
 * called. Model must therefore be set before any selector property is read.
 */
using System;
using System.Collections.Generic;
using MDMS_Common;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.EnumSelection;
using MDMS_Common.DTO.Configuration.System;
using GUI_Common_Journal.Common;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.NumberHandlingSettings
{
    /// <summary>
    /// View model of the ecr number handling settings
    /// </summary>
    public class NumberHandlingSettingsVM : ABaseVM, IConvertableViewModel<NumberHandlingSettingsDTO>
    {
        /// <summary>
        /// Default ctor
        /// </summary>
        public NumberHandlingSettingsVM() { }

        /// <summary>
        /// Ctor with model
        /// </summary>
        /// <param name="pModel">given model</param>
        public NumberHandlingSettingsVM(NumberHandlingSettingsDTO pModel) : this() { SetValues(pModel); }

        #region properties      

        /// <summary>
        /// Cached selector. It stays null until the getter first runs, and from then on the getter
        /// returns this same instance.
        /// </summary>
        private EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.EuropeanRoundingMode> mEuropeanRoundingMode;
        /// <summary>
        /// Gets or sets the eu rounding mode
        /// </summary>
        public EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.EuropeanRoundingMode> EuropeanRoundingMode
        {
            // The selector is built only on first access. Model must be non-null here, because its
            // current value sets the starting selection.
            get
            {
                if (mEuropeanRoundingMode == null)
                {
                    List<string> lEuRoundingModeList = new List<string>() { "Keiner", "Schweizer Rundung", "Dänische Rundung" };

                    mEuropeanRoundingMode = new EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.EuropeanRoundingMode>("EU-Rundungsmodus", lEuRoundingModeList, "");

                    // The starting selection comes from the DTO. Later changes to
                    // Model.EuropeanRoundingMode do not reach this cached selector.
                    mEuropeanRoundingMode.SelectValue(Model.EuropeanRoundingMode);
                }

                return mEuropeanRoundingMode;
            }
            // Assigning a new selector raises PropertyChanged so bound views pick it up. The new
            // instance is not matched against Model; its selection is written back only by
            // ToDataTransferObject.
            set
            {
                mEuropeanRoundingMode = value;
                ThrowPropertyChangedEvent("EuropeanRoundingMode");
            }
        }

        private EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.EuropeanRoundingEffect> mEuropeanRoundingEffect;
        /// <summary>
        /// Gets or sets the rounding effect
        /// </summary>
        public EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.EuropeanRoundingEffect> EuropeanRoundingEffect
        {
            get
            {
                // Same build-once pattern as EuropeanRoundingMode: create on first read, set from
                // Model, then cache.
                if (mEuropeanRoundingEffect == null)
                {
                    List<string> lRoundingEffectList = new List<string>() { "Alle", "Nur Bar" };

                    mEuropeanRoundingEffect = new EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.EuropeanRoundingEffect>("EU-Rundung auf Zahlwege anwenden", lRoundingEffectList,
                        "Gibt an, auf welche Zahlungsmedien der Rundungseffekt einfluss hat");


                    // The rounding effect is read from its own DTO field, separate from the
                    // rounding mode above.
                    mEuropeanRoundingEffect.SelectValue(Model.EuropeanRoundingEffect);
                }

                return mEuropeanRoundingEffect;
            }
            set
            {
                mEuropeanRoundingEffect = value;
                ThrowPropertyChangedEvent("EuropeanRoundingEffect");
            }
        }

        private EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.FractionRoundingMode> mFractionRoundingMode;
        /// <summary>
        /// Gets or sets the fraction rounding mode
        /// </summary>
        public EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.FractionRoundingMode> FractionRoundingMode
        {
            get
            {
                // Built lazily like the other selectors. It depends on Model being set by the
                // constructor or by SetValues.
                if (mFractionRoundingMode == null)
                {
                    List<string> lFractionRoundingModeList = new List<string>() { "Abrunden", "Nicht runden", "Aufrunden" };

                    mFractionRoundingMode = new EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.FractionRoundingMode>("Rundungsmodus", lFractionRoundingModeList, "Legt fest, wie die Kasse Kommazahlen rundet");

                    // If Model is a freshly created DTO, this starts at whatever default that DTO
                    // holds.
                    mFractionRoundingMode.SelectValue(Model.FractionRoundingMode);
                }

                return mFractionRoundingMode;
            }
            set
            {
                mFractionRoundingMode = value;
                ThrowPropertyChangedEvent("FractionRoundingMode");
            }
        }

        private EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.MultiplicationSymbol> mMultiplicationSymbol;
        /// <summary>
        /// Gets or sets the symbol
        /// </summary>
        public EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.MultiplicationSymbol> MultiplicationSymbol
        {
            get
            {
                if (mMultiplicationSymbol == null)
                {
                    // These labels are the literal characters shown for the two multiplication
                    // symbols, matching the help text example 1x2PLU001 versus 1*2PLU001.
                    List<string> lMultiplicationSymbolList = new List<string>() { "x", "*" };

                    mMultiplicationSymbol = new EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.MultiplicationSymbol>("Symbol für Multiplikationen", lMultiplicationSymbolList, "Gibt an, welches Symbol für Multiplikationen genutzt wird. (z.B. 1x2PLU001 oder 1*2PLU001)");

                    mMultiplicationSymbol.SelectValue(Model.MultiplicationSymbol);
                }

                return mMultiplicationSymbol;
            }
            set
            {
                mMultiplicationSymbol = value;
                ThrowPropertyChangedEvent("MultiplicationSymbol");
            }
        }


        private EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.UnitPriceSymbol> mUnitPriceSymbol;
        /// <summary>
        /// Gets or sets the unit price symbol
        /// </summary>
        public EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.UnitPriceSymbol> UnitPriceSymbol
        {
            get
            {
                if (mUnitPriceSymbol == null)
                {
                    List<string> lUnitPriceSymbolList = new List<string>() { "@", "Leerzeichen" };

                    mUnitPriceSymbol = new EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.UnitPriceSymbol>("Symbol vor dem Einzelpreis", lUnitPriceSymbolList, "Zeichen das vor jedem Stückpreis auf den Bon gedruckt wird.");

                    // This goes through the property rather than the field. mUnitPriceSymbol is
                    // already assigned at this point, so the getter returns it without rebuilding
                    // and does not recurse.
                    UnitPriceSymbol.SelectValue(Model.UnitPriceSymbol);
                }

                return mUnitPriceSymbol;
            }
            // Setter pattern as elsewhere: store the new selector and notify. Model is untouched
            // until ToDataTransferObject runs.
            set
            {
                mUnitPriceSymbol = value;
                ThrowPropertyChangedEvent("UnitPriceSymbol");
            }
        }


        private EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.CurrencySymbol> mCurrencySymbol;
        /// <summary>
        /// Gets or sets the currency symbol
        /// </summary>
        public EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.CurrencySymbol> CurrencySymbol
        {
            get
            {
                if (mCurrencySymbol == null)
                {
                    // The currency selector has five labels, the largest list in this class.
                    List<string> lCurrencySymbolList = new List<string>() { "$", "*", "€", "Pfund", "Leer" };

                    mCurrencySymbol = new EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.CurrencySymbol>("Währungssymbol", lCurrencySymbolList, "Legt das Währungssymbol der Kasse fest. ");

                    // Starts with Model.CurrencySymbol. A new DTO created in ToDataTransferObject
                    // supplies its default here.
                    mCurrencySymbol.SelectValue(Model.CurrencySymbol);
                }

                return mCurrencySymbol;
            }
            set
            {
                mCurrencySymbol = value;
                ThrowPropertyChangedEvent("CurrencySymbol");
            }
        }

        /// <summary>
        /// The member keeps the spelling Devision, and the DTO property AmountDevisionSymbol uses
        /// the same name in both the getter and ToDataTransferObject. Renaming one side means
        /// renaming every use.
        /// </summary>
        private EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.DivisionSymbol> mAmountDevisionSymbol;
        /// <summary>
        /// Gets or sets the amount devision symbol
        /// </summary>
        public EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.DivisionSymbol> AmountDevisionSymbol
        {
            get
            {
                if (mAmountDevisionSymbol == null)
                {
                    // Uses the same two labels as the unit price symbol list.
                    List<string> lDevisionSymbolList = new List<string>() { "@", "Leerzeichen" };

                    mAmountDevisionSymbol = new EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.DivisionSymbol>("Zeichen für Divisionen", lDevisionSymbolList, "Legt fest, welches Dezimal-Trennzeichen für den Druck auf den Bon genutzt werden soll (z.B. 0.10 oder 0,10)");

                    // Set from the DTO's AmountDevisionSymbol, the same field that
                    // ToDataTransferObject writes back to.
                    mAmountDevisionSymbol.SelectValue(Model.AmountDevisionSymbol);
                }

                return mAmountDevisionSymbol;
            }
            set
            {
                mAmountDevisionSymbol = value;
                ThrowPropertyChangedEvent("AmountDevisionSymbol");
            }
        }

        private EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.DecimalPointPosition> mDecimalPointPosition;
        /// <summary>
        /// Gets or sets the decimal point position
        /// </summary>
        public EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.DecimalPointPosition> DecimalPointPosition
        {
            get
            {
                if (mDecimalPointPosition == null)
                {
                    // Labels go from whole numbers only up to three decimal places, in that order.
                    List<string> lDecimalPointPositionList = new List<string>() { "Nur Ganzzahlen", "Eine Nachkommastelle", "2 Nachkommastellen", "3 Nachkommastellen" };

                    mDecimalPointPosition = new EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.DecimalPointPosition>("Genauigkeit (Anzahl der Stellen nach dem Komma)", lDecimalPointPositionList, "Gibt an, an welcher Stelle der Dezimalpunkt in Zahlen (z. B. Preisen, Rabatten etc.) gesetzt wird. Prozentwerte (z.B. Mehrwertsteuer, feste Prozentrabatte) sind davon nicht betroffen");

                    // The starting selection follows Model.DecimalPointPosition at the moment this
                    // selector is first read.
                    mDecimalPointPosition.SelectValue(Model.DecimalPointPosition);
                }

                return mDecimalPointPosition;
            }
            set
            {
                mDecimalPointPosition = value;
                ThrowPropertyChangedEvent("DecimalPointPosition");
            }
        }

        private EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.DecimalPointSymbol> mDecimalPointSymbol;
        /// <summary>
        /// Gets or sets the decimal point symbol
        /// </summary>
        public EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.DecimalPointSymbol> DecimalPointSymbol
        {
            get
            {
                if (mDecimalPointSymbol == null)
                {
                    List<string> lDecimalPointSymbolList = new List<string>() { ".", "," };

                    mDecimalPointSymbol = new EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.DecimalPointSymbol>("Symbol für Dezimalzeichen", lDecimalPointSymbolList, "Legt fest, welches Dezimal-Trennzeichen für das Kassendisplay genutzt werden soll (z.B. 0.10 oder 0,10)");

                    // Set from Model.DecimalPointSymbol, following the same lazy, cached pattern.
                    mDecimalPointSymbol.SelectValue(Model.DecimalPointSymbol);
                }

                return mDecimalPointSymbol;
            }
            set
            {
                mDecimalPointSymbol = value;
                ThrowPropertyChangedEvent("DecimalPointSymbol");
            }
        }
        #endregion

        /// <summary>
        /// Converts this vm to dto model
        /// </summary>
        /// <returns>dto</returns>
        public NumberHandlingSettingsDTO ToDataTransferObject()
        {
            // The DTO must be created first. The property getters below read Model when they build
            // their selectors on first access, so without this step a null Model would make them
            // fail.
            if (Model == null)
            {
                Model = new NumberHandlingSettingsDTO();
            }

            #region save data here
            // Each getter call here also builds its selector if no view has read it yet, setting
            // it from Model. A setting nobody touched is therefore written back with its existing
            // value.
            Model.DecimalPointPosition = DecimalPointPosition.GetEnum();
            Model.DecimalPointSymbol = DecimalPointSymbol.GetEnum();
            Model.AmountDevisionSymbol = AmountDevisionSymbol.GetEnum();
            Model.CurrencySymbol = CurrencySymbol.GetEnum();
            Model.UnitPriceSymbol = UnitPriceSymbol.GetEnum();
            Model.MultiplicationSymbol = MultiplicationSymbol.GetEnum();
            Model.FractionRoundingMode = FractionRoundingMode.GetEnum();
            Model.EuropeanRoundingEffect = EuropeanRoundingEffect.GetEnum();
            // The write order does not matter; each line sets a different DTO field from its own
            // selector.
            Model.EuropeanRoundingMode = EuropeanRoundingMode.GetEnum();
            #endregion

            // Returns the same instance that was passed to SetValues, now changed, not a copy.
            // Anyone holding that DTO sees the new values.
            return Model;
        }

        /// <summary>
        /// Gets or sets the setting dto
        /// </summary>
        public NumberHandlingSettingsDTO Model { get; set; }

        /// <summary>
        /// Sets the values
        /// </summary>
        /// <param name="pModel">the model</param>
        public void SetValues(NumberHandlingSettingsDTO pModel)
        {
            // A null argument is ignored, and the previous Model, if any, is kept.
            if (pModel == null)
            {
                return;
            }

            // Only the reference is stored. Selectors already built keep their earlier selection,
            // while those not yet read will start from this model.
            Model = pModel;

        }
    }
}
