/*
 * Edits a register's keyboard layout: it wraps a KeyboardLayoutConfiguration and builds its
 * KeyMapVM and KeyMapView on first read. It also exposes the PLU, department and function lists
 * that keys can be assigned from. The first read of the PLU or department list walks the keys and
 * points each matching PLU or department reference at the list's model with the same ID, so keys
 * and lists share one instance. Department color changes trigger a view refresh.
 * ToDataTransferObject rebuilds the key map from the key view models, and two private helpers
 * render the view to bitmaps.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using MDMS_Common.DTO.Configuration.KeyboardLayout;
using MDMS_Common.DTO.Configuration.Metadata;
using MDMS_GUI.LanguageManager;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Department;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Plu;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Keyboard.Keymap;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Plu;
using System.Drawing;
using System.Drawing.Imaging;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.ECRSystem.Common;
using GUI_Common_Journal.Common;
using GUI_Common_Journal.Common.ListViewModel;
using MDMS_Common.DTO.Configuration;
using DepartmentListVM = MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Department.DepartmentListVM;
using PluListVM = MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Plu.PluListVM;
using DepartmentVM = MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Department.DepartmentVM;
using PluVM = MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Plu.PluVM;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Keyboard
{
    public class LayoutConfigurationVM : ACashregisterConfigurationRegionVM, GUI_Common_Journal.Common.IConvertableViewModel<KeyboardLayoutConfiguration>
    {
        private bool mIsEnabled;
        private System.Windows.Visibility mKeyboardLayoutNotProgrammableTextVisibilty;
        private PluListVM mPluList;
        private DepartmentListVM mDepartmentList;
        private FunctionListVM mFunctionList;
        private KeyMapVM mKeyMap;
        private KeyMapView mView;

        /// <summary>
        /// Owner is assigned before SetValues, which reads Owner's metadata to decide IsEnabled.
        /// </summary>
        public LayoutConfigurationVM(KeyboardLayoutConfiguration pKeyboardLayoutConfiguration,
            CashregisterConfigurationVM pOwner)
            : base(pOwner)
        {
            this.Owner = pOwner;
            SetValues(pKeyboardLayoutConfiguration);
        }

        /// <summary>
        /// Enabling hides the not-programmable hint and disabling shows it; the hint's visibility
        /// is set before the IsEnabled change is announced.
        /// </summary>
        public bool IsEnabled
        {
            get { return mIsEnabled; }
            set
            {
                mIsEnabled = value;
                this.KeyboardLayoutNotProgrammableTextVisibilty = value == true
                                                                      ? System.Windows.Visibility.Collapsed
                                                                      : System.Windows.Visibility.Visible;
                ThrowPropertyChangedEvent("IsEnabled");
            }
        }

        public System.Windows.Visibility KeyboardLayoutNotProgrammableTextVisibilty
        {
            get { return mKeyboardLayoutNotProgrammableTextVisibilty; }
            set {
                mKeyboardLayoutNotProgrammableTextVisibilty = value;
                ThrowPropertyChangedEvent("KeyboardLayoutNotProgrammableTextVisibilty");
            }
        }

        /// <summary>
        /// Created once, on first read, with the KeyMap current at that moment as DataContext; if
        /// KeyMap is still null then, the view starts without data.
        /// </summary>
        public KeyMapView View
        {
            get
            {
                if (mView == null)
                {
                    mView = new KeyMapView()
                                {
                                    DataContext = this.KeyMap
                                }; 
                }

                return mView;
            }
            set
            {
                mView = value;
                ThrowPropertyChangedEvent("View");
            }
        }

        public PluListVM PluList
        {
            get
            {
                // Built once from the owner's PLU configuration; with no owner it stays null and
                // is tried again on the next read.
                if (mPluList == null && Owner != null)
                {
                    CashregisterPluConfigurationVM pluConfiguration = this.Owner.PLUConfiguration;
                    mPluList = new PluListVM(pluConfiguration.Plus,pluConfiguration);
                    if (mPluList.Items != null)
                    {
                        foreach (PluVM pluVM in mPluList.Items)
                        {
                            // Points each key's PLU references on all three levels at the list's
                            // model with the same PluID, so edits in the list reach the keys; a
                            // key with no match keeps its own object.
                            if (pluVM != null&&pluVM.Model != null&&KeyMap!=null&&KeyMap.Items!=null)
                            {
                                foreach(KeyboardKeyVM kv in KeyMap.Items)
                                {
                                    if (kv!= null&&kv.Model != null)
                                    {
                                        if (kv.Model.Plu != null && kv.Model.Plu.PluID == pluVM.Model.PluID)
                                        {
                                            kv.Model.Plu = pluVM.Model;
                                        }
                                        if (kv.Model.PluLevel2 != null && kv.Model.PluLevel2.PluID == pluVM.Model.PluID)
                                        {
                                            kv.Model.PluLevel2 = pluVM.Model;
                                        }
                                        if (kv.Model.PluLevel3 != null && kv.Model.PluLevel3.PluID == pluVM.Model.PluID)
                                        {
                                            kv.Model.PluLevel3 = pluVM.Model;
                                        }
                                    }
                                }
                            }
                            
                        }
                    }
                }

                return mPluList;
            }
            set
            {
                mPluList = value;
                ThrowPropertyChangedEvent("PluList");
            }
        }

        public DepartmentListVM DepartmentList
        {
            get
            {
                if (mDepartmentList == null)
                {
                    // Shares the owner's DepartmentListVM instance and needs Owner to be set.
                    CashregisterDepartmerntConfigurationVM departmentConfiguration = this.Owner.DepartmentConfiguration;
                    if (departmentConfiguration != null)
                    {
                        this.mDepartmentList = departmentConfiguration.Departments;
                    }

                    if (this.mDepartmentList != null && this.mDepartmentList.Items != null)
                    {
                        foreach(DepartmentVM departmentVM in this.mDepartmentList.Items)
                        {
                            if (departmentVM != null&&departmentVM.Model != null)
                            {
                                if (KeyMap != null && KeyMap.Items != null)
                                {
                                    foreach(KeyboardKeyVM keyboardKeyVM in KeyMap.Items)
                                    {
                                        // Same ID matching as for PLUs: a key's department becomes
                                        // the list's model with an equal DepartmentID.
                                        if ((keyboardKeyVM != null && keyboardKeyVM.Model != null&&keyboardKeyVM.Model.Department!=null) 
                                            && 
                                            keyboardKeyVM.Model.Department.DepartmentID == departmentVM.Model.DepartmentID)
                                        {
                                            keyboardKeyVM.Model.Department = departmentVM.Model;
                                        }
                                    }
                                   
                                }

                                // Subscribes once per department while the list is first resolved,
                                // so a color pick redraws the key map and the tiles show the new
                                // color.
                                if (departmentVM.ColorSelection != null)
                                {
                                    departmentVM.ColorSelection.SelectedItemChanged += AnyColorChangedHandler;
                                }
                            }
                        }
                    }
                }

                return this.mDepartmentList;
            }
            set
            {
                this.mDepartmentList = value;
                ThrowPropertyChangedEvent("DepartmentList");
            }
        }

        /// <summary>
        /// Reads View, so it creates the view first if none exists yet.
        /// </summary>
        private void AnyColorChangedHandler(object pSender, ListVM<SolidColorBrush>.SelectedItemChangedEventArgs pArgs)
        {
            View.Refresh();
        }

        public FunctionListVM FunctionList
        {
            get
            {
                if (mFunctionList == null)
                {
                    // Available functions come from the programming metadata; without it the list
                    // stays null and is tried again on the next read.
                    CashregisterProgrammingMetadata pm = GetProgrammingMetadata();

                    if (pm != null)
                    {
                        mFunctionList = new FunctionListVM(pm.AvailableFunctions);
                    }
                }

                return mFunctionList;
            }
            set

            {
                mFunctionList = value;
                ThrowPropertyChangedEvent("FunctionList");
            }
        }

        public KeyMapVM KeyMap
        {
            get
            {
                // Built lazily from Model.KeyMap; while Model is null the getter returns null.
                if (mKeyMap == null && Model != null)
                {
                    mKeyMap = new KeyMapVM(Model.KeyMap, this);
                }

                return mKeyMap;
            }
            set
            {
                mKeyMap = value;
                ThrowPropertyChangedEvent("KeyMap");
            }
        }

        public KeyboardLayoutConfiguration Model
        {
            get;
            set;
        }

        /// <summary>
        /// A null model is ignored and the previous Model stays. IsEnabled follows
        /// KeyboardLayoutIsProgrammable from the owner's keyboard metadata, and is false when any
        /// link of that chain is missing.
        /// </summary>
        public void SetValues(KeyboardLayoutConfiguration pModel)
        {
            if (pModel == null)
                return;

            Model = pModel;

            if (Owner != null && 
                Owner.Model != null && 
                Owner.Model.Metadata != null && 
                Owner.Model.Metadata.Keyboard != null)
            {
                IsEnabled = Owner.Model.Metadata.Keyboard.KeyboardLayoutIsProgrammable;
            }
            else
            {
                IsEnabled = false;
            }
        }

        /// <summary>
        /// Fills the model's key map with one DTO per key view model, in the order of KeyMap.Items,
        /// and returns the same Model instance it holds.
        /// </summary>
        public KeyboardLayoutConfiguration ToDataTransferObject()
        {
            if (Model == null)
                Model = new KeyboardLayoutConfiguration();

            // If mKeyMap is still null here, the KeyMap getter below builds it from this newly
            // assigned map, not from the map the model held before.
            Model.KeyMap = new KeyMap();

            if (KeyMap != null && KeyMap.Items != null)
            {
                foreach (KeyboardKeyVM keyboardKeyVM in KeyMap.Items)
                {
                    Model.KeyMap.Add(keyboardKeyVM.ToDataTransferObject());
                }
            }
            
            return Model;
        }

        /// <summary>
        /// Renders View into a 2048 by 1024 bitmap at 96 DPI and writes it to a fixed PNG path. It
        /// then reloads that file with System.Drawing, centers it scaled onto a white 2048 by 1024
        /// canvas, and saves the result as a BMP.
        /// </summary>
        private void ExportToImage()
        {
            double x = View.ActualHeight;
            double y = View.ActualWidth;
            View.RenderTransform = new ScaleTransform(1, 1);

            // This replaces the scale transform set just above, shifting the view 300 units left
            // before rendering.
            View.RenderTransform = new TranslateTransform(-300, 0);
            RenderTargetBitmap bmp = new RenderTargetBitmap(2048, 1024, 96, 96, PixelFormats.Pbgra32);
            
            bmp.Render(View);
            var filename = "C:/bla.png";
            // The encoder is chosen by the file's extension; with the fixed .png name this is
            // always PngBitmapEncoder, and any other extension returns without writing.
            var extension = Path.GetExtension(filename);
            if (extension == null) return;
            var encoderExtension = extension.ToLower();
            BitmapEncoder encoder;
            switch (encoderExtension)
            {
                case ".gif":
                    encoder = new GifBitmapEncoder();
                    break;
                case ".png":
                    encoder = new PngBitmapEncoder();
                    break;
                case ".jpg":
                    encoder = new JpegBitmapEncoder();
                    break;
                default:
                    return;
            }
            BitmapFrame frame = BitmapFrame.Create(bmp);
            
            encoder.Frames.Add(frame);
            using (Stream stm = System.IO.File.Create(filename))
            {
                encoder.Save(stm);
            }


            // Set FillColor to white
            SolidBrush Fill = new SolidBrush(System.Drawing.Color.White);
           

            // Load image
            Bitmap Image = new Bitmap(filename);
            // Scale fits the loaded image inside 2048 by 1024 and keeps its aspect ratio. The
            // rendered file already has that size, so Scale is 1 and the image fills the canvas. A
            // 1024 by 1024 image would give min(2, 1) = 1 and be drawn at x = 512.
            float Scale = Math.Min((float)2048/ Image.Width, (float)1024 / Image.Height); // calculate scale

            Bitmap NewImage = new Bitmap(2048, 1024); // Just in case there are transparent pixels or its smaller

            Graphics Graph = Graphics.FromImage(NewImage);

            int NewWidth = (int)(Image.Width * Scale);
            int NewHeight = (int)(Image.Height * Scale);

            // The white fill goes first, so transparent pixels of the PNG come out white in the
            // BMP.
            Graph.FillRectangle(Fill, new RectangleF(0, 0, 2048, 1024));
            Graph.DrawImage(Image, new Rectangle((2048 - NewWidth) / 2, (1024 - NewHeight) / 2, NewWidth, NewHeight));
            NewImage.Save("c:/sized.bmp");
        }

        /// <summary>
        /// Takes a snapshot of an element at its actual size. It clears LayoutTransform and shifts
        /// the margin so the content starts at the origin; a margin of (10, 20, 30, 40) becomes (0,
        /// 0, 20, 20). It then forces a layout pass at ActualWidth by ActualHeight and renders at
        /// 96 DPI, one pixel per device-independent unit, before restoring both values.
        /// </summary>
        private static ImageSource ToImageSource(FrameworkElement obj)
        {
            // Save current canvas transform
            Transform transform = obj.LayoutTransform;
            // reset current transform (in case it is scaled or rotated)
            obj.LayoutTransform = null;

            // Save the current margin
            Thickness margin = obj.Margin;
            // Set the margin to offset the positions
            // of the SnapShottedCanvas's children.
            obj.Margin = new Thickness(0, 0, margin.Right -  margin.Left, margin.Bottom - margin.Top);

            // Get the size of canvas
            System.Windows.Size size = new System.Windows.Size(obj.ActualWidth, obj.ActualHeight);

            // force the Canvas to refresh
            obj.Measure(size);
            obj.Arrange(new Rect(size));

            // render bitmap 

            RenderTargetBitmap rtb =
                new RenderTargetBitmap((int)obj.ActualWidth, (int)obj.ActualHeight, 96, 96, PixelFormats.Pbgra32);
            // The transform and margin are restored only after this render, so the bitmap shows
            // the element without them.
            rtb.Render(obj);

            // return the Canvas to its previous transform
            obj.LayoutTransform = transform;
            // Restore previously saved layout
            obj.Margin = margin;
            // RenderTargetBitmap is an ImageSource, so it is returned as it is.
            return rtb;
        }
    }
}
