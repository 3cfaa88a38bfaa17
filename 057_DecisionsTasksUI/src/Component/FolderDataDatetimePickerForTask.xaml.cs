/*
 * Shows a task folder's created, target, warn and late dates and lets the user edit the last
 * three. Each control's Tag names the folder data element it reads, and for each picker also the
 * element it writes. When the check box is ticked, LoadData and LoadValues show date pickers for
 * target, warn and late. Otherwise they show text blocks with a relative summary from
 * GetDaysForCompletion. A picker change is saved back to the folder, and a folder-changed message
 * for the same folder reloads the values.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Decisions.Silverlight.UI.Core.FormDesignerModel;
using Decisions.Silverlight.UI.Forms;
using Decisions.Silverlight.UI.LocalServices;
using TorveNor.ServiceLayer.Services.ContextData;
using Welnotec.Editors.Controls;
using System.ComponentModel;
using Decisions.Silverlight.UI;
using TorveNor.ServiceLayer.Services.Folder;
using Decisions.Silverlight.UI.Providers;
using Decisions.Silverlight.UI.Controls;
using TorveNor;
using Decisions.Silverlight.UI.Utilities;
using TorveNor.SL;

namespace Decisions.Tasks.UI.Component
{
	public partial class FolderDataDatetimePickerForTask : SilverPart
	{
		public FolderDataDatetimePickerForTask()
		{
			InitializeComponent();

		}

		public override void InitializePart(PageContext context)
		{
			base.InitializePart(context);
			// Only the two runtime states load data and listen for folder changes. Any other state
			// just blocks mouse input, so the preview cannot be edited.
			switch (base.EnvironmentState)
			{
				case SilverEnvironmentState.Runtime:
				case SilverEnvironmentState.DebugRuntime:

					LoadData();
					SubscribeToNotificationBusEvents();

					break;

				case SilverEnvironmentState.Preview:
				default:
					this.LayoutRoot.IsHitTestVisible = false;
					break;
			}
		}

		protected override void SubscribeToNotificationBusEvents()
		{
			NotificationBusUtils.AddListener<FolderChangedMessage>(this, KnownNotificationBuses.FolderNotificationBus, LoadValues, TorveNor.Utilities.Messaging.MessageThreadOption.CurrentThread);
		}

		private void LoadData()
		{
			// The created date is always shown as text, and with isCreatedOnDate true it is never
			// coloured red.
			DataPair showCreatedDate = FolderDataHelper.GetDataElement(Context.FolderId, lblCreated.Tag.ToString());

			if (showCreatedDate != null)
			{
				if (showCreatedDate.OutputValue != null)
				{
					GetDaysForCompletion((DataPair)showCreatedDate, lblCreated, true);
				}
			}

			SetValue(targetDateTimePicker, lblTarget);
			SetValue(warnDateTimePicker, lblWarn);
			SetValue(lateDateTimePicker, lblLate);
		}

		/// <summary>
		/// Returns without touching visibility when the folder has no element named by the picker's
		/// Tag.
		/// </summary>
		private void SetValue(DateTimePicker dateTimePicker, TextBlock textBlock)
		{
			DataPair data = FolderDataHelper.GetDataElement(Context.FolderId, dateTimePicker.Tag.ToString());

			if (data == null)
			{
				return;
			}

			if (McCheckBox.IsChecked == true)
			{
				dateTimePicker.Visibility = System.Windows.Visibility.Visible;
				textBlock.Visibility = System.Windows.Visibility.Collapsed;

				if (data.OutputValue != null)
				{
					// The handler is detached while the stored value is assigned, so loading a
					// value does not fire a save back to the folder.
					dateTimePicker.SelectedDateTimeChanged -= DateTimePicker_SelectedDateTimeChanged;
					dateTimePicker.SelectedDateTime = (DateTime)data.OutputValue;
					dateTimePicker.SelectedDateTimeChanged += DateTimePicker_SelectedDateTimeChanged;
				}
			}
			else
			{
				dateTimePicker.Visibility = System.Windows.Visibility.Collapsed;
				textBlock.Visibility = System.Windows.Visibility.Visible;

				if (data.OutputValue != null)
				{
					GetDaysForCompletion(data, textBlock, false);
				}
			}
		}

		/// <summary>
		/// Takes a non-negative span and keeps only its whole days, using 365-day years, 30-day
		/// months and 7-day weeks with integer division. For example, 400 days gives "More than 1
		/// year" and 65 days gives "More than 2 months".
		/// </summary>
		private string GetDaysCalculation(TimeSpan timeSpan)
		{
			var days = timeSpan.Days;
			string result = null;

			if ((days >= 365))
			{
				result = string.Format("More than {0} year{1}", days / 365, (days / 365 == 1 ? "" : "s"));
			}
			else if ((days >= 30))
			{
				result = string.Format("More than {0} month{1}", days / 30, (days / 30 == 1 ? "" : "s"));
			}
			else if ((days >= 7))
			{
				result = string.Format("More than {0} week{1}", days / 7, (days / 7 == 1 ? "" : "s"));
			}
			else if ((days >= 1))
			{
				result = string.Format("More than {0} day{1}", days, (days == 1 ? "" : "s"));
			}
			else if (days == 0)
			{
				result = string.Format("Less than 1 day");
			}

			return result;
		}


		/// <summary>
		/// Builds "value [summary]" text from the stored date compared with the local now. A date
		/// three days past becomes "More than 3 days overdue", shown in red, or "More than 3 days
		/// ago" for the created date. A future date becomes "In ...".
		/// </summary>
		private void GetDaysForCompletion(DataPair data, TextBlock textBlock, bool isCreatedOnDate)
		{
			string result;
			var compareDate = (DateTime)data.OutputValue;

			var nowDate = DateTime.Now;
			TimeSpan tot = compareDate.Subtract(nowDate);

			// Same calendar day counts as "Today" whatever the hours, and is red unless it is the
			// created date.
			if (compareDate.Date == nowDate.Date)
			{
				result = "Today";
			}
			else
			{
				// A past date gives a negative span, which is negated because GetDaysCalculation
				// has no case for negative days. Past times less than a day away have Days 0 and
				// fall through unchanged to "Less than 1 day".
				result = GetDaysCalculation((tot.Days) < 0 ? tot.Negate() : tot);
			}

			if (result == "Today")
			{
				textBlock.Text = string.Format("{0} [{1}]", data.OutputValue, result);
				if (!isCreatedOnDate)
					textBlock.Foreground = new SolidColorBrush(ColorUtilities.GetColorFromString("#ff0000"));
			}
			else if (tot.Ticks > 0)
			{
				textBlock.Text = string.Format("{0} [In {1}]", data.OutputValue, result);
			}
			else
			{
				textBlock.Text = string.Format(isCreatedOnDate ? "{0} [{1} ago]" : "{0} [{1} overdue]", data.OutputValue, result);
				if (!isCreatedOnDate)
					textBlock.Foreground = new SolidColorBrush(ColorUtilities.GetColorFromString("#ff0000"));
			}
		}

		private void DateTimePicker_SelectedDateTimeChanged(object sender, EventArgs e)
		{
			var dateTimePicker = (DateTimePicker)sender;
			// The Tag names the element, and the value is captured here so the save uses the value
			// at the time of the event.
			DataPair dataPair = new DataPair
			{
				Name = dateTimePicker.Tag.ToString(),
				OutputValue = dateTimePicker.SelectedDateTime,
			};

			SilverDispatcher.StartThread(() =>
			{
				FolderDataHelper.SaveDataElement(this.Context.FolderId, dataPair);
			});

			dateTimePicker.UpdateLayout();

		}

		/// <summary>
		/// Ignores messages for other folders, then repeats the LoadData refresh with a layout
		/// update on the created label.
		/// </summary>
		private void LoadValues(FolderChangedMessage folderChangedMessage)
		{
			if (folderChangedMessage != null)
			{
				if (folderChangedMessage.FolderId == Context.FolderId)
				{
					DataPair showCreatedDate = FolderDataHelper.GetDataElement(Context.FolderId, lblCreated.Tag.ToString());

					if (showCreatedDate != null)
					{
						if (showCreatedDate.OutputValue != null)
						{
							GetDaysForCompletion((DataPair)showCreatedDate, lblCreated, true);
						}
					}
					lblCreated.UpdateLayout();

					SetValueAfterListen(targetDateTimePicker, lblTarget);
					SetValueAfterListen(warnDateTimePicker, lblWarn);
					SetValueAfterListen(lateDateTimePicker, lblLate);
				}
			}
		}

		private void SetValueAfterListen(DateTimePicker dateTimePicker, TextBlock textBlock)
		{
			var dataPair = FolderDataHelper.GetDataElement(Context.FolderId, dateTimePicker.Tag.ToString());

			if (dataPair != null)
			{
				if (McCheckBox.IsChecked == true)
				{
					dateTimePicker.Visibility = System.Windows.Visibility.Visible;
					textBlock.Visibility = System.Windows.Visibility.Collapsed;

					if (dataPair.OutputValue != null)
					{
						dateTimePicker.SelectedDateTimeChanged -= DateTimePicker_SelectedDateTimeChanged;
						dateTimePicker.SelectedDateTime = (DateTime)dataPair.OutputValue;
						dateTimePicker.SelectedDateTimeChanged += DateTimePicker_SelectedDateTimeChanged;
					}
				}
				else
				{
					dateTimePicker.Visibility = System.Windows.Visibility.Collapsed;
					textBlock.Visibility = System.Windows.Visibility.Visible;

					if (dataPair.OutputValue != null)
					{
						GetDaysForCompletion(dataPair, textBlock, false);
					}
				}
			}
		}
		/// <summary>
		/// Toggling the check box reloads so the picker-or-text choice is applied again.
		/// </summary>
		private void McCheckBox_Click(object sender, RoutedEventArgs e)
		{
			LoadData();
		}

		/// <summary>
		/// Detaches the save handler from all three pickers before the base disposal.
		/// </summary>
		protected override void UIDispose(bool disposing)
		{
			if (this.targetDateTimePicker != null)
				this.targetDateTimePicker.SelectedDateTimeChanged -= new EventHandler(DateTimePicker_SelectedDateTimeChanged);
			if (this.warnDateTimePicker != null)
				this.warnDateTimePicker.SelectedDateTimeChanged -= new EventHandler(DateTimePicker_SelectedDateTimeChanged);
			if (this.lateDateTimePicker != null)
				this.lateDateTimePicker.SelectedDateTimeChanged -= new EventHandler(DateTimePicker_SelectedDateTimeChanged);

			base.UIDispose(disposing);
		}
	}
}
