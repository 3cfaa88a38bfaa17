/*
 * Declares an empty designer class with no base type or members.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Browser;
using Decisions.Silverlight.UI.Controls;
using TorveNor.Design;
using Silverlight;

namespace Decisions.Tasks.UI.Designers {
	public class TaskDefinitionStatesPart {
	}
}
