/*
 * A cash-register module that lists the external programs defined for the selected register. Its
 * Tools list is rebuilt from the register's metadata on every register change and on Init. The
 * module counts as usable only when that list holds at least one item. Caption, description and
 * the "no tools" message are fixed German strings that are not translated.
 */
using MDMS_Common.Enum.SoftwareSwitches;
using MDMS_GUI.ViewModel.Components.CashRegister.ExternalTools;
using MDMS_GUI.ViewModel.Modules.Common;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.Tools
{
    public class ExternalToolsVM : ACashregisterModule
    {        
        /// <summary>
        /// Stays null when no register is selected or the register has no tool list.
        /// </summary>
        private ExternalToolListVM mTools = null;

        #region Constructor
        public ExternalToolsVM(MainVM pOwner)
            : base(Module.ExternalTools, new ExternalToolsView(), pOwner)
        {
            SetCaption("Externe Tools", pTranslate:false);
            SetDescription("Zeigt externe Programme für diese Kasse an, falls welche verfügbar sind", pTranslate: false);
            IconPath = "pack://application:,,,/Image/Tools-icon.png";
        }
        #endregion
        #region Helper
        private bool AnyToolsExists()
        {
            // Null Tools counts as no tools, so the module is then not usable.
            if (Tools == null) return false;

            return Tools.AnyItemsExist;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Helpers which holds the external tool paths
        /// </summary>
        public ExternalToolListVM Tools
        {
            get { return mTools; }
            set
            {
                mTools = value;
                ThrowPropertyChangedEvent("Tools");
            }
        }
        #endregion
        private void SetTools()
        {
            // Clearing first means a register without a tool list leaves Tools null rather than
            // keeping the previous register's tools. Each assignment also raises a change
            // notification.
            Tools = null;
            if (SelectedCashregister == null)
            {
                return;
            }
            // Tools is built only when the whole chain down to ExternalToolList is present.
            // Otherwise it stays empty.
            if (
                  (SelectedCashregister != null) &&
                  (SelectedCashregister.Model != null) &&
                  (SelectedCashregister.Model.CashregisterModel != null) &&
                  (SelectedCashregister.Model.CashregisterModel.Metadata != null) &&
                  (SelectedCashregister.Model.CashregisterModel.Metadata.ExternalToolList != null))
            {
                // Wraps the register's metadata list in a viewmodel; the list comes straight from
                // the model.
                Tools = new ExternalToolListVM(SelectedCashregister.Model.CashregisterModel.Metadata.ExternalToolList);
            }
        }
        /// <summary>
        /// Also reached from the base constructor, so the module can be usable before it is
        /// first opened, with the tools of the current register.
        /// </summary>
        protected override void OnCashregisterChanged(CashregisterChangedEventArgs pArgs)
        {
            // The tools are rebuilt before the base handler runs, so anything it triggers sees the
            // new register's tools.
            SetTools();
            base.OnCashregisterChanged(pArgs);
        }

        public override void Init(bool pForceInitialization = false)
        {
            SetTools();
        }

        public override void SetIsUseable()
        {
            bool Exists = AnyToolsExists();
            // An empty message is passed when tools exist, because no reason is then needed.
            string errormessage = "";
            if (!Exists)
            {
                errormessage="Keine Tools vorhanden";
            }
            SetIsUseable(Exists,errormessage);            
        }
    }
}
