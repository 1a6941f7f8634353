/*
 * Wraps a ClerkSystemConfiguration as a set of selectable choices for the clerk system settings,
 * and writes the choices back when ToDataTransferObject is called. Each choice is an EnumVM built
 * lazily from Model the first time it is read, so Model must be set before any getter is used;
 * SetValues guarantees this by substituting an empty configuration for null. The owning
 * ECRClerkConfigurationVM is shared state: the PIN choice and the system-activity choice push
 * their state into Owner.Clerks, and the activity choice enables or disables every other choice.
 */
using MDMS_Common.DTO.Configuration.Clerk;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.EnumSelection;
using System.Collections.Generic;
using System.ComponentModel;
using GUI_Common_Journal.Common;
namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Clerk
{
    /// <summary>
    /// EnumVM für alle ComboBoxen der Systemeinstellungen der Bedienerverwaltung
    /// </summary>
    public class ClerkSystemConfigurationVM : MDMS_GUI.ViewModel.Common.ABaseVM, IConvertableViewModel<ClerkSystemConfiguration>
    {

        #region properties

        /// <summary>
        /// Parent view model whose Clerks list is enabled, disabled and switched between PIN and no
        /// PIN from here; it must be non-null before the constructor reaches
        /// SetActiveByClerkSystemActive, which reads Owner.Clerks without a check.
        /// </summary>
        public ECRClerkConfigurationVM Owner { get; set; }

        #endregion

        #region constructor

        /// <summary>
        /// Order matters here: Owner comes first because the last call reads Owner.Clerks, and
        /// SetValues comes next because every lazy getter returns null while Model is null. Only
        /// then can SystemActivity be built and the enabled state applied once; its change handler
        /// is attached after the initial selection, so it does not run for the loaded value.
        /// </summary>
        public ClerkSystemConfigurationVM(ClerkSystemConfiguration pModel, ECRClerkConfigurationVM pOwner)
        {
            Owner = pOwner;
            SetValues(pModel);
            // The activity switch itself is enabled and is never touched by
            // SetSingleSwitchesActive, so the user can always turn the clerk system back on after
            // it has been deactivated.
            SystemActivity.IsEnabled = true;
            SetActiveByClerkSystemActive();
        }

        #endregion

        #region [MVVM] Properties

        private EnumVM<YesNo> mPasswordCompulsory;
        public EnumVM<YesNo> PasswordCompulsory
        {
            get
            {
                // Built once on first read while Model exists; an instance assigned through the
                // setter replaces it but gets no PIN handler, since the subscription is made only
                // here.
                if (mPasswordCompulsory == null && Model != null)
                {
                    List<string> items = new List<string>
                    {
                        "aktiviert",
                        "deaktiviert"
                    };

                    mPasswordCompulsory = new EnumVM<YesNo>("PIN-Schutz", items, "Gibt an, ob jeder Bediener sich mit einer PIN anmelden muss oder nicht");
                    // The field is assigned before the handler is attached, so the handler's read
                    // of PasswordCompulsory returns this instance instead of re-entering creation.
                    // Because the handler is attached before SelectValue, the loaded value also
                    // reaches Owner.Clerks if selecting raises the event.
                    mPasswordCompulsory.SelectedValueChanged += PINsActiveChangedHandler;
                    mPasswordCompulsory.SelectValue(Model.SecurityCodeCompulsory);
                }
                return mPasswordCompulsory;
            }
            set
            {
                mPasswordCompulsory = value;
                ThrowPropertyChangedEvent("PasswordCompulsory");
            }
        }

        /// <summary>
        /// Maps the PIN choice onto the clerk list: Yes turns PIN entry on, any other value turns
        /// it off. It returns without effect while there is no owner or the owner has no clerk
        /// list.
        /// </summary>
        private void PINsActiveChangedHandler(object pSender, EnumVM<YesNo>.SelectedValueChangedEventArgs pArgs)
        {
            if (Owner == null || Owner.Clerks == null)
                return;

            //PIN erstellen muss nur aktiv sein, wenn der PIN Schutz die Bedienerverwaltungseinstellung aktiviert ist
            Owner.Clerks.SetPinActive(PasswordCompulsory.GetEnum() == YesNo.Yes);
        }

        public EnumVM<YesNo> AutoSignOff
        {
            get
            {
                // Same lazy pattern as the other choices: nothing is built while Model is null, so
                // the property returns null until SetValues has run.
                if (mAutoSignOff == null && Model != null)
                {
                    // Yes == Bediener abmelden, No == Nichts tun;
                    List<string> items = new List<string>
                    {
                        "Bediener abmelden",
                        "Nichts zun"
                    };

                    mAutoSignOff = new EnumVM<YesNo>("Bei Off-Position des Schlüssels", items, "Meldet den Bediener automatisch ab, wenn die Kasse über die Schlüsselposition ausgeschaltet wird");

                    mAutoSignOff.SelectValue(Model.AutoSignOff);
                }
                return mAutoSignOff;
            }
            set
            {
                mAutoSignOff = value;
                ThrowPropertyChangedEvent("AutoSignOff");
            }
        }
        private EnumVM<YesNo> mAutoSignOff;

        public EnumVM<YesNo> LoginEachTransaction
        {
            get
            {
                if (mLoginEachTransaction == null && Model != null)
                {
                    // Yes == Bediener abmelden, No == Nichts tun;
                    List<string> items = new List<string>
                    {
                        "Bediener abmelden",
                        "Nichts tun"
                    };

                    mLoginEachTransaction = new EnumVM<YesNo>("Nach jeder Transaktion", items, "Gibt an, ob der aktuelle Bediener nach jeder Transaktion abgemeldet wird");

                    mLoginEachTransaction.SelectValue(Model.LoginEachTransaction);
                }
                return mLoginEachTransaction;
            }
            set
            {
                mLoginEachTransaction = value;
                ThrowPropertyChangedEvent("LoginEachTransaction");
            }
        }
        private EnumVM<YesNo> mLoginEachTransaction;

        public EnumVM<ClerkChangeSetting> ClerkChangeSetting
        {
            get
            {
                if (mClerkChangeSetting == null && Model != null)
                {
                    List<string> items = new List<string>
                    {
                        "Keine",
                        "SvInterrupt",
                        "Retailinterrupt",
                        "TrackingInterrupt"
                    };

                    mClerkChangeSetting = new EnumVM<ClerkChangeSetting>("Bediener-Wechsel-Einstellung", items, "");

                    mClerkChangeSetting.SelectValue(Model.ClerkChangeSetting);
                }
                return mClerkChangeSetting;
            }
            set
            {
                mClerkChangeSetting = value;
                ThrowPropertyChangedEvent("ClerkChangeSetting");
            }
        }
        private EnumVM<ClerkChangeSetting> mClerkChangeSetting;

        public EnumVM<EntryType> ClerkEntryType
        {
            get
            {
                if (mClerkEntryType == null && Model != null)
                {
                    List<string> items = new List<string>
                    {
                        "Tasatureingabe",
                        "Schlüssel"
                    };

                    mClerkEntryType = new EnumVM<EntryType>("Bedieneranmeldung durch", items, "Gibt an, wie sich Bediener an dieser Kasse anmelden können");
                    mClerkEntryType.SelectValue(Model.ClerkEntryType);

                    //zur Not nochmal...
                    mClerkEntryType.SelectValue(Model.ClerkEntryType);
                }
                return mClerkEntryType;
            }
            set
            {
                mClerkEntryType = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ClerkEntryType"));
            }
        }
        private EnumVM<EntryType> mClerkEntryType;
        private EnumVM<ActiveInactive> mSystemActivity;

        public EnumVM<ActiveInactive> SystemActivity
        {
            get
            {
                if (mSystemActivity == null && Model != null)
                {
                    List<string> items = new List<string>
                    {
                        "Aktiviert",
                        "Nicht aktiviert"
                    };

                    mSystemActivity = new EnumVM<ActiveInactive>("Die Bedienerverwaltung ist", items, "Gibt an, ob das Bedienersystem aktiv oder nicht aktiv ist");

                    mSystemActivity.SelectValue(Model.ClerkSystemActivity);
                    // Attached only after the stored value has been selected, so loading does not
                    // call SetActiveByClerkSystemActive; the constructor does that once
                    // explicitly.
                    mSystemActivity.SelectedValueChanged += SystemActivityChangedHandler;
                }
                return mSystemActivity;
            }
            set
            {
                mSystemActivity = value;
                ThrowPropertyChangedEvent("SystemActivity");
            }
        }
        private void SystemActivityChangedHandler(object pSender, EnumVM<ActiveInactive>.SelectedValueChangedEventArgs pArgs)
        {
           SetActiveByClerkSystemActive();
        }

        /// <summary>
        /// Derives a single flag from the activity choice, true only for Active, and applies it to
        /// the five single switches and to the clerk list. Example: a stored ClerkSystemActivity of
        /// Inactive gives false, which disables all five choices and Owner.Clerks while
        /// SystemActivity stays editable. Requires Owner and Owner.Clerks to be non-null.
        /// </summary>
        private void SetActiveByClerkSystemActive()
        {
            bool tIsEnabled = SystemActivity.GetEnum() == ActiveInactive.Active;
            SetSingleSwitchesActive(tIsEnabled);
            Owner.Clerks.IsEnabled = tIsEnabled;
        }
        /// <summary>
        /// Einzelschalter der Sytemactivity der Bedienerverwaltung
        /// </summary>
        private void SetSingleSwitchesActive(bool pValue)
        {
            // Reading each property here also forces its lazy creation, so all five choices exist
            // after the first call.
            PasswordCompulsory.IsEnabled = pValue;
            AutoSignOff.IsEnabled = pValue;
            LoginEachTransaction.IsEnabled = pValue;
            ClerkChangeSetting.IsEnabled = pValue;
            ClerkEntryType.IsEnabled = pValue;
        }
		#endregion

        #region [MVVM] Function

        /// <summary>
        /// Writes each current choice back into Model and returns that same instance, so the object
        /// passed to SetValues is updated in place. If Model has to be created here, each getter
        /// below then builds its choice from that new model, so a check skips a field only when the
        /// property was set to null.
        /// </summary>
        public ClerkSystemConfiguration ToDataTransferObject()
        {
            if (Model == null)
                Model = new ClerkSystemConfiguration();

            if (ClerkChangeSetting != null)
                Model.ClerkChangeSetting = ClerkChangeSetting.GetEnum();

            if (AutoSignOff != null)
                Model.AutoSignOff = AutoSignOff.GetEnum();

            if (ClerkEntryType != null)
                Model.ClerkEntryType = ClerkEntryType.GetEnum();

            if (SystemActivity != null)
                Model.ClerkSystemActivity = SystemActivity.GetEnum();

            if (LoginEachTransaction != null)
                Model.LoginEachTransaction = LoginEachTransaction.GetEnum();

            if (PasswordCompulsory != null)
                Model.SecurityCodeCompulsory = PasswordCompulsory.GetEnum();

            return Model;
        }

        public ClerkSystemConfiguration Model { get; set; }

        /// <summary>
        /// Null is replaced by a fresh ClerkSystemConfiguration, so Model is never null after this
        /// call. Choices that were already built are not rebuilt from the new model, because each
        /// getter creates its choice only while the field is still null.
        /// </summary>
        public void SetValues(ClerkSystemConfiguration pModel)
        {
            if (pModel == null)
                pModel = new ClerkSystemConfiguration();

            Model = pModel;
        }
        #endregion
    }
}
