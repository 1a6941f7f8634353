/*
 * Documents module: usable whenever a register is selected, and lists that register's documents.
 * Init clears Documents, and the getter rebuilds the list from the selected register on the next
 * read. While no register is selected, Documents reads null.
 */
using MDMS_Common.Enum;
using MDMS_GUI.DataAccess;
using MDMS_GUI.ViewModel.Modules.Common;

namespace MDMS_GUI.ViewModel.Modules.CashregisterModules.Document
{
	public class MainVM : ACashregisterModule
	{
		public MainVM(MDMS_GUI.ViewModel.MainVM pOwner) :
            base(SoftwareSwitches.Module.KasseDokumente, new MainView(), pOwner)
		{
			//Überschreiben FALSE
			SetCaption("Dokumente" ,false);

			// Überschreiben FALSE
			SetDescription("Zeigt alle Dokumente der Kasse an",false);

			IconPath = "pack://application:,,,/Image/documents.png";
		}

	    private ECRDocumentListVM mDocuments;
		public ECRDocumentListVM Documents
		{
			get
			{
				// Built only when empty and a register is selected; the list is not rebuilt when
				// the selection changes until it is cleared again.
				if (mDocuments == null && SelectedCashregister != null)
				{
				    mDocuments = new ECRDocumentListVM(SelectedCashregister.GetDocuments());
				}
				return mDocuments;
			}
			set
			{
				mDocuments = value;
				ThrowPropertyChangedEvent("Documents");
			}
		}

		private void DetectIsUseable()
		{
		}


		public override void Init(bool pForceInitialization = false)
		{
		    // Setting null raises the change notification, so a bound view reads the getter again
		    // and gets a list for the current register.
		    Documents = null;
		}


		public override void SetIsUseable()
		{
            // Selecting a register is the only condition for use.
            if (SelectedCashregister != null)
			    SetIsUseable(true, "");
		    else
		        SetIsUseable(false, "keine Kasse ausgewählt");
		}
	}
}
