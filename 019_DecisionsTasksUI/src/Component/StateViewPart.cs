/*
 * Declares a SilverPart subclass that adds no members, so everything it does is inherited from
 * SilverPart.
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
using Silverlight;

using Decisions.Tasks;

namespace Decisions.Tasks.UI.Component {
	public class StateViewPart : SilverPart {
		
	}
}
