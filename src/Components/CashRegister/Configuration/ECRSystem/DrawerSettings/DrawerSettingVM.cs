/*
 * Shows the drawer settings DTO as three bindable selectors: a yes/no switch for Compulsory, an
 * on/off switch for Alarm and a pick list of timer seconds. The constructor only stores the DTO as
 * Model. Each selector is built on first read and preselected from Model. ToDataTransferObject
 * reads all three back into that same Model. A handler on Alarm disables the other two selectors
 * for Off and enables them for any other value.
 */
using MDMS_Common.DTO.Configuration.System;
using MDMS_Common.Enum;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.EnumSelection;
using MDMS_GUI.ViewModel.Components.NumberSelection;
using System.Collections.Generic;
using GUI_Common_Journal.Common;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.DrawerSettings
{
    public class DrawerSettingVM : ABaseVM, IConvertableViewModel<DrawerSettingDTO>
    {
        #region Fields
        private EnumVM<ECRConfigurationSwitches.OnOff> mAlarm;
        private EnumVM<ECRConfigurationSwitches.YesNo> mCompulsory;
        private NumberSelectionVM mTimerSelection;
        #endregion

        #region Constructor
        /// <summary>
        /// Only stores the DTO. The selectors read Model when they are first accessed, not here.
        /// </summary>
        public DrawerSettingVM(DrawerSettingDTO pDto)
        {
            this.SetValues(pDto);
        }

        #endregion

        #region Properties
        public NumberSelectionVM TimerSelection
        {
            get
            {
                if (mTimerSelection == null)
                {
                    // The choices run from 0 to 60 in steps of ten seconds. For example, a stored
                    // Timer of 30 is passed to SelectNumber below.
                    List<int> timerValues = new List<int>()
                    {
                        0,10,20,30,40,50,60
                    };
                    this.mTimerSelection = new NumberSelectionVM(timerValues, 0, "Die Zeit in sekunden, bis der Alarm bei offener Lade losgeht");
                    mTimerSelection.SelectNumber(Model.Timer);
                }
                return mTimerSelection;
            }
            set
            {
                this.mTimerSelection = value;
                ThrowPropertyChangedEvent("TimerSelection");
            }
        }
        public EnumVM<ECRConfigurationSwitches.YesNo> Compulsory
        {
            get
            {
                if (mCompulsory == null)
                {
                    List<string> options = new List<string>() { "Ja", "Nein" };
                    this.mCompulsory = new EnumVM<ECRConfigurationSwitches.YesNo>("Prüfung, ob Lade angeschlossen", options, "Setzt, ob eine Lade angeschlossen sein muss, oder nicht. ACHTUNG: Setzen Sie diesen Schalter nicht auf 'Ja', wenn Sie keine Lade haben.");
                    // Preselects the stored DTO value so the view opens on the saved setting.
                    mCompulsory.SelectValue(Model.Compulsory);
                }
                return mCompulsory;
            }
            set { mCompulsory = value; ThrowPropertyChangedEvent("Compulsory"); }
        }

        public EnumVM<ECRConfigurationSwitches.OnOff> Alarm
        {
            get
            {
                if (mAlarm == null)
                {
                    List<string> options = new List<string>() { "An", "Aus" };
                    this.mAlarm = new EnumVM<ECRConfigurationSwitches.OnOff>("Alarm wenn Lade offen", options, "Löst einen Alarm aus, wenn die Lade x Sekunden (siehe Timer) offen ist.");
                    // The handler is attached after mAlarm is assigned, so AlarmChanged reading
                    // this.Alarm gets this instance instead of re-entering this block. It is
                    // attached before SelectValue, so any change event raised there reaches the
                    // handler.
                    mAlarm.SelectedValueChanged += new EnumVM<ECRConfigurationSwitches.OnOff>.SelectedValueChangedEvent(AlarmChanged);
                    mAlarm.SelectValue(Model.AlarmOnOff);
                }
                return mAlarm;

            }
            set { mAlarm = value; ThrowPropertyChangedEvent("Alarm"); }
        }
        #endregion
        /// <summary>
        /// Reading the three properties forces the selectors to exist, so this works even if the
        /// view never showed them. Values go into the DTO given to SetValues, or into a new one
        /// when Model is null.
        /// </summary>
        public DrawerSettingDTO ToDataTransferObject()
        {
            if (Model == null)
            {
                Model = new DrawerSettingDTO();
            }
            Model.Compulsory = this.Compulsory.GetEnum();
            Model.AlarmOnOff = this.Alarm.GetEnum();
            Model.Timer = this.TimerSelection.GetSelectedNumber();
            return Model;
        }

        public DrawerSettingDTO Model { get; set; }
        /// <summary>
        /// A null argument is ignored, keeping the previous Model.
        /// </summary>
        public void SetValues(DrawerSettingDTO pModel)
        {
            if (pModel == null)
            {
                return;
            }
            this.Model = pModel;
        }

        /// <summary>
        /// Switching Alarm back from Off re-enables both dependent selectors.
        /// </summary>
        private void AlarmChanged(object pSender, EnumVM<ECRConfigurationSwitches.OnOff>.SelectedValueChangedEventArgs pArgs)
        {
            if (this.Alarm.GetEnum() == ECRConfigurationSwitches.OnOff.Off)
            {
                this.Compulsory.IsEnabled = false;
                this.TimerSelection.IsEnabled = false;
            }
            else
            {
                this.Compulsory.IsEnabled = true;
                this.TimerSelection.IsEnabled = true;
            }
        }
    }
}
