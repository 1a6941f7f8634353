/*
 * A cash-register module that shows the CashRegisterEditorMain view with a translated caption,
 * description and fixed icon. It is usable only while a register is selected, and Init does
 * nothing but re-check that. Its ModuleSelector is built lazily from the owner's module list,
 * filtered to cash-register modules, with the editor itself hidden.
 */
using MDMS_Common.Enum.SoftwareSwitches;
using MDMS_GUI.ViewModel.Components.ModuleSelector;
using MDMS_GUI.ViewModel.Modules.Common;
using System;
using System.ComponentModel;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.CashRegisterEditor
{
    public class CashRegisterEditorVM : ACashregisterModule
    {
        private ModuleSelectorVM mModuleSelector = null;

        public CashRegisterEditorVM(MainVM pOwner)
            : base(Module.CashRegisterEditor, new CashRegisterEditorMain(), pOwner)
        {
            SetCaption("Module_CashregisterMainMenu_Caption", pTranslate: true);
            SetDescription("Module_CashregisterMainMenu_Description", pTranslate: true);
            IconPath = "pack://application:,,,/Image/ECRImages/ECR-1880_Flat.png";
        }

        private void PropertyChangedHandler(object sender, PropertyChangedEventArgs e)
        {
            if (SelectedCashregister == null || SelectedCashregister.Model == null)
            {
                return;
            }

            try
            {
                {
                    SelectedCashregister.Model.ToString();
                }
            }
            catch (Exception)
            {

            }
        }

        #region Methods

        public override void SetIsUseable()
        {
            string errormessage = LanguageManager.LanguageManager.GetValueByName("General_NoCashregister");
            // The module is usable exactly when a register is selected; the translated
            // "General_NoCashregister" text is passed as the reason shown otherwise.
            SetIsUseable(SelectedCashregister != null, errormessage);
        }

        public override void Init(bool pForceInitialization = false)
        {
            SetIsUseable();
        }

        #endregion

        #region SubViewModels

        public ModuleSelectorVM ModuleSelector
        {
            get
            {
                // Nothing is built while Owner is null, so the getter keeps returning null until
                // an owner exists; after that the selector is built once and reused.
                if ((mModuleSelector == null) && (Owner != null))
                {
                    mModuleSelector = new ModuleSelectorVM(Owner.Modules);
                    mModuleSelector.SetFilter(ModuleType.CashRegisterModules);

                    // The editor removes its own entry, so the selector lists only the other
                    // cash-register modules.
                    mModuleSelector.HideItem(Module.CashRegisterEditor);
                }
                return mModuleSelector;
            }
            set
            {
                // Assigning null here makes the next read build a fresh selector, provided Owner
                // is set.
                mModuleSelector = value;
                ThrowPropertyChangedEvent("ModuleSelector");
            }
        }

        #endregion

    }
}
