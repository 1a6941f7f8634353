/*
 * Builds the key map editor as a grid of tiles, one for each key view model of the KeyMapVM data
 * context. A size change or a data-context change runs UserControlSizeChanged. That method derives
 * a square tile size from the control size, the key count and the owner's keyboard layout
 * metadata, sizes LayoutTable, then calls Draw to rebuild all tiles. The last size event is kept
 * so Refresh can repeat this without a new resize. Hovering a non-reserved key opens a popup with
 * its details, held in the Popup property until the pointer leaves.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using MDMS_Common.Enum.SoftwareSwitches;
using MDMS_GUI.LanguageManager;
using System.Windows.Controls.Primitives;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Departments;
using MDMS_GUI.ViewModel.Components.CashRegister.Configuration.General.Department;

namespace MDMS_GUI.ViewModel.Components.CashRegister.Configuration.Keyboard.Keymap
{
    /// <summary>
    /// Interaction logic for KeyMapView.xaml
    /// </summary>
    public partial class KeyMapView : UserControl
    {
        public KeyMapView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lays out tiles of pElementWidth by pElementHeight. Reserved keys get fixed arrows or
        /// labels, other keys get content bound to the key view model, and every tile added to the
        /// grid becomes a drop target. Returns without change until the XAML has created
        /// LayoutTable, or when there is no map or item list.
        /// </summary>
        private void Draw(double pElementWidth, double pElementHeight, KeyMapVM pMap)
        {
            if (LayoutTable == null)
                return;

            if (pMap == null || pMap.Items == null)
                return;

            // The tiles and the row and column definitions are removed, so the grid is rebuilt
            // for the current key map on every redraw.
            this.LayoutTable.Children.Clear();
            this.LayoutTable.RowDefinitions.Clear();
            this.LayoutTable.ColumnDefinitions.Clear();

            foreach (KeyboardKeyVM key in pMap.Items)
            {
                if (key != null && key.Model != null)
                {
                    // Grows the grid by at most one row per key, so the row count reaches the
                    // largest CoordY only when keys arrive with coordinates rising one step at a
                    // time; the default star height then splits LayoutTable's height evenly.
                    if (this.LayoutTable.RowDefinitions.Count < key.Model.CoordY)
                    {
                        this.LayoutTable.RowDefinitions.Add(new RowDefinition());
                    }

                    // Same growth rule for columns, driven by CoordX.
                    if (this.LayoutTable.ColumnDefinitions.Count < key.Model.CoordX)
                    {
                        this.LayoutTable.ColumnDefinitions.Add(new ColumnDefinition());
                    }

                    // Each tile carries its key as DataContext, so the bindings below and the
                    // hover handler read that key.
                    var tile = new Border()
                    {
                        Width = pElementWidth,
                        Height = pElementHeight,
                        DataContext = key
                    };
                    // Visibility follows the key's VMVisibility, so the view model can hide a tile
                    // without a redraw.
                    tile.SetBinding(Border.VisibilityProperty, new Binding("VMVisibility"));

                    if (key.IsReserved)
                    {
                        // Reserved keys of type None are dropped: continue skips adding them to
                        // the grid, which leaves their cell empty.
                        if (key.Type == KeyboardKeyType.None)
                        {
                            tile.Visibility = Visibility.Collapsed;
                            continue;
                        }

                        tile.Background = System.Windows.Media.Brushes.White;
                        tile.BorderBrush = System.Windows.Media.Brushes.Black;
                        tile.BorderThickness = new Thickness(1);


                        // One label shared by every text case below; only the case taken assigns
                        // it as the tile's child.
                        TextBlock textBlock = new TextBlock()
                        {
                            HorizontalAlignment = HorizontalAlignment.Center,
                            VerticalAlignment = VerticalAlignment.Center,
                            TextWrapping = TextWrapping.Wrap,
                            FontSize = 18,
                            Foreground = new SolidColorBrush(System.Windows.Media.Colors.Black)
                        };
                        switch (key.Type)
                        {
                            case KeyboardKeyType.Down:
                                // Arrows are triangles in a unit square: M0,0 L1,0 0.5,1 joins the
                                // two top corners to the bottom middle, so the point faces down;
                                // the other three cases turn the same shape.
                                tile.Child = GetPath("M0,0 L1,0 0.5,1Z");
                                break;
                            case KeyboardKeyType.Up:
                                tile.Child = GetPath("M0,1 L1,1 0.5,0Z");
                                break;
                            case KeyboardKeyType.Left:
                                tile.Child = GetPath("M0,0.5 L1,1 1,0Z");
                                break;
                            case KeyboardKeyType.Right:
                                tile.Child = GetPath("M0,0 L1,0.5 0,1Z");
                                break;

                            case KeyboardKeyType.Num1:
                                textBlock.Text = "1";
                                tile.Child = textBlock;
                                break;

                            case KeyboardKeyType.Num2:
                                textBlock.Text = "2";
                                tile.Child = textBlock;
                                break;

                            case KeyboardKeyType.Num3:
                                textBlock.Text = "3";
                                tile.Child = textBlock;
                                break;

                            case KeyboardKeyType.Num4:
                                textBlock.Text = "4";
                                tile.Child = textBlock;
                                break;

                            case KeyboardKeyType.Num5:
                                textBlock.Text = "5";
                                tile.Child = textBlock;
                                break;

                            case KeyboardKeyType.Num6:
                                textBlock.Text = "6";
                                tile.Child = textBlock;
                                break;

                            case KeyboardKeyType.Num7:
                                textBlock.Text = "7";
                                tile.Child = textBlock;
                                break;

                            case KeyboardKeyType.Num8:
                                textBlock.Text = "8";
                                tile.Child = textBlock;
                                break;

                            case KeyboardKeyType.Num9:
                                textBlock.Text = "9";
                                tile.Child = textBlock;
                                break;

                            case KeyboardKeyType.Num0:
                                textBlock.Text = "0";
                                tile.Child = textBlock;
                                break;

                            // The comma key is labelled with a dot.
                            case KeyboardKeyType.Comma:
                                textBlock.Text = ".";
                                tile.Child = textBlock;
                                break;

                            case KeyboardKeyType.Num00:
                                textBlock.Text = "00";
                                tile.Child = textBlock;
                                break;

                            case KeyboardKeyType.ReceiptOnOff:
                                // Receipt functions take their caption from the language manager
                                // under these resource names, so the label follows the selected
                                // language.
                                textBlock.Text = LanguageManager.LanguageManager.GetValueByName("Function_ReceiptOnOff");
                                tile.Child = textBlock;
                                break;

                            case KeyboardKeyType.ReceiptBack:
                                textBlock.Text = LanguageManager.LanguageManager.GetValueByName("Function_ReceiptBack");
                                tile.Child = textBlock;
                                break;

                            default:
                                // Any other reserved type shows its enum name as its caption.
                                textBlock.Text = key.Type.ToString();
                                tile.Child = textBlock;
                                break;
                        }
                    }
                    else
                    {
                    tile.Background = System.Windows.Media.Brushes.Beige;
                    tile.BorderBrush = System.Windows.Media.Brushes.Black;
                        
                    // The binding to Color replaces the Beige local value set above, so the tile
                    // shows the key's own color.
                    tile.SetBinding(Border.BackgroundProperty, new Binding("Color"));
                    tile.BorderThickness = new Thickness(1);

                    // Stacked from the top: an ID badge bound to IDColor and CaptionID, a
                    // one-pixel rule, then the wrapping Caption text.
                    StackPanel stackPanel = new StackPanel()
                                                {
                                                    Width = pElementWidth,
                                                    Height = pElementHeight,
                                                    
                                                };
                    

                    System.Windows.Controls.TextBlock textBlock1 = new System.Windows.Controls.TextBlock()
                                                    {
                                                        
                                                        Width = pElementWidth
                                                    };
                    
                    textBlock1.SetBinding(System.Windows.Controls.TextBlock.TextProperty, new Binding("Caption"));
                    textBlock1.TextWrapping = TextWrapping.Wrap;
                    textBlock1.VerticalAlignment = VerticalAlignment.Bottom;
                    textBlock1.HorizontalAlignment = HorizontalAlignment.Center;

                    Border border = new Border();
                    border.SetBinding(Border.BackgroundProperty, new Binding("IDColor"));
                    border.HorizontalAlignment = HorizontalAlignment.Center;
                    border.BorderBrush = System.Windows.Media.Brushes.Black;
                    border.CornerRadius = new CornerRadius(6);

                    TextBlock textBlockID = new TextBlock()
                        {
                            DataContext = key
                        };


                    textBlockID.SetBinding(System.Windows.Controls.TextBlock.TextProperty, new Binding("CaptionID"));
                    border.Child = textBlockID;

                    stackPanel.Children.Add(border);

                    Rectangle rectangle = new Rectangle()
                    {
                        Stroke = System.Windows.Media.Brushes.Black,
                        Height = 1
                    };
                    stackPanel.Children.Add(rectangle);

                    stackPanel.Children.Add(textBlock1);

                    tile.Child = stackPanel;

                    // Only non-reserved tiles open the detail popup on hover.
                    tile.MouseEnter += KeyMouseEnterHandler;
                    tile.MouseLeave += KeyMouseLeaveHandler;
                    }

                    this.LayoutTable.Children.Add(tile);

                    // Model coordinates are 1-based: a key at CoordX 1, CoordY 1 lands in column
                    // 0, row 0.
                    Grid.SetRow(tile, key.Model.CoordY-1);
                    Grid.SetColumn(tile, key.Model.CoordX-1);

                    // The key is passed as the GongSolutions drop handler, so it implements that
                    // library's IDropTarget and decides what a drop onto the tile does.
                    GongSolutions.Wpf.DragDrop.DragDrop.SetIsDropTarget(tile, true);
                    GongSolutions.Wpf.DragDrop.DragDrop.SetDropHandler(tile,key);
                }
            }
        }

        /// <summary>
        /// Closes whichever popup the last hover opened.
        /// </summary>
        private void KeyMouseLeaveHandler(object pSender, MouseEventArgs pE)
        {
            if (Popup != null)
            {
                Popup.IsOpen = false;
            }
        }

        /// <summary>
        /// Holds the popup of the most recent hover; each MouseEnter on a key tile replaces it with
        /// a new one.
        /// </summary>
        public Popup Popup
        {
            get; 
            set;
        }

        /// <summary>
        /// Builds a fresh popup for the hovered tile's key, offset from the tile by 50 to the right
        /// and 100 up, and opens it at once.
        /// </summary>
        private void KeyMouseEnterHandler(object pSender, MouseEventArgs pE)
        {
            Border border = pSender as Border;

            if (border == null)
                return;


            KeyboardKeyVM key = border.DataContext as KeyboardKeyVM;

            if (key == null)
                return;


            Popup = new Popup()
                        {
                            Child = (UserControl)GetPopUpContent(key),
                            PlacementTarget = border,
                            VerticalOffset = -100,
                            HorizontalOffset = 50,
                            IsOpen = true
                        };

        }

        /// <summary>
        /// Wraps a KeyPopUpView around the key; the caller casts the result back to UserControl.
        /// </summary>
        private static object GetPopUpContent(KeyboardKeyVM pKey)
        {
            return new KeyPopUpView()
            {
                DataContext = pKey
            };
        }

        /// <summary>
        /// A new key map needs a new layout, so the last size is replayed.
        /// </summary>
        private void UserControlDataContextChanged(object pSender, DependencyPropertyChangedEventArgs pE)
        {
            Refresh();
        }

        /// <summary>
        /// Replays the last size event through the resize path. Before the first SizeChanged that
        /// event is null, and nothing is drawn. LayoutConfigurationVM calls this when a department
        /// color changes.
        /// </summary>
        public void Refresh()
        {
            UserControlSizeChanged(this, lastSizeChanged);
        }

        private KeyMapVM GetDataContext()
        {
            return this.DataContext as KeyMapVM;
        }

        /// <summary>
        /// Parses WPF path markup through the Geometry type converter. It then scales the shape
        /// five times by layout transform, so a unit-square triangle draws about 5 units across,
        /// together with its scaled 3-unit stroke.
        /// </summary>
        private static Path GetPath(string pPathDescription)
        {
            Path p = new Path();

            TypeConverter converter =
                TypeDescriptor.GetConverter(typeof(System.Windows.Media.Geometry));
            p.Data = (Geometry)converter.ConvertFrom(pPathDescription);

            p.Fill = System.Windows.Media.Brushes.Black;
            p.Stroke = new SolidColorBrush(System.Windows.Media.Colors.Black);
            p.StrokeThickness = 3;
            p.HorizontalAlignment = HorizontalAlignment.Center;
            p.VerticalAlignment = VerticalAlignment.Center;
            p.LayoutTransform = new ScaleTransform(5,5);
            return p;
        }

        /// <summary>
        /// Kept for Refresh; null until the first size change.
        /// </summary>
        private SizeChangedEventArgs lastSizeChanged { get; set; }

        /// <summary>
        /// The width share is the width divided by the keys per row. The height share is the height
        /// divided by the keys per column, less 3. Both take the smaller value so tiles are square,
        /// lose 5 for spacing, and are raised to at least 70. Example: 60 keys, metadata Y 6 and X
        /// 10, size 1000 by 500. The shares are 1000/10 = 100 and 500/6 - 3 ≈ 80.3; both become
        /// 80.3, then 75.3. LayoutTable gets 75.3*6 ≈ 452 high and 75.3*10 ≈ 753 wide.
        /// </summary>
        private void UserControlSizeChanged(object pSender, SizeChangedEventArgs pE)
        {
            if (pE == null)
                return;

            lastSizeChanged = pE;

            KeyMapVM vm = GetDataContext();

            if (vm == null || vm.Owner == null)
                return;

            // Layout dimensions come from the owning configuration; without them nothing is
            // resized or drawn.
            var metadata = vm.Owner.GetKeyboardLoayoutMetadata();

            if (metadata == null)
                return;

            double sizeX = 0;
            double sizeY = 0;

            try
            {
                // Returning here skips Draw entirely, even from inside the try block.
                if (vm.Items == null)
                    return;

                sizeX = (pE.NewSize.Width / (vm.Items.Count / metadata.Y));
                sizeY = (pE.NewSize.Height / (vm.Items.Count / metadata.X)) - 3;

                if (sizeY < sizeX)
                {
                    sizeX = sizeY;
                }
                else if (sizeX < sizeY)
                {
                    sizeY = sizeX;
                }
                sizeX -= 5;
                sizeY -= 5;

                // Fewer keys than rows or columns give a zero divisor, so the 70 minimum applies.
                if (!double.IsFinite(sizeX) || !double.IsFinite(sizeY))
                {
                    sizeX = 0;
                    sizeY = 0;
                }
            }
            catch
            {
            }

            // An exception in the block leaves the sizes as far as they were computed. This floor
            // then keeps tiles at least 70 by 70, also after the zeroing above.
            if (sizeX < 70)
            {
                sizeX = 70;
            }

            if (sizeY < 70)
            {
                sizeY = 70;
            }

            // Sized to the metadata rows and columns times the tile size, so each star row and
            // column holds exactly one tile.
            if (LayoutTable != null)
            {
                LayoutTable.Height = sizeY * metadata.Y;
                LayoutTable.Width = sizeX * metadata.X;
            }

            Draw(sizeX, sizeY, vm);
        }
    }
}
