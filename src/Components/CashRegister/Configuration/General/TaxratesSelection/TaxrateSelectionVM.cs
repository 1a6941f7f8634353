/*
 * Offers two tax-rate lists, one for choosing a standard rate and one for an alternative rate.
 * Each list is built lazily on first read from TaxrateFactory.GetAll() and preselected by its tax
 * classification. ValuesSelected reports whether both lists currently hold a chosen item.
 */
using MDMS_Common.DTO.Configuration.System.TaxConfig;
using MDMS_ECRWrapper.Driver.Helper;
using CR_TechnicalSecurityEngine.LogMessages.ApplicationData.Transaction.CashregisterSpecific.Invoice.Taxes;
using GUI_Common_Journal.Common;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.TaxConfiguration;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.TaxratesSelection
{
    public class TaxrateSelectionVM : ABaseVM
    {
        private TaxrateListVM mStandard;
        public TaxrateListVM Standard
        {
            get {
                if (mStandard == null)
                {
                    var vVatList = TaxrateFactory.GetAll();

                    mStandard = new TaxrateListVM(vVatList);
                    // Preselection happens only when the list is created; a replacement set
                    // through the setter keeps whatever selection it carries.
                    mStandard.SelectByClass(TaxClassification.Standard);
                }

                return mStandard;
            }
            set {
                mStandard = value;
                ThrowPropertyChangedEvent("Standard");
            }
        }

        private TaxrateListVM mAlternative;
        public TaxrateListVM Alternative
        {
            get
            {
                if (mAlternative == null)
                {
                    var vVatList = TaxrateFactory.GetAll();

                    mAlternative = new TaxrateListVM(vVatList);
                    // As with Standard, the classification is applied once at creation.
                    mAlternative.SelectByClass(TaxClassification.Alternative);
                }

                return mAlternative;
            }
            set
            {
                mAlternative = value;
                ThrowPropertyChangedEvent("Alternative");
            }
        }

        public bool ValuesSelected()
        {
            // Reading Standard and Alternative here builds them if needed, so false comes from a
            // missing selection or from a list set to null through a setter.
            return (Standard != null && Standard.SelectedItem != null && Alternative!= null && Alternative.SelectedItem != null);
        }

    }
}
