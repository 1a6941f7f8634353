/*
 * Decides whether the register programming module can be used, and shows either a built-in
 * configuration screen or a launcher for an external programming tool for the selected register.
 * Init first picks the view with SetViewByECRModel, then recomputes usability, then reloads saved
 * configurations through ConfigurationManager. The ConfigurationManager getter creates the manager
 * on first read and subscribes to its selection changes. Choosing another configuration therefore
 * rebuilds the view and clears the communication medium held by ConfigurationTransfer. The two
 * Visibility properties switch between the panels, and the concrete view gets the selected
 * configuration as its DataContext.
 */
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using MDMS_Common;
using MDMS_Common.Enum;
using MDMS_GUI.DataAccess;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration;
using MDMS_GUI.ViewModel.Modules.Common;
using GUI_Common_Journal.Common;
using GUI_Common_Journal.Common.ListViewModel;
using MDMS_GUI.ViewModel.Modules.CashregisterModules.CashRegisterConfigurator.ConfigurationManager;
using MDMS_GUI.ViewModel.Modules.CashregisterModules.CashRegisterConfigurator.Transfer;
using MDMS_GUI.ViewModel.Modules.PlatformModules.SoftwareConfiguration;
using System;
using System.Diagnostics;
using MDMS_Common.DTO.Cashregister;
using MDMS_Common.DTO.Cashregister.ECRModel;
using MDMS_Helper_Versioning.DataTypes;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.CashRegisterConfigurator
{
	[SuppressMessage("ReSharper", "InconsistentNaming")]
	public class CashRegisterConfiguratorVM : ACashregisterModule
	{
		/// <summary>
		/// Model-specific configuration control; SetViewByECRModel replaces it with a new instance
		/// on every run for a model that uses the built-in screen.
		/// </summary>
		private UserControl mConcreteCashregisterView;
		private ConfigurationTransferVM mConfigurationTransfer;
		/// <summary>
		/// Visibility.Visible is the enum's default value, so both panel flags read Visible until
		/// SetViewByECRModel first collapses them.
		/// </summary>
		private Visibility mInternalProgrammingGuiVisibility;
		private Visibility mExternalProgrammingToolVisibility;
		/// <summary>
		/// Created on first read of LaunchExternalProgrammingToolCommand.
		/// </summary>
		private RelayCommand mLaunchExternalProgrammingToolCommand;

		/// <summary>
		/// Hands the module switch, the Main screen and the owner to the base class; caption and
		/// description are set from keys.
		/// </summary>
		public CashRegisterConfiguratorVM(MainVM pOwner)
			: base(SoftwareSwitches.Module.KasseProgrammieren, new Main(), pOwner)
		{
			//Überschreiben TRUE
			SetCaption("ECRMainMenu_ConfigureECR");

			// Überschreiben TRUE
			SetDescription("ECRMainMenu_ConfigureECR_Description");

			IconPath = "pack://application:,,,/Image/Kasse_Programmieren.png";
		}

		/// <summary>
		/// Computes usability in stages, each later SetIsUseable call overwriting the earlier one.
		/// The product variant gate runs first. Only if that passes do the checks on the selected
		/// register run, stopping at the first decisive result.
		/// </summary>
		public override void SetIsUseable()
		{
		    SoftwareConfigurationVM lSoftwareConfiguration = DataFacade.Instance.GetSoftwareConfiguration();
		    if (lSoftwareConfiguration != null && lSoftwareConfiguration.Model != null)
		    {
		        // Only the Professional product variant makes the module usable; any other variant
		        // disables it with a reason.
		        SetIsUseable(lSoftwareConfiguration.Model.SoftwareInformation.ProductVariant == ProductVariant.Professional, "Nur in der Professional-Version verfügbar");
		    }
		    else
		    {
                // Without a software configuration or its model, the module is disabled with an
                // empty reason.
                SetIsUseable(false, "");
            }
		    if (IsUseable)
		    {
		        if (SelectedCashregister != null)
		        {
                    MDMS_Common.DTO.Cashregister.CashRegister lEcr = SelectedCashregister.Model;
                    // A register without data or model returns here and keeps the result of the
                    // variant check.
                    if (lEcr == null || lEcr.CashregisterModel == null) return;

	                // Checks run in this order: a non-programmable model disables the module, and
	                // a model with a built-in screen enables it. Otherwise an external tool must
	                // be defined and its executable must exist on disk. Example: a programmable
	                // model with no built-in screen whose tool file was deleted ends up disabled
	                // with the "not found" reason.
	                if (!lEcr.CashregisterModel.Metadata.IsProgrammable)
	                {
	                    SetIsUseable(false, "diese Kasse kann mit dieser Software nicht programmiert werden");
	                    return;
	                }

	                if (lEcr.CashregisterModel.Metadata.IsProgrammableViaInteralGUI)
	                {
	                    SetIsUseable(true, "");
	                    return;
	                }

	                // External Programming tool
	                var lProgrammingTool = lEcr.CashregisterModel.Metadata.ProgrammingTool;
	                if (lProgrammingTool == null)
	                {
	                    SetIsUseable(false, "Kein externes Programmier-Tool vorhanden");
	                    return;
	                }
	                // The file check happens only when usability is computed; the launch command
	                // repeats it through its CanExecute.
	                if (lProgrammingTool.Executeable == null || !lProgrammingTool.Executeable.Exists)
	                {
	                    SetIsUseable(false, "Externes ProgrammierTool nicht gefunden");
	                    return;
	                }
                }
                else
                {
                    // With the Professional variant but no register selected, the module is
                    // disabled.
                    SetIsUseable(false, "Keine Kasse ausgewählt");
                }
		    }
        }

		/// <summary>
		/// this will be called at the point of first activation of this module
		/// </summary>
		/// <param name="pForceInitialization">forces a new Initialization of this module</param> 
		public override void Init(bool pForceInitialization = false)
		{
			// The view is chosen before usability is computed. This call throws for a model
			// flagged for a built-in screen that has none here.
			SetViewByECRModel();
            SetIsUseable();

            // load Savefile
	        if (ConfigurationManager != null)
	            ConfigurationManager.LoadRefresh(true);
		}

	    #region Programming Tool command

        /// <summary>
        /// Built on first read with the execute and can-execute handlers below; the setter swaps
        /// the command and notifies the binding.
        /// </summary>
        public RelayCommand LaunchExternalProgrammingToolCommand
        {
            get
            {
                if (mLaunchExternalProgrammingToolCommand == null)
                {
                    mLaunchExternalProgrammingToolCommand = new RelayCommand(LaunchExternalProgrammingToolCommandExecute, LaunchExternalProgrammingToolCommandCanExecute);
                }
                return mLaunchExternalProgrammingToolCommand;
            }
            set
            {
                this.mLaunchExternalProgrammingToolCommand = value;
                ThrowPropertyChangedEvent("LaunchExternalProgrammingToolCommand");
            }
        }
        /// <summary>
        ///  Starts the external programming tool of the selected cash register
        /// </summary>
        /// <param name="pObj"></param>
        private void LaunchExternalProgrammingToolCommandExecute(object pObj)
        {
            // Gets the tool through the register's GetProgrammingTool rather than the model
            // metadata used in SetIsUseable, then starts its executable by full path. Each missing
            // link just returns without starting anything.
            if (SelectedCashregister == null) return;
            var lProgrammingTool = SelectedCashregister.GetProgrammingTool();
            if (lProgrammingTool == null) return;
            if (lProgrammingTool.Executeable == null ) return;
            Process.Start(lProgrammingTool.Executeable.FullName);
        }
        /// <summary>
        /// Determines if the command can execute
        /// </summary>
        /// <param name="pObj"></param>
        /// <returns>True - The command can execute; otherwise - false</returns>
        private bool LaunchExternalProgrammingToolCommandCanExecute(object pObj)
        {
            // Same lookup as the execute handler, plus the file existence check, so the launch
            // button is disabled while the executable is missing.
            if (SelectedCashregister == null) return false;
            var lProgrammingTool = SelectedCashregister.GetProgrammingTool();
            if (lProgrammingTool == null) return false;
            if (lProgrammingTool.Executeable == null) return false;
            return lProgrammingTool.Executeable.Exists;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Host for the model-specific configuration control chosen in SetViewByECRModel.
        /// </summary>
        public UserControl ConcreteCashregisterView
        {
            get
            {
                return mConcreteCashregisterView;
            }
            set
            {
                mConcreteCashregisterView = value;
                ThrowPropertyChangedEvent("ConcreteCashregisterView");
            }
        }

		/// <summary>
		/// represents the ViewModel for the Upload/Distribute Elements
		/// </summary>
		public ConfigurationTransferVM ConfigurationTransfer
		{
			get
			{
				// Created on first read with this module as owner.
				if (mConfigurationTransfer == null)
				{
					mConfigurationTransfer = new ConfigurationTransferVM(this);
				}
				return mConfigurationTransfer;
			}
			set
			{
				mConfigurationTransfer = value;
				ThrowPropertyChangedEvent("ConfigurationTransfer");
			}
		}

        private ConfigurationManagerVM mConfigurationManager;

        public ConfigurationManagerVM ConfigurationManager
        {
            get
            {
                // On first read the manager is created, and its configuration list's selection
                // change is wired to SelectedConfigChangedHandler. A manager assigned through the
                // setter is not wired.
                if (mConfigurationManager == null)
                {
                    mConfigurationManager = new ConfigurationManagerVM(this);
                    if (mConfigurationManager.Configs != null)
                        mConfigurationManager.Configs.SelectedItemChanged += SelectedConfigChangedHandler;
                }
                return mConfigurationManager;
            }
            set
            {
                mConfigurationManager = value;
                ThrowPropertyChangedEvent("ConfigurationManager");
            }
        }

        

        /// <summary>
        /// Bound flag that shows the built-in configuration panel; set by SetViewByECRModel.
        /// </summary>
        public Visibility InternalProgrammingGuiVisibility
	    {
	        get
	        {
	            return mInternalProgrammingGuiVisibility;
	        }
	        set
	        {
	            mInternalProgrammingGuiVisibility = value;
                ThrowPropertyChangedEvent("InternalProgrammingGuiVisibility");
            }
	    }
        /// <summary>
        /// Bound flag that shows the external tool panel; set by SetViewByECRModel.
        /// </summary>
        public Visibility ExternalProgrammingToolVisibility
	    {
	        get
	        {
	            return mExternalProgrammingToolVisibility;
	        }
	        set
	        {
	            mExternalProgrammingToolVisibility = value;
                ThrowPropertyChangedEvent("ExternalProgrammingToolVisibility");
            }
	    } 
        #endregion

        #region Methods

        /// <summary>
        /// Creates a concrete view by ECRModel
        /// </summary>
        private void SetViewByECRModel()
        {
            // Without a register or its data, the method returns before touching either visibility
            // flag, so the previous panel state stays.
            if (SelectedCashregister == null) return;
            if (SelectedCashregister.Model == null) return;

            MDMS_Common.DTO.Cashregister.CashRegister lModel = SelectedCashregister.Model;
            // Both panels are hidden first, so a register without a model shows neither, and
            // otherwise at most the branch that applies makes one visible.
            InternalProgrammingGuiVisibility = Visibility.Collapsed;
            ExternalProgrammingToolVisibility = Visibility.Collapsed;
            CashregisterModelMetadata lMetaData;
            if (lModel.CashregisterModel != null)
                lMetaData = lModel.CashregisterModel.Metadata;
            else
            {
                // A register that has data but no model shows neither panel.
                return;
            }
            
            // The model enum selects which concrete configuration control is built below.
            Common_Journal.General.Enumerals.ECRModel lECRModel = lMetaData.AsEnum;


            var lProgrammingTool = SelectedCashregister.GetProgrammingTool();

	        // Models flagged for the built-in screen get a fresh control; ECR120 and ECR220 are
	        // the models with a control here.
	        if (lMetaData.IsProgrammableViaInteralGUI)
	        {
		        if (lECRModel == Common_Journal.General.Enumerals.ECRModel.CashRegister_ECR120)
		        {
			        ConcreteCashregisterView = new CashRegisterConfigurator120();
		        }
		        else if (lECRModel == Common_Journal.General.Enumerals.ECRModel.CashRegister_ECR220)
		        {
			        ConcreteCashregisterView = new CashRegisterConfiguration_ECR220();
		        }
		        else
		        {
			        throw new System.NotImplementedException(
				        "View not implemented for model: " + SelectedCashregister.Model.CashregisterModel.ModelName);
		        }
		        // Reading ConfigurationManager here creates it and wires the selection handler if
		        // that has not happened yet. The new control then edits the currently selected
		        // configuration.
		        if (ConfigurationManager != null && ConfigurationManager.Configs != null)
			        ConcreteCashregisterView.DataContext = ConfigurationManager.Configs.SelectedItem;

		        InternalProgrammingGuiVisibility = Visibility.Visible;
	        }
		    else
		    {
			    // external tool
			    if (lProgrammingTool != null)
			    {
				    // For models without a built-in screen, the tool panel is shown only when a
				    // tool is defined; whether its file exists is left to the launch command.
				    ExternalProgrammingToolVisibility = Visibility.Visible;
			    }
		    }
        }

	    /// <summary>
	    /// Runs on every selection change in the configuration list. It builds a new control bound
	    /// to the newly selected configuration and clears the communication medium chosen for the
	    /// previous one.
	    /// </summary>
	    private void SelectedConfigChangedHandler(object pSender, ListVM<CashregisterConfigurationVM>.SelectedItemChangedEventArgs pArgs)
	    {
            SetViewByECRModel();
	        if (ConfigurationTransfer != null)
	            ConfigurationTransfer.CommunicationMediumSelection = null;
        }

        #endregion
    }
}
