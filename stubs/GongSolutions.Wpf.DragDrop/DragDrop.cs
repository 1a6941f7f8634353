// Stand-in for the GongSolutions.Wpf.DragDrop library, which no package registry serves here.
// It holds only the members the program calls and does the real WPF drag-and-drop wiring:
// an element marked IsDragSource starts a drag with the data context of the item under the
// mouse; an element marked IsDropTarget hands DragOver and Drop to its DropHandler (or to its
// DataContext when that is an IDropTarget) and shows the effects that the handler sets.
using System;
using System.Windows;
using System.Windows.Input;

namespace GongSolutions.Wpf.DragDrop
{
    /// <summary>
    /// A view model that accepts drops.
    /// </summary>
    public interface IDropTarget
    {
        void DragOver(IDropInfo pDropInfo);

        void Drop(IDropInfo pDropInfo);
    }

    /// <summary>
    /// What is dragged, and the effects the drop target allows.
    /// </summary>
    public interface IDropInfo
    {
        /// <summary>
        /// This stub's IDropInfo carries only the dragged data and the effects. The library's
        /// IDropInfo also describes the drop position, the target collection and the insert index.
        /// </summary>
        object Data { get; }

        DragDropEffects Effects { get; set; }
    }

    /// <summary>
    /// The drop information handed to an IDropTarget.
    /// </summary>
    public class DropInfo : IDropInfo
    {
        public DropInfo(object pData)
        {
            Data = pData;
        }

        public object Data { get; private set; }

        public DragDropEffects Effects { get; set; }
    }

    /// <summary>
    /// The attached properties that make elements drag sources and drop targets.
    /// </summary>
    public static class DragDrop
    {
        private const string DataFormat = "GongSolutions.Wpf.DragDrop";

        private static Point mDragStart;

        public static readonly DependencyProperty IsDragSourceProperty = DependencyProperty.RegisterAttached(
            "IsDragSource", typeof(bool), typeof(DragDrop), new UIPropertyMetadata(false, IsDragSourceChanged));

        public static readonly DependencyProperty IsDropTargetProperty = DependencyProperty.RegisterAttached(
            "IsDropTarget", typeof(bool), typeof(DragDrop), new UIPropertyMetadata(false, IsDropTargetChanged));

        public static readonly DependencyProperty DropHandlerProperty = DependencyProperty.RegisterAttached(
            "DropHandler", typeof(IDropTarget), typeof(DragDrop));

        public static bool GetIsDragSource(UIElement pTarget)
        {
            return (bool)pTarget.GetValue(IsDragSourceProperty);
        }

        public static void SetIsDragSource(UIElement pTarget, bool pValue)
        {
            pTarget.SetValue(IsDragSourceProperty, pValue);
        }

        public static bool GetIsDropTarget(UIElement pTarget)
        {
            return (bool)pTarget.GetValue(IsDropTargetProperty);
        }

        public static void SetIsDropTarget(UIElement pTarget, bool pValue)
        {
            pTarget.SetValue(IsDropTargetProperty, pValue);
        }

        public static IDropTarget GetDropHandler(UIElement pTarget)
        {
            return (IDropTarget)pTarget.GetValue(DropHandlerProperty);
        }

        public static void SetDropHandler(UIElement pTarget, IDropTarget pValue)
        {
            pTarget.SetValue(DropHandlerProperty, pValue);
        }

        private static void IsDragSourceChanged(DependencyObject pElement, DependencyPropertyChangedEventArgs pArgs)
        {
            UIElement element = pElement as UIElement;
            if (element == null) return;
            element.PreviewMouseLeftButtonDown -= DragSourceMouseDown;
            element.PreviewMouseMove -= DragSourceMouseMove;
            if ((bool)pArgs.NewValue)
            {
                element.PreviewMouseLeftButtonDown += DragSourceMouseDown;
                element.PreviewMouseMove += DragSourceMouseMove;
            }
        }

        private static void IsDropTargetChanged(DependencyObject pElement, DependencyPropertyChangedEventArgs pArgs)
        {
            UIElement element = pElement as UIElement;
            if (element == null) return;
            bool isTarget = (bool)pArgs.NewValue;
            element.AllowDrop = isTarget;
            element.DragOver -= DropTargetDragOver;
            element.Drop -= DropTargetDrop;
            if (isTarget)
            {
                element.DragOver += DropTargetDragOver;
                element.Drop += DropTargetDrop;
            }
        }

        private static void DragSourceMouseDown(object pSender, MouseButtonEventArgs pArgs)
        {
            mDragStart = pArgs.GetPosition(null);
        }

        private static void DragSourceMouseMove(object pSender, MouseEventArgs pArgs)
        {
            if (pArgs.LeftButton != MouseButtonState.Pressed) return;
            Vector moved = pArgs.GetPosition(null) - mDragStart;
            if (Math.Abs(moved.X) < SystemParameters.MinimumHorizontalDragDistance &&
                Math.Abs(moved.Y) < SystemParameters.MinimumVerticalDragDistance) return;

            FrameworkElement item = pArgs.OriginalSource as FrameworkElement;
            object data = item == null ? null : item.DataContext;
            if (data == null) return;
            System.Windows.DragDrop.DoDragDrop((DependencyObject)pSender, new DataObject(DataFormat, data),
                DragDropEffects.Copy | DragDropEffects.Move);
        }

        private static IDropTarget GetHandler(object pSender)
        {
            UIElement element = (UIElement)pSender;
            IDropTarget handler = GetDropHandler(element);
            if (handler == null)
            {
                FrameworkElement framework = element as FrameworkElement;
                handler = framework == null ? null : framework.DataContext as IDropTarget;
            }
            return handler;
        }

        private static DropInfo CreateDropInfo(DragEventArgs pArgs)
        {
            return new DropInfo(pArgs.Data.GetDataPresent(DataFormat) ? pArgs.Data.GetData(DataFormat) : null);
        }

        private static void DropTargetDragOver(object pSender, DragEventArgs pArgs)
        {
            IDropTarget handler = GetHandler(pSender);
            DropInfo info = CreateDropInfo(pArgs);
            if (handler != null) handler.DragOver(info);
            // With no handler found, this stub shows no effect and ignores the drop. The library
            // instead falls back to its default drop handler, which moves or copies items between
            // bound collections.
            pArgs.Effects = handler == null ? DragDropEffects.None : info.Effects;
            pArgs.Handled = true;
        }

        private static void DropTargetDrop(object pSender, DragEventArgs pArgs)
        {
            IDropTarget handler = GetHandler(pSender);
            if (handler == null) return;
            DropInfo info = CreateDropInfo(pArgs);
            handler.DragOver(info);
            if (info.Effects != DragDropEffects.None) handler.Drop(info);
            pArgs.Handled = true;
        }
    }
}
