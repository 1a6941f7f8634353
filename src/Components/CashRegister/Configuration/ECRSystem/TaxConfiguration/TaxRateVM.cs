/*
 * Edits one tax rate: a classification chosen from nine captions and a percentage. The
 * percentage's decimal precision comes from cashregister programming metadata, reached through the
 * owning list and that list's owner. Both values are created lazily from the model on first read.
 * ToDataTransferObject writes only the percentage back into the model's Rate and returns the same
 * model instance.
 */
using System.Collections.Generic;
using CR_TechnicalSecurityEngine.LogMessages.ApplicationData.Transaction.CashregisterSpecific.Invoice.Taxes;
using GUI_Common_Journal.Common;
using log4net;
using MDMS_Common.DTO.Configuration.System.TaxConfig;
using MDMS_GUI.ViewModel.Components.EnumSelection;
using GUI_Common_Journal.General.Values;
using MDMS_GUI.ViewModel.Common;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.TaxConfiguration
{
    public class TaxRateVM : MDMS_GUI.ViewModel.Common.ABaseVM, IConvertableViewModel<TaxRate>
    {
        /// <summary>
        /// Value reads metadata through this owner without a null check, so Owner must be set
        /// before Value or ToDataTransferObject is used.
        /// </summary>
        public TaxrateListVM Owner { get; set; }

        #region C'tors

        private TaxRateVM() : base() { }
        /// <summary>
        /// Neuer VM auf Steuersatz-Model
        /// </summary>
        /// <param name="pModel"></param>
        public TaxRateVM(TaxRate pModel, TaxrateListVM pOwner) : this()
        {
            this.Owner = pOwner;

            // With a null model, Model stays null, so TaxClass returns null and ToString falls
            // back to the base text. ToDataTransferObject then starts from an empty TaxRate.
            if (pModel == null) return; 
            this.SetValues(pModel);
        }

        #endregion

        #region Values

        /// <summary>
        /// Die Model-Value dieses VM's
        /// </summary>
        public TaxRate Model { get; set; }

        /// <summary>
        /// Setzt die Werte dieses VM's nach den Werten der angegebenen Value
        /// </summary>
        /// <param name="pModel"></param>
        public void SetValues(TaxRate pModel)
        {
            // Model überprüfen
            if (pModel == null) pModel = new TaxRate();
            this.Model = pModel;
        }

        public TaxRate ToDataTransferObject()
        {
            if (this.Model == null) this.Model = new TaxRate();

            var lPerc = this.Value.ToDataTransferObject();
            // The percentage is turned back into an integer with its precision removed. The
            // classification chosen in TaxClass is not copied into the model here.
            this.Model.Rate = lPerc.GetAsIntegerRemovedPrecision();

            return this.Model;
        }

        #endregion

        #region Accessors

        public EnumVM<TaxClassification> TaxClass
        {
            get
            {
                // Returns null while Model is null; otherwise it is built once from the model's
                // current classification.
                if (this.mTaxClass == null && this.Model != null)
                {
                    List<string> captions = new List<string>()
                    {
                        "Unbekannt",
                        "Standard",
                        "Vermindert",
                        "Durchschnitt übrige Fälle",
                        "Durchschnitt",
                        "Nicht steuerbar",
                        "Steuerfrei",
                        "Nicht ermittelbar",
                        "Individuell"
                    };

                    this.mTaxClass = new EnumVM<TaxClassification>("Steuersatz-Klasse", captions, "");
                    this.mTaxClass.SelectValue(this.Model.TaxClassification);
                }
                return this.mTaxClass;
            }
            set
            {
                this.mTaxClass = value;
                this.ThrowPropertyChangedEvent("TaxClass");
            }
        }
        private EnumVM<TaxClassification> mTaxClass;

        public PercentalValueVM Value
        {
            get
            {
                if (this.mValue == null)
                {
                    var lMetadata = this.Owner.GetProgrammingMetadata();
                    int length = 2;
                    // Precision defaults to 2 when there is no metadata or when its
                    // TaxrateDecimalPrecision is 0. For example, metadata precision 3 gives 3, and
                    // precision 0 gives 2.
                    if (lMetadata != null)
                    {
                        // Metadata abrufen
                        if (lMetadata.TaxrateDecimalPrecision != 0)
                        {
                            length = lMetadata.TaxrateDecimalPrecision;
                        }
                    }

                    // The same precision is passed as the second and fourth argument, and the sign
                    // toggle is hidden in the view.
                    mValue = new PercentalValueVM(this.Model.Rate, length, 6, length)
                    {
                        PositiveNegativeVisibility = System.Windows.Visibility.Collapsed
                    };
                }
                return this.mValue;
            }
            set
            {
                this.mValue = value;
                this.ThrowPropertyChangedEvent("Value");
            }
        }
        private PercentalValueVM mValue;

        #endregion

        public override string ToString()
        {
            if (this.Model != null)
            {
                // Once Model is set, TaxClass is null only if it was assigned null, so the
                // selected caption is the usual result.
                if (this.TaxClass != null)
                {
                    return this.TaxClass.GetSelectedCaption();
                }
                else
                {
                    return this.Model.ToString();
                }
            }
            else
            {
                return base.ToString();
            }
        }
    }
}
