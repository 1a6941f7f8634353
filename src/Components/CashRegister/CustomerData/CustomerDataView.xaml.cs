using GUI_Common_Journal.Common;
using System.Windows;
using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.CustomerData
{
	/// <summary>
	/// Interaktionslogik für CustomerDataView.xaml
	/// </summary>
	public partial class CustomerDataView : UserControl
	{
		/// <summary>
		/// The view model below creates a CustomerData when handed null, and builds its StartDate,
		/// EndDate and Location view models from the model the first time each is read.
		/// </summary>
		public CustomerDataView()
		{
			InitializeComponent();
		}
	}

	/// <summary>
	/// ViewModel to process a CustomerData
	/// </summary>
	public class CustomerDataVM : ABaseVM, IConvertableViewModel<MDMS_Common.DTO.Cashregister.Customer.CustomerData>
	{
		#region Properties

		/// <summary>
		/// The name of the customer
		/// </summary>
		private string mName;

		/// <summary>
		/// The location of the customer
		/// </summary>
		private LocationVM mLocation;

		/// <summary>
		/// The tax id of the customer
		/// </summary>
		private string mTaxID;

		/// <summary>
		/// The start date
		/// </summary>
		private TSE_GUICommon.Commands.BaseCommands.Export.Filter.DateFilter.SimpleDateSelection.SimpleDateSelectionVM mStartDate;


		/// <summary>
		/// The end date
		/// </summary>
		private TSE_GUICommon.Commands.BaseCommands.Export.Filter.DateFilter.SimpleDateSelection.SimpleDateSelectionVM mEndDate;

		/// <summary>
		/// Gets or sets a reference to a owner that owns this element
		/// </summary>
		public CustomerDataListVM Owner
		{
			get;
			set;
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="CustomerDataVM"/> class.
		/// </summary>
		/// <param name="pModel">The model.</param>
		/// <param name="pOwner">The owner.</param>
		public CustomerDataVM(MDMS_Common.DTO.Cashregister.Customer.CustomerData pModel, CustomerDataListVM pOwner = null)
		{
			// Owner is stored first, so it is already set when SetValues runs.
			Owner = pOwner;
			SetValues(pModel);
		}
		#endregion


		#region Properties  

		/// <summary>
		/// Gets or sets the start date.
		/// </summary>
		/// <value>The start date.</value>
		public TSE_GUICommon.Commands.BaseCommands.Export.Filter.DateFilter.SimpleDateSelection.SimpleDateSelectionVM StartDate
		{
			get
			{
				// This is created from Model on the first read and then cached, so later changes
				// to Model.StartDate are not picked up. It stays null only while Model is null.
				if (mStartDate == null && Model != null)
				{
					mStartDate = new TSE_GUICommon.Commands.BaseCommands.Export.Filter.DateFilter.SimpleDateSelection.SimpleDateSelectionVM(Model.StartDate);
				}
				return mStartDate;
			}
			set
			{
				mStartDate = value;
				ThrowPropertyChangedEvent("StartDate");
			}
		}


		/// <summary>
		/// Gets or sets the end date.
		/// </summary>
		/// <value>The end date.</value>
		public TSE_GUICommon.Commands.BaseCommands.Export.Filter.DateFilter.SimpleDateSelection.SimpleDateSelectionVM EndDate
		{
			get
			{
				// This follows the same lazy rule as StartDate. SetValues reads this getter, which
				// is what first creates it from Model.EndDate.
				if (mEndDate == null && Model != null)
				{
					mEndDate = new TSE_GUICommon.Commands.BaseCommands.Export.Filter.DateFilter.SimpleDateSelection.SimpleDateSelectionVM(Model.EndDate);
				}
				return mEndDate;
			}
			set
			{
				mEndDate = value;
				ThrowPropertyChangedEvent("EndDate");
			}
		}

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>The name.</value>
		public string Name
		{
			get
			{
				return mName;
			}
			set
			{
				mName = value;
				ThrowPropertyChangedEvent("Name");
			}
		}



		/// <summary>
		/// Gets or sets the tax identifier.
		/// </summary>
		/// <value>The tax identifier.</value>
		public string TaxID
		{
			get
			{
				return mTaxID;
			}
			set
			{
				mTaxID = value;
				ThrowPropertyChangedEvent("TaxID");
			}
		}

		/// <summary>
		/// Gets or sets the location.
		/// </summary>
		/// <value>The location.</value>
		public LocationVM Location
		{
			get
			{
				// This is created from Model.Location on the first read. LocationVM replaces a
				// null location with an empty one.
				if (mLocation == null && Model != null)
				{
					mLocation = new LocationVM(Model.Location);
				}
				return mLocation;
			}
			set
			{
				mLocation = value;
				ThrowPropertyChangedEvent("Location");
			}
		}
		#endregion


		#region Method  

		/// <summary>
		/// Returns a <see cref="System.String" /> that represents this instance.
		/// </summary>
		/// <returns>A <see cref="System.String" /> that represents this instance.</returns>
		public override string ToString()
		{
			if (Model != null)
			{
				return Model.ToString();
			}
			return base.ToString();
		}
		#endregion

		#region IConvertableViewModel Members

		/// <summary>
		/// Gets or sets the model.
		/// </summary>
		/// <value>The model.</value>
		public MDMS_Common.DTO.Cashregister.Customer.CustomerData Model
		{
			get;
			set;
		}

		/// <summary>
		/// Sets the values.
		/// </summary>
		/// <param name="pModel">The model.</param>
		public void SetValues(MDMS_Common.DTO.Cashregister.Customer.CustomerData pModel)
		{
			// A null model becomes an empty CustomerData, so Model is never null after
			// construction.
			if (pModel == null)
			{
				pModel = new MDMS_Common.DTO.Cashregister.Customer.CustomerData();
			}
			Model = pModel;

			Name = Model.Name;
			TaxID = Model.TaxID;

			// Model must be assigned before this read, because the getter builds EndDate from it.
			// With Model set just above, EndDate is always non-null here and takes the flag.
			if (EndDate != null)
			{
				EndDate.IsEnabled = pModel.EndDateActive;
			}
		}

		/// <summary>
		/// Converts to DataTransferObject
		/// </summary>
		/// <returns>
		/// The equivalent DataTransferObject
		/// </returns>
		public MDMS_Common.DTO.Cashregister.Customer.CustomerData ToDataTransferObject()
		{
			// The changes are written into the existing Model, and that same instance is returned.
			if (Model == null)
			{
				Model = new MDMS_Common.DTO.Cashregister.Customer.CustomerData();
			}

			// Reading these getters creates any location or date view model not built yet, so
			// untouched values are still written back from the model.
			if (Location != null)
			{
				Model.Location = Location.ToDataTransferObject();
			}
			Model.Name = Name;
			Model.TaxID = TaxID;

			if (EndDate != null)
			{
				Model.EndDate = EndDate.ToDataTransferObject();
				// EndDateActive mirrors the enabled state that SetValues copied onto EndDate.
				Model.EndDateActive = EndDate.IsEnabled;
			}

			if (StartDate != null)
			{
				Model.StartDate = StartDate.ToDataTransferObject();
			}
			return Model;
		}
		#endregion
	}
}
