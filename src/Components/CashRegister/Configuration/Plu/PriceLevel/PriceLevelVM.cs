/*
 * Represents one article price level as a level number and a currency value, and passes the
 * enabled state on to that value so the price input locks together with its level.
 */
using GUI_Common_Journal.General.Values;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Plu.PriceLevel
{
    /// <summary>
    /// One price level of an article: its number (1 to 3) and its price.
    /// </summary>
    public class PriceLevelVM : ABaseVM
    {
        public PriceLevelVM(int pLevel, CurrencyValueVM pPrice)
        {
            Level = pLevel;
            Price = pPrice;
        }

        public int Level { get; private set; }

        public string Caption
        {
            // Level 2 gives the caption "Preisebene 2".
            get { return "Preisebene " + Level; }
        }

        public CurrencyValueVM Price { get; private set; }

        public override bool IsEnabled
        {
            get { return base.IsEnabled; }
            set
            {
                base.IsEnabled = value;
                // Mirrors the state onto the price so both are enabled or disabled together.
                Price.IsEnabled = value;
            }
        }
    }
}
