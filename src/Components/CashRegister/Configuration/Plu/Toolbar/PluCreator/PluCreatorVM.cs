using MDMS_Common.DTO.Configuration.Plu;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Plu.Toolbar.PluCreator
{
    /// <summary>
    /// Creates a new article in the article list. The number offered is the lowest one not yet
    /// assigned; a number already taken, longer than 14 digits, or an article beyond the model's
    /// maximum count is refused.
    /// </summary>
    public class PluCreatorVM : ABaseVM
    {
        #region Fields
        private long mPluID;
        private string mName = "Neuer Artikel";
        private RelayCommand mCreatePluCommand;
        #endregion

        #region Con-Decon-structur
        public PluCreatorVM(CashregisterPluConfigurationVM pOwner)
        {
            Owner = pOwner;
        }
        #endregion

        #region Properties
        public CashregisterPluConfigurationVM Owner { get; set; }

        /// <summary>
        /// The number of the article to create; the lowest free number until another is entered.
        /// </summary>
        public long PluID
        {
            get
            {
                if (mPluID == 0 && Owner != null && Owner.Plus != null)
                {
                    mPluID = Owner.Plus.GetFreeID();
                }
                return mPluID;
            }
            set
            {
                mPluID = value;
                ThrowPropertyChangedEvent("PluID");
            }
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

        public RelayCommand CreatePluCommand
        {
            get { return mCreatePluCommand ?? (mCreatePluCommand = new RelayCommand(p => CreatePlu(), p => CanCreatePlu())); }
        }
        #endregion

        #region Methods
        public bool CanCreatePlu()
        {
            if (Owner == null || Owner.Plus == null || PluID <= 0 || PluID.ToString().Length > 14)
            {
                return false;
            }
            int lMax = Owner.GetMaxPluCount();
            if (lMax > 0 && Owner.GetCurrentPLUCount() >= lMax)
            {
                return false;
            }
            return !Owner.PluNumberAssigned(PluID);
        }

        /// <summary>
        /// Adds the article and offers the next free number.
        /// </summary>
        public void CreatePlu()
        {
            if (!CanCreatePlu())
            {
                return;
            }
            Owner.Plus.Add(new PluDTO { PluID = PluID, Name = Name });
            PluID = Owner.Plus.GetFreeID();
        }
        #endregion
    }
}
