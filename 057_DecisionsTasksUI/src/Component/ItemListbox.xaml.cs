/*
 * A list box for sub-items that hides the "HideComa" separator text block in one item and turns
 * each item's button click into SubItemClicked.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using TorveNor.ServiceLayer;
using Welnotec.Controls.Helpers;

namespace Decisions.Tasks.UI.Component
{
	public class ItemListbox : ListBox
	{

		public event RoutedEventHandler SubItemClicked;

		private TextBlock _textBlock;
		private int count;

		private void InvokeOnSubClicked(object sender, RoutedEventArgs routedEventArgs)
		{
			if (SubItemClicked != null)
				SubItemClicked(sender, routedEventArgs);
		}

		protected override DependencyObject GetContainerForItemOverride()
		{
			ListBoxItem item = new ListBoxItem();
			if (this.ItemContainerStyle != null)
			{
				item.Style = this.ItemContainerStyle;
			}
			item.Loaded += item_Loaded;
			return item;
		}

		private void item_Loaded(object sender, RoutedEventArgs e)
		{
			// Counts loaded items. The item whose load makes count equal Items.Count has its last
			// "HideComa" block collapsed. Count is then reset to 0 so a reload starts over.
			count++;
			ListBoxItem def = sender as ListBoxItem;
			def.Loaded -= item_Loaded;
			FrameworkElement[] textBlockElement = def.FindDownInTree(typeof(TextBlock));
			if (textBlockElement != null && textBlockElement.Length > 0)
			{
				foreach (var textBlockControl in textBlockElement)
				{
					TextBlock textBlockItem = (TextBlock)textBlockControl;
					if (textBlockItem.Name == "HideComa")
					{
						_textBlock = textBlockItem;
					}
				}
				if (count == this.Items.Count)
				{
					_textBlock.Visibility = System.Windows.Visibility.Collapsed;
					count = 0;
				}
			}

			// Only the first Button found in each item is wired to SubItemClicked.
			FrameworkElement[] list = def.FindDownInTree(typeof(Button));
			Button subItemButton = list[0] as Button;

			subItemButton.Click += subButton_Click;
		}

		private void subButton_Click(object sender, RoutedEventArgs e)
		{
			InvokeOnSubClicked(sender, e);
		}
	}
}
