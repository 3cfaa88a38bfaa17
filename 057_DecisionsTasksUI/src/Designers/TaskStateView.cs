/*
 * Draws one state of a task-definition designer as a bordered, rounded box on a canvas, and lets
 * the user drag it or draw transitions from it. Place and size come from the display data when it
 * is set. A left-button press starts either a move or, with Ctrl held and both a designer and a
 * link layer available, a link. Moves then update the canvas place or the temporary link line, and
 * release ends the gesture. The designer and link layer are looked up through the element's
 * providers on each use. The gesture state lives in dragStart, startPosition and linking: set on
 * press, cleared on release.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Decisions.Silverlight.UI;
using Decisions.Silverlight.UI.Providers;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.StateDefinition;

namespace Decisions.Tasks.UI.Designers
{
    /// <summary>
    /// A task state in the state designer: a box with the state's label, placed on the designer's
    /// canvas as its display data says. Dragging it moves it (DisplayAreaUpdated tells the designer,
    /// which saves the new place); dragging it with Ctrl held draws a transition to the port of
    /// another state that the pointer is released over (the designer adds it).
    /// </summary>
    public class TaskStateView : ContentControl, ISelectableEntity
    {
        private TaskStateDisplayData displayData;
        /// <summary>
        /// Pointer position in the parent's coordinates at press; null means no gesture is in
        /// progress, so move and release do nothing.
        /// </summary>
        private Point? dragStart;
        /// <summary>
        /// Canvas place at press; the pointer's offset is added to it, so the box moves relative to
        /// where it was grabbed.
        /// </summary>
        private Point startPosition;
        private bool linking;
        private bool isSelected;

        public TaskStateView(TaskStateDisplayData displayData)
        {
            BorderBrush = Brushes.SteelBlue;
            BorderThickness = new Thickness(1);
            Background = Brushes.White;
            Padding = new Thickness(6);
            HorizontalContentAlignment = HorizontalAlignment.Center;
            VerticalContentAlignment = VerticalAlignment.Center;
            Cursor = Cursors.SizeAll;
            Template = CreateTemplate();
            TaskStateDisplayData = displayData;
        }

        /// <summary>The state's display data (id, label, place and size).</summary>
        public TaskStateDisplayData TaskStateDisplayData
        {
            get { return displayData; }
            set
            {
                displayData = value;
                // A null value is stored, but the label, place and size from the previous value
                // stay on screen.
                if (value == null)
                    return;
                Content = value.Label;
                Canvas.SetLeft(this, value.X);
                Canvas.SetTop(this, value.Y);
                // A width or height of zero or less is not applied, so the box keeps sizing itself
                // to its label.
                if (value.Width > 0)
                    Width = value.Width;
                if (value.Height > 0)
                    Height = value.Height;
            }
        }

        /// <summary>The display data with the place and size the view has now.</summary>
        public TaskStateDisplayData UpdatedTaskState
        {
            get
            {
                // Canvas.GetLeft and GetTop return NaN when no place was set, and that is stored
                // as 0.
                double left = Canvas.GetLeft(this), top = Canvas.GetTop(this);
                // Sizes come from the laid-out size when there is one, otherwise from the stored
                // data. Every value is truncated toward zero, so a left of 12.7 is saved as 12.
                return new TaskStateDisplayData
                {
                    Id = displayData.Id,
                    Label = displayData.Label,
                    X = (int)(double.IsNaN(left) ? 0 : left),
                    Y = (int)(double.IsNaN(top) ? 0 : top),
                    Width = (int)(ActualWidth > 0 ? ActualWidth : displayData.Width),
                    Height = (int)(ActualHeight > 0 ? ActualHeight : displayData.Height),
                };
            }
        }

        public event Action<TaskStateView> DisplayAreaUpdated;

        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                isSelected = value;
                // The template binds the border to this thickness, so selection shows as a 2-pixel
                // border instead of 1.
                BorderThickness = new Thickness(value ? 2 : 1);
            }
        }

        public void Select(GlobalPoint point)
        {
        }

        /// <summary>Where a port of the state is (0 left, 1 top, 2 right, 3 bottom), relative to an element.</summary>
        public Point GetPortPoint(int port, UIElement relativeTo)
        {
            // Before layout, ActualWidth and ActualHeight are 0, so the stored size is used.
            // Example with 100 by 40: port 0 is (0,20), 1 is (50,0), 2 is (100,20), and any other
            // number, not only 3, gives the bottom point (50,40).
            double width = ActualWidth > 0 ? ActualWidth : displayData.Width, height = ActualHeight > 0 ? ActualHeight : displayData.Height;
            Point local;
            switch (port)
            {
                case 0: local = new Point(0, height / 2); break;
                case 1: local = new Point(width / 2, 0); break;
                case 2: local = new Point(width, height / 2); break;
                default: local = new Point(width / 2, height); break;
            }
            return new GlobalPoint(this, local).GetPoint(relativeTo);
        }

        private ITaskDefinitionStateDesigner Designer
        {
            // Looked up on each use and may be null, so callers check it first.
            get { return this.GetProvidedStuff<ITaskDefinitionStateDesigner>(); }
        }

        private TempLinkLayer LinkLayer
        {
            // The linking code uses this without a null check, because linking is set only after
            // it was found non-null on press.
            get { return this.GetProvidedStuff<TempLinkLayer>(); }
        }

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            ITaskDefinitionStateDesigner designer = Designer;
            if (designer != null)
                designer.SelectedEntity = this;
            // Taken in the parent's coordinates because moves are measured there too; a missing
            // canvas place counts as 0.
            dragStart = e.GetPosition(Parent as UIElement);
            double left = Canvas.GetLeft(this), top = Canvas.GetTop(this);
            startPosition = new Point(double.IsNaN(left) ? 0 : left, double.IsNaN(top) ? 0 : top);
            // Ctrl starts a link only when both the designer and the link layer are there;
            // otherwise the same press is an ordinary move.
            linking = (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control && designer != null && LinkLayer != null;
            if (linking)
                LinkLayer.Initialize(designer.StateViews.Where(v => v != this), null, TempLinkLayerDirection.Outbound);
            // Capturing the mouse keeps move and release events coming here even when the pointer
            // leaves the box.
            CaptureMouse();
            e.Handled = true;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragStart == null)
                return;
            if (linking)
            {
                TempLinkLayer layer = LinkLayer;
                layer.ShowTempLink(new GlobalPoint(this, new Point(ActualWidth / 2, ActualHeight / 2)), new GlobalPoint(layer, e.GetPosition(layer)));
                return;
            }
            // The new place is the start place plus the pointer offset, clamped at 0. Starting at
            // (30,50) and moving by (-40,10) puts the box at (0,60).
            Vector moved = e.GetPosition(Parent as UIElement) - dragStart.Value;
            Canvas.SetLeft(this, Math.Max(0, startPosition.X + moved.X));
            Canvas.SetTop(this, Math.Max(0, startPosition.Y + moved.Y));
            ITaskDefinitionStateDesigner designer = Designer;
            // Transitions are redrawn on every move, so their lines follow the box while it is
            // dragged.
            if (designer != null)
                designer.UpdateTransitions(displayData, false);
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            if (dragStart == null)
                return;
            dragStart = null;
            ReleaseMouseCapture();
            if (linking)
            {
                linking = false;
                TempLinkLayer layer = LinkLayer;
                // The highlighted port is read before the layer is cleared. Value1 is the target
                // view and Value2 is its port number.
                TorveNor.Utilities.Storage<TaskStateView, int> port = layer.GetHighlightedPort();
                layer.Clear();
                ITaskDefinitionStateDesigner designer = Designer;
                if (port != null && designer != null)
                    designer.AddNewStateTransition(displayData, NearestPort(port.Value1), port.Value2, port.Value1.TaskStateDisplayData);
                return;
            }
            // Raised after every plain press and release, even one without movement, so listeners
            // may receive an unchanged place.
            if (DisplayAreaUpdated != null)
                DisplayAreaUpdated(this);
        }

        /// <summary>The port of this state nearest to another state.</summary>
        private int NearestPort(TaskStateView other)
        {
            // Measures the distance from each of this state's four ports to the other state's top
            // port, all in the parent's coordinates. OrderBy keeps ties in port order, so the
            // lower number wins. Example: a target straight below gives port 3, the bottom.
            UIElement parent = Parent as UIElement;
            Point target = other.GetPortPoint(1, parent);
            return Enumerable.Range(0, 4).OrderBy(p => (GetPortPoint(p, parent) - target).Length).First();
        }

        private static ControlTemplate CreateTemplate()
        {
            FrameworkElementFactory border = new FrameworkElementFactory(typeof(Border));
            // Bound to the control's own properties through TemplatedParent, so later changes such
            // as the selection border show without rebuilding the template.
            border.SetBinding(Border.BackgroundProperty, new System.Windows.Data.Binding("Background") { RelativeSource = System.Windows.Data.RelativeSource.TemplatedParent });
            border.SetBinding(Border.BorderBrushProperty, new System.Windows.Data.Binding("BorderBrush") { RelativeSource = System.Windows.Data.RelativeSource.TemplatedParent });
            border.SetBinding(Border.BorderThicknessProperty, new System.Windows.Data.Binding("BorderThickness") { RelativeSource = System.Windows.Data.RelativeSource.TemplatedParent });
            border.SetBinding(Border.PaddingProperty, new System.Windows.Data.Binding("Padding") { RelativeSource = System.Windows.Data.RelativeSource.TemplatedParent });
            border.SetValue(Border.CornerRadiusProperty, new CornerRadius(4));
            FrameworkElementFactory content = new FrameworkElementFactory(typeof(ContentPresenter));
            content.SetValue(ContentPresenter.HorizontalAlignmentProperty, HorizontalAlignment.Center);
            content.SetValue(ContentPresenter.VerticalAlignmentProperty, VerticalAlignment.Center);
            border.AppendChild(content);
            return new ControlTemplate(typeof(TaskStateView)) { VisualTree = border };
        }
    }
}
