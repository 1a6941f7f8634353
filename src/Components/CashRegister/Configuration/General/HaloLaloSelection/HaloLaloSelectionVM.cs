/*
 * Holds two selectors, one for the lower and one for the upper input limit, plus a display string
 * for the resulting range. Each selector is created lazily on first read, starts at Highminus0,
 * and reports changes to one shared handler. That handler rejects a pair whose upper limit does
 * not lie above the lower one by resetting the lower limit. Otherwise it rebuilds ScopeAsString
 * from both values. SetEnabled pushes an enabled flag into both selectors and into this view
 * model.
 */
using System.Collections.Generic;
using GUI_Common_Journal.Common;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using MDMS_GUI.ViewModel.Components.EnumSelection;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.HaloLaloSelection
{
    public class HaloLaloSelectionVM : ABaseVM
    {
        private EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.Halo> mHalo;
        private EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.Halo> mLalo;
        /// <summary>
        /// Text shown for the current range; it stays null until the handler first reaches
        /// SetScope.
        /// </summary>
        private string mScopeAsString;

        public HaloLaloSelectionVM() { }

        /// <summary>
        /// Note the argument order: lower limit first, upper limit second. Each getter builds its
        /// selector and sets it to Highminus0 before the given value is applied.
        /// </summary>
        public HaloLaloSelectionVM(MDMS_Common.Enum.ECRConfigurationSwitches.Halo pLalo, MDMS_Common.Enum.ECRConfigurationSwitches.Halo pHalo)
        {
            Halo.SelectValue(pHalo);
            Lalo.SelectValue(pLalo);
        }

        public EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.Halo> Halo
        {
            get
            {
                if (mHalo == null)
                {
                    var vValueList = new List<string> { "Unbegrenzt", "x-9", "x-99", "x-999", "x-9999", "x-99999", "x-999999", "x-9999999" };
                    mHalo = new EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.Halo>("Obere Preiseingabe-Grenze", vValueList, "Anzahl der Stellen, die maximal eingegeben werden können");
                    // The handler is subscribed before the initial selection, so any change event
                    // that selection raises already reaches the shared range check.
                    mHalo.SelectedValueChanged += new EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.Halo>.SelectedValueChangedEvent(SelectedRegionChangedHandler);
                    mHalo.SelectValue(MDMS_Common.Enum.ECRConfigurationSwitches.Halo.Highminus0);
                }

                return mHalo;
            }
            set
            {
                mHalo = value;
                ThrowPropertyChangedEvent("Halo");
            }
        }

        public EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.Halo> Lalo
        {
            get
            {
                // The label list is built on every read but is only used when the selector is
                // first created.
                var vValueList = new List<string>{"Unbegrenzt", "1-x", "10-x", "100-x", "1000-x", "10000-x", "100000-x", "1000000-x"};
                if (mLalo == null)
                {
                    mLalo = new EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.Halo>("Untere Preiseingabe-Grenze", vValueList, "Anzahl der Stellen, die mindestens eingegeben werden müssen");
                    mLalo.SelectedValueChanged += new EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.Halo>.SelectedValueChangedEvent(SelectedRegionChangedHandler);
                    mLalo.SelectValue(MDMS_Common.Enum.ECRConfigurationSwitches.Halo.Highminus0);
                }

                return mLalo;
            }
            set
            {
                mLalo = value;
                ThrowPropertyChangedEvent("Lalo");
            }
        }

        public string ScopeAsString
        {
            get { return mScopeAsString; }
            set
            {
                mScopeAsString = value;
                ThrowPropertyChangedEvent("ScopeAsString");
            }
        }

        /// <summary>
        /// Both selectors share this handler, so the pair is checked together whichever limit
        /// changed.
        /// </summary>
        private void SelectedRegionChangedHandler(object pSender, EnumVM<MDMS_Common.Enum.ECRConfigurationSwitches.Halo>.SelectedValueChangedEventArgs pArgs)
        {
            var vHalo = Halo.GetEnum();
            var vLalo = Lalo.GetEnum();

            // Highminus0 on either side skips the check. Otherwise the upper value must sort
            // strictly after the lower one in enum order. Example: with both set to high00, vHalo
            // <= vLalo holds, so the lower limit is reset.
            if (vHalo != MDMS_Common.Enum.ECRConfigurationSwitches.Halo.Highminus0 && vLalo != MDMS_Common.Enum.ECRConfigurationSwitches.Halo.Highminus0 && vHalo <= vLalo)
            {
                Lalo.SelectValue(MDMS_Common.Enum.ECRConfigurationSwitches.Halo.Highminus0);
                // Returning here leaves ScopeAsString unchanged; only the reset of Lalo can lead
                // to another handler run with the corrected pair.
                return;
            }

            SetScope(vLalo, vHalo);
        }
        
        private void SetScope(MDMS_Common.Enum.ECRConfigurationSwitches.Halo pLalo, MDMS_Common.Enum.ECRConfigurationSwitches.Halo pHalo)
        {
            var vHalo = EnumToString(pHalo);
            // The lower limit is formatted with pLow set, so it gets the leading-1 form rather
            // than nines.
            var vLalo = EnumToString(pLalo, true);

            // Example: Lalo high00 and Halo high000 give "10 - 999"; Lalo Highminus0 and Halo
            // high00 give "min - 99".
            ScopeAsString = vLalo + " - " + vHalo;
            return;
        }
        
        private static string EnumToString(MDMS_Common.Enum.ECRConfigurationSwitches.Halo pHalo, bool pLow = false)
        {
            var vValue = "max";
            if (pLow)
            {
                vValue = "min";
            }

            // Highminus0 matches no case and keeps the "max" or "min" default.
            switch (pHalo)
            {
                case MDMS_Common.Enum.ECRConfigurationSwitches.Halo.high0:
                    vValue = "0";
                    break;
                case MDMS_Common.Enum.ECRConfigurationSwitches.Halo.high00:
                    vValue = "00";
                    break;
                case MDMS_Common.Enum.ECRConfigurationSwitches.Halo.high000:
                    vValue = "000";
                    break;
                case MDMS_Common.Enum.ECRConfigurationSwitches.Halo.high0000:
                    vValue = "0000";
                    break;
                case MDMS_Common.Enum.ECRConfigurationSwitches.Halo.high00000:
                    vValue = "00000";
                    break;
                case MDMS_Common.Enum.ECRConfigurationSwitches.Halo.high000000:
                    vValue = "000000";
                    break;
                case MDMS_Common.Enum.ECRConfigurationSwitches.Halo.high0000000:
                    vValue = "0000000";
                    break;
            }


            // Turns the zero string into a bound of the same digit count. For the lower limit, the
            // first zero becomes 1 ("000" to "100"); for the upper limit, every character becomes
            // 9 ("000" to "999").
            if (pHalo != MDMS_Common.Enum.ECRConfigurationSwitches.Halo.Highminus0)
            {
                if (pLow)
                {
                    vValue = vValue.Remove(0, 1);
                    vValue = "1" + vValue;
                }
                else
                {
                    var vValueWith9 = "";
                    for (var i = 0; i < vValue.Length; i++)
                    {
                        vValueWith9 += "9";
                    }
                    vValue = vValueWith9;
                }
            }

            return vValue;
        }

        public void SetEnabled(bool pValue)
        {
            // Reading Halo and Lalo here creates the selectors if they do not exist yet, so the
            // flag applies even before the view has read them.
            if (Halo != null)
                Halo.SetIsEnabled(pValue);
            if (Lalo != null)
                Lalo.SetIsEnabled(pValue);
            base.IsEnabled = pValue;
        }
    }
}
