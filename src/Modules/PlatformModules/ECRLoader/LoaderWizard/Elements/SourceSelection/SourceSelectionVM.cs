/*
 * A wizard step that chooses where a cash register's data comes from. It offers a communication
 * medium set up for download, plus external programming tools that are shown only in the Mdms
 * product variant. Both are created lazily on first read. Picking a medium immediately runs the
 * navigation command forward, and otherwise navigation is allowed only once a medium is selected.
 */
using MDMS_GUI.ViewModel.Components.Wizard.Element;
using MDMS_GUI.ViewModel.Components.CommunicationMediumSelection;
using GUI_Common_Journal.Common;
using Helper_Versioning.DataTypes;
using MDMS_Helper_Versioning.DataTypes;
using MDMS_GUI.ViewModel.Modules.PlatformModules.MainScreen;
using MDMS_GUI.DataAccess;
using MDMS_GUI.ViewModel.Modules.PlatformModules.MainMenu;
using MDMS_GUI.ViewModel.Components.ExternalProgrammingTools;

namespace MDMS_GUI.ViewModel.Modules.PlatformModules.ECRLoader.LoaderWizard.Elements.SourceSelection
{
  public class SourceSelectionVM : AWizardElement
  {
		private CommunicationMediumSelectionVM mCommunicationMediumSelection;
    public CommunicationMediumSelectionVM CommunicationMediumSelection
    {
      get
      {
        if (mCommunicationMediumSelection == null)
        {
          mCommunicationMediumSelection = new CommunicationMediumSelectionVM(MDMS_Common.Enum.SoftwareSwitches.FileTransferDirection.Download, false, false);
          // Only the lazily built instance gets this handler. An instance assigned through the
          // setter does not auto-advance when a medium is picked.
          mCommunicationMediumSelection.SelectedMediumChangedEvent += new CommunicationMediumSelectionVM.SelectedMediumChanged(MediumSelectedHandler);
        }
        return mCommunicationMediumSelection;
      }
      set
      {
        mCommunicationMediumSelection = value;
        ThrowPropertyChangedEvent("CommunicationMediumSelection");
      }
    }

    private ExternalProgrammingSoftwareListVM mExternalProgrammingTools;
    public ExternalProgrammingSoftwareListVM ExternalProgrammingTools
    {
      get
      {
        if (mExternalProgrammingTools == null)
        {
          ExternalProgrammingSoftwareListVM externalProgrammingTools = DataFacade.Instance.GetExternalProgrammingTools(false);
          // If the facade returns null, null is stored and the facade is asked again on the next
          // read.
          if (externalProgrammingTools != null)
          {
            // Visibility is decided once, when the list is first built.
            ProductVariant productVariant = GetProductVariant();
            if (productVariant == ProductVariant.Mdms)
            {
              externalProgrammingTools.SetVisible(true);
            }
            else
            {
              externalProgrammingTools.SetInvisible();
            }
          }
          mExternalProgrammingTools = externalProgrammingTools;
        }
        return mExternalProgrammingTools;
      }
      set 
      { 
        mExternalProgrammingTools = value;
        ThrowPropertyChangedEvent("ExternalProgrammingTools");
      }
    }

    private static ProductVariant GetProductVariant()
    {
      // Falls back to Dt2 when no software information or model is available.
      ProductVariant productVariant = ProductVariant.Dt2;
      SoftwareInformationVM softwareInformationVM = DataFacade.Instance.GetSoftwareInformation();
      if (softwareInformationVM != null && softwareInformationVM.Model != null)
      {
        productVariant = softwareInformationVM.Model.ProductVariant;
      }
      return productVariant;
    }

    public SourceSelectionVM()
      : base(new SourceSelectionView())
    {
    }

    private void MediumSelectedHandler(object pPsender, CommunicationMediumSelectionVM.SelectedMediumChangedArgs pPargs)
    {
			// Advances to the next step as soon as a medium is picked, with no separate
			// confirmation.
			NavigationCommand.Execute(NavigationDirection.Next);
		}

		protected override bool NavigationCommandCanExecute(object pObj)
		{
			// Reading this property builds the selection view model and its handler if they do not
			// exist yet.
			return CommunicationMediumSelection.SelectedMedium != null;
		}
  }
}
