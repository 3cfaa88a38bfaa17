/*
 * A SilverPart with one writable text setting, the label to display, that raises a property-change
 * notification each time it is set.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using Decisions.Silverlight.UI.Controls;
using TorveNor.Design;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.ConfigurationStorage.Attributes;
using Silverlight;

namespace Decisions.Tasks.UI.Component {
	public class TaskLinkPart:SilverPart {	
		
		string taskLinkPart;
		[PropertyClassification(0, "Name To Display", new string[] {"Label"})]
		[WritableValue]
		public string TaskLinkPartLabel
		{
			get { return taskLinkPart; }
			// The notification fires on every set, even when the new value equals the old one.
			set { taskLinkPart = value;
				OnPropertyChanged("TaskLinkPartLabel"); }
		}
	}
}
