/*
 * View model for one key of a cash register keyboard layout. It wraps a KeyboardKey model that
 * maps the key to a PLU on up to three levels, to a department, or to a function. SetValues loads
 * the model, matches its PLU and department to view models reached through Owner.Owner.Owner, and
 * picks the content type. Drop accepts dragged PluVM, DepartmentVM or FunctionVM objects, writes
 * their DTOs into the model, assigns a fixed-key function and calls SetCaption. SetCaption and the
 * Color getter derive the displayed text and colors from the model and SelectedLevel, and the
 * popup visibilities follow the content type and level.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Common_Journal;
using GongSolutions.Wpf.DragDrop;
using GUI_Common_Journal.Common.ListViewModel;
using MDMS_Common.DTO.Configuration.Department;
using MDMS_Common.DTO.Configuration.KeyboardLayout;
using MDMS_Common.DTO.Configuration.Metadata;
using MDMS_Common.DTO.Configuration.Plu;
using MDMS_Common.DTO.Configuration.System.Functions;
using MDMS_Common.Enum.SoftwareSwitches;
using MDMS_GUI.DataAccess;
using MDMS_GUI.LanguageManager;
using MDMS_GUI.ViewModel.Common;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.Common;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Department;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Plu;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Keyboard.Keymap;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Keyboard
{
    /// <summary>
    /// Representation of a keyboard key
    /// </summary>
    public class KeyboardKeyVM : AGenericVM<KeyboardKey>, IDropTarget {
        private DepartmentVM mDepartment;
        private PluVM mPluLevel3;
        private PluVM mPluLevel2;
        private string mKeyboardKeyContentTypeCaption;
        private Visibility mPluPopUpLevel1Visibility;
        private Visibility mPluPopUpLevel2Visibility;
        private Visibility mPluPopUpLevel3Visibility;
        private Visibility mDepartmentPopUpVisibility;
        private Visibility mFunctionPopUpVisibility;
        private FunctionVM mFunction;
        private PluVM mPluLevel1;
        private KeyboardKeyContentType mKeyboardKeyContentType;
        /// <summary>
        /// Fallback color returned by the Color getter when neither a department key nor a PLU at
        /// the selected level supplies one.
        /// </summary>
        private SolidColorBrush mColor;
        private bool mIsPluAllowed;
        private bool mDepartmentAllowed;
        private KeyboardKeyType mType;
        private bool mIsReserved;
        private string mCaptionID;
        private string mCaption;
        private Brush mIDColor;

        /// <summary>
        /// Localized captions are read once per instance. The PLU caption is put directly before
        /// the PLU number with no separator, while the department and function captions are
        /// followed by a space.
        /// </summary>
        private readonly string mNoneCaption = LanguageManager.LanguageManager.GetValueByName("General_None");
        private readonly string mPLUCaption = LanguageManager.LanguageManager.GetValueByName("General_Plu");
        private readonly string mLocalizedDepartmentCaption = LanguageManager.LanguageManager.GetValueByName("General_Department");
        private readonly string mLocalizedFunctionCaption = LanguageManager.LanguageManager.GetValueByName("General_Function");

        /// <summary>
        /// Constructor
        /// </summary>
        public KeyboardKeyVM()
        {
            // SelectedLevel is set before the content type because both the KeyboardKeyContentType
            // setter and SetPopUpVisbility read it. The Function setter has already shown the
            // function popup, and SetPopUpVisbility makes the same choice again.
            Caption = "";
            CaptionID = "";
            IDColor = Brushes.Transparent;
            SelectedLevel = 1;
            KeyboardKeyContentType = KeyboardKeyContentType.Function;
            SetPopUpVisbility();
        }

        /// <summary>
        /// Collapses all five popups, then shows the one matching the content type. For PLU content
        /// the popup of the current level is chosen, and a level outside 1 to 3 leaves every popup
        /// collapsed.
        /// </summary>
        private void SetPopUpVisbility()
        {
            SetAllPopUpsVisibility(Visibility.Collapsed);
            if (KeyboardKeyContentType == KeyboardKeyContentType.Plu) {
                if (SelectedLevel == 1) {
                    PluPopUpLevel1Visibility = Visibility.Visible;
                } else if (SelectedLevel == 2) {
                    PluPopUpLevel2Visibility = Visibility.Visible;
                } else if (SelectedLevel == 3) {
                    PluPopUpLevel3Visibility = Visibility.Visible;
                }
            } else if (KeyboardKeyContentType == KeyboardKeyContentType.Function) {
                FunctionPopUpVisibility = Visibility.Visible;
            } else if (KeyboardKeyContentType == KeyboardKeyContentType.Department) {
                DepartmentPopUpVisibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pModel"></param>
        public KeyboardKeyVM(KeyboardKey pModel) : this()
        {
            SetValues(pModel);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pModel"></param>
        /// <param name="pOwner"></param>
        public KeyboardKeyVM(KeyboardKey pModel, KeyMapVM pOwner) : this()
        {
            // Owner is assigned before SetValues because the PLU and department lookups in
            // SetValues walk Owner.Owner.Owner.
            Owner = pOwner;
            SetValues(pModel);
        }

        /// <summary>
        /// Owner instance
        /// </summary>
        public KeyMapVM Owner
        {
            get;
            set;
        }
        /// <summary>
        /// Sets this keyboard key as reserved. With the given reason
        /// </summary>
        /// <param name="pReason"></param>
        public void SetReserved(KeyboardKeyType pReason) {
            // A reserved key ignores every drop, because Drop returns at once when IsReserved is
            // true.
            IsReserved = true;
            Type = pReason;
        }
        /// <summary>
        /// Department Dropped event handler definition
        /// </summary>
        /// <param name="pSender"></param>
        /// <param name="pArgs"></param>
        public delegate void DepartmentDroppedEvent(object pSender, DepartmentDroppedEventArgs pArgs);
        /// <summary>
        /// Occurs when a department has been dropped.
        /// </summary>
        public event DepartmentDroppedEvent DepartmentDropped;
        /// <summary>
        /// Triggers the DepartmentDroped event.
        /// </summary>
        /// <param name="pPargs"></param>
        public void OnDepartmentDropped(DepartmentDroppedEventArgs pPargs) {
            // Copying the delegate to a local before the null check means that a handler removed
            // between the check and the call cannot cause a null invocation.
            DepartmentDroppedEvent evnt = DepartmentDropped;
            if (evnt != null) {
                evnt(this, pPargs);
            }
        }
        /// <summary>
        /// Plu dropped event handler definition.
        /// </summary>
        /// <param name="pSender"></param>
        /// <param name="pArgs"></param>
        public delegate void PluDroppedEvent(object pSender, PluDroppedEventArgs pArgs);
        /// <summary>
        /// Occure when a plu has been dropped.
        /// </summary>
        public event PluDroppedEvent PluDropped;
        /// <summary>
        /// Triggers the PluDrop event.
        /// </summary>
        /// <param name="pPargs"></param>
        public void OnPluDropped(PluDroppedEventArgs pPargs) {
            PluDroppedEvent evnt = PluDropped;
            if (evnt != null) {
                evnt(this, pPargs);
            }
        }

        /// <summary>
        /// On drag over event.
        /// Allow moving event.
        /// </summary>
        /// <param name="pDropInfo"></param>
        public void DragOver(IDropInfo pDropInfo) {
            // Every drag over the key is shown as a move whatever the dragged data is, so all
            // filtering happens in Drop.
            pDropInfo.Effects = DragDropEffects.Move;
        }

        /// <summary>
        /// On droped event.
        /// Differs dropped object. Dropped object can be a plu, department or function.
        /// </summary>
        /// <param name="pDropInfo"></param>
        public void Drop(IDropInfo pDropInfo) {
            if (IsReserved) {
                return;
            }
            if (pDropInfo.Data is PluVM) {
                // The event is raised and the content type switched to Plu before IsPluAllowed is
                // checked. As a result, listeners hear of the drop and the PLU popup appears even
                // when the PLU itself is not stored.
                OnPluDropped(new PluDroppedEventArgs());
                KeyboardKeyContentType = KeyboardKeyContentType.Plu;
                if (IsPluAllowed) {
                    PluVM newPlu = pDropInfo.Data as PluVM;
                    if (newPlu != null) {
                        // On level 1 the department is cleared, so the key stops counting as a
                        // department key, which the Color getter tests before PLUs.
                        if (SelectedLevel == 1) {
                            ResetDepartment();
                            Model.Plu = newPlu.ToDataTransferObject();
                            PluLevel1 = newPlu;
                        } else if (SelectedLevel == 2) {
                            // Levels 2 and 3 store only that level's PLU, and the level-1 PLU and
                            // the department stay as they were.
                            Model.PluLevel2 = newPlu.ToDataTransferObject();
                            PluLevel2 = newPlu;
                        }
                        else if (SelectedLevel == 3) {
                            Model.PluLevel3 = newPlu.ToDataTransferObject();
                            PluLevel3 = newPlu;
                        }
                    }
                    Model.Function = new FunctionDTO();
                    // Whatever level received the PLU, the key's function becomes the
                    // fixed-PLU-key function looked up by name in the programming metadata.
                    Model.Function = GetFixedPluFunction();
                    SetCaption();
                }
                
            } else if (pDropInfo.Data is DepartmentVM) {
                OnDepartmentDropped(new DepartmentDroppedEventArgs());
                // A department is stored only on level 1. On levels 2 and 3 the drop raises the
                // event and, if allowed, switches the content type, but stores nothing.
                if (DepartmentAllowed) {
                    KeyboardKeyContentType = KeyboardKeyContentType.Department;
                    
                    if (SelectedLevel == 1) {
                        DepartmentVM newDepartment = pDropInfo.Data as DepartmentVM;

                        // All PLU levels, the department and the function are cleared in the model
                        // first, so a department key keeps no PLU.
                        ResetMappedData();
                        if (newDepartment != null) {
                            Department = newDepartment;
                            Model.Department = newDepartment.ToDataTransferObject();
                        }
                        Model.Function = new FunctionDTO();
                        // The function is then set to the fixed department-key function, which
                        // SetCaption uses for the key color.
                        Model.Function = GetDepartmentFunction();
                        SetCaption();
                    }
                }
            } else if (pDropInfo.Data is FunctionVM)
            {
                FunctionVM function = pDropInfo.Data as FunctionVM;
                // The no-function entry clears the PLU view models from the selected level upward.
                // On levels 2 and 3 the matching model levels are cleared here, and on level 1
                // ResetMappedData clears the model below. For example, dropping it on level 2
                // clears PluLevel2 and PluLevel3 and keeps level 1.
                if (function != null && function.Model != null && function.Model.FunctionName == "Function_NoFunction") {
                    if (SelectedLevel == 1) {
                        PluLevel1 = null;
                        PluLevel2 = null;
                        PluLevel3 = null;
                    }
                    if (SelectedLevel == 2) {
                        PluLevel2 = null;
                        PluLevel3 = null;
                        Model.PluLevel2 = null;
                        Model.PluLevel3 = null;
                    } else if (SelectedLevel == 3)
                    {
                        PluLevel3 = null;
                        Model.PluLevel3 = null;
                    }
                } else if (SelectedLevel != 1) {
                    return;
                }
                KeyboardKeyContentType = KeyboardKeyContentType.Function;
                if (function != null) {
                    Function = function;
                    // On level 1, ResetMappedData clears every plu level in the model before the
                    // function is stored. Other levels keep the level-1 plu and its function.
                    if (SelectedLevel == 1) {
                        ResetMappedData();
                        Model.Function = function.ToDataTransferObject();
                    }

                }
                SetCaption();
            }
        }


        /// <summary>
        /// A key counts as a PLU key only when its level-1 PLU exists with a nonzero ID, so PLUs on
        /// levels 2 and 3 alone never make one.
        /// </summary>
        private bool IsPluKey {
            get { return Model.Plu != null && Model.Plu.PluID != 0; }
        }

        private bool IsDepartmentKey {
            get { return Model.Department != null && Model.Department.DepartmentID != 0; }
        }

        /// <summary>
        /// Sets the current selected level of the key (1,2,3)
        /// On plu keys the specific plu of that level is loaded.
        /// </summary>
        /// <param name="pLevel"></param>
        public void SetSelectedLevel(int pLevel) {
            // Because PluSetOnLevel(1) tests the same condition as IsPluKey, on levels 2 and 3
            // exactly the PLU keys stay visible, while level 1 shows every key.
            SelectedLevel = pLevel;
            if (pLevel != 1) {
                if (IsPluKey) {
                    VMVisibility = PluSetOnLevel(1) ? Visibility.Visible : Visibility.Collapsed;
                } else {
                    VMVisibility = Visibility.Collapsed;
                }
            } else {
                VMVisibility = Visibility.Visible;
            }
            // The popups and captions are refreshed because both depend on the new level.
            SetPopUpVisbility();
            SetCaption();
        }

        /// <summary>
        /// Department
        /// </summary>
        public DepartmentVM Department
        {
            get { return mDepartment; }
            set {
                mDepartment = value;
                ThrowPropertyChangedEvent("Department");
            }
        }

        /// <summary>
        /// Plu level 3
        /// </summary>
        public PluVM PluLevel3
        {
            get { return mPluLevel3; }
            set { mPluLevel3 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PluLevel3"));
            }
        }

        /// <summary>
        /// Plu level 2
        /// </summary>
        public PluVM PluLevel2
        {
            get { return mPluLevel2; }
            set { mPluLevel2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PluLevel2"));
            }
        }

        /// <summary>
        /// Plu level 1
        /// </summary>
        public PluVM PluLevel1
        {
            get { return mPluLevel1; }
            set { mPluLevel1 = value;
                ThrowPropertyChangedEvent("PluLevel1");
                
            }
        }

        /// <summary>
        /// Key board key content type (plu, department, function)
        /// </summary>
        public KeyboardKeyContentType KeyboardKeyContentType
        {
            // Changing the content type collapses every popup, refreshes the localized type
            // caption and shows the popup for the new type. A value other than Department, Plu or
            // Function throws ArgumentOutOfRangeException after the popups have already been
            // collapsed.
            get { return mKeyboardKeyContentType; }
            set {
                mKeyboardKeyContentType = value;
                SetAllPopUpsVisibility(Visibility.Collapsed);
                KeyboardKeyContentTypeCaption = LanguageManager.LanguageManager.GetCaptionFromEnumValue(typeof(KeyboardKeyContentType), value.ToString());
                switch (value) {
                    case KeyboardKeyContentType.Department:
                        DepartmentPopUpVisibility = Visibility.Visible;
                        break;
                    case KeyboardKeyContentType.Plu:
                        // For PLU content the shown popup depends on SelectedLevel, so the level
                        // should be current before the content type is assigned.
                        if (SelectedLevel == 1) {
                            PluPopUpLevel1Visibility = Visibility.Visible;
                        }
                        else if (SelectedLevel == 2)
                        {
                            PluPopUpLevel2Visibility = Visibility.Visible;
                        } else if (SelectedLevel == 3)
                        {
                            PluPopUpLevel3Visibility = Visibility.Visible;
                        }
                        break;
                    case KeyboardKeyContentType.Function:
                        FunctionPopUpVisibility = Visibility.Visible;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException("value");
                }
                OnPropertyChanged(new PropertyChangedEventArgs("KeyboardKeyContentType"));
            }
        }

        /// <summary>
        /// Key board key content type localized caption (plu, department, function)
        /// </summary>
        public string KeyboardKeyContentTypeCaption
        {
            get { return mKeyboardKeyContentTypeCaption; }
            set { mKeyboardKeyContentTypeCaption = value;
                OnPropertyChanged(new PropertyChangedEventArgs("KeyboardKeyContentTypeCaption"));
            }
        }

        /// <summary>
        /// Plu level 1 popup visibility
        /// </summary>
        public Visibility PluPopUpLevel1Visibility
        {
            get { return mPluPopUpLevel1Visibility; }
            set { mPluPopUpLevel1Visibility = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PluPopUpLevel1Visibility"));
            }
        }

        /// <summary>
        /// Plu level 2 popup visibility
        /// </summary>
        public Visibility PluPopUpLevel2Visibility
        {
            get { return mPluPopUpLevel2Visibility; }
            set { mPluPopUpLevel2Visibility = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PluPopUpLevel2Visibility"));
            }
        }

        /// <summary>
        /// Plu level 3 popup visibility
        /// </summary>
        public Visibility PluPopUpLevel3Visibility
        {
            get { return mPluPopUpLevel3Visibility; }
            set { mPluPopUpLevel3Visibility = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PluPopUpLevel3Visibility"));
            }
        }

        /// <summary>
        /// Department popup visibility
        /// </summary>
        public Visibility DepartmentPopUpVisibility
        {
            get { return mDepartmentPopUpVisibility; }
            set { mDepartmentPopUpVisibility = value;
                OnPropertyChanged(new PropertyChangedEventArgs("DepartmentPopUpVisibility"));
            }
        }

        /// <summary>
        /// Function popup visibility
        /// </summary>
        public Visibility FunctionPopUpVisibility
        {
            get { return mFunctionPopUpVisibility; }
            set { mFunctionPopUpVisibility = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FunctionPopUpVisibility"));
            }
        }

        /// <summary>
        /// Function
        /// </summary>
        public FunctionVM Function
        {
            get { return mFunction; }
            set { mFunction = value; OnPropertyChanged(new PropertyChangedEventArgs("Function")); }
        }

        /// <summary>
        /// Color of key
        /// </summary>
        public SolidColorBrush Color
        {
            // The color is derived for department and PLU keys. A department key returns its
            // department's selected color, a PLU key returns the color of the PLU view model at
            // the selected level, and anything else falls back to mColor. For example, a PLU key
            // viewed on level 2 with no PluLevel2 returns mColor.
            get {
                if (IsDepartmentKey) {
                    return Department.ColorSelection.SelectedItem;
                }
                if (IsPluKey) {
                    if (SelectedLevel == 1) {
                        if (PluLevel1 != null) {
                            return PluLevel1.GetColor();
                        }
                    }
                    if (SelectedLevel == 2) {
                        if (PluLevel2 != null) {
                            return PluLevel2.GetColor();
                        }
                    }
                    else if (SelectedLevel == 3) {
                        if (PluLevel3 != null) {
                            return PluLevel3.GetColor();
                        }
                    }
                }
                return mColor;
            }
            set {
                // Only mColor is stored, and the getter returns it only when no department or PLU
                // color applies.
                mColor = value;
                ThrowPropertyChangedEvent("Color");
            }
        }
        /// <summary>
        /// The current keyboard level, 1 to 3, is set through SetSelectedLevel and read by drops,
        /// captions, colors and popup choices.
        /// </summary>
        private int SelectedLevel { get; set; }

        /// <summary>
        /// Defines wether the Plu can be dropped.
        /// </summary>
        public bool IsPluAllowed
        {
            get { return mIsPluAllowed; }
            set { mIsPluAllowed = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IsPluAllowed"));
            }
        }

        /// <summary>
        /// Defines whether the Department can be dropped.
        /// </summary>
        public bool DepartmentAllowed
        {
            get { return mDepartmentAllowed; }
            set { mDepartmentAllowed = value;
                OnPropertyChanged(new PropertyChangedEventArgs("DepartmentAllowed"));
            }
        }

        /// <summary>
        /// The key type.
        /// </summary>
        public KeyboardKeyType Type
        {
            get { return mType; }
            set { mType = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Type"));
            }
        }

        /// <summary>
        /// Defines whether the key is reserved.
        /// </summary>
        public bool IsReserved
        {
            get { return mIsReserved; }
            set { mIsReserved = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IsReserved"));
            }
        }

        /// <summary>
        /// Caption ID
        /// </summary>
        public string CaptionID
        {
            get { return mCaptionID; }
            set { mCaptionID = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CaptionID"));
            }
        }

        /// <summary>
        /// Caption
        /// </summary>
        public string Caption
        {
            get { return mCaption; }
            set { mCaption = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Caption"));
            }
        }

        /// <summary>
        /// Id Color of the key. Can be PLU, DEPARTMENT or FUNCTION.
        /// </summary>
        public Brush IDColor
        {
            get { return mIDColor; }
            set { mIDColor = value;
                OnPropertyChanged(new PropertyChangedEventArgs("IDColor"));
            }
        }

        private void SetAllPopUpsVisibility(Visibility pVisibility) {
            PluPopUpLevel1Visibility = pVisibility;
            PluPopUpLevel2Visibility = pVisibility;
            PluPopUpLevel3Visibility = pVisibility;
            FunctionPopUpVisibility = pVisibility;
            DepartmentPopUpVisibility = pVisibility;
        }

        /// <summary>
        /// Both fixed-key functions are looked up by name in the programming metadata reached
        /// through the owner chain.
        /// </summary>
        private FunctionDTO GetFixedPluFunction() {
            return GetProgrammingMetadata().GetFunctionByName("Function_PluFixedKey");
        }

        private FunctionDTO GetDepartmentFunction() {
            return GetProgrammingMetadata().GetFunctionByName("Function_DepartmentFixedKey");
        }

        /// <summary>
        /// Walks from the KeyMapVM owner up two more owners to the model that carries the metadata,
        /// and returns null when any link is missing.
        /// </summary>
        private CashregisterProgrammingMetadata GetProgrammingMetadata() {
            if (Owner != null && Owner.Owner != null && Owner.Owner.Owner != null && Owner.Owner.Owner.Model != null) {
                return Owner.Owner.Owner.Model.Metadata;
            }
            return null;
        }

        /// <summary>
        /// Level 1 is stored in Model.Plu and levels 2 and 3 in PluLevel2 and PluLevel3. An ID of 0
        /// counts as unset, and a level outside 1 to 3 returns false.
        /// </summary>
        private bool PluSetOnLevel(int pLevel) {
            if (pLevel == 1) {
                return Model.Plu != null && Model.Plu.PluID != 0;
            }
            if (pLevel == 2) {
                return Model.PluLevel2 != null && Model.PluLevel2.PluID != 0;
            }
            return pLevel == 3 && Model.PluLevel3 != null && Model.PluLevel3.PluID != 0;
        }

        /// <summary>
        /// Clears only model data: every PLU level, the department and the function. View model
        /// properties such as PluLevel1 and Department keep their values.
        /// </summary>
        private void ResetMappedData()
        {
            ResetPlus();
            ResetDepartment();
            ResetFunction();
        }

        private void ResetFunction()
        {
            Model.Function = null;
        }

        private void ResetDepartment()
        {
            Model.Department = null;
        }

        private void ResetPlus()
        {
            Model.Plu = null;
            Model.PluLevel3 = null;
            Model.PluLevel2 = null;
        }

        /// <summary>
        /// Sets the caption. Default Captions are supported.
        /// </summary>
        public void SetCaption() {
            
            // A function DTO without metadata is replaced by one that DataFacade fills with
            // metadata, and the key color is then taken from that metadata. For PLU keys this
            // color is overwritten below.
            if (Model != null && Model.Function != null) {
                if (Model.Function.FunctionMetadata == null) {
                    Model.Function = DataFacade.Instance.GetFunctionMetadata(Model.Function);
                }
                Color = Model.Function.FunctionMetadata.Color;
            }
            if (Model == null) {
                return;
            }
            // Captions follow a priority order: a level-1 PLU with a nonzero ID first, then a
            // department with a nonzero ID, then any function.
            if (Model.Plu != null && Model.Plu.PluID != 0) {
                try
                {
                    // The PLU color replaces the function color, and the key subscribes to the
                    // PLU's department selection so that a department change recolours it. An
                    // exception here is logged, and captioning continues.
                    if (PluLevel1 != null) {
                        Color = this.PluLevel1.GetColor();
                        PluLevel1.DepartmentSelection.PropertyChanged += OnPluDepartmentSelectionChanged;
                    }
                }
                catch (Exception e)
                {
                    Log.Error(e);
                }
              

              
                // The caption follows the selected level. For example, on level 2 a PLU with ID 12
                // gives its name as Caption and the PLU caption followed directly by 12 as
                // CaptionID. An empty level gives the none caption and an empty ID, and returns
                // before IDColor is set.
                if (SelectedLevel == 1) {
                    if (Model.Plu == null) {
                        Caption = mNoneCaption;
                        CaptionID = "";
                        return;
                    }
                    Caption = Model.Plu.Name;
                    CaptionID = mPLUCaption + Model.Plu.PluID.ToString();
                } else if (SelectedLevel == 2) {
                    if (Model.PluLevel2 == null) {
                        Caption = mNoneCaption;
                        CaptionID = "";
                        return;
                    }
                    Caption = Model.PluLevel2.Name;
                    CaptionID = mPLUCaption + Model.PluLevel2.PluID.ToString();
                }
                else if (SelectedLevel == 3) {
                    if (Model.PluLevel3 == null) {
                        Caption = mNoneCaption;
                        CaptionID = "";
                        return;
                    }
                    Caption = Model.PluLevel3.Name;
                    CaptionID = mPLUCaption + Model.PluLevel3.PluID.ToString();
                }
                // ID colors mark the key kind: green for PLU keys, yellow for department keys and
                // brown for function keys.
                IDColor = Brushes.Green;
            } else if (IsSetDepartment()) {
                // For example, department 4 gives the localized department word, a space and 4.
                CaptionID = mLocalizedDepartmentCaption + " " + Model.Department.DepartmentID.ToString();
                Caption = Model.Department.Name;
                IDColor = Brushes.Yellow;
            } else if (IsSetFunction()) {
                if (Model != null && Model.Function != null && Model.Function != null) {
                    // The ID shows the function's external code, and the caption is the localized
                    // text looked up by the function name.
                    int externalFunctionCode = Model.Function.ExternalFunctionCode;
                    CaptionID = mLocalizedFunctionCaption + " " + externalFunctionCode.ToString();
                    Caption = LanguageManager.LanguageManager.GetValueByName(Model.Function.FunctionName);
                }
                IDColor = Brushes.Brown;
            }
        }

        /// <summary>
        /// Runs on any property change of the level-1 PLU's department selection. It recolours the
        /// key from the PLU at the currently selected level, using that PLU's selected department's
        /// selected color.
        /// </summary>
        private void OnPluDepartmentSelectionChanged(object pSender, PropertyChangedEventArgs pE) {

            if (SelectedLevel == 1) {
                if (PluLevel1 != null) {
                    Color = PluLevel1.DepartmentSelection.SelectedItem.ColorSelection.SelectedItem;
                }
            }
            else if (SelectedLevel == 2)
            {
                if (PluLevel2 != null) {
                    Color = PluLevel2.DepartmentSelection.SelectedItem.ColorSelection.SelectedItem;
                }
            }
            else if (SelectedLevel == 3)
            {
                if (PluLevel3 != null) {
                    Color = PluLevel3.DepartmentSelection.SelectedItem.ColorSelection.SelectedItem;
                }
            }
        }
       
        private bool IsSetDepartment() {
            return Model.Department != null && Model.Department.DepartmentID != 0;
        }
        private bool IsSetFunction() {
            return Model.Function != null;
        }

        /// <summary>
        /// DTO mapping from VM
        /// </summary>
        /// <returns></returns>
        public override KeyboardKey ToDataTransferObject() {
            // Creates an empty model when none exists. Only Caption is copied back, since drops
            // and resets write directly into Model.
            if (Model == null) {
                Model = new KeyboardKey();
            }
            if (PluLevel1 != null) {
                Console.WriteLine();
            }
            Model.Caption = Caption;
            return Model;
        }

        /// <summary>
        /// VM Setting method
        /// </summary>
        /// <param name="pModel"></param>
        protected override sealed void SetValues(KeyboardKey pModel) {
            // A null model is replaced by an empty KeyboardKey, so the checks below can read its
            // fields.
            if (pModel == null) {
                pModel = new KeyboardKey();
            }
            Model = pModel;
            // The function view model wraps whatever function the model holds, including none.
            Function = new FunctionVM(pModel.Function);
            // Content type priority here is department, then PLU, then function, while SetCaption
            // checks the PLU first. With none of these set, the type stays as it was, which is
            // Function after construction.
            if (IsDepartmentKey) {
                KeyboardKeyContentType = KeyboardKeyContentType.Department;
            } else if (IsPluKey) {
                KeyboardKeyContentType = KeyboardKeyContentType.Plu;
            } else if (IsSetFunction()) {
                KeyboardKeyContentType = KeyboardKeyContentType.Function;
            }
            // Each stored PLU level is matched by ID to a view model of the PLU configuration, and
            // a PLU not found there leaves the property null.
            if (pModel.Plu != null) {
                PluLevel1 = GetPluVMReference(pModel.Plu);
            }
            if (pModel.PluLevel2 != null) {
                PluLevel2 = GetPluVMReference(pModel.PluLevel2);
            }
            if (pModel.PluLevel3 != null) {
                PluLevel3 = GetPluVMReference(pModel.PluLevel3);
            }
            if (pModel.Department != null) {
                Department = GetDepartmentVMReference(pModel.Department);
            }
        }
        /// <summary>
        /// Finds the VM reference of a specific department
        /// </summary>
        /// <param name="pDepartment"></param>
        /// <returns></returns>
        private DepartmentVM GetDepartmentVMReference(Department pDepartment) {
            // The department view models already listed in Items are searched first, so the key
            // shares the instance the list shows. Matching is by DepartmentID only.
            foreach (DepartmentVM department in Owner.Owner.Owner.DepartmentConfiguration.Departments.Items) {
                if (department.Model.DepartmentID == pDepartment.DepartmentID) {
                    return department;
                }
            }
            // A department on another page of the department list gets a view model of its own.
            foreach (Department department in Owner.Owner.Owner.DepartmentConfiguration.Departments.Model) {
                if (department.DepartmentID == pDepartment.DepartmentID) {
                    return new DepartmentVM(department, Owner.Owner.Owner.DepartmentConfiguration);
                }
            }
            // A department ID found in neither list throws ArgumentException, which propagates out
            // of SetValues and the constructor.
            throw new ArgumentException("Department not found");
        }
        /// <summary>
        /// Finds a specific plu vm reference.
        /// </summary>
        /// <param name="pPlu"></param>
        /// <returns></returns>
        private PluVM GetPluVMReference(PluDTO pPlu) {
            // Only view models already in Items are searched. Unlike departments, no new view
            // model is built, and null is returned when none matches.
            foreach (PluVM plu in Owner.Owner.Owner.PLUConfiguration.Plus.Items) {
                if (plu.Model.PluID == pPlu.PluID) {
                    return plu;
                }
            }
            return null;
        }
        /// <summary>
        /// Debug implementation
        /// </summary>
        /// <returns></returns>
        public override string ToString() {
            // Returns the function name followed by its external code in parentheses, or an empty
            // string when the key has no function.
            string ret = "";
            if (Model.Function != null) {
                ret = ret + Model.Function.FunctionName + "(" + Model.Function.ExternalFunctionCode.ToString() + ")";
            }
            return ret;
        }
        /// <summary>
        /// Event args on deparment dropped.
        /// </summary>
        public class DepartmentDroppedEventArgs
        {
            /// <summary>
            /// Constructor
            /// </summary>
            public DepartmentDroppedEventArgs() {
            }
        }

        /// <summary>
        /// Event args on plu dropped.
        /// </summary>
        public class PluDroppedEventArgs
        {
            /// <summary>
            /// Constructor
            /// </summary>
            public PluDroppedEventArgs() {
            }

        }
    }
}
