/*
 * Draws a keyboard layout from a KeyMapVM as a grid of key cells and redraws it whenever the data
 * context or the control's size changes. A new KeyMapVM triggers a draw with 75 by 75 cells. A
 * size change computes a square cell size that fits the available area, at least 70, resizes
 * LayoutTable and draws again. Draw builds each cell from a KeyboardKeyVM: reserved keys show
 * fixed digits, arrows or captions, while other keys bind their colours and captions to the view
 * model and open a hover popup. Every cell that is added is a drag-and-drop target whose handler
 * is its own key view model.
 */
using MDMS_Common.Enum.SoftwareSwitches;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using GongSolutions.Wpf;
using GongSolutions.Wpf.DragDrop;
using MDMS_GUI.LanguageManager;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Keyboard
{
    /// <summary>
    /// Interaction logic for KeyMapView.xaml
    /// </summary>
    public partial class KeyMapView : UserControl
    {
        /// <summary>
        /// Holds the popup of the key under the mouse; the enter handler replaces it and the leave
        /// handler closes it.
        /// </summary>
        public Popup Popup { get; set; }

        public KeyMapView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds every key cell of the layout grid. Children and row and column definitions
        /// are cleared, so the grid is rebuilt for the current key map. At most one row and one
        /// column are added per key, so keys must come in an order where CoordX and CoordY exceed
        /// the current counts by no more than one. Coordinates are 1-based.
        /// </summary>
        private void Draw(double pElementWidth, double pElementHeight, KeyMapVM pMap)
        {
            LayoutTable.Children.Clear();
            LayoutTable.RowDefinitions.Clear();
            LayoutTable.ColumnDefinitions.Clear();

            foreach (KeyboardKeyVM tKeyboardKeyVM in pMap.Items)
            {
                if (LayoutTable.RowDefinitions.Count < tKeyboardKeyVM.Model.CoordY)
                {
                    LayoutTable.RowDefinitions.Add(new RowDefinition());
                }

                if (LayoutTable.ColumnDefinitions.Count < tKeyboardKeyVM.Model.CoordX)
                {
                    LayoutTable.ColumnDefinitions.Add(new ColumnDefinition());
                }

                Border tElementBorder = new Border();
                tElementBorder.Width = pElementWidth;
                tElementBorder.Height = pElementHeight;
                tElementBorder.DataContext = tKeyboardKeyVM;
                // Cell visibility follows the key view model's VMVisibility.
                tElementBorder.SetBinding(Border.VisibilityProperty, new Binding("VMVisibility"));

                if (tKeyboardKeyVM.IsReserved)
                {
                    if (tKeyboardKeyVM.Type == KeyboardKeyType.Reserved)
                    {
                        // Reserved-type keys add no cell at all, but the row and column
                        // definitions above were already added, so their position still takes grid
                        // space.
                        tElementBorder.Visibility = Visibility.Collapsed;
                        continue;
                    }

                    // Other reserved keys get a fixed white cell whose content is chosen by key
                    // type; they get no hover popup.
                    tElementBorder.Background = Brushes.White;
                    tElementBorder.BorderBrush = Brushes.Black;
                    tElementBorder.BorderThickness = new Thickness(1);

                    TextBlock tText = new TextBlock();
                    tText.HorizontalAlignment = HorizontalAlignment.Center;
                    tText.VerticalAlignment = VerticalAlignment.Center;
                    tText.TextWrapping = TextWrapping.Wrap;
                    tText.FontSize = 18;
                    tText.Foreground = new SolidColorBrush(Colors.Black);

                    switch (tKeyboardKeyVM.Type)
                    {
                        // Arrow paths are triangles in a unit square that GetPath scales up;
                        // ArrowUp has its base along the bottom edge and its apex at the top
                        // centre.
                        case KeyboardKeyType.ArrowUp:
                            tElementBorder.Child = GetPath("M0,1 L1,1 0.5,0Z");
                            break;

                        case KeyboardKeyType.ArrowRight:
                            tElementBorder.Child = GetPath("M0,0 L1,0.5 0,1Z");
                            break;

                        case KeyboardKeyType.ArrowDown:
                            tElementBorder.Child = GetPath("M0,0 L1,0 0.5,1Z");
                            break;

                        case KeyboardKeyType.ArrowLeft:
                            tElementBorder.Child = GetPath("M0,0.5 L1,1 1,0Z");
                            break;

                        case KeyboardKeyType.Key1:
                            tText.Text = "1";
                            tElementBorder.Child = tText;
                            break;

                        case KeyboardKeyType.Key2:
                            tText.Text = "2";
                            tElementBorder.Child = tText;
                            break;

                        case KeyboardKeyType.Key3:
                            tText.Text = "3";
                            tElementBorder.Child = tText;
                            break;

                        case KeyboardKeyType.Key4:
                            tText.Text = "4";
                            tElementBorder.Child = tText;
                            break;

                        case KeyboardKeyType.Key5:
                            tText.Text = "5";
                            tElementBorder.Child = tText;
                            break;

                        case KeyboardKeyType.Key6:
                            tText.Text = "6";
                            tElementBorder.Child = tText;
                            break;

                        case KeyboardKeyType.Key7:
                            tText.Text = "7";
                            tElementBorder.Child = tText;
                            break;
                        case KeyboardKeyType.Key8:
                            tText.Text = "8";
                            tElementBorder.Child = tText;
                            break;

                        case KeyboardKeyType.Key9:
                            tText.Text = "9";
                            tElementBorder.Child = tText;
                            break;

                        case KeyboardKeyType.Key0:
                            tText.Text = "0";
                            tElementBorder.Child = tText;
                            break;
                        case KeyboardKeyType.Komma:
                            tText.Text = ".";
                            tElementBorder.Child = tText;
                            break;
                        case KeyboardKeyType.DoubleZero:
                            tText.Text = "00";
                            tElementBorder.Child = tText;
                            break;
                        case KeyboardKeyType.TransactionOn:
                             // Receipt keys show text looked up by name in the LanguageManager, so
                             // the caption follows the current language.
                             tText.Text = LanguageManager.LanguageManager.GetValueByName("Function_ReceiptOnOff");
                            tElementBorder.Child = tText;
                            break;
                        case KeyboardKeyType.TransactionBack:
                             tText.Text = LanguageManager.LanguageManager.GetValueByName("Function_ReceiptBack");
                            tElementBorder.Child = tText;
                            break;
                        default:
                            // Any other reserved type shows its enum member name as the caption.
                            tText.Text = tKeyboardKeyVM.Type.ToString();
                            tElementBorder.Child = tText;
                            break;
                    }

                }
                else //all other non reserved keys
                {
                    // The Color binding set two lines below replaces this local Beige value as the
                    // cell background.
                    tElementBorder.Background = Brushes.Beige;
                    tElementBorder.BorderBrush = Brushes.Black;
                    tElementBorder.SetBinding(Border.BackgroundProperty, new Binding("Color"));
                    tElementBorder.BorderThickness = new Thickness(1);

                    // The stack shows, from top to bottom, a rounded badge with CaptionID on
                    // IDColor, a 1-pixel black line and the Caption text.
                    StackPanel tStackPanel = new StackPanel();
                    tStackPanel.Width = pElementWidth;
                    tStackPanel.Height = pElementHeight;

                    TextBlock tNormalText = new TextBlock();
                    tNormalText.Width = pElementWidth;
                    tNormalText.SetBinding(TextBlock.TextProperty, new Binding("Caption"));
                    tNormalText.TextWrapping = TextWrapping.Wrap;
                    tNormalText.VerticalAlignment = VerticalAlignment.Bottom;
                    tNormalText.HorizontalAlignment = HorizontalAlignment.Center;

                    Border tBorder = new Border();
                    tBorder.SetBinding(Border.BackgroundProperty, new Binding("IDColor"));
                    tBorder.HorizontalAlignment = HorizontalAlignment.Center;
                    tBorder.BorderBrush = Brushes.Black;
                    tBorder.CornerRadius = new CornerRadius(6);

                    TextBlock tTextBlock = new TextBlock();
                    tTextBlock.DataContext = tKeyboardKeyVM;
                    tTextBlock.SetBinding(TextBlock.TextProperty, new Binding("CaptionID"));
                    tBorder.Child = tTextBlock;

                    tStackPanel.Children.Add(tBorder);

                    Rectangle tLine = new Rectangle();
                    tLine.Stroke = Brushes.Black;
                    tLine.Height = 1;
                    tStackPanel.Children.Add(tLine);
                    tStackPanel.Children.Add(tNormalText);

                    tElementBorder.Child = tStackPanel;

                    // Only non-reserved keys open the detail popup on hover.
                    tElementBorder.MouseEnter += KeyMouseEnterHandler;
                    tElementBorder.MouseLeave += KeyMouseLeaveHandler;
                }

                LayoutTable.Children.Add(tElementBorder);

                // Key coordinates are 1-based and grid indices are 0-based, so a key at CoordX 3,
                // CoordY 2 lands in column 2, row 1.
                Grid.SetRow(tElementBorder, tKeyboardKeyVM.Model.CoordY - 1);
                Grid.SetColumn(tElementBorder, tKeyboardKeyVM.Model.CoordX - 1);
                // The key view model is given as the drop handler, so dropping onto a cell lets
                // that key decide what the drop does.
                GongSolutions.Wpf.DragDrop.DragDrop.SetIsDropTarget(tElementBorder, true);
                GongSolutions.Wpf.DragDrop.DragDrop.SetDropHandler(tElementBorder, tKeyboardKeyVM);
            }
        }

        private void KeyMouseLeaveHandler(object pSender, System.Windows.Input.MouseEventArgs pE)
        {
            // Closes the popup opened by the matching enter event.
            Popup.IsOpen = false;
        }
        private void KeyMouseEnterHandler(object pSender, System.Windows.Input.MouseEventArgs pE)
        {
            Border tElementBorder = pSender as Border;

            if (tElementBorder == null)
                return;

            KeyboardKeyVM TKeyboardKeyVM = tElementBorder.DataContext as KeyboardKeyVM;

            if (TKeyboardKeyVM == null)
                return;

            // A fresh popup is built for each hover, showing a KeyPopUpView bound to the key and
            // placed relative to the hovered cell, 100 units up and 50 to the right.
            Popup = new Popup();
            Popup.Child = (UserControl)GetPopUpContent(TKeyboardKeyVM);
            Popup.PlacementTarget = tElementBorder;

            Popup.VerticalOffset = -100;
            Popup.HorizontalOffset = 50;
            Popup.IsOpen = true;
        }
        private object GetPopUpContent(KeyboardKeyVM pKey)
        {
            KeyPopUpView view = new KeyPopUpView();
            view.DataContext = pKey;
            return view;
        }
        /// <summary>
        /// Builds an Image of the given size from a URI string; DecodePixelWidth and
        /// DecodePixelHeight make the bitmap decode at that size instead of at full resolution. new
        /// Uri throws for a string that is not an absolute URI.
        /// </summary>
        private Image ImageUrlToImage(string pUrl, int pWidth, int pHeight)
        {
            Image lProductImage = new Image();
            lProductImage.Width = pWidth;
            lProductImage.Height = pHeight;

            BitmapImage lBitmap = new BitmapImage();
            lBitmap.BeginInit();
            lBitmap.DecodePixelHeight = pHeight;
            lBitmap.DecodePixelWidth = pWidth;
            lBitmap.UriSource = new Uri(pUrl);
            lBitmap.EndInit();

            lProductImage.Source = lBitmap;
            return lProductImage;
        }
        /// <summary>
        /// Redraws with default 75 by 75 cells whenever the data context becomes a KeyMapVM; any
        /// other data context leaves the grid as it is.
        /// </summary>
        private void UserControlDataContextChanged(object pSender, DependencyPropertyChangedEventArgs pE)
        {
            var tDataContext = GetDataContext();

            if (tDataContext == null)
                return;

            Draw(75, 75, tDataContext);
        }
        private KeyMapVM GetDataContext()
        {
            return DataContext as KeyMapVM;
        }
        /// <summary>
        /// Parses path markup through the Geometry type converter and returns a filled black shape;
        /// the layout transform enlarges it fivefold, stroke included, and the layout space it
        /// takes grows with it.
        /// </summary>
        private static Path GetPath(string pPathDescription)
        {
            Path tReturn = new Path();
            var converter = System.ComponentModel.TypeDescriptor.GetConverter(typeof(Geometry));
            tReturn.Data = (Geometry)converter.ConvertFrom(pPathDescription);
            tReturn.Fill = Brushes.Black;
            tReturn.Stroke = new SolidColorBrush(Colors.Black);
            tReturn.StrokeThickness = 3;
            tReturn.HorizontalAlignment = HorizontalAlignment.Center;
            tReturn.VerticalAlignment = VerticalAlignment.Center;
            tReturn.LayoutTransform = new ScaleTransform(5, 5);

            return tReturn;
        }
        /// <summary>
        /// Recomputes the cell size from the control's new size and redraws. A missing KeyMapVM or
        /// a null Items list returns before anything is drawn.
        /// </summary>
        private void UserControlSizeChanged(object pSender, SizeChangedEventArgs pE)
        {
            KeyMapVM tKeyMapVM = GetDataContext();

            if (tKeyMapVM == null)
                return;

            double tButtonWidth = 0;
            double tButtonHeight = 0;

            try
            {
                if (tKeyMapVM.Items == null)
                    return;

                // Example: 48 keys with KeyboardLayoutMetadata X = 8 and Y = 6 in an 800 by 600
                // area give width 800 / (48 / 6) = 100 and height 600 / (48 / 8) - 3 = 97. Both
                // then become 97, and 92 after the gap, so LayoutTable becomes 736 wide and 552
                // high.
                tButtonWidth = pE.NewSize.Width / (tKeyMapVM.Items.Count / tKeyMapVM.KeyboardLayoutMetadata.Y);
                tButtonHeight = pE.NewSize.Height / (tKeyMapVM.Items.Count / tKeyMapVM.KeyboardLayoutMetadata.X) - 3;

                // The smaller side wins, so cells stay square.
                if (tButtonHeight < tButtonWidth)
                    tButtonWidth = tButtonHeight;
                else if (tButtonWidth < tButtonHeight)
                    tButtonHeight = tButtonWidth;

                // Subtracts 5 from each side as spacing between cells.
                tButtonWidth -= 5;
                tButtonHeight -= 5;

                // Fewer keys than rows or columns give a zero divisor, so the 70 minimum applies.
                if (!double.IsFinite(tButtonWidth) || !double.IsFinite(tButtonHeight))
                {
                    tButtonWidth = 0;
                    tButtonHeight = 0;
                }

            }
            catch (Exception)
            {
            }

            // The 70 minimum also applies when the calculation threw, since the caught exception
            // leaves both sizes at 0.
            if (tButtonWidth < 70)
                tButtonWidth = 70;

            if (tButtonHeight < 70)
                tButtonHeight = 70;

            // The grid is sized to Y rows of cell height and X columns of cell width, so each row
            // and column gets one cell's size.
            LayoutTable.Height = tButtonHeight * tKeyMapVM.KeyboardLayoutMetadata.Y;
            LayoutTable.Width = tButtonWidth * tKeyMapVM.KeyboardLayoutMetadata.X;

            Draw(tButtonWidth, tButtonHeight, tKeyMapVM);
        }

    }

}
