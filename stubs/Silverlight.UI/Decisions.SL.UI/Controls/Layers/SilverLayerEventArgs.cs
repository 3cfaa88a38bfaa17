// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Controls.Layers.SilverLayerEventArgs.
using System;

namespace Decisions.Silverlight.UI.Controls.Layers
{
    /// <summary>The layer an event is about.</summary>
    public class SilverLayerEventArgs : EventArgs
    {
        public SilverLayerEventArgs(SilverLayer layer)
        {
            Layer = layer;
        }

        public SilverLayer Layer { get; private set; }
    }
}
