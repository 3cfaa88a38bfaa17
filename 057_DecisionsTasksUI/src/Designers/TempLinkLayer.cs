using System;
using System.Linq;
using System.Windows;
using Decisions.Silverlight.UI;
using Decisions.Silverlight.UI.Adorners;
using Decisions.Silverlight.UI.Controls;
using Decisions.Silverlight.UI.Providers;
using Decisions.Silverlight.UI.Themes;
using System.Windows.Controls;
using TorveNor.Utilities;

namespace Decisions.Tasks.UI.Designers
{

	/// <summary>
	/// Temporary adorner layer.  To be used in dragging from a dock point.
	/// </summary>
	public sealed class TempLinkLayer : AdornerLayer
	{
		ContentControl currentThumb;
		FrameworkElement tempView;
		Arrow arrow;
		TempLinkLayerDirection direction;

		public TempLinkLayer()
		{

		}

		/// <summary>
		/// A null view list returns at once, so the previous ports, arrow, temp view and direction
		/// all stay as they were.
		/// </summary>
		internal void Initialize(System.Collections.Generic.IEnumerable<TaskStateView> views, FrameworkElement tempView, TempLinkLayerDirection direction)
		{
			if (views == null)
			{
				return;
			}

			this.direction = direction;
			this.currentThumb = null;

			// Clears the old ports, arrow and temp view first, so calling Initialize again never
			// leaves stale targets behind.
			this.Clear();

			#region Connection Points
			
			// Each state view gets four ports with indexes 0 left, 1 top, 2 right and 3 bottom.
			// The x and y values are fractions of the view's size. Math.Max keeps the insert index
			// at 0 when the layer is empty, since Count - 1 would be -1.
			foreach(TaskStateView itemView in views)
			{
				// Left
				this.Children.Insert(Math.Max(0, this.Children.Count - 1), this.GetConnectionPointView(itemView, 0, 0, .5));

				// Top
				this.Children.Insert(Math.Max(0, this.Children.Count - 1), this.GetConnectionPointView(itemView, 1, .5, 0));

				// Right
				this.Children.Insert(Math.Max(0, this.Children.Count - 1), this.GetConnectionPointView(itemView, 2, 1, .5));

				// Bottom
				this.Children.Insert(Math.Max(0, this.Children.Count - 1), this.GetConnectionPointView(itemView, 3, .5, 1));
			}

			#endregion

			this.tempView = tempView;

			if (this.tempView != null)
			{
				// The temp view is added after the ports, so it sits above them.
				this.Children.Add(this.tempView);
			}
		}

		/// <summary>
		/// Arranges the child.  "Correctly" handles the temp view, aligning it to the tip of the arrow
		/// so that it great for drag and drops.
		/// </summary>
		/// <param name="child"></param>
		/// <param name="size"></param>
		protected override void ArrangeChild(UIElement child, Size size)
		{
			// Only the arrow and the temp view are placed here. Every other child uses the base
			// adorner placement.
			if(child != this.arrow && child != this.tempView)
			{
				base.ArrangeChild(child, size);
				return;
			}

			if (child.Visibility != Visibility.Visible)
			{
				return;
			}

			if (child == this.arrow)
			{
				// The arrow spans the whole layer, so its points are in layer coordinates.
				child.Arrange(new Rect(0, 0, size.Width, size.Height));
				return;
			}

			if (child == this.tempView)
			{
				// The temp view is anchored to the last arrow point, or to the origin when there
				// is no arrow. A centred view 40 wide with the tip at x = 100 is placed at x = 80.
				// Stretch is treated the same as Center.
				System.Windows.Point point = this.arrow != null ? this.arrow.Points[this.arrow.Points.Count - 1] : new Point(0, 0);

				if (this.tempView.HorizontalAlignment == HorizontalAlignment.Right)
				{
					point.X = point.X - this.tempView.DesiredSize.Width;
				}
				else if (this.tempView.HorizontalAlignment != HorizontalAlignment.Left)
				{
					point.X = point.X - this.tempView.DesiredSize.Width / 2;
				}

				if (this.tempView.VerticalAlignment == VerticalAlignment.Bottom)
				{
					point.Y = point.Y - this.tempView.DesiredSize.Height;
				}
				else if (this.tempView.VerticalAlignment != VerticalAlignment.Top)
				{
					point.Y = point.Y - this.tempView.DesiredSize.Height / 2;
				}

				child.Arrange(new Rect(point, this.tempView.DesiredSize));
			}
		}

		/// <summary>
		/// Shows the temporary link.
		/// </summary>
		/// <param name="start"></param>
		/// <param name="end"></param>
		public void ShowTempLink(GlobalPoint start, GlobalPoint end)
		{
			if (this.arrow == null)
			{
				// The arrow is created on first use and again after Clear, which sets it to null.
				this.Children.Add(this.arrow = new Arrow { Visibility = Visibility.Collapsed });
			}
			arrow.Visibility = Visibility.Visible;

			//Set the main points on the arrow
			arrow.SetPoint(this.direction == TempLinkLayerDirection.Outbound ? 0 : 1, start.GetPoint(this));
			arrow.SetPoint(this.direction == TempLinkLayerDirection.Outbound ? 1 : 0, end.GetPoint(this));

			//Highlight the possible connections
			HighlightAtPoint(end);
		}

		/// <summary>
		/// Gets the connection point view.
		/// </summary>
		/// <param name="anchor">The anchor.</param>
		/// <param name="index">The index.</param>
		/// <param name="x">The x.</param>
		/// <param name="y">The y.</param>
		/// <returns></returns>
		UIElement GetConnectionPointView(TaskStateView anchor, int index, double x, double y)
		{
			ContentControl view = new ContentControl
			{
				Style = TempResources.TempLinkLayerTargetStyle,
				HorizontalAlignment = HorizontalAlignment.Center,
				VerticalAlignment = VerticalAlignment.Center,
			};
			SetAttachedTo(view, anchor);
			SetPositionX(view, x);
			SetPositionY(view, y);

			// The Tag carries the anchor view and the port index. GetHighlightedPort reads them
			// back.
			view.Tag = new Storage<TaskStateView, int>(anchor, index);

			return view;
		}

		/// <summary>
		/// Clears the adorners from the layer.
		/// </summary>
		internal void Clear()
		{
			// Copies the children first, because removing adorners while enumerating Children
			// would change the collection being looped over.
			System.Collections.Generic.List<UIElement> children = new System.Collections.Generic.List<UIElement>(this.Children.Cast<UIElement>());
			
			foreach (UIElement element in children)
			{
				base.RemoveAdorner(element);
			}

			// The temp view is removed directly if it is still a child after the adorners are
			// gone.
			if (this.tempView != null)
			{
				if (this.Children.Contains(this.tempView))
					this.Children.Remove(this.tempView);
				this.tempView = null;
			}
			currentThumb = null;
			arrow = null;
		}

		/// <summary>
		/// Gets the connection closest to point when the point is within a certain threahold
		/// </summary>
		/// <param name="point">The point.</param>
		/// <returns></returns>
		internal UIElement HighlightAtPoint(GlobalPoint point)
		{
			ContentControl found = null;

			Point localPoint = point.GetPoint(this);

			// Candidates are grouped by distance from the point, so ports at equal distance share
			// a key. The arrow is never a candidate.
			var points = this.Children.Cast<UIElement>().Where(ui => ui != this.arrow && ui is ContentControl).Cast<ContentControl>().
				ToLookup(cc => cc.CenterOf(this).DistanceToPoint(localPoint));

			var orderedPoints = from p in points
								orderby p.Key
								select p;

			//lookup is sorted by distance
			IGrouping<double, ContentControl> grouping = orderedPoints.FirstOrDefault();
			// Only the nearest group counts, and only within 30 layer units. From that group the
			// first element wins.
			if (grouping != null && grouping.Key < 30)
			{
				found = grouping.FirstOrDefault();
			}

			// The visual state changes only when the highlighted port changes, so the previous
			// port returns to "Normal". Both state names come from the TempLinkLayerTarget
			// template.
			if (found != this.currentThumb)
			{
				if (this.currentThumb != null)
					VisualStateManager.GoToState(this.currentThumb, "Normal", true);

				this.currentThumb = found;
				if (this.currentThumb != null)
					VisualStateManager.GoToState(this.currentThumb, "Hover", true);
			}

			return this.currentThumb;
		}

		/// <summary>
		/// Returns null when no port is within the threshold.
		/// </summary>
		internal Storage<TaskStateView, int> GetHighlightedPort()
		{
			if (this.currentThumb != null)
				return this.currentThumb.Tag as Storage<TaskStateView, int>;
			else return null;
		}

		/// <summary>
		/// Gets the temp view.
		/// </summary>
		internal FrameworkElement TempView
		{
			get { return this.tempView; }
		}
	}
}
