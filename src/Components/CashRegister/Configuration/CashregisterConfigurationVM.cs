using GUI_Common_Journal.Common;
using MDMS_Common.DTO.Configuration;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Clerk;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Keyboard;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Logo;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Plu;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.PopUpLists;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration
{
	/// <summary>
	/// VM to process a cashregister configuration
	/// </summary>
	public class CashregisterConfigurationVM : ABaseVM, IConvertableViewModel<MDMS_Common.DTO.Configuration.CashregisterConfiguration>
	{
		#region Properties

		/// <summary>
		/// The pop up and macro list configuration
		/// </summary>
		private PopUpAndMacroListConfigurationVM mPopUpAndMacroListConfiguration;

		/// <summary>
		/// The layout configuration
		/// </summary>
		private LayoutConfigurationVM mLayoutConfiguration;

		/// <summary>
		/// The logo configuration
		/// </summary>
		private ECRLogoConfigurationVM mLogoConfiguration;

		/// <summary>
		/// The system configuration
		/// </summary>
		private ECRSystemConfigurationVM mSystemConfiguration;

		/// <summary>
		/// The plu configuration
		/// </summary>
		private CashregisterPluConfigurationVM mPLUConfiguration;

		/// <summary>
		/// The department configuration
		/// </summary>
		private CashregisterDepartmerntConfigurationVM mDepartmentConfiguration;

		/// <summary>
		/// The clerk configuration
		/// </summary>
		private ECRClerkConfigurationVM mClerkConfiguration;


		/// <summary>
		/// Gets or sets the owner.
		/// </summary>
		/// <value>The owner.</value>
		public  CashRegisterVM Owner
		{
			get;
			set;
		}

		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="CashregisterConfigurationVM"/> class.
		/// </summary>
		/// <param name="pModel">The model.</param>
		/// <param name="pOwner">The owner.</param>
		public CashregisterConfigurationVM(MDMS_Common.DTO.Configuration.CashregisterConfiguration pModel, CashRegisterVM pOwner)
		{
			// Owner is set first. After SetValues Model is non-null, and each lazy sub-view-model
			// receives this instance as its owner.
			Owner = pOwner;
			SetValues(pModel);
		}

		/// <summary>
		/// The programming an older configuration view model stands for, owned by its register;
		/// the area records are shared with it.
		/// </summary>
		public static implicit operator CashregisterConfigurationVM(ECRConfigurationVM pConfiguration)
		{
			if (pConfiguration == null || pConfiguration.Model == null)
			{
				return null;
			}
			return new CashregisterConfigurationVM(DataAccess.DataFacade.ToConfiguration(pConfiguration.Model), pConfiguration.Owner);
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the pop up and macro list configuration.
		/// </summary>
		/// <value>The pop up and macro list configuration.</value>
		public PopUpAndMacroListConfigurationVM PopUpAndMacroListConfiguration
		{
			get
			{
				// Each sub-view-model is created on the first read, and only when its part of the
				// model exists. Otherwise the getter returns null and ToDataTransferObject leaves
				// that part of the model as it is.
				if (mPopUpAndMacroListConfiguration == null && Model != null && Model.PopUpAndMacroListConfiguration != null)
				{
					mPopUpAndMacroListConfiguration = new PopUpAndMacroListConfigurationVM(Model.PopUpAndMacroListConfiguration, this);
				}
				return mPopUpAndMacroListConfiguration;
			}
			set
			{
				mPopUpAndMacroListConfiguration = value;
				ThrowPropertyChangedEvent("PopUpAndMacroListConfiguration");
			}
		}

		/// <summary>
		/// Gets or sets the layout configuration.
		/// </summary>
		/// <value>The layout configuration.</value>
		public LayoutConfigurationVM LayoutConfiguration
		{
			get
			{
				// This property is backed by the model's KeyboardLayoutConfiguration, despite the
				// different name.
				if (mLayoutConfiguration == null && Model != null && Model.KeyboardLayoutConfiguration != null)
				{
					mLayoutConfiguration = new LayoutConfigurationVM(Model.KeyboardLayoutConfiguration, this);
				}
				return mLayoutConfiguration;
			}
			set
			{
				mLayoutConfiguration = value;
				ThrowPropertyChangedEvent("LayoutConfiguration");
			}
		}

		/// <summary>
		/// Gets or sets the logo configuration.
		/// </summary>
		/// <value>The logo configuration.</value>
		public ECRLogoConfigurationVM LogoConfiguration
		{
			get
			{
				if (mLogoConfiguration == null && Model != null && Model.LogoConfiguration != null)
				{
					mLogoConfiguration = new ECRLogoConfigurationVM(Model.LogoConfiguration, this);
				}
				return mLogoConfiguration;
			}
			set
			{
				mLogoConfiguration = value;
			}
		}

		/// <summary>
		/// Gets or sets the system configuration.
		/// </summary>
		/// <value>The system configuration.</value>
		public ECRSystemConfigurationVM SystemConfiguration
		{
			get
			{
				if (mSystemConfiguration == null && Model != null && Model.SystemConfiguration != null)
				{
					mSystemConfiguration = new ECRSystemConfigurationVM(Model.SystemConfiguration, this);
				}
				return mSystemConfiguration;
			}
			set
			{
				mSystemConfiguration = value;
				ThrowPropertyChangedEvent("SystemConfiguration");
			}
		}

		/// <summary>
		/// The plus
		/// </summary>
		public CashregisterPluConfigurationVM PLUConfiguration
		{
			get
			{
				if (mPLUConfiguration == null && Model != null && Model.PLUConfiguration != null)
				{
					mPLUConfiguration = new CashregisterPluConfigurationVM(Model.PLUConfiguration, this);
				}
				return mPLUConfiguration;
			}
			set
			{
				mPLUConfiguration = value;
				ThrowPropertyChangedEvent("PLUConfiguration");
			}
		}

		/// <summary>
		/// The departments
		/// </summary>
		public CashregisterDepartmerntConfigurationVM DepartmentConfiguration
		{
			get
			{
				if (mDepartmentConfiguration == null && Model != null && Model.DepartmentConfiguration != null)
				{
					mDepartmentConfiguration = new CashregisterDepartmerntConfigurationVM(Model.DepartmentConfiguration, this);
					// The handler is attached only here, once per view model created by this
					// getter. An instance assigned through the setter gets no subscription.
					mDepartmentConfiguration.EditDepartment += EditDepartmentPlusHandler;
				}
				return mDepartmentConfiguration;
			}
			set
			{
				mDepartmentConfiguration = value;
				ThrowPropertyChangedEvent("DepartmentConfiguration");
			}
		}

		/// <summary>
		/// Editors departments PLUS handler.
		/// </summary>
		/// <param name="pSender">The sender.</param>
		/// <param name="pArgs">The args.</param>
		private void EditDepartmentPlusHandler(object pSender, CashregisterDepartmerntConfigurationVM.EditDepartmentPluExecuteEventArgs pArgs)
		{
		}

		/// <summary>
		/// The clerk
		/// </summary>
		public ECRClerkConfigurationVM ClerkConfiguration
		{
			get
			{
				if (mClerkConfiguration == null && Model != null && Model.ClerkConfiguration != null)
				{
					mClerkConfiguration = new ECRClerkConfigurationVM(Model.ClerkConfiguration, this);
				}
				return mClerkConfiguration;
			}
			set
			{
				mClerkConfiguration = value;
				ThrowPropertyChangedEvent("ClerkConfiguration");
			}
		}
		#endregion


		#region IConvertableViewModel Members

		/// <summary>
		/// Converts to DataTransferObject
		/// </summary>
		/// <returns>
		/// The equivalent DataTransferObject
		/// </returns>
		public MDMS_Common.DTO.Configuration.CashregisterConfiguration ToDataTransferObject()
		{
			if(Model == null)
			{
				Model = new MDMS_Common.DTO.Configuration.CashregisterConfiguration();
			}

			// Each getter read here may first build its sub-view-model from the model. A section
			// with no view model is left untouched. Model is updated in place and returned.
			if(ClerkConfiguration != null)
			{
				Model.ClerkConfiguration = ClerkConfiguration.ToDataTransferObject();
			}

			if(DepartmentConfiguration != null)
			{
				Model.DepartmentConfiguration = DepartmentConfiguration.ToDataTransferObject();
			}

			if(PLUConfiguration != null)
			{
				Model.PLUConfiguration = PLUConfiguration.ToDataTransferObject();
			}

			if(SystemConfiguration != null)
			{
				Model.SystemConfiguration = SystemConfiguration.ToDataTransferObject();
			}

			if(LogoConfiguration != null)
			{
				Model.LogoConfiguration = LogoConfiguration.ToDataTransferObject();
			}

			if(Model.KeyboardLayoutConfiguration != null)
			{
				WriteLayoutConfiguration();
			}

			if(PopUpAndMacroListConfiguration != null)
			{
				Model.PopUpAndMacroListConfiguration = PopUpAndMacroListConfiguration.ToDataTransferObject();
			}
			return Model;
		}

		/// <summary>
		/// The keyboard layout goes back into the model like the other sections.
		/// </summary>
		private void WriteLayoutConfiguration()
		{
			Model.KeyboardLayoutConfiguration = LayoutConfiguration.ToDataTransferObject();
		}

		/// <summary>
		/// Gets or sets the model.
		/// </summary>
		/// <value>The model.</value>
		public MDMS_Common.DTO.Configuration.CashregisterConfiguration Model
		{
			get;
			set;
		}

		/// <summary>
		/// Sets the values.
		/// </summary>
		/// <param name="pModel">The model.</param>
		public void SetValues(CashregisterConfiguration pModel)
		{
			// A null model becomes an empty configuration, so Model is non-null afterwards.
			if(pModel== null)
			{ 
				pModel = new MDMS_Common.DTO.Configuration.CashregisterConfiguration();
			}
			Model = pModel;
			
		}
		#endregion
	}
}
