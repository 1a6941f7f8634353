using MDMS_Common.Enum.SoftwareSwitches;
using MDMS_GUI.ViewModel.Components.CashRegister.ExternalTools;
using MDMS_GUI.ViewModel.Modules.Common;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.Tools
{
    public class ExternalToolsVM : ACashregisterModule
    {        
        private ExternalToolListVM mTools = null;

        #region Constructor
        public ExternalToolsVM(MainVM pOwner)
            : base(Module.ExternalTools, new ExternalToolsView(), pOwner)
        {
            // Caption and description are plain text, not language keys.
            SetCaption("Externe Tools", pTranslate:false);
            SetDescription("Zeigt externe Programme für diese Kasse an, falls welche verfügbar sind", pTranslate: false);
            IconPath = "pack://application:,,,/Image/Tools-icon.png";
        }
        #endregion
        #region Helper
        private bool AnyToolsExists()
        {
            // A missing tool list counts as no tools.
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
        /// <summary>
        /// Builds the tool list from the selected register's metadata.
        /// </summary>
        private void SetTools()
        {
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
                Tools = new ExternalToolListVM(SelectedCashregister.Model.CashregisterModel.Metadata.ExternalToolList);
            }
        }
        public override void Init(bool pForceInitialization = false)
        {
            SetTools();
        }

        public override void SetIsUseable()
        {
            // Runs for every register change, before the module can be opened, so the tools
            // are those of the current register.
            SetTools();
            bool Exists = AnyToolsExists();
            // The tooltip stays empty when tools exist and gets the fixed text otherwise.
            string errormessage = "";
            if (!Exists)
            {
                errormessage="Keine Tools vorhanden";
            }
            SetIsUseable(Exists,errormessage);            
        }
    }
}
