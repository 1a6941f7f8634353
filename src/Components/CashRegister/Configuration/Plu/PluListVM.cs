/*
 * Keeps the full list of PLU entries and shows a filtered, paged subset of them, and tracks
 * counters that the view displays against model limits. The constructors turn PluDTO objects into
 * PluVM items through Add, which also subscribes to each item's clerk-report, validation and
 * chaining events. Any change to Items, the Filter or the Paginator calls DoFilterAndPaging, which
 * rebuilds ActiveItems from Items and updates the paginator's item count. The counters and their
 * captions and brushes change through the per-item event handlers, and ToDataTransferObject writes
 * Items back into Model. Items must exist before Paginator is first read, because its lazy getter
 * reads Items.Count.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using MDMS_Common.DTO.Configuration;
using MDMS_Common.Enum;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.DataValidation;
using MDMS_GUI.ViewModel.Components.Paginator;
using MDMS_GUI.ViewModel.Components.TextFilter;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Plu
{


	public class PluListVM
		: AGenericVM<List<PluDTO>>
	{

		public PluListVM()
		{
			Filter = new FilterVM();

			Items = new ObservableCollection<PluVM>();
			// Every add or remove in Items runs a full filter-and-page pass, so loading n DTOs
			// through SetValues runs n passes.
			Items.CollectionChanged += ItemsCollectionChangedHandler;
			Validation = new DataValidationVM();

			Filter.FilterChanged += FilterChanged;

			SetViewSize ( SoftwareSwitches.ViewSize.Long );

			// The first read of Paginator creates it lazily, and that runs DoFilterAndPaging on
			// the still-empty Items.
			Paginator.IsActive = true;
		}



		private void ItemsCollectionChangedHandler ( object pSender , NotifyCollectionChangedEventArgs pE )
		{
			DoFilterAndPaging();
		}



		/// <summary>
		/// Each PluVM gets this owner in SetValues, and the constructor reads the limits and
		/// departments through its Owner chain.
		/// </summary>
		public ECRPLUConfigurationVM Owner
		{
			get; set;
		}




		public PluListVM ( List<PluDTO> pList , ECRPLUConfigurationVM pOwner )
			: this()
		{
			Owner = pOwner;


			// If any link of the owner chain is null, MaxClerkReportCount stays 0, so any
			// clerk-report PLU counts as over the limit.
			if( pOwner != null
			    && pOwner.Owner != null
			    && pOwner.Owner.Owner != null
			    && pOwner.Owner.Owner.ECRMetaData != null )
			{
				MaxClerkReportCount = pOwner.Owner.Owner.ECRMetaData.Model.MaxNumberPluClerkReports;
			}

			// If the owner chain is missing here, MaxChainingPluCount stays 0.
			if( pOwner != null
			    && pOwner.Owner != null
			    && pOwner.Owner.Owner != null
			    && pOwner.Owner.Owner.ECRMetaData != null )
			{
				MaxChainingPluCount = pOwner.Owner.Owner.ECRMetaData.Model.NumberOfAllowedChainingPlus;
			}

			// The department-aware filter replaces the default one before SetValues, so the passes
			// run during loading already use it.
			if( Owner != null
			    && Owner.Owner != null
			    && Owner.Owner.DepartmentConfiguration != null
			    && Owner.Owner.DepartmentConfiguration.Departments != null )
			{
				Filter = new FilterVM ( Owner.Owner.DepartmentConfiguration.Departments.Items );
				Filter.FilterChanged += FilterChanged;
			}
			SetValues ( pList );
			// Counted directly because the handlers attached in Add only react to later changes;
			// setting the property also builds the caption.
			ClerkReportPluCount = Items.Count ( item => item.Model.IsClerkReportPlu );
			// Called with null arguments only to compute the first chained count and caption; the
			// handler never reads its arguments.
			ChainingPluChangedHandler ( this , null );
		}

		/// <summary>
		/// The chained constructor first builds PluVMs from pPlus.Model and then replaces Items
		/// with the pPlus collection instance, so both view models share one collection of items.
		/// </summary>
		public PluListVM ( PluListVM pPlus , ECRPLUConfigurationVM pOwner , bool pPagingActive = true )
			: this ( pPlus.Model , pOwner )
		{
			Paginator.IsActive	= pPagingActive;

			Items = pPlus.Items;
			Items.CollectionChanged += ItemsCollectionChangedHandler;
			// ActiveItems is filled with every shared item, with no filter or paging, until the
			// next DoFilterAndPaging pass.
			if( ActiveItems == null )
			{
				ActiveItems = new ObservableCollection<PluVM>();
			}
			ActiveItems.Clear();

			foreach( PluVM item in pPlus.Items )
			{
				ActiveItems.Add ( item );

			}

		}

		private void FilterChanged ( object pPsender , FilterVM.FilterChangedEventArgs pPargs )
		{
			DoFilterAndPaging();
		}

		/// <summary>
		/// Page or size changes refill ActiveItems with pUpdatePages false, so the item count is
		/// not reset in the middle of paging; a "Pages" change does not trigger a refill.
		/// </summary>
		private void PaginatorChangedHandler ( object pSender , PropertyChangedEventArgs pE )
		{
			if( pE.PropertyName == "Pages" )
			{
				return;
			}

			DoFilterAndPaging ( false );
		}
		/// <summary>
		/// With pUpdatePages true the paginator also gets the number of matching items; the page
		/// handler passes false.
		/// </summary>
		public void DoFilterAndPaging ( bool pUpdatePages = true )
		{
			// With no items this empties ActiveItems and returns before filtering.
			if( Items.Count == 0 )
			{
				if( ActiveItems != null )
				{
					ActiveItems.Clear();
				}
				if( pUpdatePages )
				{
					Paginator.SetItemCount ( 0 );
				}
				return;
			}

			// If Items is empty, the early return above skips this block.
			int actualPage		= Paginator.ActualPage;
			int amountPerPage	= Paginator.AmountPerPage;
			// Pages start at 1 here: page 3 with 10 per page gives a start of 3*10-10 = 20, and
			// page 1 gives 0.
			int itemStart		= ( actualPage * amountPerPage - amountPerPage );

			long startID		    = Filter.FromID;
			long endID			= Filter.ToID;

			// A departmentID of 0 is used only when no department is selected; the branches below
			// still compare against it if the department filter reports active.
			long departmentID	= 0;
			if( Filter.SelectedDepartment != null )
			{
				departmentID = Filter.SelectedDepartment.Model.DepartmentID;
			}

			string name			= "";
			// Both sides are lowercased, so the name match is a case-insensitive substring test; a
			// blank filter name stays "", which every name contains.
			if( !string.IsNullOrWhiteSpace ( Filter.FilterName ) )
			{
				name = Filter.FilterName.ToLower();
			}
			List<PluVM> sublist	= null;

			// Branch order matters: name plus department without ID falls into the name-only
			// branch, so the department is ignored there. MatchesFilter must keep this same order.
			if( Filter.IsNameFilterActive()
			    && Filter.IsIDFilterActive()
			    && Filter.IsDepartmentFilterActive() )
			{
				if( Paginator.IsActive )
				{
					// The department test reads DepartmentSelection.SelectedItem on each item, so
					// each item needs a selected department when that filter is active.
					sublist = Items
							  .Where ( item => item.Model.PluID >= startID
							           && item.Model.PluID <= endID
							           && item.Model.Name.ToLower().Contains ( name )
							           && item.DepartmentSelection.SelectedItem.Model.DepartmentID == departmentID )
							  .Skip ( itemStart )
							  .Take ( amountPerPage )
							  .ToList();
				}
				else
				{
					sublist = Items
							  .Where ( item => item.Model.PluID >= startID
							           && item.Model.PluID <= endID
							           && item.Model.Name.ToLower().Contains ( name )
							           && item.DepartmentSelection.SelectedItem.Model.DepartmentID == departmentID )
							  .ToList();
				}
			}
			else if( Filter.IsNameFilterActive()
			         && Filter.IsIDFilterActive() )
			{
				if( Paginator.IsActive )
				{
					sublist = Items
							  .Where ( item => item.Model.PluID >= startID
							           && item.Model.PluID <= endID
							           && item.Model.Name.ToLower().Contains ( name ) )
							  .Skip ( itemStart )
							  .Take ( amountPerPage )
							  .ToList();
				}
				else
				{
					sublist = Items
							  .Where ( item => item.Model.PluID >= startID
							           && item.Model.PluID <= endID
							           && item.Model.Name.ToLower().Contains ( name ) )
							  .ToList();
				}
			}
			else if( Filter.IsDepartmentFilterActive()
			         && Filter.IsIDFilterActive() )
			{
				if( Paginator.IsActive )
				{
					sublist = Items
							  .Where ( item => item.Model.PluID >= startID
							           && item.Model.PluID <= endID
							           && item.DepartmentSelection.SelectedItem.Model.DepartmentID == departmentID )
							  .Skip ( itemStart )
							  .Take ( amountPerPage )
							  .ToList();
				}
				else
				{
					sublist = Items
							  .Where ( item => item.Model.PluID >= startID
							           && item.Model.PluID <= endID
							           && item.DepartmentSelection.SelectedItem.Model.DepartmentID == departmentID )
							  .ToList();
				}
			}
			else if( Filter.IsNameFilterActive() )
			{
				if( Paginator.IsActive )
				{
					sublist = Items
							  .Where ( item => item.Model.Name.ToLower().Contains ( name ) )
							  .Skip ( itemStart )
							  .Take ( amountPerPage )
							  .ToList();
				}
				else
				{
					sublist = Items
							  .Where ( item => item.Model.Name.ToLower().Contains ( name ) )
							  .ToList();
				}
			}
			else if( Filter.IsIDFilterActive() )
			{
				if( Paginator.IsActive )
				{
					sublist = Items
							  .Where ( item => item.Model.PluID >= startID
							           && item.Model.PluID <= endID )
							  .Skip ( itemStart )
							  .Take ( amountPerPage )
							  .ToList();
				}
				else
				{
					sublist = Items
							  .Where ( item => item.Model.PluID >= startID
							           && item.Model.PluID <= endID )
							  .ToList();
				}
			}
			else if( Filter.IsDepartmentFilterActive() )
			{
				if( Paginator.IsActive )
				{
					sublist = Items
							  .Where ( item => item.DepartmentSelection.SelectedItem.Model.DepartmentID == departmentID )
							  .Skip ( itemStart )
							  .Take ( amountPerPage )
							  .ToList();
				}
				else
				{
					sublist = Items
							  .Where ( item => item.DepartmentSelection.SelectedItem.Model.DepartmentID == departmentID )
							  .ToList();
				}
			}
			else
			{
				if( Paginator.IsActive )
				{
					sublist	= Items
							  .Select ( item => item )
							  .Skip ( itemStart )
							  .Take ( amountPerPage )
							  .ToList();
				}
				else
				{
					sublist = Items
							  .ToList();
				}
			}

			// Clearing and refilling keeps the same collection instance, so views bound to it see
			// the change; a new collection is created only the first time.
			if( ActiveItems == null )
			{
				ActiveItems = new ObservableCollection<PluVM>();
			}
			else
			{
				ActiveItems.Clear();
			}

			foreach( PluVM item in sublist )
			{
				ActiveItems.Add ( item );
			}

			if( pUpdatePages )
			{
				// The paginator gets the count of all matches in Items, not the size of sublist,
				// which holds at most one page.
				Paginator.SetItemCount ( Items.Count ( item => MatchesFilter ( item , startID , endID , name , departmentID ) ) );
			}
		}

		/// <summary>
		/// Gives the same yes or no as the branch chain in DoFilterAndPaging, so the page count
		/// matches what paging can reach.
		/// </summary>
		private bool MatchesFilter ( PluVM pItem , long pStartID , long pEndID , string pName , long pDepartmentID )
		{
			bool nameActive			= Filter.IsNameFilterActive();
			bool idActive			= Filter.IsIDFilterActive();
			// Follows the branch order in DoFilterAndPaging: the department filter applies together
			// with the ID filter or when no name filter is active.
			bool useDepartment		= Filter.IsDepartmentFilterActive() && ( idActive || !nameActive );
			return ( !idActive || ( pItem.Model.PluID >= pStartID && pItem.Model.PluID <= pEndID ) )
			       && ( !nameActive || pItem.Model.Name.ToLower().Contains ( pName ) )
			       && ( !useDepartment || pItem.DepartmentSelection.SelectedItem.Model.DepartmentID == pDepartmentID );
		}

		#region ClerkPluCount

		public delegate void ClerkReportPluCountChangedEvent ( object pSender , ClerkReportPluCountChangedEventArgs pArgs );
		public class ClerkReportPluCountChangedEventArgs
		{
			public int NewCount;
		}
		public event ClerkReportPluCountChangedEvent ClerkReportPluCountChanged;

		public void OnClerkReportPluCountChanged ( ClerkReportPluCountChangedEventArgs pPargs )
		{
			if( ClerkReportPluCountChanged != null )
			{
				ClerkReportPluCountChanged ( this , pPargs );
			}
		}

		/// <summary>
		/// A true NewValue adds one clerk-report PLU and false removes one, so the count stays
		/// right only if every change raises exactly one event.
		/// </summary>
		private void IsClerkPluChangedHandler ( object						pPsender,
		                                        PluVM.IsClerkReportPluChangedArgs	pPargs )
		{
			if( pPargs.NewValue )
			{
				ClerkReportPluCount += 1;
			}
			else
			{
				ClerkReportPluCount -= 1;
			}

			// Setting ClerkReportPluCount has already reset the brush to black through
			// SetClerkReportCaption, so the colour must be set after it. With a limit of 5, a
			// count of 6 gives red, 5 gives yellow and 4 gives black.
			int ok	= MaxNumberClerkReportPlusReached();
			if( ok == 1 )
			{
				MaxReportPluCounterColor = new SolidColorBrush ( Colors.Red );
			}
			else if( ok == -1 )
			{
				MaxReportPluCounterColor = new SolidColorBrush ( Colors.Black );
			}
			else
			{
				MaxReportPluCounterColor = new SolidColorBrush(Colors.Yellow);
			}

			OnClerkReportPluCountChanged (
				new ClerkReportPluCountChangedEventArgs() {NewCount = ClerkReportPluCount} );

		}

		/// <summary>
		/// Returns 1 above the limit, -1 below it and 0 when equal.
		/// </summary>
		private int MaxNumberClerkReportPlusReached()
		{
			if( ClerkReportPluCount > MaxClerkReportCount )
			{
				return 1;
			}
			if( ClerkReportPluCount < MaxClerkReportCount )
			{
				return -1;
			}
			return 0;
		}

		private SolidColorBrush	mMaxReportPluCounterColor;

		public SolidColorBrush MaxReportPluCounterColor
		{
			get
			{
				return mMaxReportPluCounterColor;
			}
			set
			{
				mMaxReportPluCounterColor = value;
				OnPropertyChanged ( new PropertyChangedEventArgs ( "MaxReportPluCounterColor" ) );
			}
		}



		private string mClerkReportPlusCaption;

		public string ClerkReportPlusCaption
		{
			get
			{
				return mClerkReportPlusCaption;
			}
			set
			{
				mClerkReportPlusCaption = value;
				OnPropertyChanged ( new PropertyChangedEventArgs ( "ClerkReportPlusCaption" ) );
			}
		}


		private int mClerkReportPluCount = 0;

		public int ClerkReportPluCount
		{
			get
			{
				return mClerkReportPluCount;
			}
			set
			{
				mClerkReportPluCount = value;
				SetClerkReportCaption();
				OnPropertyChanged ( new PropertyChangedEventArgs ( "ClerkReportPluCount" ) );
			}
		}

		/// <summary>
		/// Builds "count / limit" plus a fixed label and resets the brush to black; only
		/// IsClerkPluChangedHandler then sets the colour for the limit.
		/// </summary>
		private void SetClerkReportCaption()
		{
			ClerkReportPlusCaption =
				ClerkReportPluCount + " / " + MaxClerkReportCount + " Artikel f. Bedienerbericht";

			MaxReportPluCounterColor = new SolidColorBrush(Colors.Black);
		}

		public int MaxClerkReportCount
		{
			get;set;
		}

		#endregion


		#region ChainedPluCount

		/// <summary>
		/// Counts distinct PLU numbers that any item links to through its three link fields, and
		/// treats 0 as no link. Example: items with links (5,0,0) and (5,7,0) give the list
		/// {5,0,7}; removing 0 leaves a count of 2.
		/// </summary>
		private void ChainingPluChangedHandler ( object						pPsender,
												PluVM.IsChainingPluChangedEventArgs	pPargs )
		{
			var plus	= new List<long>();
			foreach( PluVM plu in Items )
			{
				if( !plus.Contains ( plu.Model.LinkPluNumber1 ) )
				{
					plus.Add ( plu.Model.LinkPluNumber1 );
				}

				if( !plus.Contains ( plu.Model.LinkPluNumber2 ) )
				{
					plus.Add ( plu.Model.LinkPluNumber2 );
				}

				if( !plus.Contains ( plu.Model.LinkPluNumber3 ) )
				{
					plus.Add ( plu.Model.LinkPluNumber3 );
				}
			}
			// Duplicates are never added, so the list holds 0 at most once and one Remove is
			// enough.
			plus.Remove ( 0 );
			ChainedPlusCount = plus.Count;

			SetChainedPluCaption();
		}

		private void SetChainedPluCaption()
		{
			ChainedPluCountCaption	= ChainedPlusCount.ToString();
			ChainedPluCountCaption += " / " + MaxChainingPluCount;
			ChainedPluCountCaption += " verkettete Artikel";
			// The same test is used as for clerk reports, but the colours differ: yellow when
			// equal to the limit, red above it and green below it.
			int ok					= MaxChainingPluCountReached();
			if( ok == 0 )
			{
				MaxChaindCounterColor = new SolidColorBrush ( Colors.Yellow );
			}
			else if( ok == 1 )
			{
				MaxChaindCounterColor = new SolidColorBrush ( Colors.Red );
			}
			else
			{
				MaxChaindCounterColor = new SolidColorBrush ( Colors.Green );
			}

		}

		private int MaxChainingPluCountReached()
		{
			if( ChainedPlusCount == MaxChainingPluCount )
			{
				return 0;
			}
			if( ChainedPlusCount >= MaxChainingPluCount )
			{
				return 1;
			}
			return -1;
		}


		private SolidColorBrush	mMaxChaindCounterColor;

		public SolidColorBrush MaxChaindCounterColor
		{
			get
			{
				return mMaxChaindCounterColor;
			}
			set
			{
				mMaxChaindCounterColor = value;
				OnPropertyChanged ( new PropertyChangedEventArgs ( "MaxChaindCounterColor" ) );
			}
		}



		public int MaxChainingPluCount
		{
			get; set;
		}

		/// <summary>
		/// A plain auto-property that sends no change notification; the view gets the value through
		/// ChainedPluCountCaption.
		/// </summary>
		public int ChainedPlusCount
		{
			get; set;
		}


		private string mChainedPluCountCaption;

		public string ChainedPluCountCaption
		{
			get
			{
				return mChainedPluCountCaption;
			}
			set
			{
				mChainedPluCountCaption = value;
				OnPropertyChanged ( new PropertyChangedEventArgs ( "ChainedPluCountCaption" ) );
			}
		}


		#endregion


		#region VisbilityLongShort

		private Visibility mLongViewVisibility;

		public Visibility LongViewVisibility
		{
			get
			{
				return mLongViewVisibility;
			}
			set
			{
				mLongViewVisibility = value;
				OnPropertyChanged ( new PropertyChangedEventArgs ( "LongViewVisibility" ) );
			}
		}

		private Visibility mShortViewVisibility;

		public Visibility ShortViewVisibility
		{
			get
			{
				return mShortViewVisibility;
			}
			set
			{
				mShortViewVisibility = value;
				OnPropertyChanged ( new PropertyChangedEventArgs ( "ShortViewVisibility" ) );
			}
		}



		#endregion


		private PaginatorVM mPaginator;

		public PaginatorVM Paginator
		{
			get
			{
				// mPaginator is stored before DoFilterAndPaging runs, so when that pass reads
				// Paginator it gets this instance instead of building another one.
				if( mPaginator == null )
				{
					mPaginator = new PaginatorVM (10);

					mPaginator.SetItemCount ( Items.Count );

					mPaginator.PropertyChanged += PaginatorChangedHandler;

					DoFilterAndPaging ( true );
				}
				return mPaginator;
			}
			set
			{
				mPaginator = value;
				OnPropertyChanged ( new PropertyChangedEventArgs ( "Paginator" ) );
			}
		}

		private ObservableCollection<PluVM> mActiveItems;

		public ObservableCollection<PluVM> ActiveItems
		{
			get
			{
				return mActiveItems;
			}
			set
			{
				mActiveItems = value;
				OnPropertyChanged ( new PropertyChangedEventArgs ( "ActiveItems" ) );
			}
		}
		
		private ObservableCollection<PluVM>	mItems;

		public ObservableCollection<PluVM> Items
		{
			get
			{
				return mItems;
			}
			set
			{
				mItems	= value;
				OnPropertyChanged ( new PropertyChangedEventArgs ( "Items" ) );
			}
		}

		private PluVM mSelectedItem;

		public PluVM SelectedItem
		{
			get
			{
				return mSelectedItem;
			}
			set
			{
				mSelectedItem = value;
				OnPropertyChanged ( new PropertyChangedEventArgs ( "SelectedItem" ) );
			}
		}

		public FilterVM Filter
		{
			get; set;
		}

		private DataValidationVM mValidation;

		public DataValidationVM Validation
		{
			get
			{
				return mValidation;
			}
			set
			{
				mValidation	= value;
				OnPropertyChanged ( new PropertyChangedEventArgs ( "DepartmentValidation" ) );
			}
		}
		public class InvalidPluCountchangedEventArgs
		{
			public int NewValue;
		}

		public delegate void InvalidPluCountchangedEvent ( object pSender , InvalidPluCountchangedEventArgs pArgs );
		public event InvalidPluCountchangedEvent InvalidPluCountChanged;

		/// <summary>
		/// Starts at 0 and changes only through item validation events, so items that are already
		/// invalid when added are not counted.
		/// </summary>
		private int mInvalidPluCount;

		public int InvalidPluCount
		{
			get
			{
				return mInvalidPluCount;
			}
			// Each set raises InvalidPluCountChanged with the value just set, even if the value
			// did not change.
			set
			{
				mInvalidPluCount	= value;
				OnPropertyChanged ( new PropertyChangedEventArgs ( "DepartmentValidation" ) );

				OnInvalidPluCountChanged ( new InvalidPluCountchangedEventArgs() { NewValue = value } );
			}
		}

		private void PluValidationChangedHandler ( object							pPsender,
		                                           PluVM.ValidationChangedEventArgs pPargs )
		{
			// A true NewValue means the item became valid, so the invalid count goes down; false
			// means it goes up.
			if( pPargs.NewValue )
			{
				InvalidPluCount -= 1;
			}
			else
			{
				InvalidPluCount += 1;
			}
		}

		public void OnInvalidPluCountChanged ( InvalidPluCountchangedEventArgs pPargs )
		{
			if( InvalidPluCountChanged != null )
			{
				InvalidPluCountChanged ( this , pPargs );
			}
		}


		/// <summary>
		/// Linear scan over all of Items, not only the filtered ActiveItems.
		/// </summary>
		public bool PluIDExists ( long pValueAsInt )
		{
			foreach( PluVM plu in Items )
			{
				if( plu.Model.PluID == pValueAsInt )
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Handlers are attached before Items.Add, because the add starts a refilter at once.
		/// </summary>
		public void	Add ( PluVM pItem )
		{
			pItem.ClerkReportPluStatusChangedEvent	+= IsClerkPluChangedHandler;
			pItem.ValidationChanged					+= PluValidationChangedHandler;
			pItem.IsChainingPluChanged				+= ChainingPluChangedHandler;
			Items.Add ( pItem );
		}	
		/// <summary>
		/// Only Items is emptied, which triggers a refilter; the counters and the item event
		/// subscriptions stay as they are.
		/// </summary>
		public void	Clear ()
		{
			Items.Clear();
		}

		/// <summary>
		/// Returns one more than the highest PluID and does not fill gaps: IDs {1,2,5} give 6, and
		/// an empty list gives 1. IDs at or below 0 never raise the maximum.
		/// </summary>
		public long GetFreeID()
		{
			long max = 0;
			foreach( PluVM plu in Items )
			{
				if( plu.Model.PluID > max )
				{
					max = plu.Model.PluID;
				}
			}

			return max + 1;
		}

		/// <summary>
		/// Model is cleared and refilled in place, and SetValues stored the caller's list as Model,
		/// so that original list is rewritten here in Items order.
		/// </summary>
		public override List<PluDTO> ToDataTransferObject()
		{
			if( Model == null )
			{
				Model = new List<PluDTO>();
			}
			else
			{
				Model.Clear();
			}

			foreach( PluVM itemVM in Items )
			{
				Model.Add ( itemVM.ToDataTransferObject() );
			}

			return Model;
		}

		/// <summary>
		/// Called from the constructor; sealed, so derived classes cannot change what construction
		/// does. A null list leaves Items and Model unchanged.
		/// </summary>
		protected sealed override void SetValues ( List<PluDTO> pDto )
		{
			if( pDto == null )
			{
				return;
			}

			foreach( PluDTO itemDto in pDto )
			{
				Add ( new PluVM ( itemDto , Owner ) );
			}

			Paginator.SetItemCount ( Items.Count );

			Model = pDto;
		}


		/// <summary>
		/// Changes only the names in each item's Model and starts no refilter.
		/// </summary>
		public void AllNamesToLowerCase()
		{
			if( Items != null )
			{
				foreach( PluVM plu in Items )
				{
					plu.Model.Name = plu.Model.Name.ToLower();
				}
			}
		}
		public void AllNamesToUpperCase()
		{
			if( Items != null )
			{
				foreach( PluVM plu in Items )
				{
					plu.Model.Name = plu.Model.Name.ToUpper();
				}
			}
		}

		/// <summary>
		/// Both views are collapsed first, so any other size value leaves neither one visible.
		/// </summary>
		public void SetViewSize ( SoftwareSwitches.ViewSize pSize )
		{
			ShortViewVisibility	= Visibility.Collapsed;
			LongViewVisibility	= Visibility.Collapsed;

			if( pSize == SoftwareSwitches.ViewSize.Long )
			{
				LongViewVisibility = Visibility.Visible;
			}

			if( pSize == SoftwareSwitches.ViewSize.Short)
			{
				ShortViewVisibility = Visibility.Visible;
			}
		}
	}




}
