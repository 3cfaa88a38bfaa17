/*
 * Declares an empty designer class with no base type or members.
 */
using TorveNor;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Resources.Attributes;
using Silverlight;

namespace Decisions.Tasks.UI.Designers {
	public class TempResources {
	}
}
