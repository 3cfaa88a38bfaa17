/*
 * Provides a drag handle tied to one point of an Arrow, identified by index. Position maps that
 * point from the arrow's coordinates to the panel's through GlobalPoint and arranges the handle
 * centered on it. It returns false without arranging when the arrow is null, the index is out of
 * range or the mapped point is NaN.
 */
using System;
using System.Windows;
using Decisions.Silverlight.UI;
using Decisions.Silverlight.UI.Adorners;
using Decisions.Silverlight.UI.Controls;
using Decisions.Silverlight.UI.Themes;
using System.Windows.Media;
using System.Linq;

namespace Decisions.Tasks.UI.Designers
{
	public sealed class TransitionWaypointDragHandle : DragHandle, ISelfPositioningAdorner
	{
		private Arrow arrow;
		private int pointIndex;

		public TransitionWaypointDragHandle(Arrow arrow, int pointIndex)
		{
			this.arrow = arrow;
			this.pointIndex = pointIndex;

			ThemeManager.SetStyleKey(this, "FlowLinkWaypointSelector");
		}

		#region ISelfPositioningAdorner Members

		public bool Position(UIElement panel, UIElement target)
		{
			if (arrow == null)
				return false;

			PointCollection points = arrow.Points;
			if (pointIndex < 0 || pointIndex >= points.Count)
				return false;

			GlobalPoint gpct = new GlobalPoint(arrow, points[pointIndex]);
			Point pt = gpct.GetPoint(panel);

			if (double.IsNaN(pt.X) || double.IsNaN(pt.Y))
				return false;

			// Centers the handle on the point; for example, a 10×10 handle at (40,60) is arranged
			// at (35,55).
			this.Arrange(new Rect(pt.X - this.Width / 2, pt.Y - this.Height / 2, this.Width, this.Height));

			return true;
		}

		#endregion

		public int WaypointIndex
		{
			get { return pointIndex; }
		}
	}
}
