using System.ComponentModel;
using MDMS_Common.Enum.ECRConfigurationSwitches;

namespace MDMS_Common.DTO.Configuration
{
    /// <summary>
    /// An article as the older configuration view models edit it: the article of a programming
    /// with the clerk-report mark, three chained articles and the tax rates as slots.
    /// </summary>
    public class PluDTO : Plu.PluDTO, INotifyPropertyChanged
    {
        #region Fields
        private bool mIsClerkReportPlu;
        private long mLinkPluNumber1;
        private long mLinkPluNumber2;
        private long mLinkPluNumber3;
        #endregion

        #region Constructors
        public PluDTO()
        {
        }

        /// <summary>
        /// Copy of an article of a programming; the members of an older article are taken too.
        /// </summary>
        public PluDTO(Plu.PluDTO pOther, bool pDeepCopy)
            : base(pOther, pDeepCopy)
        {
            PluDTO lOther = pOther as PluDTO;
            if (lOther == null)
            {
                return;
            }
            mIsClerkReportPlu = lOther.IsClerkReportPlu;
            mLinkPluNumber1 = lOther.LinkPluNumber1;
            mLinkPluNumber2 = lOther.LinkPluNumber2;
            mLinkPluNumber3 = lOther.LinkPluNumber3;
            TaxRate = lOther.TaxRate;
            TakeOutTax = lOther.TakeOutTax;
        }
        #endregion

        #region Properties
        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsClerkReportPlu
        {
            get { return mIsClerkReportPlu; }
            set { mIsClerkReportPlu = value; ThrowPropertyChangedEvent("IsClerkReportPlu"); }
        }

        public long LinkPluNumber1
        {
            get { return mLinkPluNumber1; }
            set { mLinkPluNumber1 = value; ThrowPropertyChangedEvent("LinkPluNumber1"); }
        }

        public long LinkPluNumber2
        {
            get { return mLinkPluNumber2; }
            set { mLinkPluNumber2 = value; ThrowPropertyChangedEvent("LinkPluNumber2"); }
        }

        public long LinkPluNumber3
        {
            get { return mLinkPluNumber3; }
            set { mLinkPluNumber3 = value; ThrowPropertyChangedEvent("LinkPluNumber3"); }
        }

        /// <summary>The article's role in a menu; the same values as PLUType2, kept there.</summary>
        public PLUType PLUType
        {
            get { return (PLUType)PLUType2; }
            set { PLUType2 = (PLUType2)value; }
        }

        public TaxRate TaxRate { get; set; }

        public TaxRate TakeOutTax { get; set; }
        #endregion

        private void ThrowPropertyChangedEvent(string pPropertyName)
        {
            PropertyChangedEventHandler lHandler = PropertyChanged;
            if (lHandler != null)
            {
                lHandler(this, new PropertyChangedEventArgs(pPropertyName));
            }
        }
    }
}
