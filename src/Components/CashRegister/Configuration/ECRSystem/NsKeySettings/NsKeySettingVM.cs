/*
 * Backs the no-sale key settings with six EnumVM selectors over one NsKeySettingDTO held in Model.
 * Each selector is built on its first read and seeded from Model if Model is set by then, so the
 * DTO must be in place before the selectors are first touched for its values to show. SetValues
 * stores the DTO and calls SetActive, which reads NsKey and so builds it and attaches
 * ActiveChangedHandler. From then on each change to NsKey enables or disables the other five
 * selectors. ToDataTransferObject copies all six selections back into the same Model instance and
 * returns it.
 */
using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Configuration.System;
using MDMS_Common.Enum.ECRConfigurationSwitches;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.EnumSelection;
using System.Collections.Generic;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.NsKeySettings
{
    public class NsKeySettingVM : ABaseVM, IConvertableViewModel<NsKeySettingDTO>
    {
        /// <summary>
        /// Each backing field stays null until its property getter first runs, and a null field is
        /// what triggers building the selector and seeding it from Model.
        /// </summary>
        private EnumVM<ActiveInactive> mNsKey;
        private EnumVM<OpenNotOpen> mDrawer;
        private EnumVM<PrintNotPrint> mReceipt;
        private EnumVM<StoreNotStore> mEjStore;
        private EnumVM<YesNo> mConsNumberUpdate;
        private EnumVM<YesNo> mNonAdressNumberAllow;

        /// <summary>
        /// This is the switch for the whole group: SetActive uses its value to decide whether the
        /// other five selectors can be edited.
        /// </summary>
        public EnumVM<ActiveInactive> NsKey
        {
            get
            {
                if (mNsKey == null)
                {
                    mNsKey = new EnumVM<ActiveInactive>("No-Sale-Funktion ist"
                        , new List<string>{"Aktiv", "Nicht aktiv"}
                        , "Aktiviert bzw. Deaktiviert die Funktion der Kein-Verkauf-Taste.");
                    // Seeding happens only here, at creation, so a later change to Model does not
                    // reach a selector that already exists.
                    if (Model != null)
                        mNsKey.SelectValue(Model.NsKey);
                    // Only the instance built here gets the handler, so the enable/disable
                    // coupling is tied to this object and not to one assigned through the setter.
                    mNsKey.SelectedValueChanged += ActiveChangedHandler;
                }
                return mNsKey;
            }
            set
            {
                // Assigning replaces the selector and raises the change notification for NsKey,
                // but it neither seeds the new instance from Model nor calls SetActive.
                mNsKey = value;
                ThrowPropertyChangedEvent("NsKey");
            }
        }

        public EnumVM<OpenNotOpen> Drawer
        {
            get
            {
                if (mDrawer == null)
                {
                    // Like the other three dependent selectors below, this one is enabled or
                    // disabled by SetActive according to NsKey.
                    mDrawer = new EnumVM<OpenNotOpen>("Lade"
                        , new List<string> { "öffnen", "nicht öffnen" }
                        , "Gibt das Verhalten der Kassenlade bei Benutzung der Kein-Verkauf-Taste.");
                    if (Model != null)
                        mDrawer.SelectValue(Model.Drawer);
                }
                return mDrawer;
            }
            set
            {
                mDrawer = value;
                ThrowPropertyChangedEvent("Drawer");
            }
        }

        public EnumVM<PrintNotPrint> Receipt
        {
            get
            {
                if (mReceipt == null)
                {
                    mReceipt = new EnumVM<PrintNotPrint>("Bon bei Nutzung der Funktion"
                        , new List<string> { "Drucken", "Nicht drucken"}
                        , "Gibt an, ob Registrierungen auf dem Bondrucker ausgegeben werden sollen oder nicht");
                    if (Model != null)
                        mReceipt.SelectValue(Model.Receipt);
                }
                return mReceipt;
            }
            set
            {
                mReceipt = value;
                ThrowPropertyChangedEvent("Receipt");
            }
        }

        public EnumVM<StoreNotStore> EjStore
        {
            get
            {
                if (mEjStore == null)
                {
                    mEjStore = new EnumVM<StoreNotStore>("Speicherung im elektronischen Journal"
                        , new List<string> { "Speichern", "Nicht speichern" }
                        , "Bon wird im elektronischen Journal gespeichert. (hat keinen Einfluss auf das GDPdU-Journal)");
                    if (Model != null)
                        mEjStore.SelectValue(Model.EjStore);
                }
                return mEjStore;
            }
            set
            {
                mEjStore = value;
                ThrowPropertyChangedEvent("EjStore");
            }
        }

        public EnumVM<YesNo> ConsNumberUpdate
        {
            get
            {
                if (mConsNumberUpdate == null)
                {
                    mConsNumberUpdate = new EnumVM<YesNo>("Bei Nutzung"
                        , new List<string> { "Bonnummer hochzählen", "Bonnummer nicht hochzählen" }
                        , "");
                    if (Model != null)
                        mConsNumberUpdate.SelectValue(Model.ConsNumberUpdate);
                }
                return mConsNumberUpdate;
            }
            set
            {
                mConsNumberUpdate = value;
                ThrowPropertyChangedEvent("ConsNumberUpdate");
            }
        }

        public EnumVM<YesNo> NonAdressNumberAllow
        {
            get
            {
                if (mNonAdressNumberAllow == null)
                {
                    mNonAdressNumberAllow = new EnumVM<YesNo>("Freie Nummerneingabe"
                        , new List<string> { "Erlauben", "Nicht erlauben" }
                        , "Das Drucken einer Nummer auf dem Bon ist erlaubt.");
                    if (Model != null)
                        mNonAdressNumberAllow.SelectValue(Model.NonAdressNumberAllow);
                }
                return mNonAdressNumberAllow;
            }
            set
            {
                mNonAdressNumberAllow = value;
                ThrowPropertyChangedEvent("NonAdressNumberAllow");
            }
        }

        /// <summary>
        /// A null DTO returns early, so Model stays null, SetActive does not run, and selectors
        /// built afterwards are not seeded.
        /// </summary>
        public NsKeySettingVM(NsKeySettingDTO pDto)
        {
            if (pDto == null)
                return;
            SetValues(pDto);
        }

        public NsKeySettingDTO ToDataTransferObject()
        {
            // Without a Model, a fresh DTO is created before any getter below runs, so a selector
            // first built by these reads is seeded from that DTO's defaults and written straight
            // back.
            if(Model == null)
                Model = new NsKeySettingDTO();
            Model.ConsNumberUpdate = ConsNumberUpdate.GetEnum();
            Model.Drawer = Drawer.GetEnum();
            Model.EjStore = EjStore.GetEnum();
            Model.NonAdressNumberAllow = NonAdressNumberAllow.GetEnum();
            Model.NsKey = NsKey.GetEnum();
            Model.Receipt = Receipt.GetEnum();
            // The same object as Model is returned, so the caller and this view model share one
            // instance, and later edits reach it only on the next call.
            return Model;
        }

        public NsKeySettingDTO Model { get; set; }

        /// <summary>
        /// Unlike the constructor, this replaces a null argument with a new DTO, so Model is not
        /// null afterwards. Selectors that already exist keep their current selection, and only the
        /// enabling pass is redone.
        /// </summary>
        public void SetValues(NsKeySettingDTO pModel)
        {
            if (pModel == null)
                pModel = new NsKeySettingDTO();
            Model = pModel;
            SetActive();
        }

        /// <summary>
        /// Runs on each NsKey selection change so the five dependent selectors follow the switch.
        /// </summary>
        private void ActiveChangedHandler(object pSender, EnumVM<ActiveInactive>.SelectedValueChangedEventArgs pArgs)
        {
            SetActive();
        }

        /// <summary>
        /// Example: if NsKey yields ActiveInactive.Inactive, Drawer, Receipt, EjStore,
        /// ConsNumberUpdate and NonAdressNumberAllow all get IsEnabled false, and any other value
        /// sets all five to true. Reading NsKey here may itself build it and attach the handler.
        /// </summary>
        private void SetActive()
        {
            if (NsKey.GetEnum() == ActiveInactive.Inactive)
            {
                Drawer.IsEnabled = false;
                Receipt.IsEnabled = false;
                EjStore.IsEnabled = false;
                ConsNumberUpdate.IsEnabled = false;
                NonAdressNumberAllow.IsEnabled = false;
            }
            else
            {
                Drawer.IsEnabled = true;
                Receipt.IsEnabled = true;
                EjStore.IsEnabled = true;
                ConsNumberUpdate.IsEnabled = true;
                NonAdressNumberAllow.IsEnabled = true;
            }
        }
    }
}
