/*
 * Declares a SilverPart subclass with no members of its own, so all of its behavior and stored
 * state come from SilverPart.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using Decisions.Silverlight.UI.Controls;
using TorveNor.Design;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using Silverlight;

namespace Decisions.Tasks.UI.Component {
	public class FolderDataDatetimePickerForTask:SilverPart {
		
	}
}
