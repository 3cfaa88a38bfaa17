// Stand-in for the Silverlight UI library's layers (Decisions.Silverlight.UI.Controls.Layers).
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Decisions.Silverlight.UI.Controls.Layers
{
    /// <summary>
    /// A layer over the page that shows its content next to an element (the anchor, or where its
    /// LayoutStrategy says); AfterClose tells when it is closed.
    /// </summary>
    public class SilverLayer : ContentControl
    {
        private FrameworkElement anchor;
        private Popup popup;

        public SilverLayer()
        {
            AutoClose = true;
        }

        public SilverLayer(FrameworkElement anchor)
            : this()
        {
            this.anchor = anchor;
        }

        /// <summary>Whether the page is dimmed behind the layer (not done by this stand-in).</summary>
        public bool ShowOverlay { get; set; }

        /// <summary>Whether a click elsewhere closes the layer.</summary>
        public bool AutoClose { get; set; }

        public AttachedLayoutStrategy LayoutStrategy { get; set; }

        public bool IsShown
        {
            get { return popup != null; }
        }

        public event EventHandler<SilverLayerEventArgs> AfterClose;

        public void Show()
        {
            if (popup != null)
                return;
            popup = new Popup
            {
                Child = new Border { Child = this, Background = SystemColors.WindowBrush, BorderBrush = SystemColors.ActiveBorderBrush, BorderThickness = new Thickness(1) },
                Placement = PlacementMode.Bottom,
                StaysOpen = !AutoClose
            };
            if (LayoutStrategy != null && LayoutStrategy.Target != null)
            {
                popup.PlacementTarget = LayoutStrategy.Target.Element;
                popup.Placement = PlacementMode.Relative;
                popup.HorizontalOffset = double.IsNaN(LayoutStrategy.Left) ? 0 : LayoutStrategy.Left;
                popup.VerticalOffset = double.IsNaN(LayoutStrategy.Top) ? 0 : LayoutStrategy.Top;
            }
            else
            {
                popup.PlacementTarget = anchor;
            }
            popup.Closed += OnPopupClosed;
            popup.IsOpen = true;
        }

        public void Close()
        {
            if (popup != null)
                popup.IsOpen = false;
        }

        private void OnPopupClosed(object sender, EventArgs e)
        {
            ((Border)popup.Child).Child = null;
            popup = null;
            if (AfterClose != null)
                AfterClose(this, new SilverLayerEventArgs(this));
        }
    }
}
