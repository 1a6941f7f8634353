using Common_Journal.General.ISO;
using GUI_Common_Journal.Common.ListViewModel;
using GUI_Common_Journal.General.Values;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Plu.PriceLevel
{
    /// <summary>
    /// The price levels of an article in the order they are added; all follow the article's sign
    /// and are disabled together for an open price.
    /// </summary>
    public class PriceLevelListVM : ListVM<PriceLevelVM>
    {
        /// <summary>
        /// Prices are kept with two decimal places and at most six digits before the point.
        /// </summary>
        public void AddLevel(long pPrice, int pLevel)
        {
            PriceLevelVM lLevel = new PriceLevelVM(pLevel, new CurrencyValueVM(pPrice, 2, CurrencyCode.EUR, false, 6, 2));
            lLevel.IsEnabled = IsEnabled;
            Add(lLevel);
        }

        public void SetNegative(bool pIsNegative)
        {
            foreach (PriceLevelVM lLevel in Items)
            {
                lLevel.Price.SetNegative(pIsNegative);
            }
        }

        public override bool IsEnabled
        {
            get { return base.IsEnabled; }
            set
            {
                base.IsEnabled = value;
                if (Items == null) return;
                foreach (PriceLevelVM lLevel in Items)
                {
                    lLevel.IsEnabled = value;
                }
            }
        }
    }
}
