using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Configuration.System.ForeignCurrencies;
using GUI_Common_Journal.Common.ListViewModel;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.Currencys
{
    /// <summary>
    /// Edits a list of foreign currencies. Each entry gets a running number.
    /// </summary>
    public class ForeignCurrencyListVM : ListVM<ForeignCurrencyVM>, IConvertableViewModel<ForeignCurrencyList>
    {
        #region c'tors

        public ForeignCurrencyListVM(ForeignCurrencyList pModel) : base()
        {
            this.SetValues(pModel);
        }
        #endregion

        #region Values

        /// <summary>
        /// Die Model-Value dieses VM's
        /// </summary>
        public ForeignCurrencyList Model { get; set; }

        /// <summary>
        /// Setzt die Werte dieses VM's nach den Werten der angegebenen Value
        /// </summary>
        /// <param name="pModel"></param>
        public void SetValues(ForeignCurrencyList pModel)
        {
            // Falls Model null => leeres Objekt setzen
            if (pModel == null) pModel = new ForeignCurrencyList();

            this.Model = pModel;

            // Entries are numbered from 1 in model order, and this number goes to each
            // ForeignCurrencyVM.
            int i = 1;
            foreach (ForeignCurrencyConfig lConfig in this.Model)
            {
                this.Add(new ForeignCurrencyVM(lConfig, i++));
            }

        }

        /// <summary>
        /// Gibt DTO-Objekt für Send-, und Speicherfunktionen zurück
        /// </summary>
        /// <returns></returns>
        public ForeignCurrencyList ToDataTransferObject()
        {
            if (this.Model == null) this.Model = new ForeignCurrencyList();

            // The same Model instance is cleared and refilled in item order. Null items are
            // skipped.
            this.Model.Clear();

            if (this.Items != null)
            {
                foreach (ForeignCurrencyVM lConfig in this.Items)
                {
                    if (lConfig != null)
                    {
                        this.Model.Add(lConfig.ToDataTransferObject());
                    }
                }
            }

            return this.Model;
        }

        #endregion
    }
}
