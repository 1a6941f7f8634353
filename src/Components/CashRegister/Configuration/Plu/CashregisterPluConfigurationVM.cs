/*
 * Holds the PLU part of a cash-register configuration and exposes its PLU list to the view. The
 * list view model is built lazily from Model.Plus and is written back into Model by
 * ToDataTransferObject. The case commands and the lookup helpers all go through that list, and
 * GetMaxPluCount takes its limit from the programming metadata of the base region.
 */
using MDMS_Common.DTO.Configuration.Metadata;
using MDMS_Common.DTO.Configuration.Plu;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Plu;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Plu.Toolbar.PluCreator;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Plu
{
    public class CashregisterPluConfigurationVM : ACashregisterConfigurationRegionVM, GUI_Common_Journal.Common.IConvertableViewModel<CashregisterPluConfiguration>
    {
        private bool mConfigIsSelected;
        private string mClerkReportPlusCaption;
        private string mPluCountCaption;
        private MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Plu.PluListVM mPlus;
        private RelayCommand mAllToLowerCaseCommand;
        private RelayCommand mAllToUpperCaseCommand;
        private PluCreatorVM mPluCreator;

        public CashregisterPluConfigurationVM(CashregisterPluConfiguration pDto, CashregisterConfigurationVM pOwner)
            : base(pOwner)
        {
            // The constructor only stores the DTO; the PLU list view model is created on first
            // access to Plus.
            SetValues(pDto);
        }

        public bool ConfigIsSelected
        {
            get { return this.mConfigIsSelected; }
            set { this.mConfigIsSelected = value; this.ThrowPropertyChangedEvent("ConfigIsSelected"); }
        }

        public string ClerkReportPlusCaption
        {
            get { return this.mClerkReportPlusCaption; }
            set { this.mClerkReportPlusCaption = value; this.ThrowPropertyChangedEvent("ClerkReportPlusCaption"); }
        }

        public string PluCountCaption
        {
            get { return this.mPluCountCaption; }
            set { this.mPluCountCaption = value; this.ThrowPropertyChangedEvent("PluCountCaption"); }
        }

        /// <summary>
        /// Built from Model.Plus on first read. After that it is kept even if SetValues later
        /// replaces Model, until a new value is assigned through the setter.
        /// </summary>
        public MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Plu.PluListVM Plus
        {
            get
            {
                if ((this.mPlus == null) && (this.Model != null))
                {
                    this.mPlus = new MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Plu.PluListVM(this.Model.Plus, this);
                }
                return this.mPlus;
            }
            set { this.mPlus = value; this.ThrowPropertyChangedEvent("Plus"); }
        }


        /// <summary>
        /// Turns the names of every PLU in the list to upper case; nothing happens when no list
        /// exists.
        /// </summary>
        private void AllToUpperCaseCommandExecute(object pObj)
        {
            if (Plus != null)
            {
                Plus.AllNamesToUpperCase();
            }
        }

        /// <summary>
        /// The command is enabled only while a PLU list is available.
        /// </summary>
        private bool AllToUpperCaseCommandCanExecute(object pObj)
        {
            return Plus != null;
        }

        private void AllToLowerCaseCommandExecute(object pObj)
        {
            if (Plus != null)
            {
                Plus.AllNamesToLowerCase();
            }
        }

        private bool AllToLowerCaseCommandCanExecute(object pObj)
        {
            return Plus != null;
        }

        /// <summary>
        /// Both commands are created once on first access and reused, so the bound view always sees
        /// the same instance.
        /// </summary>
        public RelayCommand AllToLowerCaseCommand
        {
            get { return this.mAllToLowerCaseCommand ?? (this.mAllToLowerCaseCommand = new RelayCommand(this.AllToLowerCaseCommandExecute, this.AllToLowerCaseCommandCanExecute)); }
        }
        public RelayCommand AllToUpperCaseCommand
        {
            get { return this.mAllToUpperCaseCommand ?? (this.mAllToUpperCaseCommand = new RelayCommand(this.AllToUpperCaseCommandExecute, this.AllToUpperCaseCommandCanExecute)); }
        }

        public CashregisterPluConfiguration ToDataTransferObject()
        {
            if (Model == null)
            {
                Model = new CashregisterPluConfiguration();
            }

            // When no list can be built, Model.Plus is left as it was.
            if (Plus != null)
            {
                Model.Plus = Plus.ToDataTransferObject();
            }
            return Model;
        }


        public CashregisterPluConfiguration Model { get; set; }

        public void SetValues(CashregisterPluConfiguration pModel)
        {
            // A null configuration is replaced with an empty one so that Model is never null after
            // this call.
            if (pModel == null)
            {
                pModel = new CashregisterPluConfiguration();
            }
            this.Model = pModel;
        }

        /// <summary>
        /// Hands the lookup to the PLU list view model and returns its result for the given
        /// department ID.
        /// </summary>
        public MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Plu.PluListVM GetByDepartmentID(long pID)
        {
            return Plus.GetByDepartmentID(pID);
        }

        /// <summary>
        /// Scans the PLU DTOs in the list's model in order and returns true at the first matching
        /// PluID; returns false when there is no list or model.
        /// </summary>
        public bool PluNumberAssigned(long pValue)
        {
            if (this.Plus == null || this.Plus.Model == null)
            {
                return false;
            }

            PluList plus = this.Plus.Model;
            if (plus != null)
            {
                foreach (PluDTO plu in plus)
                {
                    if (plu.PluID == pValue)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the RAM allocation's PLU limit, or 0 when the metadata or its RAM allocation is
        /// missing.
        /// </summary>
        public int GetMaxPluCount()
        {
            CashregisterProgrammingMetadata meta = this.GetProgrammingMetadata();
            if ((meta != null) && (meta.RamAllocation != null))
            {
                return meta.RamAllocation.MaxNumberPlu;
            }
            return 0;
        }

        /// <summary>
        /// Counts entries in the list's model, not the view model items, and returns 0 when either
        /// is missing.
        /// </summary>
        public int GetCurrentPLUCount()
        {
            return this.Plus != null && this.Plus.Model != null ? this.Plus.Model.Count: 0;
        }
    }
}
