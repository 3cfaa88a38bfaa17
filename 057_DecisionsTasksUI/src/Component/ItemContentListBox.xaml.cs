/*
 * A list box whose items each carry a main button and a nested ItemListbox of sub-buttons. It
 * raises MainItemClicked for the main button and SubItemClicked for any nested button. Once
 * loaded, it widens the first column of every "Parent" grid to the widest "Child" grid, so rows
 * line up.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Welnotec.Controls.Helpers;

namespace Decisions.Tasks.UI.Component
{
	public class ItemContentListBox : ListBox
	{

		public event RoutedEventHandler SubItemClicked;

		private void InvokeOnSubClicked(object sender, RoutedEventArgs routedEventArgs)
		{
			if (SubItemClicked != null)
				SubItemClicked(sender, routedEventArgs);
		}
		private void InvokeOnMainClicked(object sender, RoutedEventArgs routedEventArgs)
		{
			if (MainItemClicked != null)
				MainItemClicked(sender, routedEventArgs);
		}
		/// <summary>
		/// Each container keeps ItemContainerStyle and is wired up in OnItemLoaded once its
		/// template exists.
		/// </summary>
		protected override DependencyObject GetContainerForItemOverride()
		{
			this.Loaded += ItemContentListBox_Loaded;

			ListBoxItem item = new ListBoxItem();

			if (this.ItemContainerStyle != null)
			{
				item.Style = this.ItemContainerStyle;
			}

			item.Loaded += OnItemLoaded;

			return item;
		}

		/// <summary>
		/// Takes the largest ActualWidth among grids named "Child" and sets it as the first column
		/// width of every grid named "Parent".
		/// </summary>
		private void ItemContentListBox_Loaded(object sender, RoutedEventArgs e)
		{
			var listBox = sender as ListBox;
			
			if (listBox.Items.Count > 0)
			{
				var thisFrameworkElements = listBox.FindDownInTree(typeof(Grid));
				double thisColumn = double.MinValue;

				var canvas = thisFrameworkElements.Where(frameworkElement => frameworkElement.Name == "Child");

				foreach (var frameworkElement in canvas)
				{
					if (thisColumn < frameworkElement.ActualWidth)
					{
						thisColumn = frameworkElement.ActualWidth;
					}
				}
				foreach (var framework in thisFrameworkElements.Where(frameworkElement => frameworkElement.Name == "Parent"))
				{
					((Grid)framework).ColumnDefinitions[0].Width = new GridLength(thisColumn);
				}
			}	
		}

		/// <summary>
		/// Expects the item template to hold an ItemListbox as the first ListBox found and at least
		/// one Button. The handler is removed first so a later Loaded does not attach the clicks
		/// twice.
		/// </summary>
		private void OnItemLoaded(object sender, RoutedEventArgs e)
		{
			ListBoxItem def = sender as ListBoxItem;

			def.Loaded -= OnItemLoaded;

			FrameworkElement[] list = def.FindDownInTree(typeof(ListBox));
			ItemListbox item = list[0] as ItemListbox;

			
			FrameworkElement[] buttons = def.FindDownInTree(typeof(Button));
			Button mainItemButton = buttons[0] as Button;

			// Every button inside the nested list forwards to SubItemClicked, and the first button
			// of the item forwards to MainItemClicked.
			FrameworkElement[] childControls = item.FindDownInTree(typeof(Button));
			if (childControls != null) 
			{
				foreach (var childControl in childControls)
				{
					(childControl as Button).Click += subButton_Click;
				}
			}
			mainItemButton.Click += mainButton_Click;
		}

		private void mainButton_Click(object sender, RoutedEventArgs e)
		{
			InvokeOnMainClicked(sender, e);
		}

		private void subButton_Click(object sender, RoutedEventArgs e)
		{
			InvokeOnSubClicked(sender, e);
		}

		public event RoutedEventHandler MainItemClicked;

		public event SelectionChangedEventHandler OnSelected;

		private void classificationsList_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			this.InvokeOnSelected(sender, e);
		}

		public void InvokeOnSelected(object sender, SelectionChangedEventArgs e)
		{
			if (OnSelected != null)
				OnSelected(sender, e);
		}

	}
}
