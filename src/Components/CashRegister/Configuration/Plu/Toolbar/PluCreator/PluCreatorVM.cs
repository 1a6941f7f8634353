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

        /// <summary>
        /// Creates the articles in the article list of an older configuration.
        /// </summary>
        public PluCreatorVM(ECRPLUConfigurationVM pOlderOwner)
        {
            OlderOwner = pOlderOwner;
        }
        #endregion

        #region Properties
        public CashregisterPluConfigurationVM Owner { get; set; }

        public ECRPLUConfigurationVM OlderOwner { get; set; }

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
                else if (mPluID == 0 && OlderOwner != null && OlderOwner.Plus != null)
                {
                    mPluID = OlderOwner.Plus.GetFreeID();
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
            if (Owner == null && OlderOwner != null)
            {
                return OlderPluCanBeCreated();
            }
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
            if (Owner == null)
            {
                OlderOwner.Plus.Add(new PluVM(new MDMS_Common.DTO.Configuration.PluDTO { PluID = PluID, Name = Name }, OlderOwner));
                PluID = OlderOwner.Plus.GetFreeID();
                return;
            }
            Owner.Plus.Add(new PluDTO { PluID = PluID, Name = Name });
            PluID = Owner.Plus.GetFreeID();
        }

        /// <summary>
        /// The same rules on an older article list: the limit from the register's metadata.
        /// </summary>
        private bool OlderPluCanBeCreated()
        {
            if (OlderOwner.Plus == null || PluID <= 0 || PluID.ToString().Length > 14)
            {
                return false;
            }
            ElectronicCashRegisterVM lRegister = OlderOwner.Owner == null ? null : OlderOwner.Owner.Owner;
            if (lRegister != null && lRegister.ECRMetaData != null && lRegister.ECRMetaData.Model.RamAllocation != null
                && lRegister.ECRMetaData.Model.RamAllocation.MaxNumberPlu > 0
                && OlderOwner.Plus.Items.Count >= lRegister.ECRMetaData.Model.RamAllocation.MaxNumberPlu)
            {
                return false;
            }
            return !OlderOwner.Plus.PluIDExists(PluID);
        }
        #endregion
    }
}
