using System.Windows.Controls;

namespace MDMS_GUI.ViewModel.Components.CashRegister.CustomerData
{
	/// <summary>
	/// Interaktionslogik für LocationView.xaml
	/// </summary>
	public partial class LocationView : UserControl
	{
		public LocationView()
		{
			InitializeComponent();
		}
	}

	/// <summary>
	/// VM for processing the location of a customer
	/// </summary>
	public class LocationVM : GUI_Common_Journal.Common.ABaseVM, GUI_Common_Journal.Common.IConvertableViewModel<MDMS_Common.DTO.Cashregister.Customer.LocationDTO>
	{

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="LocationVM"/> class.
		/// </summary>
		/// <param name="pModel">The model.</param>
		public LocationVM(MDMS_Common.DTO.Cashregister.Customer.LocationDTO pModel)
		{
			// A null model is replaced by an empty LocationDTO, so Model is non-null after
			// construction.
			SetValues(pModel);
		}
		#endregion
		
		#region IConvertableViewModel Members

		/// <summary>
		/// Gets or sets the model.
		/// </summary>
		/// <value>The model.</value>
		public MDMS_Common.DTO.Cashregister.Customer.LocationDTO Model
		{
			get;
			set;
		}

		/// <summary>
		/// Sets the values.
		/// </summary>
		/// <param name="pModel">The model.</param>
		public void SetValues(MDMS_Common.DTO.Cashregister.Customer.LocationDTO pModel)
		{
			if (pModel == null)
			{
				pModel = new MDMS_Common.DTO.Cashregister.Customer.LocationDTO();
			}
			Model = pModel;
		}

		/// <summary>
		/// Converts to DataTransferObject
		/// </summary>
		/// <returns>
		/// The equivalent DataTransferObject
		/// </returns>
		public MDMS_Common.DTO.Cashregister.Customer.LocationDTO ToDataTransferObject()
		{
			// Model itself is returned. This class has no editable fields, so the DTO comes back
			// as it was given.
			if (Model == null)
			{
				Model = new MDMS_Common.DTO.Cashregister.Customer.LocationDTO();
			}
			return Model;
		}
		#endregion
	}
}
