/*
 * Declares an empty designer class with no base type or members.
 */
using TorveNor.Design;
using TorveNor.Design.Properties.Attributes;
using Silverlight;

namespace Decisions.Tasks.UI.Designers {
	public class TaskStateView {
	}
}
