/*
 * Wraps a foreign currency configuration model for editing. The constructor stores the model, and
 * the two properties build their view models from it the first time they are read. The calculation
 * operator is offered as an enum selection with two captions. The currency list is handed to a
 * ForeignCurrencyListVM, which converts its own entries. ToDataTransferObject copies the edited
 * values back into the same model object and returns it.
 */
using System.Collections.Generic;
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Configuration.System.ForeignCurrencies;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using MDMS_GUI.ViewModel.Components.EnumSelection;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.Currencys
{
    public class ForeignCurrencyConfigVM : ABaseVM, IConvertableViewModel<ForeignCurrencyConfiguration>
    {
        #region c'tors

        public ForeignCurrencyConfigVM(ForeignCurrencyConfiguration pModel)
        {
            // SetValues runs before any property is read, so Model is never null here and the lazy
            // getters can build from it.
            this.SetValues(pModel);
        }
        #endregion

        #region Accessors

        /// <summary>
        /// Enthält den Operator für den Fremdwährungsumrechnungsfaktor
        /// </summary>
        public EnumVM<CalculationMode> ForeignCurrencyCalculationMode
        {
            get
            {
                // The view model is built once per instance and only while a model exists.
                // SetValues does not clear this field, so after a later model swap the selection
                // still comes from the earlier model.
                if (this.mForeignCurrencyCalculationMode == null && this.Model != null)
                {
                    var captions = new List<string>()
                    {
                        "Dividieren",
                        "Multiplizieren"
                    };
                    this.mForeignCurrencyCalculationMode = new EnumVM<CalculationMode>("Operator f. Umrechnungsfaktor", captions,
                        "Gibt an, welcher Operator für die Umrechnungsoperation genutzt wird");
                    // The initial selection comes from the model, and edits stay in the EnumVM
                    // until ToDataTransferObject reads them back.
                    this.mForeignCurrencyCalculationMode.SelectValue(this.Model.ForeignCurrencyCalculationMode);
                }
                return this.mForeignCurrencyCalculationMode;
            }
            set
            {
                this.mForeignCurrencyCalculationMode = value;
                this.ThrowPropertyChangedEvent("ForeignCurrencyCalculationMode");
            }
        }
        private EnumVM<CalculationMode> mForeignCurrencyCalculationMode;

        /// <summary>
        /// Liste von Fremwährungen
        /// </summary>
        public ForeignCurrencyListVM Currencies
        {
            get
            {
                if (this.mCurrencies == null && this.Model != null)
                {
                    // The list view model receives the model's own currency list, and its
                    // ToDataTransferObject clears and refills that same list.
                    this.mCurrencies = new ForeignCurrencyListVM(this.Model.Currencies);
                }
                return this.mCurrencies;
            }
            set
            {
                this.mCurrencies = value;
                this.ThrowPropertyChangedEvent("Currencies");
            }
        }
        private ForeignCurrencyListVM mCurrencies;

        /// <summary>
        /// Die Model-Value dieses VM's
        /// </summary>
        public ForeignCurrencyConfiguration Model { get; set; }

        /// <summary>
        /// Setzt die Werte dieses VM's nach den Werten der angegebenen Value
        /// </summary>
        /// <param name="pModel"></param>
        public void SetValues(ForeignCurrencyConfiguration pModel)
        {
            // Falls Model null => leeres Objekt setzen
            if (pModel == null) pModel = new ForeignCurrencyConfiguration();
            this.Model = pModel;
        }

        /// <summary>
        /// Gibt DTO-Objekt für Send-, und Speicherfunktionen zurück
        /// </summary>
        /// <returns></returns>
        public ForeignCurrencyConfiguration ToDataTransferObject()
        {
            // Model can be null here only if it was set to null through its public setter.
            if (this.Model == null) this.Model = new ForeignCurrencyConfiguration();

            // Reading the properties here builds them from the model if nothing has read them yet,
            // so values that were never touched are written back unchanged.
            if (this.ForeignCurrencyCalculationMode != null)
            {
                this.Model.ForeignCurrencyCalculationMode = this.ForeignCurrencyCalculationMode.GetEnum();
            }

            if (this.Currencies != null)
            {
                this.Model.Currencies = this.Currencies.ToDataTransferObject();
            }

            return this.Model;
        }

        #endregion
    }
}
