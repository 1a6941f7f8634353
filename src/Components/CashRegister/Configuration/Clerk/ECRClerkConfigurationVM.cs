/*
 * Holds an ECRClerkConfiguration and exposes its two halves, the clerk list and the clerk system
 * settings, as lazily created child view models that receive this object as their owner.
 * ToDataTransferObject collects both children back into the same model. The children depend on
 * each other through this owner: building SystemConfiguration reads Clerks, so the clerk list is
 * created at that point if it does not exist yet.
 */
using MDMS_Common.DTO.Configuration.Clerk;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Clerk;
using GUI_Common_Journal.Common;
namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Clerk
{
    public class ECRClerkConfigurationVM : MDMS_GUI.ViewModel.Common.ABaseVM, IConvertableViewModel<ECRClerkConfiguration>
    {
        #region properties

        public CashregisterConfigurationVM Owner { get; set; }

        #endregion

        #region constructor

        public ECRClerkConfigurationVM()
        {
            
        }

        public ECRClerkConfigurationVM(ECRClerkConfiguration pModel, CashregisterConfigurationVM pOwner): this()
        {
            Owner = pOwner;
            SetValues(pModel);
        }

        #endregion

        #region [MVVM] Properties

        /// <summary>
        /// Verwaltung der Bediener
        /// </summary>
        private ClerkListVM mClerks;
        public ClerkListVM Clerks
        {
            get
            {
                // Stays null while Model is null; otherwise it is built once from Model.Clerks
                // with this object as owner.
                if (mClerks == null && Model != null)
                    mClerks = new ClerkListVM(Model.Clerks, this);

                return mClerks;
            }
            set
            {
                mClerks = value;
                ThrowPropertyChangedEvent("Clerks");
            }
        }

        /// <summary>
        /// System Settings
        /// </summary>
        private ClerkSystemConfigurationVM mSystemConfiguration;
        public ClerkSystemConfigurationVM SystemConfiguration
        {
            get
            {
                // The ClerkSystemConfigurationVM constructor immediately reads Clerks and sets its
                // enabled state, so reading this property also builds the clerk list.
                if (mSystemConfiguration == null && Model != null)
                    mSystemConfiguration = new ClerkSystemConfigurationVM(Model.ClerkSystemSettings, this);

                return mSystemConfiguration;
            }
            set
            {
                mSystemConfiguration = value;
                ThrowPropertyChangedEvent("SystemConfiguration");
            }
        }

        #endregion

        #region [MVVM] Function

        /// <summary>
        /// Clerks is read before SystemConfiguration. If Model is created here, both getters build
        /// fresh children from the empty model. Each child writes its result into the same Model,
        /// which is then returned.
        /// </summary>
        public ECRClerkConfiguration ToDataTransferObject()
        {
            if (Model == null)
                Model = new ECRClerkConfiguration();

            if(Clerks != null)
                Model.Clerks = Clerks.ToDataTransferObject();

            if (SystemConfiguration != null)
                Model.ClerkSystemSettings = SystemConfiguration.ToDataTransferObject();

            return Model;
        }

        public ECRClerkConfiguration Model { get; set; }

        /// <summary>
        /// Unlike ClerkSystemConfigurationVM.SetValues, null is ignored: the previous Model,
        /// possibly null, is kept, and both child getters keep returning null until a model arrives
        /// or ToDataTransferObject creates one.
        /// </summary>
        public void SetValues(ECRClerkConfiguration pModel)
        {
            if (pModel == null)
                return;

            Model = pModel;
        }
        #endregion
    }
}
