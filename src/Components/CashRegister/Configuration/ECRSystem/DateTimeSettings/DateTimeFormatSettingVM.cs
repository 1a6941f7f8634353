/*
 * Wraps a DateTimeFormatSettingDTO for editing as three selectable settings: time format, month
 * format and date format. Each setting is an EnumVM that is created on first read and preselected
 * from the wrapped Model if one exists at that moment. The constructor stores the DTO through
 * SetValues before any property is read, so the first get sees it. ToDataTransferObject reads the
 * current selection of each EnumVM back into that same Model object, and creates a fresh DTO only
 * if none was ever set.
 */
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Configuration.System;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.EnumSelection;
using System.Collections.Generic;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.DateTimeSettings
{
    public class DateTimeFormatSettingVM : ABaseVM, IConvertableViewModel<DateTimeFormatSettingDTO>
    {
        /// <summary>
        /// A null pDto leaves Model null. The selectors are then built without a preselected value,
        /// and ToDataTransferObject creates a new DTO.
        /// </summary>
        public DateTimeFormatSettingVM(DateTimeFormatSettingDTO pDto)
        {
            SetValues(pDto);
        }
        #region Properties
        private EnumVM<TimeFormat> mTimeFormat;
        public EnumVM<TimeFormat>TimeFormat
        {
            get
            {
                // The selector is built only once. The Model value is copied in only at this
                // moment, so replacing Model afterwards does not change a selector that already
                // exists, and building it here raises no change notification.
                if (mTimeFormat == null)
                {
                    var strList = new List<string>
                    {
                        "24 Stunden-Format",
                        "12 Stunden-Format"
                    };
                    mTimeFormat = new EnumVM<TimeFormat>("Zeitformat", strList, "Setzt das Datumsformat auf das 12-Stunden Format (Bsp. : 1:21am) oder auf das 24-Stunden-Format (Bsp. : 13:21)");
                    if (Model != null)
                    {
                        mTimeFormat.SelectValue(Model.TimeFormat);
                    }
                }
                return mTimeFormat;
            }
            // Replacing the selector raises the change event so bound views pick up the new
            // instance. ToDataTransferObject reads whichever instance is current.
            set { mTimeFormat = value;
                ThrowPropertyChangedEvent("TimeFormat");
            }
        }


        private EnumVM<MonthFormat> mMonthFormat;
        public EnumVM<MonthFormat> MonthFormat
        {
            get
            {
                if (mMonthFormat == null)
                {
                    var strList = new List<string> { "Nummerisch", "Text" };
                    mMonthFormat = new EnumVM<MonthFormat>("Monatsformat", strList, "Legt fest, ob der Monat alphanumerisch (Bsp. : Juni) oder numerisch (06) gedruckt wird. ");
                    if (Model != null)
                    {
                        mMonthFormat.SelectValue(Model.MonthFormat);
                    }
                }
                return mMonthFormat;
            }
            set { mMonthFormat = value;
                ThrowPropertyChangedEvent("MonthFormat");
            }
        }


        private EnumVM<DateFormat> mDateFormat;
        public EnumVM<DateFormat> DateFormat
        {
            get
            {
                if (mDateFormat == null)
                {
                    var strList = new List<string> { "Tag/Monat/Jahr", "Monat/Tag/Jahr" };
                    mDateFormat = new EnumVM<DateFormat>("Datumsformat", strList, "Gibt an, in welcher Reihenfolge Tag (DD), Monat (MM) und Jahr(JJ) auf dem Bonkopf angeordnet sind.");
                    if (Model != null)
                    {
                        mDateFormat.SelectValue(Model.DateFormat);
                    }
                }
                return mDateFormat;
            }
            set { mDateFormat = value;
                ThrowPropertyChangedEvent("DateFormat");
            }
        }
        #endregion
        #region Implementation of IConvertableViewModel<DateTimeFormatSettingDTO>

        /// <summary>
        /// Writes into the existing Model rather than a copy, so the DTO given to the constructor
        /// is changed in place and the same reference is returned. Reading the three properties
        /// here creates any selector not yet accessed. For example, with no Model, a new DTO is
        /// made first, so each unbuilt selector is preselected from that DTO's default enum values
        /// before being read back.
        /// </summary>
        public DateTimeFormatSettingDTO ToDataTransferObject()
        {
            if (Model == null)
            {
                Model = new DateTimeFormatSettingDTO();
            }
            Model.DateFormat = DateFormat.GetEnum();
            Model.TimeFormat = TimeFormat.GetEnum();
            Model.MonthFormat = MonthFormat.GetEnum();
            return Model;
        }

        public DateTimeFormatSettingDTO Model { get; set; }

        public void SetValues(DateTimeFormatSettingDTO pModel)
        {
            // A null argument is ignored and the previous Model is kept.
            if (pModel == null)
            {
                return;
            }
            Model = pModel;
        }
        #endregion
    }
}
