/*
 * Keeps the editable state of a cash register's PLU (article) configuration: a PLU list,
 * validation messages and captions showing the PLU count and the number of PLUs flagged for the
 * clerk report against their limits. The limits come from Owner.Owner.ECRMetaData; without that
 * chain the captions show "?". SetValues replaces the PLU list with one built from a transfer
 * object and attaches handlers for count, clerk-report and invalid-count changes, which keep the
 * captions and messages current. ToDataTransferObject writes the list back into the Model.
 * SetPLUAmount can pad the list with blank PLUs up to a requested size.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using MDMS_Common.DTO.ConfigurationTypes;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Plu.Toolbar.PluCreator;
using MDMS_GUI.ViewModel.Components.DataValidation;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Plu
{
    public class ECRPLUConfigurationVM : AGenericVM<ECRPLUConfigurationDTO>
    {
        #region Properties
        private ECRConfigurationVM mOwner;
        /// <summary>
        /// Owner ViewModel for the configuration view ModelS
        /// </summary>
        public ECRConfigurationVM Owner
        {
            // Setting the owner re-points every PLU at this configuration and recounts the PLUs
            // whose IsClerkReportPlu flag is set; for example, 3 flagged PLUs give a caption
            // starting "3 / ".
            get { return mOwner; }
            set
            {
                mOwner = value;

                // Owner hat gewechselt = Anzahl der PLUs updaten
                SetPluCountCaption();
                int clerkReportPlus = 0;
                foreach (var plu in Plus.Items)
                {
                    plu.Owner = this;
                    if (plu.Model.IsClerkReportPlu)
                    {
                        ++clerkReportPlus;
                    }
                }

                SetClerkReportCountCaption(clerkReportPlus);
            }
        }

        private PluCreatorVM mPluCreator;
        /// <summary>
        /// ViewModel for the PLU-Creating-window
        /// </summary>
        public PluCreatorVM PluCreator
        {
            // Created lazily on first read, with this configuration passed to it.
            get { return mPluCreator ?? (mPluCreator = new PluCreatorVM(this)); }
            set
            {
                mPluCreator = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PluCreator"));
            }
        }

        private bool mConfigIsSelected;

        /// <summary>
        /// Flag determining wether the assigned configuration is selected or not
        /// </summary>
        public bool ConfigIsSelected
        {
            get { return mConfigIsSelected; }
            set
            {
                mConfigIsSelected = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ConfigIsSelected"));
            }
        }

        private string mClerkReportPlusCaption;
        public string ClerkReportPlusCaption
        {
            get { return mClerkReportPlusCaption; }
            set
            {
                mClerkReportPlusCaption = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ClerkReportPlusCaption"));
            }
        }

        /// <summary>
        /// Quick property to return the amount of active plus.
        /// </summary>
        public int ActivePlus => Plus.Items.Count;

        public DataValidationVM Validation { get; set; }

        private bool mIsConfigurationValid;
        public bool IsConfigurationValid
        {
            get { return mIsConfigurationValid; }
            set
            {
                mIsConfigurationValid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IsConfigurationValid"));
            }
        }

        private string mPluCountCaption;
        public string PluCountCaption
        {
            get { return mPluCountCaption; }
            set
            {
                mPluCountCaption = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PluCountCaption"));
            }
        }
        private PluListVM mPlus;
        public PluListVM Plus
        {
            get { return mPlus; }
            set
            {
                mPlus = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Plus"));
            }
        }
        #endregion

        #region Init
        /// <summary>
        /// Empty Constructor
        /// </summary>
        public ECRPLUConfigurationVM()
        {
            Validation = new DataValidationVM();
            // This first list is replaced by SetValues in the parameterised constructors, so the
            // handlers attached to it below only act for an instance built with the parameterless
            // constructor.
            Plus = new PluListVM();

            PluListVM.ClerkReportPluCountChangedEventArgs pargs = new PluListVM.ClerkReportPluCountChangedEventArgs();
            pargs.NewCount = 0;
            // Called directly to set the initial clerk-report caption; with no owner yet it reads
            // "0 / ? Artikel für Bedienerbericht".
            ClerkReportPlusCountChangedHandler(null, pargs);

            // Subscribe event handler for changed count for clerk report plus
            Plus.ClerkReportPluCountChanged += ClerkReportPlusCountChangedHandler;

            // Subscribe event handler for a changed plu list
            Plus.Items.CollectionChanged += PlusChangedHandler;
            InitCommands();
        }

        /// <summary>
        /// Parameterised Constructor
        /// </summary>
        /// <param name="pDto"></param>
        public ECRPLUConfigurationVM(ECRPLUConfigurationDTO pDto) : this()
        {
             SetValues(pDto);
        }

        /// <summary>
        /// Parameterised Constructor
        /// </summary>
        /// <param name="pDto"></param>
        /// <param name="pOwner"></param>
        public ECRPLUConfigurationVM(ECRPLUConfigurationDTO pDto, ECRConfigurationVM pOwner) : this()
        {
            // Owner is set before SetValues so the captions computed there can read the metadata
            // limits; at this point the list is still the empty one from this().
            Owner = pOwner;

            PluListVM.ClerkReportPluCountChangedEventArgs pargs = new PluListVM.ClerkReportPluCountChangedEventArgs();
            pargs.NewCount = 0;
            // Resets the clerk-report caption to 0 against the new owner's limit; SetValues then
            // recomputes it from the real list.
            ClerkReportPlusCountChangedHandler(null, pargs);

            SetValues(pDto);
        }
        #endregion

        /// <summary>
        /// Allows the SDet of a certain amount of PLUs.
        /// </summary>
        /// <param name="pAmount">amount of plus</param>
        public void SetPLUAmount( int pAmount )
        {
            // Only grows the list: if it already holds pAmount or more items, nothing is added or
            // removed.
            int beforeLength = Plus.Items.Count;
            if (Plus.Items.Count < pAmount)
            {
                for (int i = beforeLength; i < pAmount; ++i)
                {
                    var plu = new MDMS_Common.DTO.Configuration.PluDTO();
                    // IDs continue from the current count; for example, with 3 items and pAmount
                    // 5, PLUs with IDs 4 and 5 are added.
                    plu.PluID = Plus.Items.Count + 1;
                    
                    Plus.Add(new PluVM() { Model = plu });
                }
            }
        }
        
        #region Commands

        private void InitCommands()
        {
            AllToLowerCaseCommand = new RelayCommand(AllToLowerCaseCommandExecute, AllToLowerCaseCommandCanExecute);
            AllToUpperCaseCommand = new RelayCommand(AllToUpperCaseCommandExecute, AllToUpperCaseCommandCanExecute);
        }

        private void AllToUpperCaseCommandExecute(object pObj)
        {
            Plus.AllNamesToUpperCase();
        }

        private bool AllToUpperCaseCommandCanExecute(object pObj)
        {
            return true;
        }

        private void AllToLowerCaseCommandExecute(object pObj)
        {
            Plus.AllNamesToLowerCase();
        }

        private bool AllToLowerCaseCommandCanExecute(object pObj)
        {
            return true;
        }

        public RelayCommand AllToLowerCaseCommand
        {
            get { return mAllToLowerCaseCommand; }
            set
            {
                mAllToLowerCaseCommand = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AllToLowerCaseCommand"));
            }
        }

        public RelayCommand AllToUpperCaseCommand
        {
            get
            {
                return mAllToUpperCaseCommand;
            }
            set
            {
                mAllToUpperCaseCommand = value;
                OnPropertyChanged(new PropertyChangedEventArgs("AllToUpperCaseCommand"));
            }
        }
        private RelayCommand mAllToLowerCaseCommand;
        private RelayCommand mAllToUpperCaseCommand;
        #endregion

        /// <summary>
        ///  Creates a CashRegister specific DTO.
        /// </summary>
        /// <returns></returns>
        public override ECRPLUConfigurationDTO ToDataTransferObject()
        {
            // No Model given
            if (Model == null) Model = new ECRPLUConfigurationDTO();
            // After the null checks, Model.Plus is replaced by the list's own DTO output, so the
            // Model always ends up holding the current view state.
            if (Model.Plus == null) Model.Plus = new List<MDMS_Common.DTO.Configuration.PluDTO>();
            else Model.Plus.Clear();

            Model.Plus = Plus.ToDataTransferObject();
            return Model;
        }
        /// <summary>
        /// Stores the DTO as Model even when it is null; a null DTO yields an empty PLU list. The
        /// new list replaces any earlier one, and the three handlers are attached to it so counts,
        /// clerk-report numbers and validation follow later edits.
        /// </summary>
        protected sealed override void SetValues(ECRPLUConfigurationDTO pDto)
        {
            Model = pDto;
            Plus = (pDto == null)
                       ? new PluListVM(new List<MDMS_Common.DTO.Configuration.PluDTO>(), this)
                       : new PluListVM(pDto.Plus, this);
            Plus.InvalidPluCountChanged += InvalidPluCountChanged;
            Plus.ClerkReportPluCountChanged += ClerkReportPlusCountChangedHandler;
            Plus.Items.CollectionChanged += PlusChangedHandler;

            // Update PluCount & other external stats
            SetPluCountCaption();
            // Uses the clerk-report count kept by the new list, rather than counting the items
            // here as the Owner setter does.
            SetClerkReportCountCaption(Plus.ClerkReportPluCount);
        }

        private void ClerkReportPlusCountChangedHandler(object pPsender, PluListVM.ClerkReportPluCountChangedEventArgs pPargs)
        {
            SetClerkReportCountCaption(pPargs.NewCount);
        }

        private void PlusChangedHandler(object pSender, NotifyCollectionChangedEventArgs pE)
        {
            SetPluCountCaption();
        }

        /// <summary>
        /// Shows, for example, "4 Artikel ungültig"; a count of 0 passes an empty list and removes
        /// the message.
        /// </summary>
        private void InvalidPluCountChanged(object pPsender, PluListVM.InvalidPluCountchangedEventArgs pPargs)
        {
            var result = new List<String>();
            if (pPargs.NewValue != 0)
            {
                result.Add(pPargs.NewValue + " Artikel ungültig");
            }
            Validation.SetMessages(result);
        }

        /// <summary>
        /// Builds, for example, "2 / 50 Artikel für Bedienerbericht". Without an owner chain the
        /// limit is "?"; if the chain exists but the metadata is null, no limit is inserted between
        /// "/ " and the text.
        /// </summary>
        private void SetClerkReportCountCaption(int pActualCount)
        {
            ClerkReportPlusCaption = pActualCount.ToString();
            ClerkReportPlusCaption += " / ";

            if (Owner == null || Owner.Owner == null)
            {
                ClerkReportPlusCaption += "? Artikel für Bedienerbericht";
                return;
            }

            var ecr = Owner.Owner;

            if (ecr.ECRMetaData != null)
            {
                ClerkReportPlusCaption += ecr.ECRMetaData.Model.MaxNumberPluClerkReports;
            }
            ClerkReportPlusCaption += " Artikel für Bedienerbericht";
        }

        /// <summary>
        /// Same pattern as the clerk-report caption, using the PLU limit from the RAM allocation,
        /// for example "120 / 1000 Artikel".
        /// </summary>
        internal void SetPluCountCaption()
        {
            PluCountCaption = Plus.Items.Count.ToString();
            PluCountCaption += " / ";


            if (Owner == null || Owner.Owner == null)
            {
                PluCountCaption += "? Artikel";
                return;
            }

            var ecr = Owner.Owner;

            if (ecr.ECRMetaData != null)
            {
                PluCountCaption += ecr.ECRMetaData.Model.RamAllocation.MaxNumberPlu;
            }
            PluCountCaption += " Artikel";
        }
    }
}
